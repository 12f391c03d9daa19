/*
 * Covers AccessWeb's Weixin calls for pictures, materials, keywords, accounts, menus and winnings.
 * The picture calls signal failure by throwing an Exception, and that Exception's message also
 * goes into ErrMsg. The Save calls take the record and a mode string, either ADD, EDIT or DELETE,
 * and the Get calls return DataSets whose first table is read. Menus come back ordered by their
 * index, and winnings are filtered by a time range given as text.
 */
using System;
using System.Data;
using System.Globalization;
using AccessWeb.pcWeixinService;
using Xunit;

namespace AccessWeb.Tests
{
    /// <summary>Weixin pictures, materials, keywords, menus, accounts and winnings.</summary>
    public class WeixinTests
    {
        [Fact]
        public void PicturesAreUploadedListedAndDeleted()
        {
            AccessWeb web = Backend.LoggedIn();
            web.UploadPic(new byte[] { 1, 2 }, "wx_logo.png");
            Assert.Contains("wx_logo.png", web.GetPicFiles());
            web.DeletePic("wx_logo.png");
            Assert.DoesNotContain("wx_logo.png", web.GetPicFiles());
            // Deleting the picture a second time is expected to throw. The Exception's message is
            // expected to equal ErrMsg, and both carry the server prefix.
            Exception fault = Assert.Throws<Exception>(() => web.DeletePic("wx_logo.png"));
            Assert.Equal("服务器：No picture named 'wx_logo.png'.", fault.Message);
            Assert.Equal(fault.Message, web.ErrMsg);
        }

        [Fact]
        public void MaterialsAreSavedAndFound()
        {
            AccessWeb web = Backend.LoggedIn();
            Assert.True(web.SaveMeterial(new Wx_Meterial { Id = "m1", ParentId = "", Title = "News" }, new byte[] { 9 }, "ADD"), web.ErrMsg);
            Assert.True(web.SaveMeterial(new Wx_Meterial { Id = "m1", ParentId = "", Title = "News 2" }, new byte[] { 8 }, "EDIT"), web.ErrMsg);
            // m2 and m3 are saved together as children of m1.
            Assert.True(web.SaveMeterialMutli(new System.Collections.Generic.List<Wx_Meterial> {
                new Wx_Meterial { Id = "m2", ParentId = "m1", Title = "Part A" }, new Wx_Meterial { Id = "m3", ParentId = "m1", Title = "Part B" } }), web.ErrMsg);
            DataSet ds = null;
            Assert.True(web.GetMeterial(ref ds), web.ErrMsg);
            // GetMeterial is expected to return only m1, the one material with an empty ParentId,
            // carrying its edited title. The children are counted separately through
            // GetMeteriaMutli.
            Assert.Equal("News 2", ds.Tables[0].Rows[0]["Title"]);
            Assert.Single(ds.Tables[0].Rows);
            Assert.Equal(2, web.GetMeteriaMutli("m1").Tables[0].Rows.Count);
            // Deleting m3 needs only the Id, with a null picture. m1 keeps the byte 8 picture from
            // its EDIT.
            Assert.True(web.SaveMeterial(new Wx_Meterial { Id = "m3" }, null, "DELETE"), web.ErrMsg);
            Assert.Empty(web.GetMeterialForId("m3").Tables[0].Rows);
            Assert.Equal(new byte[] { 8 }, web.GetMeterialForId("m1").Tables[0].Rows[0]["pic"]);
        }

