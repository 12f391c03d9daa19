/*
 * Covers AccessWeb's terminal, promotion, SMS, typed-table, large-download and winning-code calls.
 * The Ins and Promo calls return string ids, and the Sms calls return int ids or string bill
 * numbers. Several downloads also take a CCS2012.LoadState, which records download progress.
 * Promotions and SMS orders hold a head table with one or two detail tables, and an edit replaces
 * the details rather than adding to them. Named tables are checked by sending rows with a blank
 * entry and confirming that blank is dropped, and the winning-code call reports its outcome in a
 * ref string while still returning true.
 */
using System.Data;
using ConvertDataTableAndList;
using Xunit;

namespace AccessWeb.Tests
{
    /// <summary>Smart terminals, promotions, SMS/IoT, winning codes and large downloads.</summary>
    public class SmsTests
    {
        [Fact]
        public void TerminalsAreAddedReadEditedAndDeleted()
        {
            AccessWeb web = Backend.LoggedIn();
            string id1 = "", id2 = "";
            // InsAddRecno returns the new recId as a string, which then goes straight into the
            // recId column of the edit table and the delete filter.
            Assert.True(web.InsAddRecno("SmkTerminal", Backend.Table("code", "T1"), ref id1), web.ErrMsg);
            Assert.True(web.InsAddRecno("SmkTerminal", Backend.Table("code", "T2"), ref id2), web.ErrMsg);
            Assert.True(web.InsEditRecno("SmkTerminal", Backend.Table("recId,code", id1 + ",T1a")), web.ErrMsg);
            DataSet ds = null;
            Assert.True(web.InsDownLoadFilter("SmkTerminal", Backend.Seek("code=T1a"), ref ds, new CCS2012.LoadState()), web.ErrMsg);
            Assert.Single(ds.Tables["SmkTerminal"].Rows);
            Assert.True(web.InsDeleteRecno("SmkTerminal", new[] { "recId=" + id1 }), web.ErrMsg);
            // A null filter on the Array20 download returns every row, and only T2 should be left.
            Assert.True(web.InsDownLoadArray20("SmkTerminal", null, ref ds, new CCS2012.LoadState()), web.ErrMsg);
            Assert.Equal("T2", ds.Tables["SmkTerminal"].Rows[0]["code"]);
            Assert.Single(ds.Tables["SmkTerminal"].Rows);
        }

        [Fact]
        public void PromotionsKeepOneTwoOrThreeObjects()
        {
            AccessWeb web = Backend.LoggedIn();
            string id1 = "", id2 = "", id3 = "";
            // Null detail tables are accepted. After these calls P1 has no details, P2 has one
            // detail, and P3 has one detail plus one second-detail row.
            Assert.True(web.PromoAddRecno("PromoPlan", Backend.Table("plan", "P1"), null, null, ref id1), web.ErrMsg);
            Assert.True(web.PromoAddRecno("PromoPlan", Backend.Table("plan", "P2"), Backend.Table("item", "Nut"), null, ref id2), web.ErrMsg);
            Assert.True(web.PromoAddRecno("PromoPlan", Backend.Table("plan", "P3"), Backend.Table("item", "Bolt"), Backend.Table("gift", "Cup"), ref id3), web.ErrMsg);
            DataSet ds = null;
            Assert.True(web.PromoDownLoadFilter("PromoPlan", Backend.Seek(), ref ds, new CCS2012.LoadState()), web.ErrMsg);
            Assert.Equal(3, ds.Tables["PromoPlan"].Rows.Count);
            // Three heads are expected, but only two detail rows come back, because P1 was added
            // without a detail table.
            Assert.Equal(2, ds.Tables["PromoPlan_detail"].Rows.Count);

            // Each edit sends whatever detail tables the plan should keep. The single Pen row
            // found by headId shows that P3's gift was replaced, not appended.
            Assert.True(web.PromoEditRecno("PromoPlan", Backend.Table("recId,plan", id3 + ",P3a"), Backend.Table("item", "Washer"), Backend.Table("gift", "Pen")), web.ErrMsg);
            Assert.True(web.PromoEditRecno("PromoPlan", Backend.Table("recId,plan", id2 + ",P2a"), Backend.Table("item", "Screw"), null), web.ErrMsg);
            Assert.True(web.PromoEditRecno("PromoPlan", Backend.Table("recId,plan", id1 + ",P1a"), null, null), web.ErrMsg);
            Assert.True(web.PromoDownLoadArray("PromoPlan_detail2", new[] { "headId=" + id3 }, ref ds, new CCS2012.LoadState()), web.ErrMsg);
            Assert.Equal("Pen", ds.Tables["PromoPlan_detail2"].Rows[0]["gift"]);
            Assert.Single(ds.Tables["PromoPlan_detail2"].Rows);

            // P2a is deleted by its plan field. The P1a download then returns its head with an
            // empty detail table, because P1 was edited with null details.
            Assert.True(web.PromoDeleteRecno("PromoPlan", new[] { "plan=P2a" }), web.ErrMsg);
            Assert.True(web.PromoDownLoadArray("PromoPlan", new[] { "plan=P1a" }, ref ds, new CCS2012.LoadState()), web.ErrMsg);
            Assert.Single(ds.Tables["PromoPlan"].Rows);
            Assert.Empty(ds.Tables["PromoPlan_detail"].Rows);
        }

