/*
 * Guards pages built on this master by sending any visitor with no user in the session to the
 * login page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Admin_Admin : System.Web.UI.MasterPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Model.Tb_user user = (Model.Tb_user)Session["user"];
        // A missing session user means nobody has signed in.
        if (user == null)
        {

            Response.Redirect("Login.aspx");


        }
    }
}