        [Fact]
        public void KeywordsAreSavedByType()
        {
            AccessWeb web = Backend.LoggedIn();
            Assert.True(web.SaveKeyWord(new Wx_keyWord { Id = "k1", KeyWord = "hi", Reply = "Hello", KeyType = "attention" }, "ADD"), web.ErrMsg);
            Assert.True(web.SaveKeyWord(new Wx_keyWord { Id = "k2", KeyWord = "", Reply = "Sorry", KeyType = "default" }, "ADD"), web.ErrMsg);
            Assert.True(web.SaveKeyWord(new Wx_keyWord { Id = "k3", KeyWord = "price", Reply = "10", KeyType = "text" }, "ADD"), web.ErrMsg);
            DataSet ds = null;
            // Each getter returns only its own key type. attention gives Hello and default gives
            // Sorry, while GetKeyWord is expected to return just the text keyword.
            Assert.True(web.GetKeyWord_attention(ref ds), web.ErrMsg);
            Assert.Equal("Hello", ds.Tables[0].Rows[0]["Reply"]);
            Assert.True(web.GetKeyWord_default(ref ds), web.ErrMsg);
            Assert.Equal("Sorry", ds.Tables[0].Rows[0]["Reply"]);
            Assert.True(web.GetKeyWord(ref ds), web.ErrMsg);
            Assert.Equal("price", ds.Tables[0].Rows[0]["KeyWord"]);
            Assert.Single(ds.Tables[0].Rows);
            // An unknown mode returns false rather than throwing.
            Assert.False(web.SaveKeyWord(new Wx_keyWord { Id = "k4" }, "PUT"));
            Assert.Equal("服务器：Unknown mode 'PUT'.", web.ErrMsg);
        }

        [Fact]
        public void MenusAndAccountsAreSaved()
        {
            AccessWeb web = Backend.LoggedIn();
            web.SaveWxAccount(new Wx_account { AccountCode = "acc1", Name = "Shop" }, "ADD");
            web.SaveWxAccount(new Wx_account { AccountCode = "acc1", Name = "Shop 2" }, "EDIT");
            // The account's row is found with DataTable.Select on AccountCode. The Name should
            // show the value from the EDIT.
            Assert.Equal("Shop 2", web.GetWxAccount().Tables[0].Select("AccountCode = 'acc1'")[0]["Name"]);

            web.SaveWxMenus(new Wx_Menus { Id = "n1", AccountCode = "acc1", Name = "Buy", MenuIndex = 2 }, "ADD");
            web.SaveWxMenus(new Wx_Menus { Id = "n2", AccountCode = "acc1", Name = "Help", MenuIndex = 1 }, "ADD");
            web.SaveWxMenusLink(new Wx_Menus { Id = "n1", Link = "http://shop" });
            // Setting n1's index to 0 moves it ahead of n2, whose index is 1. The link call
            // changes only the link, so Buy is expected first with its link and Help second.
            web.SaveWxMenusIndex(new Wx_Menus { Id = "n1", MenuIndex = 0 });
            DataTable menus = web.GetWxMenus("acc1").Tables[0];
            Assert.Equal("Buy", menus.Rows[0]["Name"]);
            Assert.Equal("http://shop", menus.Rows[0]["Link"]);
            Assert.Equal("Help", menus.Rows[1]["Name"]);
        }

        [Fact]
        public void WinningsAreFoundBetweenTimes()
        {
            AccessWeb web = Backend.LoggedIn();
            Assert.True(web.AllWinning("13700000001", 5, "demo"), web.ErrMsg);
            Assert.True(web.AllWinning("13700000001", 6, "demo"), web.ErrMsg);
            // The range runs from one day before now to one day after now. Both records fall
            // inside it when written as plain dates and when written as date-times.
            DataTable won = web.WeGetWinning(0, DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"), DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"), 0, "13700000001", "", "").Tables[0];
            Assert.Equal(2, won.Rows.Count);
            // The invariant culture makes the custom format's slash appear as a literal "/". Other
            // cultures could put a different date separator in the text.
            won = web.WeGetWinning(0, DateTime.Now.AddDays(-1).ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture), DateTime.Now.AddDays(1).ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture), 0, "13700000001", "", "").Tables[0];
            Assert.Equal(2, won.Rows.Count);
            // A range in the year 2000 is expected to match neither record.
            Assert.Empty(web.WeGetWinning(0, "2000-01-01", "2000-12-31", 0, "13700000001", "", "").Tables[0].Rows);
        }
    }
}