        [Fact]
        public void SmsRecordsAreAddedReadEditedAndDeleted()
        {
            AccessWeb web = Backend.LoggedIn();
            int id1 = 0, id2 = 0;
            Assert.True(web.SmsAdd("SmsClerkList", Backend.Table("mobile", "139"), ref id1), web.ErrMsg);
            // SmsAdd accepts either a table or a typed DownClerk object. After id1 is deleted, the
            // largest remaining id is expected to be id2's.
            Assert.True(web.SmsAdd("SmsClerkList", new SmsManager.DownClerk { mobile = "138" }, ref id2), web.ErrMsg);
            Assert.True(web.SmsEdit("SmsClerkList", Backend.Table("recId,mobile", id1 + ",137")), web.ErrMsg);
            DataSet ds = new DataSet();
            Assert.True(web.SmsDownLoadFilter("SmsClerkList", "tmpClerk", new[] { "mobile=137" }, ref ds), web.ErrMsg);
            Assert.Single(ds.Tables["tmpClerk"].Rows);
            Assert.True(web.SmsDelete("SmsClerkList", id1), web.ErrMsg);
            string max = "";
            Assert.True(web.SmsDownFilterMaxId("SmsClerkList", "tmpClerk", null, ref max), web.ErrMsg);
            Assert.Equal(id2.ToString(), max);

            string bill = "";
            // The first argument is null here. The order's head and detail tables follow, and its
            // number comes back in bill, which the edit then reads and writes through the same
            // ref.
            Assert.True(web.SmsAddRecno("SmsOrder", null, Backend.Table("orderNo", "S1"), Backend.Table("item", "Nut"), ref bill), web.ErrMsg);
            Assert.True(web.SmsEditRecno("SmsOrder", null, Backend.Table("recId,orderNo", bill + ",S1a"), Backend.Table("item", "Bolt"), ref bill), web.ErrMsg);
            Assert.True(web.SmsDownLoadFilter20("SmsOrder", Backend.Seek("orderNo=S1a"), ref ds, new CCS2012.LoadState()), web.ErrMsg);
            // After the edit, the detail read back is expected to be Bolt, the replacement for
            // Nut.
            Assert.Equal("Bolt", ds.Tables["SmsOrder_detail"].Rows[0]["item"]);
            Assert.True(web.SmsDeleteRecno("SmsOrder", new[] { "recId=" + bill }), web.ErrMsg);
            Assert.True(web.SmsDownLoadArry("SmsOrder", null, ref ds, new CCS2012.LoadState()), web.ErrMsg);
            Assert.Empty(ds.Tables["SmsOrder"].Rows);
        }

        [Fact]
        public void TypedTablesFollowTheirSwitchAndLoseTheBlankRow()
        {
            AccessWeb web = Backend.LoggedIn();
            int id = 0;
            // Each entry pairs a form name with a field of that form's table. Every form is sent
            // one blank row and one row holding 5, and only the row with 5 is expected back.
            string[][] full =
            {
                new[] { "FRMCLERK", "mobile" }, new[] { "FRMWXCLERK", "mobile" }, new[] { "FRMSTEPINFO", "StepRade" },
                new[] { "FRMMODEL", "modelm" }, new[] { "FRMPRODUCTYEAR", "productyear" },
                new[] { "FRMONECOMPRECHARGESET", "company_id" }, new[] { "FRMTWOCOMPANYPOINTSET", "company_id" }
            };
            foreach (string[] t in full)
            {
                // StepRade's blank row is written as 0 rather than as an empty string. For
                // example, FRMSTEPINFO gets the rows "0,0" and "0,5" and is expected to return the
                // single row with 5.
                DataTable rows = Backend.Table("recId," + t[1], "0," + (t[1] == "StepRade" ? "0" : ""), "0,5");
                // Forms whose names end in SET are written through SmsTableUpDate, and every other
                // form goes through SmsAdd.
                if (t[0].EndsWith("SET")) Assert.True(web.SmsTableUpDate(t[0], rows), web.ErrMsg);
                else Assert.True(web.SmsAdd(t[0], rows, ref id), web.ErrMsg);
                DataSet ds = new DataSet();
                Assert.True(web.SmsDownLoadFull(t[0], "tmpFull", ref ds), web.ErrMsg);
                Assert.Equal("5", ds.Tables["tmpFull"].Rows[0][t[1]].ToString());
                Assert.Single(ds.Tables["tmpFull"].Rows);
            }
            foreach (string[] t in new[] { new[] { "FRMAGECLERK", "mobile" }, new[] { "FRMTIMEPOINTPRODUCT", "product_id" } })
            {
                // The first row leaves the field empty and the second row sets it to 5. Both rows
                // carry an extra note column.
                DataTable rows = Backend.Table(t[1] + ",note", ",x", "5,y");
                if (t[0] == "FRMTIMEPOINTPRODUCT") Assert.True(web.SmsTableUpDate(t[0], rows), web.ErrMsg);
                else Assert.True(web.SmsAdd(t[0], rows, ref id), web.ErrMsg);
                DataSet ds = new DataSet();
                Assert.True(web.SmsDownLoadFilter(t[0], "tmpTyped", null, ref ds), web.ErrMsg);
                // The first row returned is expected to hold 5, and the note column is expected to
                // be gone from the returned table.
                Assert.Equal("5", ds.Tables["tmpTyped"].Rows[0][t[1]]);
                Assert.False(ds.Tables["tmpTyped"].Columns.Contains("note"));
            }
        }

