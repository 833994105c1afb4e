/*
 * Calls the BLL classes directly against a new SQLite database for each test, built by the
 * Database base class, and checks inserts, updates, selects and deletes for each table. The row
 * counts and ids assume a fresh database, where ids start at 1 in insert order. Several tables
 * already hold rows the tests count on, such as the admin and member users.
 */
using System.Linq;
using BLL;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// BLL calls as the pages make them, through DAL, DBHelper and the database.
    /// </summary>
    public class DataTests : Database
    {
        [Fact]
        public void NewsRoundTripAndCaps()
        {
            for (int i = 0; i < 10; i++)
            {
                // Nine rows of type 3 (i from 0 to 8) and one of type 2 (i = 9).
                Assert.Equal(1, Tb_newsBLL.Insert(new Tb_news(0, "t" + i, "c", "", i < 9 ? 3 : 2, "now")));
            }
            Tb_news news = Tb_newsBLL.SelectAllTYPE(2).Single();
            news.NewsTitle = "changed";
            Assert.Equal(1, Tb_newsBLL.Update(news));
            Assert.Equal("changed", Tb_newsBLL.Select(news.Id).NewsTitle);
            // Of these ten rows, the test expects SelectAll to return 5, SelectAllS 8,
            // SelectAllTOP5 4, and SelectAllSS all 9 of type 3.
            Assert.Equal(5, Tb_newsBLL.SelectAll().Count);
            Assert.Equal(8, Tb_newsBLL.SelectAllS(3).Count);
            Assert.Equal(4, Tb_newsBLL.SelectAllTOP5(3).Count);
            Assert.Equal(9, Tb_newsBLL.SelectAllSS(3).Count);
            Tb_newsBLL.Delete(news);
            Assert.Empty(Tb_newsBLL.SelectAllTYPE(2));
            // The id list may mix quotes and spaces. Ids 1 to 3 are type-3 rows, so 9 less 3
            // leaves 6.
            Assert.True(Tb_newsBLL.DeleteBySelect("1,'2', 3"));
            Assert.Equal(6, Tb_newsBLL.SelectAllSS(3).Count);
        }

        [Fact]
        public void DeleteBySelectWithoutValidIdIsFalse()
        {
            // False is expected for an empty list, a list with no numeric id, an id that matches
            // no row, and null.
            Assert.False(Tb_lyBLL.DeleteBySelect(""));
            Assert.False(HudongBLL.DeleteBySelect("x,,y"));
            Assert.False(Tb_cpBLL.DeleteBySelect("99"));
            Assert.False(Tb_newsBLL.DeleteBySelect(null));
        }

        [Fact]
        public void UsersMatchNameAndTypeTogether()
        {
            // This inserts a member (type 2) named admin, alongside the existing type-1 admin
            // whose password is admin.
            Assert.Equal(1, Tb_userBLL.Insert(new Tb_user(0, "admin", "pw", 2, "", "", "", "", "")));
            Tb_user admin = Tb_userBLL.SelectByName("admin", 1).Single();
            Assert.Equal("admin", admin.AdminPass);
            // The same name gives a different row for each type, so lookups must match name and
            // type together.
            Tb_user member = Tb_userBLL.SelectByName("admin", 2).Single();
            Assert.Empty(Tb_userBLL.SelectByName("nobody", 1));
            member.Dizhi = "street";
            Assert.Equal(1, Tb_userBLL.Update(member));
            Assert.Equal("street", Tb_userBLL.Select(member.Id).Dizhi);
            // Three users: the two already present plus the one inserted. After both deletes, only
            // the one named member remains.
            Assert.Equal(3, Tb_userBLL.SelectAll().Count);
            Tb_userBLL.Delete(member);
            Assert.True(Tb_userBLL.DeleteBySelect(admin.Id.ToString()));
            Assert.Equal("member", Tb_userBLL.SelectAll().Single().AdminName);
        }

        [Fact]
        public void MessagesAreListedByKind()
        {
            Assert.Equal(1, Tb_lyBLL.Insert(new Tb_ly(0, "n", "20", "m", "c", "d", "a", "e", "y", "q", 1)));
            Assert.Equal(1, Tb_lyBLL.Insert(new Tb_ly(0, "job", "", "", "", "", "", "", "", "", 2)));
            Tb_ly ly = Tb_lyBLL.SelectAll(1).Single();
            Assert.Equal("job", Tb_lyBLL.SelectAll(2).Single().LyName);
            Assert.Empty(Tb_lyBLL.SelectAll(3));
            ly.LyQq = "123";
            Tb_lyBLL.Update(ly);
            Tb_ly read = Tb_lyBLL.Select(ly.Id);
            // Every field reads back in constructor order, with only LyQq changed.
            Assert.Equal(new[] { "n", "20", "m", "c", "d", "a", "e", "y", "123" },
                new[] { read.LyName, read.LyAge, read.LySex, read.LyCont, read.Lydh, read.LyDZ, read.LyEime, read.LyYb, read.LyQq });
            Tb_lyBLL.Delete(ly);
            Assert.Empty(Tb_lyBLL.SelectAll(1));
            // The non-numeric entry is skipped while the valid id is still deleted, so the call
            // returns true.
            Assert.True(Tb_lyBLL.DeleteBySelect(Tb_lyBLL.SelectAll(2).Single().Id + ",x"));
            Assert.Empty(Tb_lyBLL.SelectAll(2));
        }

        [Fact]
        public void DownloadsAreListedByCategory()
        {
            Assert.Equal(1, Tb_cpBLL.Insert(new Tb_cp(0, "a", "1", "", "a.doc", "", "", "", 1)));
            Assert.Equal(1, Tb_cpBLL.Insert(new Tb_cp(0, "b", "2", "", "b.doc", "", "", "", 1)));
            Tb_cp cp = Tb_cpBLL.SelectAllTYPEID("1").Single();
            // CpTupian holds the stored file name.
            Assert.Equal("a.doc", cp.CpTupian);
            cp.CpName = "c";
            Assert.Equal(1, Tb_cpBLL.Update(cp));
            Assert.Equal("c", Tb_cpBLL.Select(cp.Id).CpName);
            Assert.Equal(2, Tb_cpBLL.SelectAll().Count);
            Tb_cpBLL.Delete(cp);
            Assert.True(Tb_cpBLL.DeleteBySelect(Tb_cpBLL.SelectAll().Single().Id.ToString()));
            Assert.Empty(Tb_cpBLL.SelectAll());
        }

        [Fact]
        public void InteractionsAndTheirComments()
        {
            for (int i = 0; i < 12; i++)
            {
                Assert.Equal(1, HudongBLL.Insert(new Hudong(0, "x" + i, "b", "t", "n", "s")));
            }
            // Twelve rows are inserted, but SelectAllSTOP10 returns 10.
            Assert.Equal(10, HudongBLL.SelectAllSTOP10().Count);
            Hudong hudong = HudongBLL.Select(1);
            hudong.Timu = "topic";
            Assert.Equal(1, HudongBLL.Update(hudong));
            // Row id 1 is the first insert and is expected first in SelectAll.
            Assert.Equal("topic", HudongBLL.SelectAll()[0].Timu);
            HudongBLL.Delete(hudong);
            Assert.True(HudongBLL.DeleteBySelect("2,3"));
            // Twelve rows less id 1 and ids 2 and 3 leaves 9.
            Assert.Equal(9, HudongBLL.SelectAll().Count);

            Assert.Equal(1, PinglunBLL.Insert(new PingYu(0, "p", "good", "s", "5", 4)));
            Assert.Equal(1, PinglunBLL.Insert(new PingYu(0, "q", "bad", "s", "1", 5)));
            // The last PingYu argument is the interaction id that SelectAllHDID filters on.
            PingYu pingyu = PinglunBLL.SelectAllHDID(4).Single();
            pingyu.Fenshu = "4";
            Assert.Equal(1, PinglunBLL.Update(pingyu));
            Assert.Equal("4", PinglunBLL.Select(pingyu.Id).Fenshu);
            PinglunBLL.Delete(pingyu);
            Assert.True(PinglunBLL.DeleteBySelect(PinglunBLL.SelectAll().Single().Id.ToString()));
            Assert.Empty(PinglunBLL.SelectAll());
        }

        [Fact]
        public void ModulesAndContacts()
        {
            Tb_moKuaiBLL.Insert(new Tb_moKuai(0, "m", "c", 1));
            Tb_moKuai mokuai = Tb_moKuaiBLL.SelectAll().Single();
            mokuai.Mocont = "d";
            Assert.Equal(1, Tb_moKuaiBLL.Update(mokuai));
            Assert.Equal("d", Tb_moKuaiBLL.Select(mokuai.Id).Mocont);
            Tb_moKuaiBLL.Delete(mokuai);
            Tb_moKuaiBLL.Insert(new Tb_moKuai(0, "m", "c", 1));
            Assert.True(Tb_moKuaiBLL.DeleteBySelect(Tb_moKuaiBLL.SelectAll().Single().Id.ToString()));
            Assert.Empty(Tb_moKuaiBLL.SelectAll());

            Tb_lxwmBLL.Insert(new Tb_lxwm(0, "phone"));
            // Index 1, because one contact already exists with id 1, which DeleteBySelect("1")
            // removes below.
            Tb_lxwm lxwm = Tb_lxwmBLL.SelectAll()[1];
            lxwm.LxwmName = "mail";
            Assert.Equal(1, Tb_lxwmBLL.Update(lxwm));
            Assert.Equal("mail", Tb_lxwmBLL.Select(lxwm.Id).LxwmName);
            Tb_lxwmBLL.Delete(lxwm);
            Assert.True(Tb_lxwmBLL.DeleteBySelect("1"));
            Assert.Empty(Tb_lxwmBLL.SelectAll());
        }

        [Fact]
        public void TypeTables()
        {
            Assert.Equal(1, Tb_xwtypeBLL.Insert(new Tb_xwtype(0, "x")));
            Tb_xwtype xwtype = Tb_xwtypeBLL.SelectAll().Last();
            xwtype.Xwtype = "y";
            Tb_xwtypeBLL.Update(xwtype);
            Assert.Equal("y", Tb_xwtypeBLL.Select(xwtype.Id).Xwtype);
            // Every news type except id 1 is expected: the existing ids 2 and 3 plus the new one.
            Assert.Equal(new[] { 2, 3, xwtype.Id }, Tb_xwtypeBLL.SQL_SELECT_ALLNOTS().Select(t => t.Id));
            Tb_xwtypeBLL.Delete(xwtype);
            Assert.Equal(3, Tb_xwtypeBLL.SelectAll().Count);

            XiatypeBLL.Insert(new XiaType(0, "x"));
            XiaType xiatype = XiatypeBLL.SelectAll().Last();
            xiatype.CpType = "y";
            XiatypeBLL.Update(xiatype);
            Assert.Equal("y", XiatypeBLL.Select(xiatype.Id).CpType);
            XiatypeBLL.Delete(xiatype);
            // One download type already exists before the insert.
            Assert.Single(XiatypeBLL.SelectAll());

            Tb_cpTypeBLL.Insert(new Tb_cpType(0, "x"));
            // Product types start empty, and so do module types below.
            Tb_cpType cptype = Tb_cpTypeBLL.SelectAll().Single();
            cptype.CpType = "y";
            Tb_cpTypeBLL.Update(cptype);
            Assert.Equal("y", Tb_cpTypeBLL.Select(cptype.Id).CpType);
            Tb_cpTypeBLL.Delete(cptype);
            Assert.Empty(Tb_cpTypeBLL.SelectAll());

            Tb_mkTypeBLL.Insert(new Tb_mkType(0, "x"));
            Tb_mkType mktype = Tb_mkTypeBLL.SelectAll().Single();
            mktype.MokTypeName = "y";
            Tb_mkTypeBLL.Update(mktype);
            Assert.Equal("y", Tb_mkTypeBLL.Select(mktype.Id).MokTypeName);
            Tb_mkTypeBLL.Delete(mktype);
            Assert.Empty(Tb_mkTypeBLL.SelectAll());
        }
    }
}
