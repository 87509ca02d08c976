/// <summary>
/// reg_pass holds plain text until DAL.register overwrites it with the hash.
/// </summary>
public class REG_BAL
{
    public string reg_fname;
    public string reg_lname;
    public int reg_age;
    public string reg_uname;
    public string reg_email;
    public string reg_pass;
    public string reg_add;
    public long reg_pin;
    public int reg_cityid;
    public long reg_cno;
    public string reg_date;
}
