/// <summary>
/// Holds one connection application and its applicant's contact fields; DAL inserts each public
/// field into the connection table's column of the same name.
/// </summary>
public class CON_BAL
{
    public string con_regunm;
    public string con_type;
    public string con_purpose;
    public string con_add;
    public long con_pin;
    public string con_area;
    public long con_home;
    public long con_mobile;
    public long con_flore;
    public long con_area_sq;
    public string con_poi;
    public string con_por;
    public string con_date;
    public string con_ono;
    public string con_status;
    public string app_add;
    public int app_cid;
    public string app_email;
    public long app_home;
    public long app_mobile;
}
