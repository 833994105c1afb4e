/*
 * Drives the admin pages over HTTP with a Browser against one running Site, and checks both the
 * HTML that comes back and, through the BLL classes, the rows in the site's own database. One Site
 * is shared by every test in the class, so rows written by one test stay for the next. Each test
 * therefore uses names that no other test uses. Each test gets a new Browser and so no cookies,
 * which means it starts signed out. Every Post follows a Get of the same page, because Post sends
 * back that page's hidden fields and control names.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using BLL;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The admin area (admin/), used as a browser does.
    /// </summary>
    public class AdminTests : IClassFixture<Site>
    {
        private readonly Site site;
        private readonly Browser browser;

        /// <summary>
        /// UseDatabase points this test's BLL calls at the database the site serves.
        /// </summary>
        public AdminTests(Site site)
        {
            this.site = site;
            site.UseDatabase();
            browser = new Browser(site);
        }

        [Fact]
        public void SignInWithWrongPasswordShowsMessage()
        {
            browser.Get("admin/Login.aspx");
            // The image button is posted as click coordinates under its .x and .y names.
            Assert.Equal(HttpStatusCode.OK, browser.Post("admin/Login.aspx", "TextBox1", "admin", "TextBox2", "wrong", "ImageButton1.x", "3", "ImageButton1.y", "4"));
            Assert.Contains("账号或密码错误", browser.Html);
            browser.SignInAsAdmin();
        }

        [Fact]
        public void PagesNeedSignIn()
        {
            // With no session cookie, the page redirects (302) to the login page.
            Assert.Equal(HttpStatusCode.Found, browser.Get("admin/AddNews.aspx"));
            Assert.Equal("/admin/Login.aspx", browser.Location);
            browser.SignInAsAdmin();
            Assert.Equal(HttpStatusCode.OK, browser.Get("admin/AddNews.aspx"));
        }

        [Fact]
        public void MenuLinksEveryPage()
        {
            browser.Get("admin/Left.aspx");
            foreach (string link in new[] { "AddNews.aspx", "NewsList.aspx?id=1", "AddNewsAll.aspx?id=2", "NewsList.aspx?id=2", "AddNewsAll.aspx?id=3",
                "NewsList.aspx?id=3", "AddXia.aspx?id=1", "XiaList.aspx?id=1", "CpList.aspx", "HuDongList.aspx", "LyList.aspx", "ZpList.aspx", "ZsjmList.aspx" })
            {
                // Single quotes become double quotes, so a link matches whichever quote the markup
                // uses.
                Assert.Contains("href=\"" + link + "\"", browser.Html.Replace('\'', '"'));
            }
            Assert.DoesNotContain("AddNewsAll.aspx?id=1", browser.Html);
        }

        [Fact]
        public void AddNewsSavesPlainTextAsTypeOne()
        {
            browser.SignInAsAdmin();
            browser.Get("admin/AddNews.aspx");
            browser.Post("admin/AddNews.aspx", "newtitle", "plain", "TextBox1", "a b\r\nc", "Button1", "添加");
            Assert.Contains("添加成功", browser.Html);
            // Example: "a b\r\nc" is stored as "a&nbsp;b<br>c", under news type 1.
            Assert.Equal("a&nbsp;b<br>c", Tb_newsBLL.SelectAllTYPE(1).Single(n => n.NewsTitle == "plain").NewsCout);
        }

        [Fact]
        public void AddNewsAllSavesHtmlUnderItsCategory()
        {
            browser.SignInAsAdmin();
            browser.Get("admin/AddNewsAll.aspx?id=2");
            browser.Post("admin/AddNewsAll.aspx?id=2", "TextBox1", "rich", "FreeTextBox1", "<p><b>bold</b></p>", "Button1", "添加");
            Assert.Contains("添加成功", browser.Html);
            Assert.Equal("<p><b>bold</b></p>", Tb_newsBLL.SelectAllTYPE(2).Single(n => n.NewsTitle == "rich").NewsCout);
        }

        [Fact]
        public void AddXiaSavesDocAndRefusesOtherFiles()
        {
            browser.SignInAsAdmin();
            browser.Get("admin/AddXia.aspx?id=1");
            browser.PostFile("admin/AddXia.aspx?id=1", "FileUpload1", "notes.txt", "text", "TextBox1", "refused", "Button1", "添加");
            Assert.Contains("必须是DOC文件", browser.Html);
            // An empty file name, as sent when no file is chosen, still returns the page (200)
            // with the same refusal.
            Assert.Equal(HttpStatusCode.OK, browser.PostFile("admin/AddXia.aspx?id=1", "FileUpload1", "", "", "TextBox1", "refused", "Button1", "添加"));
            Assert.Contains("必须是DOC文件", browser.Html);
            browser.PostFile("admin/AddXia.aspx?id=1", "FileUpload1", "form.doc", "doc text", "TextBox1", "form", "Button1", "添加");
            Assert.Contains("添加成功", browser.Html);
            Tb_cp cp = Tb_cpBLL.SelectAllTYPEID("1").Single(c => c.CpName != "refused" && c.CpName == "form");
            Assert.Equal(1, cp.CpType);
            // The upload's file name is kept in CpTupian, and its bytes are written under the
            // site's CP folder.
            Assert.Equal("doc text", File.ReadAllText(Path.Combine(site.Folder, "CP", cp.CpTupian)));
            Assert.DoesNotContain(Tb_cpBLL.SelectAll(), c => c.CpName == "refused");
        }

        /// <summary>
        /// The text must appear in exactly one &lt;tr&gt;, or Single throws. That row's checkbox
        /// name, ending in CheckBox2, is read from the row and posted as checked. stored queries
        /// the database and must return false after the delete.
        /// </summary>
        private void ListDeletesCheckedRow(string page, string text, Func<bool> stored)
        {
            browser.Get(page);
            string row = Regex.Matches(browser.Html, "<tr>.*?</tr>", RegexOptions.Singleline).Cast<Match>().Single(m => m.Value.Contains(text)).Value;
            browser.Post(page, Regex.Match(row, "name=\"([^\"]*CheckBox2)\"").Groups[1].Value, "on", "Button1", "删除选中");
            Assert.Contains("删除成功", browser.Html);
            Assert.DoesNotContain(text, browser.Html);
            Assert.False(stored());
        }

        [Fact]
        public void ListsDeleteTheCheckedRows()
        {
            browser.SignInAsAdmin();
            Tb_newsBLL.Insert(new Tb_news(0, "news3", "c", "", 3, "t"));
            ListDeletesCheckedRow("admin/NewsList.aspx?id=3", "news3", () => Tb_newsBLL.SelectAllTYPE(3).Any(n => n.NewsTitle == "news3"));
            Tb_cpBLL.Insert(new Tb_cp(0, "download9", "9", "", "d9.doc", "", "", "", 1));
            Tb_cpBLL.Insert(new Tb_cp(0, "product", "8", "", "p.doc", "", "", "", 1));
            // XiaList for category 9 must not show the category-8 row. CpList, which lists all
            // downloads, then deletes that row.
            browser.Get("admin/XiaList.aspx?id=9");
            Assert.DoesNotContain("product", browser.Html);
            ListDeletesCheckedRow("admin/XiaList.aspx?id=9", "download9", () => Tb_cpBLL.SelectAllTYPEID("9").Any());
            ListDeletesCheckedRow("admin/CpList.aspx", "product", () => Tb_cpBLL.SelectAll().Any(c => c.CpName == "product"));
            HudongBLL.Insert(new Hudong(0, "name", "class", "topic", "text", "time"));
            // stored checks for any interaction row at all, so the one inserted here must be the
            // only one left.
            ListDeletesCheckedRow("admin/HuDongList.aspx", "topic", () => HudongBLL.SelectAll().Any());
            string[] pages = { "LyList", "ZpList", "ZsjmList" };
            for (int kind = 1; kind <= 3; kind++)
            {
                Tb_lyBLL.Insert(new Tb_ly(0, "writer" + kind, "", "", "", "", "", "", "", "", kind));
            }
            for (int kind = 1; kind <= 3; kind++)
            {
                string writer = "writer" + kind;
                browser.Get("admin/" + pages[kind - 1] + ".aspx");
                // kind % 3 + 1 names another kind's writer, which this page must not list: 1 gives
                // 2, 2 gives 3, 3 gives 1.
                Assert.DoesNotContain("writer" + (kind % 3 + 1), browser.Html);
                // The lambda captures the shared loop variable kind, but it runs inside the call,
                // before kind changes.
                ListDeletesCheckedRow("admin/" + pages[kind - 1] + ".aspx", writer, () => Tb_lyBLL.SelectAll(kind).Any(l => l.LyName == writer));
            }
        }

        [Fact]
        public void ListWithNothingCheckedAsksForRows()
        {
            browser.SignInAsAdmin();
            Tb_newsBLL.Insert(new Tb_news(0, "kept", "c", "", 1, "t"));
            browser.Get("admin/NewsList.aspx?id=1");
            // No checkbox field is posted, so nothing is selected and the row must stay.
            browser.Post("admin/NewsList.aspx?id=1", "Button1", "删除选中");
            Assert.Contains("请选择要删除的行", browser.Html);
            Assert.Contains(Tb_newsBLL.SelectAllTYPE(1), n => n.NewsTitle == "kept");
        }

        [Fact]
        public void ShowPagesShowTheMessage()
        {
            browser.SignInAsAdmin();
            Tb_lyBLL.Insert(new Tb_ly(0, "Li <Lei>", "18", "男", "line1<br>a&nbsp;b", "555", "road", "li@example.org", "100000", "12345", 1));
            int id = Tb_lyBLL.SelectAll(1).Last().Id;
            foreach (string page in new[] { "ShowLy", "ShowZp", "ShowZxbm" })
            {
                browser.Get("admin/" + page + ".aspx?id=" + id);
                foreach (string text in new[] { "Li &lt;Lei&gt;", "18", "男", "555", "road", "li@example.org", "100000", "12345" })
                {
                    Assert.Contains(">" + text + "<", browser.Html);
                }
                // Only ShowLy and ShowZp turn the stored <br> and &nbsp; back into a CRLF and a
                // space.
                Assert.Equal(page != "ShowZxbm", browser.Html.Contains("line1\r\na b"));
            }
        }
    }
}
