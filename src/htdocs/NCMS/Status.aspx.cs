/*
 * Looks up an order's status by type, order number and username, and shows it in one of two grids.
 * Page_Load hides the message label and both grids on every request, so only what the click
 * handler turns back on is visible.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public partial class Status : System.Web.UI.Page
{
    DAL d = new DAL();
    DataTable dt;
    
    protected void Page_Load(object sender, EventArgs e)
    {
        Label4.Visible = false;
        gdstatuscon.Visible = false;
        gdstatuscmp.Visible = false;
    }
    protected void btnstatus_Click(object sender, EventArgs e)
    {

        if (RadioButtonList1.SelectedItem.Text == "Connection")
        {
            // getstatus receives the selected type text, so the same call serves both branches.
            dt = d.getstatus(RadioButtonList1.SelectedItem.Text, txtonostatus.Text, txtunmstatus.Text);
            if (dt.Rows.Count == 0)
            {
                Label4.Visible = true;
                Label4.Text = "THERE IS NO MATCH FOUND.!!!";
            }
            else
            {
                gdstatuscon.Visible = true;
                gdstatuscon.DataSource = dt;
                gdstatuscon.DataBind();
            }
        }
        if (RadioButtonList1.SelectedItem.Text == "Complaint")
        {
            dt = d.getstatus(RadioButtonList1.SelectedItem.Text, txtonostatus.Text, txtunmstatus.Text);
            if (dt.Rows.Count == 0)
            {
                Label4.Visible = true;
                Label4.Text = "THERE IS NO MATCH FOUND.!!!";
                
            }
            // Unlike the connection branch, the complaint grid is shown and bound even when no
            // rows came back, alongside the no-match label.
            gdstatuscmp.Visible = true;
            gdstatuscmp.DataSource = dt;
            gdstatuscmp.DataBind();
           

        }

        
    }
}
