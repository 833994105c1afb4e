/*
 * Signs admins in: the first image button looks the typed name up through the business layer and
 * stores an exact match in the session that the admin master checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Model;
using BLL;

public partial class admin_Login : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        string name = TextBox1.Text;
        string pass = TextBox2.Text;

        List<Tb_user> list = Tb_userBLL.SelectByName(name, 1);

        foreach (Tb_user item in list)
        {
            // Requires exactly one returned user whose name and password match exactly.
            if (list.Count() == 1 && name == item.AdminName && pass == item.AdminPass)
            {

                Session["user"] = item;
                Response.Redirect("LyList.aspx");

            }
        }
        // Reached only on failure, since Response.Redirect ends the request.
        Label1.Text = "账号或密码错误，请重新输入！";
    }
    protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
    {

    }
}
