/*
 * Lets an admin delete the ticked rows of GridView1 through BLL.HudongBLL.DeleteBySelect.
 * RowDataBound attaches fang to the header's CheckBox1 onclick, and Button1 collects the integer
 * DataKeys of rows with CheckBox2 checked. These are joined as "id,id,..." and sent in one call.
 * Success brings an alert and a rebind; an empty selection brings a prompt alert.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class admin_HuDongList : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header row only; the onclick gives fang the header box's checked state client-side.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            CheckBox chkBxHeader = e.Row.FindControl("CheckBox1") as CheckBox;
            chkBxHeader.Attributes.Add("onclick", "fang(this.checked)");
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        string str = "";
        foreach (GridViewRow gr in GridView1.Rows)
        {
            CheckBox check = gr.FindControl("CheckBox2") as CheckBox;
            if (check.Checked == true)
            {
                // The key comes from DataKeys at this row's index and must be convertible to int.
                int i = Convert.ToInt32(GridView1.DataKeys[gr.RowIndex].Value);
                str += i + ",";//拿到id的集合
            }
        }
        if (str.Length > 0)
        {
            // Removes the final comma, so "12,15," becomes "12,15".
            str = str.Substring(0, str.Length - 1);
            bool b = BLL.HudongBLL.DeleteBySelect(str);
            if (b)
            {
                Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('删除成功！')</script>");
                // Rebinding refreshes the grid after a true result; on false nothing is shown or
                // rebound.
                GridView1.DataBind();
            }
        }
        else { Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('请选择要删除的行！')</script>"); }
    }
}
