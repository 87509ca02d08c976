create table city (cityid integer primary key, cityname text);
create table area (arnm text, pin integer);
create table employee (emp_unm text primary key, emp_pass text);
create table registration (reg_fname text, reg_lname text, reg_age integer, reg_uname text unique,
    reg_email text unique, reg_pass text, reg_add text, reg_pin integer, reg_cityid integer, reg_cno integer, reg_date text);
create table orderno (id integer primary key autoincrement, prefix text);
create table doc4waiting (unm text, type text, cat text, ono text unique, status text, date text);
create table connection (con_regunm text, con_type text, con_purpose text, con_add text, con_pin integer, con_area text,
    con_home integer, con_mobile integer, con_flore integer, con_area_sq integer, con_poi text, con_por text, con_date text,
    con_ono text unique, con_status text, app_add text, app_cid integer, app_email text, app_home integer, app_mobile integer);
create table complaint (cmp_regunm text, cmp_cat text, cmp_des text, cmp_add text, cmp_area text, cmp_pin integer,
    cmp_home integer, cmp_mobile integer, cmp_date text, cmp_ono text unique, cmp_status text,
    app_add text, app_cid integer, app_email text, app_home integer, app_mobile integer);
create table feedback (fnm text, femail text, fcmt text);

insert into city (cityname) values ('Ahmedabad'), ('Surat'), ('Vadodara'), ('Rajkot');
insert into area (arnm, pin) values ('Navrangpura', 380009), ('Maninagar', 380008), ('Adajan', 395009), ('Alkapuri', 390007);
insert into employee (emp_unm, emp_pass) values ('employee', 'bVx716/7RCOcNodtura8UQ==:+G9wY1IDGJ8/jzvxm8fmQtid4rU=');
