/*
 * Handles Button1 by saving an uploaded .doc under ../CP/ with a timestamp name from GetFileName.
 * It then inserts a Tb_cp row whose CpTupian holds that name, CpName the text box and Ccjg the
 * query-string "id". Label1 receives the alert script.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class admin_AddXia : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        string str = Request.QueryString["id"];
        // The name is computed before the upload check, so CpTupian is given it even when no file
        // is saved.
        string str1 = GetFileName() + ".doc";
        if (FileUpload1.PostedFile != null)
        {
            string extension = System.IO.Path.GetExtension(FileUpload1.PostedFile.FileName);
            // Comparison goes through ToLower, so "Report.DOC" passes. Any other extension shows
            // an alert and returns before any row is inserted.
            if (extension.ToLower() != ".doc") { this.Label1.Text = "<script>alert('必须是DOC文件！')</script>"; return; }
            // Saves under the generated name rather than the client's file name.
            FileUpload1.PostedFile.SaveAs(Server.MapPath("../CP/" + str1));
        }
        Model.Tb_cp cp = new Model.Tb_cp();
        cp.Ccjg = str;
        cp.CpLink = "";
        cp.CpName = TextBox1.Text;
        cp.Cpxq = "";
        cp.Cpjj = "";
        cp.Scjg = "";
        cp.CpTupian = str1;
        cp.CpType = 1;
        // Only a return of exactly 1 is treated as success.
        int k = BLL.Tb_cpBLL.Insert(cp);
        if (k == 1)
        {
            this.Label1.Text = "<script>alert('添加成功！')</script>";
        }
        this.DataBind();
    }
    private Boolean ImageAbort()
    {
        return false;
    }
    /// <summary>
    /// Concatenates local-time parts, with month through second padded to two digits and
    /// milliseconds to three. A four-digit year therefore gives 17 digits, e.g. hour 9, minute 5,
    /// second 3, millisecond 7 end in "090503007".
    /// </summary>
    private string GetFileName()
    {
        string year = DateTime.Now.Year.ToString();
        string month = DateTime.Now.Month.ToString("D2");
        string day= DateTime.Now.Day.ToString("D2");
        string hour= DateTime.Now.Hour.ToString("D2");
        string min= DateTime.Now.Minute.ToString("D2");
        string snd= DateTime.Now.Second.ToString("D2");
        string msnd = DateTime.Now.Millisecond.ToString("D3");
        return year+month+day+hour+min+snd+msnd;
    }
}
