/*
 * Takes a new connection application from a signed-in user in the same way as the complaint page.
 * Page_Load sends anonymous users to LoginReq.aspx with Session["page"] set to "Connection", and
 * fills the area and city lists once. Submit requires the terms box to be ticked and copies the
 * form into a CON_BAL. It joins the checked proof items into comma-separated strings and stores a
 * waiting record and the full application via DAL. The order number goes into Session["ono"] for
 * the confirmation page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

public partial class Connection : System.Web.UI.Page
{
    DAL d = new DAL();
    
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["user"] != null)
        {
            if (!IsPostBack)
            {
                fillddlar();
                fillddlct();
            }
        }
        else
        {
            Session["page"] = "Connection";
            Response.Redirect("LoginReq.aspx");
        }
    }
    protected void bt_submit_Click(object sender, EventArgs e)
    {
        // Both home-phone boxes are forced to "0" before they are read, so their Convert.ToInt64
        // calls below always yield 0 whatever the user typed.
        txtapp_home.Text = "0";
        txtcon_home.Text = "0";
        CON_BAL bc = new CON_BAL();
        // Without agreement the warning label is shown and nothing is stored or redirected.
        if (cki_agree.Checked== false)
        {
            lbli_agree.Visible = true;
            return;
        }
        bc.con_regunm = Session["user"].ToString();
        bc.con_type = rbttype.SelectedItem.Text;
        bc.con_purpose = txtpurpose.Text;
        bc.con_add = txtcon_add.Text;
        bc.con_pin = Convert.ToInt64(ddlcon_area.SelectedValue);
        bc.con_area = ddlcon_area.SelectedItem.Text;
        // This second assignment replaces the pin taken from the area list, so con_pin ends up as
        // the typed pin.
        bc.con_pin = Convert.ToInt64(txtcon_pin.Text);
        bc.con_home = Convert.ToInt64(txtcon_home.Text);
        bc.con_mobile = Convert.ToInt64(txtcon_mobile.Text);
        bc.con_flore = Convert.ToInt64(txtcon_flore.Text);
        bc.con_area_sq = Convert.ToInt64(txtcon_area_sq.Text);

        string po_in = null;
        string po_re = null;
        for (int i = 0; i < ckpoi.Items.Count; i++)
        {
            if (ckpoi.Items[i].Selected)
            {
                // Each checked item adds its text plus a comma: checking A and C gives "A,C,", and
                // TrimEnd below turns it into "A,C". If nothing is checked, the null becomes an
                // empty string.
                po_in = po_in + ckpoi.Items[i].Text + ",";
                
            }
        }
        bc.con_poi = (po_in ?? "").TrimEnd(',');
        for (int i = 0; i < ckpor.Items.Count; i++)
        {
            if (ckpor.Items[i].Selected)
            {
                po_re = po_re + ckpor.Items[i].Text + ",";
            }
        }
        bc.con_por = (po_re ?? "").TrimEnd(',');
        bc.con_date = DateTime.Now.ToShortDateString();
        bc.con_ono = d.orderno("con");
        bc.con_status = "Waiting";

        d.insertdoc4waiting(bc.con_regunm, "Connection", bc.con_type, bc.con_ono, bc.con_status, bc.con_date);
        
        bc.app_add = txtapp_add.Text;
        bc.app_cid = Convert.ToInt32(ddlapp_city.SelectedValue);
        bc.app_email = txtapp_email.Text;
        bc.app_home = Convert.ToInt64(txtapp_home.Text);
        bc.app_mobile = Convert.ToInt64(txtapp_mobile.Text);
        d.connection(bc);
        Session["ono"] = bc.con_ono;
        Response.Redirect("~/ConfirmationPdf.aspx?page=Connection");
    }
    public void fillddlct()
    {
        ddlapp_city.AppendDataBoundItems = true;
        ddlapp_city.Items.Insert(0, new ListItem("Select", "0"));
        ddlapp_city.DataSource=d.ddlcity();
        ddlapp_city.DataTextField = "cityname";
        ddlapp_city.DataValueField = "cityid";
        ddlapp_city.DataBind();
    }
    public void fillddlar()
    {
        ddlcon_area.AppendDataBoundItems = true;
        ddlcon_area.Items.Insert(0, new ListItem("Select","0"));
        ddlcon_area.DataSource = d.ddlarea();
        ddlcon_area.DataTextField = "arnm";
        ddlcon_area.DataValueField = "pin";
        ddlcon_area.DataBind();
    }
    protected void btnlgout_Click(object sender, EventArgs e)
    {
        Session.Abandon();
        Response.Redirect("Login.aspx");
 
    }
}
