/*
 * Asks for sign-in before a connection or complaint form. It uses Session["page"], set by those
 * pages, to show view 0 for a connection or view 1 for a complaint, and sends visitors with no
 * value to Login.aspx. Each view's login button checks a different DAL method. Success stores the
 * name in Session["user"] and opens the matching form.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class LoginReq : System.Web.UI.Page
{
    DAL d = new DAL();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["page"] == null)
        {
            Response.Redirect("Login.aspx");
        }
        else if (Session["page"].ToString() == "Connection")
        {
            mvloginreq.ActiveViewIndex = 0;
        }
        else if (Session["page"].ToString() == "Complaint")
        {
            mvloginreq.ActiveViewIndex = 1;
        }
        
    }
    protected void btnlogin_Click(object sender, EventArgs e)
    {
        string unm = txtunm.Text;
        string pas = txtpass.Text;
        string s = d.login(unm, pas);
        lbllogin.Visible = true;
        lbllogin.Text = s;
        string welcome = "welcome  " + txtunm.Text ;
        // Success counts only when the DAL message exactly equals "welcome  " plus the typed name,
        // including the two spaces; any other text stays on screen as the result.
        if (s == welcome)
        {
            Session["user"] = txtunm.Text;
            Response.Redirect("Connection.aspx");
        }
        
    }
    protected void btnlogin2_Click(object sender, EventArgs e)
    {
        string unm2 = txtunm2.Text;
        string pas2 = txtpass2.Text;
        string s2 = d.emp_login(unm2, pas2);
        lbllogin2.Visible = true;
        lbllogin2.Text = s2;
        string welcome2 = "welcome  " + txtunm2.Text;
        if (s2 == welcome2)
        {
            Session["user"] = txtunm2.Text;
            Response.Redirect("Complaint.aspx");
        }
    }
    protected void fgotpasscon_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Forget password.aspx");
    }
    protected void fgotpasscmp_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Forget password.aspx");
    }
}
