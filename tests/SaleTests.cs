/*
 * Runs AccessWeb's sales-bill calls against the backend returned by Backend.LoggedIn(). Bills are
 * added with detail tables, read back through several filter calls, edited, verified and
 * un-verified, and deleted. Each test builds its own web object. Every bool call is asserted true
 * with web.ErrMsg as the failure text, so a failing call reports the backend's reason. Failure
 * cases instead check the exact ErrMsg text.
 */
using System.Data;
using Xunit;

namespace AccessWeb.Tests
{
    /// <summary>Sales bills: their details of each kind, verifying and the checks.</summary>
    public class SaleTests
    {
        [Fact]
        public void SaleBillIsAddedReadVerifiedAndDeleted()
        {
            AccessWeb web = Backend.LoggedIn();
            int id1 = 0, id2 = 0;
            // T1 is sent with two detail rows and T2 with a single detail row whose recId is 0.
            // Each ref id receives the new record's id, which the later recId filters and the
            // delete use.
            Assert.True(web.SaleLnoAdd("SaleTrade", Backend.Table("billno", "T1"), Backend.Table("recId,item", "0,Nut", "0,Bolt"), ref id1), web.ErrMsg);
            Assert.True(web.SaleLnoAdd("SaleTrade", Backend.Table("billno", "T2"), Backend.Table("recId", "0"), ref id2), web.ErrMsg);

            DataSet ds = null;
            // The filter returns the head rows under the requested name tmpTrade and the detail
            // rows under SaleTrade_detail. The counts 1 and 2 therefore check that T1's head and
            // both of its details came back.
            Assert.True(web.SaleLnoDownLoadFilter("SaleTrade", "tmpTrade", new[] { "billno=T1" }, ref ds), web.ErrMsg);
            Assert.Single(ds.Tables["tmpTrade"].Rows);
            Assert.Equal(2, ds.Tables["SaleTrade_detail"].Rows.Count);

            // The head row names its record through recId, and the detail table holds one row with
            // recId 0. Only the single edited head is expected back afterwards.
            Assert.True(web.SaleLnoEdit("SaleTrade", Backend.Table("recId,billno", id1 + ",T1a"), Backend.Table("recId", "0")), web.ErrMsg);
            Assert.Single(web.LnoDownSapItemno("SaleTrade", id1.ToString()).Tables["SaleTrade"].Rows);

            // T1 is verified and cancelled by recId, and T2 is verified and cancelled by billno
            // through the Pd calls. Both bills are therefore expected to be unverified again,
            // which is why the verify=0 filter at the end returns two rows.
            Assert.True(web.SaleVerifyOK("SaleTrade", new[] { "recId=" + id1 }), web.ErrMsg);
            Assert.True(web.SaleLnoDownLoadFilter20("SaleTrade", "tmpTrade", Backend.Seek("verify=1"), ref ds), web.ErrMsg);
            Assert.Equal("T1a", ds.Tables["tmpTrade"].Rows[0]["billno"]);
            Assert.True(web.SaleVerifyCancel("SaleTrade", new[] { "recId=" + id1 }), web.ErrMsg);
            Assert.True(web.PdVerifyOK("SaleTrade", new[] { "billno=T2" }), web.ErrMsg);
            Assert.True(web.PdVerifyCancel("SaleTrade", new[] { "billno=T2" }), web.ErrMsg);
            Assert.True(web.SaleDownLoadFilter("SaleTrade", "tmpTrade", new[] { "verify=0" }, ref ds), web.ErrMsg);
            Assert.Equal(2, ds.Tables["tmpTrade"].Rows.Count);

            Assert.True(web.SaleLnoDelete("SaleTrade", id2), web.ErrMsg);
            string max = "";
            // With T2 deleted, the largest remaining recId is expected to be T1's. A null filter
            // sends no condition.
            Assert.True(web.SaleLnoDownFilterMaxId("SaleTrade", "tmpTrade", null, ref max), web.ErrMsg);
            Assert.Equal(id1.ToString(), max);
        }

        [Fact]
        public void EachDetailKindIsSentAsItsBranchSays()
        {
            AccessWeb web = Backend.LoggedIn();
            DataTable details = Backend.Table("recId,item", "0,Nut", "0,Bolt");
            // Every add form returns both detail rows, but only FRMSKUSTOCKINITPLACEDTS is
            // expected to return the item column. The assertion compares the form check with
            // Columns.Contains, so it fails either way round.
            foreach (string form in new[] { "FRMCORPPDNO", "FRMAGEPDNO", "FRMALLOTS", "FRMSKUSTOCKINITPLACEDTS", "FRMSALESMAINTAIN" })
            {
                int id = 0;
                Assert.True(web.SaleLnoAdd(form, Backend.Table("billno", "K1"), details, ref id), web.ErrMsg);
                DataTable back = web.LnoDownSapItemno(form, id.ToString()).Tables[form];
                Assert.Equal(2, back.Rows.Count);
                Assert.Equal(form == "FRMSKUSTOCKINITPLACEDTS", back.Columns.Contains("item"));
            }
            // These edit forms send a head without recId and are read back with id "1". Here
            // FRMDROPPARAIMPORTU is the only form expected to keep the item column.
            foreach (string form in new[] { "FRMDROPPARAIMPORTU", "FRMSALESMAINTAINOPERATION", "FRMSALESMAINTAINEDIT" })
            {
                Assert.True(web.SaleLnoEdit(form, Backend.Table("billno", "K2"), details), web.ErrMsg);
                DataTable back = web.LnoDownSapItemno(form, "1").Tables[form];
                Assert.Equal(2, back.Rows.Count);
                Assert.Equal(form == "FRMDROPPARAIMPORTU", back.Columns.Contains("item"));
            }
        }

        [Fact]
        public void ErrorsAndApplicationsAreHandled()
        {
            AccessWeb web = Backend.LoggedIn();
            int id = 0;
            // The detail table has a recId column but no rows. After the bill is deleted by
            // billno, the max-id call is expected to report "0" rather than an empty string.
            Assert.True(web.SaleLnoAdd("LnoErrSend", Backend.Table("billno", "E1"), Backend.Table("recId"), ref id), web.ErrMsg);
            Assert.True(web.LnoErrSendDelete(new[] { "billno=E1" }), web.ErrMsg);
            string max = "";
            Assert.True(web.SaleLnoDownFilterMaxId("LnoErrSend", "tmp", null, ref max), web.ErrMsg);
            Assert.Equal("0", max);

            Assert.True(web.SaleLnoAdd("MenApply", Backend.Table("billno", "M1"), Backend.Table("recId"), ref id), web.ErrMsg);
            Assert.True(web.MenApplyUpdate(new[] { "billno=M1" }), web.ErrMsg);
            DataSet ds = null;
            Assert.True(web.SaleDownLoadFilter("MenApply", "tmp", new[] { "apply=1" }, ref ds), web.ErrMsg);
            Assert.Single(ds.Tables["tmp"].Rows);

            // A check with every field filled passes. An empty item fails, and the server's text
            // arrives in ErrMsg prefixed with "服务器：".
            Assert.True(web.CheckInputData("SaleCheck", new[] { "billno=C1", "item=Nut" }), web.ErrMsg);
            Assert.False(web.CheckInputData("SaleCheck", new[] { "billno=C1", "item=" }));
            Assert.Equal("服务器：SaleCheck: item is empty.", web.ErrMsg);
            // A null head table fails with a fixed message that carries no server prefix.
            Assert.False(web.SaleLnoAdd("SaleNull", null, Backend.Table("recId"), ref id));
            Assert.Equal("参数错误！", web.ErrMsg);
        }
    }
}
