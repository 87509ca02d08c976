/*
 * Shows the registration outcome from the temp query value: "yes" gives a green success message,
 * and any other value gives a red connection-error message. A missing temp value makes ToString
 * throw, and the catch writes the exception message and then redirects to Home.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;

public partial class Regsuccess : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            try
            {
                if (Request.QueryString["temp"].ToString() == "yes")
                {
                    lblreg.Text = "You Have Succesfully Registered!!You Can Check Your Email For Your Login Details!!";
                    lblreg.ForeColor = Color.Green;

                }
                else
                {
                    lblreg.Text = "Connection Error!!\n\nPlease Try Later!!";
                    lblreg.ForeColor = Color.Red;
                }
            }
            catch (Exception ex)
            {
                Response.Write(ex.Message);
                Response.Redirect("Home.aspx");
            }
        }
    }
}
