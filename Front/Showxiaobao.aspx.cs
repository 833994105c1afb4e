/*
 * On first load, shows the body text of the Tb_news record chosen by the "id" query-string value.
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
using System.Data.OleDb;
using System.Data.SqlClient;
public partial class Showxiaobao : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // A missing id becomes 0; non-numeric text throws a FormatException.
            int id = Convert.ToInt32(Request.QueryString["id"]);
            Model.Tb_news model = BLL.Tb_newsBLL.Select(id);
            Label1.Text = model.NewsCout;
        }
    }
}
