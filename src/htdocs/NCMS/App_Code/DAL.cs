/*
 * Runs the site's database work against SQLite through the connection string named ncms. Every
 * query goes through table with positional @p0, @p1 parameters, and insert maps a data object's
 * public fields onto columns. Passwords are stored as salt:hash strings made by hash and checked
 * by verify, and public methods return ready user messages or DataTables for the pages to bind.
 */
using System;
using System.Configuration;
using System.Data;
using System.Reflection;
using System.Security.Cryptography;
using Mono.Data.Sqlite;

public class DAL
{
    string cs = ConfigurationManager.ConnectionStrings["ncms"].ConnectionString;

    DataTable table(string sql, params object[] values)
    {
        using (SqliteConnection con = new SqliteConnection(cs))
        {
            SqliteCommand cmd = new SqliteCommand(sql, con);
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            }
            DataTable dt = new DataTable();
            new SqliteDataAdapter(cmd).Fill(dt);
            return dt;
        }
    }
    /// <summary>
    /// Each public field becomes a column with its own name, bound to the placeholder at its index;
    /// for Fed_BAL the columns are fnm, femail and fcmt, so every field needs a matching column in
    /// the named table.
    /// </summary>
    void insert(string name, object bal)
    {
        FieldInfo[] fields = bal.GetType().GetFields();
        string[] columns = new string[fields.Length];
        string[] parameters = new string[fields.Length];
        object[] values = new object[fields.Length];
        for (int i = 0; i < fields.Length; i++)
        {
            columns[i] = fields[i].Name;
            parameters[i] = "@p" + i;
            values[i] = fields[i].GetValue(bal);
        }
        table("insert into " + name + " (" + string.Join(", ", columns) + ") values (" + string.Join(", ", parameters) + ")", values);
    }
    bool exists(string sql, params object[] values)
    {
        return table(sql, values).Rows.Count > 0;
    }
    /// <summary>
    /// Writes the salt in Base64 before the colon and a 20-byte PBKDF2 key of 10000 iterations
    /// after it; the same password and salt always give the same string.
    /// </summary>
    static string hash(string pass, byte[] salt)
    {
        return Convert.ToBase64String(salt) + ":" + Convert.ToBase64String(new Rfc2898DeriveBytes(pass, salt, 10000).GetBytes(20));
    }
    bool verify(string sql, string unm, string pas)
    {
        DataTable dt = table(sql, unm);
        // Takes the salt from the part of the stored value before the colon, hashes the typed
        // password with it and compares the whole strings; an unknown username returns no row and
        // fails.
        return dt.Rows.Count > 0 && hash(pas, Convert.FromBase64String(dt.Rows[0][0].ToString().Split(':')[0])) == dt.Rows[0][0].ToString();
    }

    public string login(string unm, string pas)
    {
        return verify("select reg_pass from registration where reg_uname = @p0", unm, pas) ? "welcome  " + unm : "Invalid Username or Password!!";
    }
    public string emp_login(string unm, string pas)
    {
        return verify("select emp_pass from employee where emp_unm = @p0", unm, pas) ? "welcome  " + unm : "Invalid Username or Password!!";
    }
    public void register(REG_BAL r)
    {
        // The 16 bytes of a new GUID serve as this user's salt, and the hash replaces the plain
        // password before the insert.
        r.reg_pass = hash(r.reg_pass, Guid.NewGuid().ToByteArray());
        insert("registration", r);
    }
    public string uniqueuser(string unm)
    {
        return exists("select 1 from registration where reg_uname = @p0", unm) ? "*Username Already Exists!!" : "Username Accepted!!";
    }
    public string uniquemail(string email)
    {
        return exists("select 1 from registration where reg_email = @p0", email) ? "*Email Already Exists!!" : "Email Accepted!!";
    }
    public DataTable ddlcity()
    {
        return table("select cityid, cityname from city order by cityname");
    }
    public DataTable ddlarea()
    {
        return table("select arnm, pin from area order by arnm");
    }
    public string orderno(string p)
    {
        // The insert adds a row and the select returns its rowid, so each call yields a new
        // number; prefix con with rowid 7 gives con7.
        return p + table("insert into orderno (prefix) values (@p0); select last_insert_rowid()", p).Rows[0][0];
    }
    public void insertdoc4waiting(string unm, string type, string cat, string ono, string status, string date)
    {
        table("insert into doc4waiting values (@p0, @p1, @p2, @p3, @p4, @p5)", unm, type, cat, ono, status, date);
    }
    public void connection(CON_BAL c)
    {
        insert("connection", c);
    }
    public void complaint(COM_BAL c)
    {
        insert("complaint", c);
    }
    public void feedback(Fed_BAL f)
    {
        insert("feedback", f);
    }
    public DataTable getstatus(string type, string ono, string unm)
    {
        return table("select * from doc4waiting where type = @p0 and ono = @p1 and unm = @p2", type, ono, unm);
    }
    public string forgetpass(string unm, string email, string pass)
    {
        // changes() counts the rows the update touched, so the select returns a row only when both
        // username and email matched.
        return exists("update registration set reg_pass = @p2 where reg_uname = @p0 and reg_email = @p1; select 1 where changes() > 0", unm, email, hash(pass, Guid.NewGuid().ToByteArray())) ? "Password Changed Successfully!!" : "Username and Email do not match!!";
    }
}
