/*
 * Covers AccessWeb's WeChat calls for gold items, prizes, cost orders and payment status. Items
 * and prizes are saved as typed objects with optional picture bytes, changed by their Id, and read
 * back through the filter calls. A later table edit or delete then works through the recId
 * returned from the add.
 */
using System.Data;
using AccessWeb.pcWeChatService;
using Xunit;

namespace AccessWeb.Tests
{
    /// <summary>WeChat items, prizes, orders and payments.</summary>
    public class WeChatTests
    {
        [Fact]
        public void ItemsAndPrizesAreKeptWithTheirPictures()
        {
            AccessWeb web = Backend.LoggedIn();
            int id1 = 0, id2 = 0;
            Assert.True(web.WeChatAdd("WxGold", new GoldItems { Id = 7, ItemName = "Cup" }, new byte[] { 1 }, ref id1), web.ErrMsg);
            // WeChatModi addresses the record by Id 7 and replaces both the name and the picture.
            // The read-back therefore expects Mug with the byte 2 and a single row.
            Assert.True(web.WeChatModi("WxGold", new GoldItems { Id = 7, ItemName = "Mug" }, new byte[] { 2 }), web.ErrMsg);
            // The prize is added with a null picture, and the picture is supplied later by
            // WeChatPrizeModi.
            Assert.True(web.WeChatPrizeAdd("WxPrize", new PrizeItem { Id = 3, PrizeName = "Pen" }, null, ref id2), web.ErrMsg);
            Assert.True(web.WeChatPrizeModi("WxPrize", new PrizeItem { Id = 3, PrizeName = "Book" }, new byte[] { 3 }), web.ErrMsg);
            DataSet ds = new DataSet();
            Assert.True(web.WeChatDownLoadFilter("WxGold", "tmpGold", new[] { "Id=7" }, ref ds), web.ErrMsg);
            Assert.Equal("Mug", ds.Tables["tmpGold"].Rows[0]["ItemName"]);
            Assert.Equal(new byte[] { 2 }, ds.Tables["tmpGold"].Rows[0]["pic"]);
            Assert.Single(ds.Tables["tmpGold"].Rows);
            Assert.True(web.WeChatDownLoadFilter20("WxPrize", Backend.Seek("Id=3"), ref ds, new CCS2012.LoadState()), web.ErrMsg);
            Assert.Equal("Book", ds.Tables["WxPrize"].Rows[0]["PrizeName"]);

            Assert.True(web.WeChatEdit("WxGold", Backend.Table("recId,ItemName", id1 + ",Bowl")), web.ErrMsg);
            // The prize is deleted by the recId that WeChatPrizeAdd returned. An unfiltered prize
            // download then returns no rows.
            Assert.True(web.WeChatDelete("WxPrize", id2), web.ErrMsg);
            ds = new DataSet();
            Assert.True(web.WeChatDownLoadFilter("WxPrize", "tmpPrize", null, ref ds), web.ErrMsg);
            Assert.Empty(ds.Tables["tmpPrize"].Rows);
        }

        [Fact]
        public void OrdersAndPaymentsAreKept()
        {
            AccessWeb web = Backend.LoggedIn();
            Assert.True(web.WeChatAddCostOrder("E1", "M1", "138", "10", "2", "demo", "new", "first", 12.5m), web.ErrMsg);
            // Both calls use order P1, and a single row with integration 90 is expected. The
            // second call's values therefore replace the first call's.
            Assert.True(web.WeChatUpPayStatus("P1", "100", "Cup", "demo", "138"), web.ErrMsg);
            Assert.True(web.WeChatUpPayStatus("P1", "90", "Cup", "demo", "138"), web.ErrMsg);
            DataSet ds = new DataSet();
            Assert.True(web.WeChatDownLoadFilter("CostOrder", "tmpCost", new[] { "enterorderNo=E1" }, ref ds), web.ErrMsg);
            // The decimal price is expected back as the decimal 12.5, not as text.
            Assert.Equal(12.5m, ds.Tables["tmpCost"].Rows[0]["Inprice"]);
            Assert.True(web.WeChatDownLoadFilter("PayStatus", "tmpPay", new[] { "orderNo=P1" }, ref ds), web.ErrMsg);
            Assert.Equal("90", ds.Tables["tmpPay"].Rows[0]["integration"]);
            Assert.Single(ds.Tables["tmpPay"].Rows);
        }
    }
}