        [Fact]
        public void TableUpdateTakesEachNameOfItsSwitch()
        {
            AccessWeb web = Backend.LoggedIn();
            foreach (string name in new[] { "FRMCONVERTITEMSINFO", "FRMCONVERTORDER", "FRMCLERKBELONGSET", "FRMCLERKUNLOCK", "FRMTIMEPOINTSUSER",
                                            "FRMACTIVITYGIFTPRODUCT", "FRMTIMEPOINTEDIT", "FRMAUTOSYNCCLERK",
                                            "FRMRETAILERREDENVELOPESET", "FRMBATCHWINNINGSET" })
            {
                // Each name gets one row whose note is the name itself. Filtering on that note
                // must then report a max id of "1", so each name's first row is expected to get id
                // 1.
                Assert.True(web.SmsTableUpDate(name, Backend.Table("note", name)), web.ErrMsg);
                string max = "";
                Assert.True(web.SmsDownFilterMaxId(name, "tmpUp", new[] { "note=" + name }, ref max), web.ErrMsg);
                Assert.Equal("1", max);
            }
            // An unrecognised name fails. The message carries the name in upper case, so
            // FrmUnknown is shown as FRMUNKNOWN.
            Assert.False(web.SmsTableUpDate("FrmUnknown", Backend.Table("note")));
            Assert.Equal("参数错误：FRMUNKNOWN", web.ErrMsg);
        }

        [Fact]
        public void LargeAnswerIsReadWholeThroughTheFileService()
        {
            AccessWeb web = Backend.LoggedIn();
            DataTable rows = Backend.Table("code");
            // One hundred fifty rows, L0 to L149, are added in a single SmsAdd call.
            for (int i = 0; i < 150; i++) rows.Rows.Add("L" + i);
            int id = 0;
            Assert.True(web.SmsAdd("SmsLarge", rows, ref id), web.ErrMsg);
            CCS2012.LoadState state = new CCS2012.LoadState { showMsg = "ready" };
            DataSet ds = null;
            Assert.True(web.SmsDownLoadArry("SmsLarge", null, ref ds, state), web.ErrMsg);
            Assert.Equal(150, ds.Tables["SmsLarge"].Rows.Count);
            Assert.Equal("L149", ds.Tables["SmsLarge"].Rows[149]["code"]);
            // After the download, the state's Maximum is expected to exceed 1024 and its Value to
            // equal Maximum. The showMsg value set before the call is expected to be unchanged.
            Assert.True(state.Maximum > 1024);
            Assert.Equal(state.Maximum, state.Value);
            Assert.Equal("ready", state.showMsg);
        }

        [Fact]
        public void WinningCodeIsUsedOnce()
        {
            AccessWeb web = Backend.LoggedIn();
            string rest = "";
            // The code W100 is stored with prize Cup and an empty mobile.
            Assert.True(web.InputData("ADD", "acode", new[] { "acode", "prize", "mobile" }, new[] { "W100", "Cup", "" }, null, null, ref rest), web.ErrMsg);
            // Every lookup returns true, and the outcome is read from rest instead. The first use
            // gives the prize, a second use from another mobile reports the code as used, and an
            // unknown code is reported as unknown.
            Assert.True(web.searchAcode("13800000000", "W100", "acode", "1", ref rest), web.ErrMsg);
            Assert.Equal("Cup", rest);
            Assert.True(web.searchAcode("13900000000", "W100", "acode", "1", ref rest), web.ErrMsg);
            Assert.Equal("Code W100 has been used.", rest);
            Assert.True(web.searchAcode("13900000000", "W999", "acode", "0", ref rest), web.ErrMsg);
            Assert.Equal("Code W999 is unknown.", rest);
        }
    }
}
