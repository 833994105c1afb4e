using System;
using System.Collections.Generic;
using System.Web.UI;
using Model;
using BLL;

public partial class indexLogin : System.Web.UI.Page
{
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Members are tb_user rows with userId 2; MasterPage reads the signed-in member from Session["users"].
        List<Tb_user> list = Tb_userBLL.SelectByName(TextBox1.Text, 2);
        foreach (Tb_user item in list)
        {
            if (item.AdminPass == TextBox2.Text)
            {
                Session["users"] = item;
                Response.Redirect("Default.aspx");
            }
        }
        Label1.Text = "账号或密码错误，请重新输入！";
    }
}
