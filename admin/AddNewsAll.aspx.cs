/*
 * Inserts a Tb_news record the same way as AddNews, but takes the body as-is from FreeTextBox1 and
 * the news type from the query string "id". Label1 gets an alert script only when Insert returns
 * 1.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class admin_AddNewsAll : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Convert.ToInt32 yields 0 when "id" is missing and throws FormatException on non-numeric
        // text. The result is stored as NewsType.
        int id = Convert.ToInt32(Request.QueryString["id"]);
        Model.Tb_news model = new Model.Tb_news();
        model.NewsTitle = TextBox1.Text;
        model.NewLink = "";
        // The editor text is stored without the space and line-break replacements that AddNews
        // applies.
        model.NewsCout = this.FreeTextBox1.Text;
        model.NewsTime = DateTime.Now.ToString();
        model.NewsType = id;
        int i = BLL.Tb_newsBLL.Insert(model);
        if (i == 1) { this.Label1.Text = "<script>alert('添加成功！')</script>"; }
    }
}
