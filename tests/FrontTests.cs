/*
 * Checks the public pages over HTTP with a Browser against one running Site shared by every test
 * in the class. Rows are inserted through the BLL classes into the database the site serves.
 * Because those rows persist between tests, each test uses titles that no other test uses.
 */
using System.Linq;
using System.Net;
using BLL;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The public front (site root), used as a browser does.
    /// </summary>
    public class FrontTests : IClassFixture<Site>
    {
        private readonly Browser browser;

        public FrontTests(Site site)
        {
            site.UseDatabase();
            browser = new Browser(site);
        }

        [Fact]
        public void HomeShowsContactAndTheListsRows()
        {
            Tb_newsBLL.Insert(new Tb_news(0, "notice", "c", "", 3, "t"));
            Tb_newsBLL.Insert(new Tb_news(0, "schoolnews", "c", "", 1, "t"));
            Tb_newsBLL.Insert(new Tb_news(0, "paper", "c", "", 2, "t"));
            HudongBLL.Insert(new Hudong(0, "n", "b", "question", "x", "t"));
            Tb_cpBLL.Insert(new Tb_cp(0, "timetable", "1", "", "tt.doc", "", "", "", 1));
            Assert.Equal(HttpStatusCode.OK, browser.Get(""));
            Assert.Contains("href=\"zjxf.aspx\">联系我们</a>", browser.Html);
            int notice = Tb_newsBLL.SelectAll().Single(n => n.NewsTitle == "notice").Id;
            // Type-3 news links to Showxiaobao.aspx with its id.
            Assert.Contains("href='Showxiaobao.aspx?id=" + notice + "'>notice</a>", browser.Html);
            Assert.Contains(">schoolnews</a>", browser.Html);
            Assert.Contains(">paper</a>", browser.Html);
            Assert.Contains("question", browser.Html);
            // A download links to its file name under CP/.
            Assert.Contains("href='CP/tt.doc'>timetable</a>", browser.Html);
            Assert.Contains("校报", browser.Html);
        }

        [Fact]
        public void MemberSignsInAndTheButtonSaysSo()
        {
            Tb_userBLL.Insert(new Tb_user(0, "pupil", "secret", 2, "", "", "", "", ""));
            browser.Get("Default.aspx");
            // When signed out, Default.aspx's image button redirects (302) to indexLogin.aspx.
            Assert.Equal(HttpStatusCode.Found, browser.Post("Default.aspx", "ImageButton1.x", "1", "ImageButton1.y", "1"));
            Assert.Equal("/indexLogin.aspx", browser.Location);
            browser.Get("indexLogin.aspx");
            // A wrong password returns 200 with the message. The right one redirects to
            // Default.aspx, and the Browser's cookie container keeps that session.
            Assert.Equal(HttpStatusCode.OK, browser.Post("indexLogin.aspx", "TextBox1", "pupil", "TextBox2", "wrong", "Button1", "登录"));
            Assert.Contains("账号或密码错误", browser.Html);
            Assert.Equal(HttpStatusCode.Found, browser.Post("indexLogin.aspx", "TextBox1", "pupil", "TextBox2", "secret", "Button1", "登录"));
            Assert.Equal("/Default.aspx", browser.Location);
            browser.Get("Default.aspx");
            Assert.Equal(HttpStatusCode.OK, browser.Post("Default.aspx", "ImageButton1.x", "1", "ImageButton1.y", "1"));
            // When signed in, the same button returns 200 with an alert instead of a redirect.
            Assert.Contains("<script>alert('您已经登录！')</script>", browser.Html);
        }

        [Fact]
        public void ShowxiaobaoShowsNewsAddedByTheAdmin()
        {
            browser.SignInAsAdmin();
            browser.Get("admin/AddNewsAll.aspx?id=2");
            browser.Post("admin/AddNewsAll.aspx?id=2", "TextBox1", "issue 7", "FreeTextBox1", "<p>paper text</p>", "Button1", "添加");
            int id = Tb_newsBLL.SelectAllTYPE(2).Single(n => n.NewsTitle == "issue 7").Id;
            Assert.Equal(HttpStatusCode.OK, browser.Get("Showxiaobao.aspx?id=" + id));
            // The HTML posted through AddNewsAll appears unescaped on the front page.
            Assert.Contains("<p>paper text</p>", browser.Html);
        }

        [Fact]
        public void ContactPageListsContacts()
        {
            Tb_lxwmBLL.Insert(new Tb_lxwm(0, "Tel 555-0100"));
            Assert.Equal(HttpStatusCode.OK, browser.Get("zjxf.aspx"));
            Assert.Contains("<p>联系我们</p>", browser.Html);
            // Each contact is shown as its own paragraph.
            Assert.Contains("<p>Tel 555-0100</p>", browser.Html);
        }
    }
}
