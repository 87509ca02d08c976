/*
 * Takes a complaint from a signed-in user and stores it through DAL. Anonymous visitors go to
 * LoginReq.aspx after "Complaint" is put in Session["page"], which LoginReq uses to pick its view.
 * Signed-in users get the city and area lists filled on first load only. On submit the form is
 * copied into a COM_BAL and an order number is fetched. A waiting record is written, then the full
 * complaint is saved, and the order number goes into Session["ono"] for ConfirmationPdf.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Complaint : System.Web.UI.Page
{
    DAL d = new DAL();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["user"] != null)
        {
            // Filling only on first load keeps postbacks from inserting a second "Select" item and
            // from rebinding over the user's choices.
            if (!IsPostBack)
            {
                fillddlct();
                fillddlar();
            }
        }
        else
        {
            Session["page"] = "Complaint";
            Response.Redirect("LoginReq.aspx");
        }
    }
    protected void btsubmit_Click(object sender, EventArgs e)
    {
        COM_BAL bm = new COM_BAL();
        bm.cmp_regunm = Session["user"].ToString();
        bm.cmp_cat =    ddlcmp_cat.SelectedItem.Text;
        bm.cmp_des = txtcmp_des.Text;
        bm.cmp_add = txtcmp_add.Text;
        bm.cmp_area = ddlcmp_area.SelectedItem.Text;
        // Convert.ToInt64 throws FormatException on empty or non-numeric text, so a blank pin or
        // phone box ends the request before anything is stored.
        bm.cmp_pin = Convert.ToInt64(txtcmp_pin.Text);
        bm.cmp_home = Convert.ToInt64(txtcmp_home.Text);
        bm.cmp_mobile = Convert.ToInt64(txtcmp_mobile.Text);
        bm.cmp_date = DateTime.Now.ToShortDateString();
        bm.cmp_ono = d.orderno("cmp");
        bm.cmp_status = "Waiting";

        d.insertdoc4waiting(bm.cmp_regunm, "Complaint", bm.cmp_cat, bm.cmp_ono, bm.cmp_status, bm.cmp_date);

        bm.app_add = txtapp_add.Text;
        bm.app_cid = Convert.ToInt32(ddlapp_city.SelectedValue);
        bm.app_email = txtapp_email.Text;
        bm.app_home = Convert.ToInt64(txtapp_home.Text);
        bm.app_mobile = Convert.ToInt64(txtapp_mobile.Text);

        d.complaint(bm);
        Session["ono"] = bm.cmp_ono;

        Response.Redirect("~/ConfirmationPdf.aspx?page=Complaint");
    }

    public void fillddlct()
    {
        ddlapp_city.AppendDataBoundItems = true;
        ddlapp_city.Items.Insert(0, new ListItem("Select", "0"));
        ddlapp_city.DataSource = d.ddlcity();
        ddlapp_city.DataTextField = "cityname";
        ddlapp_city.DataValueField = "cityid";
        ddlapp_city.DataBind();
    }
    public void fillddlar()
    {
        ddlcmp_area.AppendDataBoundItems = true;
        ddlcmp_area.Items.Insert(0, new ListItem("Select", "0"));
        ddlcmp_area.DataSource = d.ddlarea();
        ddlcmp_area.DataTextField = "arnm";
        ddlcmp_area.DataValueField = "pin";
        ddlcmp_area.DataBind();
    }
    protected void btnlgout_Click(object sender, EventArgs e)
    {
        Session.Abandon();
        Response.Redirect("Login.aspx");

    }
}
