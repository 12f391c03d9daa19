/*
 * Covers AccessWeb's bidding, report, system-setting, password, public-data and voice calls, each
 * through a freshly logged-in web object. Records are added, changed through overloads that take
 * either one table or a null first argument plus a table, then read back by filter, and finally
 * deleted. Several calls take a mode string, and the tests show that ADD and add, or EDIT and
 * edit, are accepted alike. An unknown mode fails with a server-prefixed message. Password changes
 * are checked by logging in again through a separate Backend.Client().
 */
using System.Data;
using ConvertDataTableAndList.SysSetManager;
using Xunit;

namespace AccessWeb.Tests
{
    /// <summary>Bidding, reports, system settings, public downloads and voice.</summary>
    public class SettingsTests
    {
        [Fact]
        public void BiddingIsAddedReadEditedAndDeleted()
        {
            AccessWeb web = Backend.LoggedIn();
            int id1 = 0, id2 = 0;
            Assert.True(web.MarkAdd("MarkBid", Backend.Table("bid", "B1"), ref id1), web.ErrMsg);
            Assert.True(web.MarkAdd("MarkBid", Backend.Table("bid", "B2"), ref id2), web.ErrMsg);
            // Two edit overloads are used: one with a null first argument and the table second,
            // and one with just the table. Each row names its record through recId.
            Assert.True(web.MarkEdit("MarkBid", null, Backend.Table("recId,bid", id1 + ",B1a")), web.ErrMsg);
            Assert.True(web.MarkEdit("MarkBid", Backend.Table("recId,bid", id2 + ",B2a")), web.ErrMsg);
            DataSet ds = null;
            Assert.True(web.MarkDownLoadFilter("MarkBid", new[] { "bid=B1a" }, ref ds), web.ErrMsg);
            Assert.Single(ds.Tables["MarkBid"].Rows);
            Assert.True(web.MarkDelete("MarkBid", new[] { "bid=B1a" }), web.ErrMsg);
            // After B1a is deleted, a filter with an empty seek is expected to return only B2a, as
            // its one row.
            Assert.True(web.MarkDownLoadFilter20("MarkBid", Backend.Seek(), ref ds), web.ErrMsg);
            Assert.Equal("B2a", ds.Tables["MarkBid"].Rows[0]["bid"]);
            Assert.Single(ds.Tables["MarkBid"].Rows);
        }

        [Fact]
        public void ReportIsAddedReadEditedAndDeleted()
        {
            AccessWeb web = Backend.LoggedIn();
            int id1 = 0, id2 = 0;
            Assert.True(web.ReportAdd("ReportSales", Backend.Table("title", "R1"), ref id1), web.ErrMsg);
            Assert.True(web.ReportAdd("ReportSales", Backend.Table("title", "R2"), ref id2), web.ErrMsg);
            // The report tests follow the same pattern as the bidding tests, except that the
            // delete uses recId instead of a field value. Only R1a should remain afterwards.
            Assert.True(web.ReportEdit("ReportSales", null, Backend.Table("recId,title", id1 + ",R1a")), web.ErrMsg);
            Assert.True(web.ReportEdit("ReportSales", Backend.Table("recId,title", id2 + ",R2a")), web.ErrMsg);
            DataSet ds = null;
            Assert.True(web.ReportDownLoadFilter("ReportSales", new[] { "title=R2a" }, ref ds), web.ErrMsg);
            Assert.Single(ds.Tables["ReportSales"].Rows);
            Assert.True(web.ReportDelete("ReportSales", new[] { "recId=" + id2 }), web.ErrMsg);
            Assert.True(web.ReportDownLoadFilter20("ReportSales", Backend.Seek(), ref ds), web.ErrMsg);
            Assert.Equal("R1a", ds.Tables["ReportSales"].Rows[0]["title"]);
            Assert.Single(ds.Tables["ReportSales"].Rows);
        }

