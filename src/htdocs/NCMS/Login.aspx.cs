/*
 * Serves as the signed-in landing page: it greets the user named in Session["user"] or sends
 * anonymous visitors to Home.aspx, and its button abandons the session and returns home.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Login : System.Web.UI.Page
{
    
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["user"] != null)
        {
            lbluser.Text = "Welcome  " + Session["user"].ToString();
        }
        else
        {
            Response.Redirect("~/Home.aspx");
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        Session.Abandon();
        Response.Redirect("~/Home.aspx");

    }
}
