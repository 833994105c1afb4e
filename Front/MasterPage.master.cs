/*
 * On first load, fills a header link with the name of the Tb_lxwm record with id 1, pointing it at
 * zjxf.aspx. On image-button click, sends visitors with no "users" session entry to the login
 * page, and otherwise shows an alert.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class MasterPage : System.Web.UI.MasterPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.IsPostBack)
        {
            Model.Tb_lxwm model = BLL.Tb_lxwmBLL.Select(1);
            HyperLink3.Text = model.LxwmName;
            HyperLink3.NavigateUrl = "zjxf.aspx";
        }
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        // The cast gives null when the session has no "users" entry, which selects the redirect
        // branch.
        Model.Tb_user model = (Model.Tb_user)Session["users"];
        if (model == null)
        {
            Response.Redirect("indexLogin.aspx");
        }
        else
        {
            // The label emits this script unencoded, so the alert runs in the browser.
            Label1.Text = "<script>alert('您已经登录！')</script>";
        }
    }
}