        [Fact]
        public void SystemSettingsAreKept()
        {
            AccessWeb web = Backend.LoggedIn();
            // SysEdit takes a typed DownLset object, while SysTableUpDate takes a table. The
            // table's first row is blank and its second row is Weekly.
            Assert.True(web.SysEdit("FRMLSET", new DownLset { reptitle = "Daily" }), web.ErrMsg);
            Assert.True(web.SysTableUpDate("FRMLSET", Backend.Table("reptitle", "", "Weekly")), web.ErrMsg);
            DataSet ds = new DataSet();
            Assert.True(web.SysDownLoadFull("FRMLSET", "tmpLset", ref ds), web.ErrMsg);
            // The full download is expected to hold Daily from SysEdit followed by Weekly. The
            // count of 2 shows that the blank row sent to SysTableUpDate was not kept.
            Assert.Equal(new object[] { "Daily", "Weekly" }, new[] { ds.Tables["tmpLset"].Rows[0]["reptitle"], ds.Tables["tmpLset"].Rows[1]["reptitle"] });
            Assert.Equal(2, ds.Tables["tmpLset"].Rows.Count);
            Assert.True(web.SysTableUpDate("SysParam", Backend.Table("name,value", "tax,13")), web.ErrMsg);
            ds = new DataSet();
            Assert.True(web.SysDownLoadFull("SysParam", "tmpParam", ref ds), web.ErrMsg);
            Assert.Equal("13", ds.Tables["tmpParam"].Rows[0]["value"]);
            Assert.True(web.SysDownLoadFilter("SysParam", new[] { "name=tax" }, ref ds), web.ErrMsg);
            Assert.Single(ds.Tables["SysParam"].Rows);

            // ADD stores two values, and the lower-case edit then leaves a single row holding 90.
            // That row's userCode is demo, the logged-in user. DELETE with null values clears
            // every row, and an unknown mode such as COPY returns false.
            Assert.True(web.SaveAccountDateSet("ADD", new[] { "30", "60" }), web.ErrMsg);
            Assert.True(web.SaveAccountDateSet("edit", new[] { "90" }), web.ErrMsg);
            Assert.True(web.ReadAccountDateSet(ref ds), web.ErrMsg);
            Assert.Equal("90", ds.Tables["AccountDateSet"].Rows[0]["value"]);
            Assert.Equal("demo", ds.Tables["AccountDateSet"].Rows[0]["userCode"]);
            Assert.Single(ds.Tables["AccountDateSet"].Rows);
            Assert.True(web.SaveAccountDateSet("DELETE", null), web.ErrMsg);
            Assert.True(web.ReadAccountDateSet(ref ds), web.ErrMsg);
            Assert.Empty(ds.Tables["AccountDateSet"].Rows);
            Assert.False(web.SaveAccountDateSet("COPY", new string[0]));
            Assert.Equal("服务器：Unknown mode 'COPY'.", web.ErrMsg);
        }

        [Fact]
        public void ChangedPasswordLogsIn()
        {
            AccessWeb web = Backend.LoggedIn();
            // The user's row is created with SysEdit on suser. UserPassChange takes the user id,
            // the old password and the new password, in that order. A wrong old password fails
            // with a server message.
            Assert.True(web.SysEdit("suser", Backend.Table("suserId,password", "pwuser,old1")), web.ErrMsg);
            Assert.False(web.UserPassChange(new[] { "pwuser", "wrong", "new1" }));
            Assert.Equal("服务器：The old password is wrong.", web.ErrMsg);
            Assert.True(web.UserPassChange(new[] { "pwuser", "old1", "new1" }), web.ErrMsg);
            DataTable login = null;
            // A new client is used so that the check does not rely on the web object's session.
            // The new password logs in and the old one is refused.
            Assert.True(Backend.Client().userLogin("pwuser", "new1", ref login));
            Assert.False(Backend.Client().userLogin("pwuser", "old1", ref login));
        }

        [Fact]
        public void PublicDataIsPutInAndDownloaded()
        {
            AccessWeb web = Backend.LoggedIn();
            string count = "";
            // InputData takes the mode, the table, the field names and their values, then the key
            // names and key values. Adds pass null keys, and deletes pass null fields. The mode is
            // accepted in either case.
            Assert.True(web.InputData("ADD", "PubArea", new[] { "code", "name" }, new[] { "A1", "North" }, null, null, ref count), web.ErrMsg);
            Assert.True(web.InputData("add", "PubArea", new[] { "code", "name" }, new[] { "A2", "South" }, null, null, ref count), web.ErrMsg);
            // The edit sets name to East where code is A2. The count of "1" is the number of rows
            // it reports, and DELETE on A1 reports 1 as well, leaving only A2.
            Assert.True(web.InputData("EDIT", "PubArea", new[] { "name" }, new[] { "East" }, new[] { "code" }, new[] { "A2" }, ref count), web.ErrMsg);
            Assert.Equal("1", count);
            DataSet ds = new DataSet();
            Assert.True(web.PubDownLoadFilter("PubArea", "tmpArea", new[] { "code=A2" }, ref ds), web.ErrMsg);
            Assert.Equal("East", ds.Tables["tmpArea"].Rows[0]["name"]);
            Assert.True(web.InputData("DELETE", "PubArea", null, null, new[] { "code" }, new[] { "A1" }, ref count), web.ErrMsg);
            Assert.Equal("1", count);
            ds = new DataSet();
            Assert.True(web.PubDownLoadFull("PubArea", "tmpArea", ref ds), web.ErrMsg);
            Assert.Single(ds.Tables["tmpArea"].Rows);
        }

        [Fact]
        public void VoiceIsDownloaded()
        {
            AccessWeb web = Backend.LoggedIn();
            string count = "";
            // The voice file row is added through the general InputData call and then found by
            // name with the voice filter.
            Assert.True(web.InputData("ADD", "VoiceFile", new[] { "name" }, new[] { "hello.wav" }, null, null, ref count), web.ErrMsg);
            DataSet ds = new DataSet();
            Assert.True(web.VoiceDownLoadFilter("VoiceFile", "tmpVoice", new[] { "name=hello.wav" }, ref ds), web.ErrMsg);
            Assert.Single(ds.Tables["tmpVoice"].Rows);
        }
    }
}
