/// <summary>
/// Holds one complaint and its applicant's contact fields; DAL inserts each public field into the
/// complaint table's column of the same name.
/// </summary>
public class COM_BAL
{
    public string cmp_regunm;
    public string cmp_cat;
    public string cmp_des;
    public string cmp_add;
    public string cmp_area;
    public long cmp_pin;
    public long cmp_home;
    public long cmp_mobile;
    public string cmp_date;
    public string cmp_ono;
    public string cmp_status;
    public string app_add;
    public int app_cid;
    public string app_email;
    public long app_home;
    public long app_mobile;
}
