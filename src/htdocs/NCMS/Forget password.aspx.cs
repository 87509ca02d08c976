/*
 * Resets a password from the form: the DAL changes it only when the username and email match, and
 * the label shows the result.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Forget_password : System.Web.UI.Page
{
    DAL d = new DAL();
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void btnsubmit_Click(object sender, EventArgs e)
    {
        lblmsg.Text = d.forgetpass(txtunm.Text, txtemail.Text, txtnewpass.Text);
    }
}
