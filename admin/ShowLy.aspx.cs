/*
 * On first load, reads "id" from the query string, fetches a Tb_ly record through
 * BLL.Tb_lyBLL.Select, and fills the page's labels. Every field is HTML-encoded except LyCont,
 * which has its stored markup turned back into plain spacing.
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

public partial class admin_ShowLy : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    { 
        // Postbacks skip the lookup entirely.
        if (!IsPostBack) {
            // A missing "id" converts to 0, which is passed to Select.
            int id = Convert.ToInt32(Request.QueryString["id"]);
            Model.Tb_ly model=BLL.Tb_lyBLL.Select(id);
            lyname.Text=HttpUtility.HtmlEncode(model.LyName);
            lyxb.Text=HttpUtility.HtmlEncode(model.LySex);
            lynl.Text=HttpUtility.HtmlEncode(model.LyAge);
            // Reverses the stored form, so "a&nbsp;b<br>c" becomes "a b", a CRLF, then "c".
            lynr.Text = model.LyCont.Replace("<br>", "\r\n").Replace("&nbsp;", " ");
            lydh.Text = HttpUtility.HtmlEncode(model.Lydh);
            lydz.Text = HttpUtility.HtmlEncode(model.LyDZ);
            lyyx.Text = HttpUtility.HtmlEncode(model.LyEime);
            lyyb.Text = HttpUtility.HtmlEncode(model.LyYb);
            lyqq.Text = HttpUtility.HtmlEncode(model.LyQq);
        }

    }
}
