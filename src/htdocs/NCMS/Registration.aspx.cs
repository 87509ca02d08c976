/*
 * Registers a new account. First load fills the city list and focuses the first-name box, and
 * every load clears the success label. Changing the username or email box runs a server check that
 * sets a label and a hidden-field flag, and for the username also whether submit is enabled.
 * Submit copies the form into a REG_BAL, stores it via DAL and resets the form.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Registration : System.Web.UI.Page
{
    DAL d = new DAL();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            fillddlct();
            txtfnm.Focus();
        }
        // Because this runs on every load, the success message lasts only until the next postback.
        ldlsuccess.Text = "";
    }

    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        REG_BAL reg = new REG_BAL();
        reg.reg_fname = txtfnm.Text;
        reg.reg_lname = txtlnm.Text;
        // Age, pin, city and contact number are parsed here, so empty or non-numeric text throws
        // before register is called; the city placeholder value "0" parses to city id 0.
        reg.reg_age = Convert.ToInt32(txtage.Text);
        reg.reg_uname = txtunm.Text;
        reg.reg_email = txtemail.Text;
        reg.reg_pass = txtpass.Text;
        reg.reg_add = txtadd.Text;
        reg.reg_pin = Convert.ToInt64(txtpin.Text);
        reg.reg_cityid = Convert.ToInt32(ddlcity.SelectedValue);
        reg.reg_cno = Convert.ToInt64(txtcno.Text);
        reg.reg_date = DateTime.Now.ToShortDateString();
        
        d.register(reg);
        ldlsuccess.Text = "Registration Completed";
        ldlsuccess.Visible = true;
        cleardata();
    }
    public void fillddlct()
    {
        ddlcity.AppendDataBoundItems = true;
        ddlcity.Items.Insert(0, new ListItem("Select", "0"));
        ddlcity.DataSource = d.ddlcity();
        ddlcity.DataTextField = "cityname";
        ddlcity.DataValueField = "cityid";
        ddlcity.DataBind();
    }
    public void cleardata()
    {
        txtfnm.Text = "";
        txtlnm.Text = "";
        txtage.Text = "";
        txtunm.Text = "";
        txtemail.Text = "";
        txtpass.Text = "";
        txtcnfpass.Text = "";
        txtadd.Text = "";
        txtpin.Text = "";
        ddlcity.ClearSelection();
        txtcno.Text = "";
        lbluniqueusr.Text = "";
    }
    protected void txtunm_TextChanged(object sender, EventArgs e)
    {
        string r = d.uniqueuser(txtunm.Text);
        // The check matches the exact DAL message, so any other result, including an error text,
        // counts as accepted and re-enables submit.
        if (r == "*Username Already Exists!!")
        {
            
            btnSubmit.Enabled = false;
            lbluniqueusr.ForeColor=System.Drawing.Color.Firebrick;
            lbluniqueusr.Text = r;
            hfunm.Value = "no";
            txtunm.Focus();
        }
        else
        {
            
            btnSubmit.Enabled = true;
            lbluniqueusr.ForeColor = System.Drawing.Color.Lime;
            lbluniqueusr.Text = "Username Accepted!!";
            hfunm.Value = "yes";
            txtadd.Focus();
        }
        // An empty username still runs the check above and then has its label wiped, while the
        // button state and hidden flag set above remain.
        if(txtunm.Text=="")
        {
            lbluniqueusr.Text = "";
        }
        
    }
    protected void btncncl_Click(object sender, EventArgs e)
    {
        cleardata();
    }
    protected void txtemail_TextChanged(object sender, EventArgs e)
    {
        string r = d.uniquemail(txtemail.Text);
        if (r == "*Email Already Exists!!")
        {

            lblemail.ForeColor = System.Drawing.Color.Firebrick;
            lblemail.Text = r;
            hfemail.Value = "no";
            txtemail.Focus();
        }
        else
        {

            lblemail.Text = "";
            hfemail.Value = "yes";
            txtpass.Focus();
        }
        if (txtemail.Text == "")
        {
            lblemail.Text = "";
        }
    }
}
