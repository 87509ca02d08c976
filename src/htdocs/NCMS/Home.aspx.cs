/*
 * Signs users in from the home page and shows DAL's login message in a label. Only when that
 * message equals "welcome  " plus the typed name, with two spaces, is the name stored in
 * Session["user"] and the user sent to Login.aspx, the signed-in landing page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Home : System.Web.UI.Page
{
    DAL d = new DAL();
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void btnlogin_Click(object sender, EventArgs e)
    {
        string unm = txtunm.Text;
        string pas = txtpass.Text;
        string s = d.login(unm, pas);
        lbllogin.Visible = true;
        lbllogin.Text = s;
        string welcome = "welcome  " + txtunm.Text ;
        if (s == welcome)
        {
            Session["user"] = txtunm.Text;
            Response.Redirect("~/Login.aspx");
        }
    }
    protected void fgotpass_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Forget password.aspx");
    }
}
