/*
 * Saves visitor feedback through DAL without needing a session. Submit copies the three boxes into
 * the shared Fed_BAL, stores it, clears the boxes and shows a success message, while cancel only
 * clears them.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Feedback : System.Web.UI.Page
{
    DAL d = new DAL();
    Fed_BAL f = new Fed_BAL();
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void btnsubmit_Click(object sender, EventArgs e)
    {
        f.fnm = txtnm.Text;
        f.femail = txtemail.Text;
        f.fcmt = txtcmt.Text;

        d.feedback(f);
        txtnm.Text = "";
        txtemail.Text = "";
        txtcmt.Text = "";
        lblsuccess.Text = "Feedback Successfully Submited.!!";
    }
    protected void btncncl_Click(object sender, EventArgs e)
    {
        txtnm.Text = "";
        txtemail.Text = "";
        txtcmt.Text = "";
    }
}
