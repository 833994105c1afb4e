/*
 * Builds a Tb_news record from the form when Button1 is clicked and hands it to
 * BLL.Tb_newsBLL.Insert, writing an alert script into Label1 only when Insert returns 1.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class admin_AddNews : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
    protected void Button1_Click(object sender, EventArgs e)
    { 
        Model.Tb_news model=new Model.Tb_news();
        model.NewsTitle = newtitle.Text;
        model.NewLink = "";
        // Each space becomes &nbsp; and each CRLF pair becomes <br>, so "a b\r\nc" is stored as
        // "a&nbsp;b<br>c"; a lone \n is left unchanged.
        model.NewsCout = TextBox1.Text.Replace(" ", "&nbsp;").Replace("\r\n", "<br>");
        model.NewsTime = DateTime.Now.ToString();
        // The type is fixed at 1 here, while AddNewsAll takes it from the query string.
        model.NewsType = 1;
        int i = BLL.Tb_newsBLL.Insert(model);
        if (i == 1) { this.Label1.Text = "<script>alert('添加成功！')</script>"; }
    }
}
