/*
 * Shows the confirmation view for the request just submitted, chosen from the page query value:
 * "Connection" shows view 0, "Complaint" shows view 1, and any other value leaves the default
 * view. Without both a user and an order number in session, the visitor is sent to Login.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class ConfirmationPdf : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["user"] != null && Session["ono"]!=null)
        {
            if (Request.QueryString["page"].ToString() == "Connection")
            {
                cpdf.ActiveViewIndex = 0;
            }
            else if (Request.QueryString["page"].ToString() == "Complaint") 
            {
                cpdf.ActiveViewIndex = 1;
            }
        }
        else
        {
            Response.Redirect("Login.aspx");
        }
    }
    protected void bckcmp_Click(object sender, EventArgs e)
    {
        Response.Redirect("Login.aspx");
    }
    protected void bckcon_Click(object sender, EventArgs e)
    {
        Response.Redirect("Login.aspx");
    }
}
