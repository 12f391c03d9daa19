/*
 * Exercises the lamp calls, which take LampManager records for heads and base data and DataTables
 * for lamp details, audit rows and full downloads. Each download names its result table (tmpApply,
 * tmpLamp and so on) instead of using the stored table's name, and the asserts look rows up by
 * that name.
 */
using System.Data;
using ConvertDataTableAndList;
using Xunit;

namespace AccessWeb.Tests
{
    /// <summary>Lamp box applications with their lamps, and lamp base data.</summary>
    public class LampTests
    {
        [Fact]
        public void ApplicationIsKeptWithItsLamps()
        {
            AccessWeb web = Backend.LoggedIn();
            int id = 0;
            Assert.True(web.LampAdd("FRMLAMPNO", new LampManager.DownLampno { apply_no = "A1" }, Backend.Table("recId,lamp_no", "0,L1", "0,L2"), ref id), web.ErrMsg);
            // The edit renames the application and gives lamp L3 only; the reads below expect L1
            // and L2 gone and a single head.
            Assert.True(web.LampEdit("FRMLAMPNO", new LampManager.DownLampno { recId = id, apply_no = "A1b" }, Backend.Table("recId,lamp_no", "0,L3")), web.ErrMsg);
            DataSet ds = new DataSet();
            Assert.True(web.LampDownLoadFilter("FRMLAMPNO", "tmpApply", null, ref ds), web.ErrMsg);
            Assert.Equal("A1b", ds.Tables["tmpApply"].Rows[0]["apply_no"]);
            Assert.Single(ds.Tables["tmpApply"].Rows);
            ds = new DataSet();
            // Lamps sit in FRMLAMPNO_detail, linked by headId to the application's id.
            Assert.True(web.LampDownLoadFilter("FRMLAMPNO_detail", "tmpLamps", new[] { "headId=" + id }, ref ds), web.ErrMsg);
            Assert.Equal("L3", ds.Tables["tmpLamps"].Rows[0]["lamp_no"]);
            Assert.Single(ds.Tables["tmpLamps"].Rows);

            // A DataTable in place of a record is refused, and the message names the type
            // received.
            Assert.False(web.LampAdd("FRMLAMPNO", Backend.Table("apply_no", "A2"), Backend.Table("lamp_no"), ref id));
            Assert.Equal("参数错误：System.Data.DataTable", web.ErrMsg);
        }

        [Fact]
        public void BaseDataIsAddedEditedAndDeleted()
        {
            AccessWeb web = Backend.LoggedIn();
            int id1 = 0, id2 = 0;
            Assert.True(web.LampAdd("FRMLAMP", new LampManager.DownLamp { lamp_no = "" }, ref id1), web.ErrMsg);
            Assert.True(web.LampAdd("FRMLAMP", new LampManager.DownLamp { lamp_no = "L9" }, ref id2), web.ErrMsg);
            Assert.True(web.LampEdit("FRMLAMP", new LampManager.DownLamp { recId = id2, lamp_no = "L9b" }), web.ErrMsg);
            DataSet ds = new DataSet();
            Assert.True(web.LampDownLoadFilter("FRMLAMP", "tmpLamp", null, ref ds), web.ErrMsg);
            Assert.Equal("L9b", ds.Tables["tmpLamp"].Rows[0]["lamp_no"]);
            Assert.Single(ds.Tables["tmpLamp"].Rows);
            // Deleting id2 leaves id1, the lamp with an empty lamp_no, as the largest recId.
            Assert.True(web.LampDelete("FRMLAMP", id2), web.ErrMsg);
            string max = "";
            Assert.True(web.LampDownFilterMaxId("FRMLAMP", "tmpLamp", null, ref max), web.ErrMsg);
            Assert.Equal(id1.ToString(), max);

            // Audit rows use plain table calls: two added, A1 updated to passed by filter, A2
            // deleted by filter.
            Assert.True(web.LampAudiUpdate("LampAudit", Backend.Table("apply_no,state", "A1,new", "A2,new")), web.ErrMsg);
            Assert.True(web.LampNormalUpdateData("LampAudit", new[] { "apply_no=A1" }, Backend.Table("apply_no,state", "A1,passed")), web.ErrMsg);
            Assert.True(web.LampNormalDeleteData("LampAudit", new[] { "apply_no=A2" }), web.ErrMsg);
            ds = new DataSet();
            Assert.True(web.LampDownLoadFilter("LampAudit", "tmpAudit", null, ref ds), web.ErrMsg);
            Assert.Equal("passed", ds.Tables["tmpAudit"].Rows[0]["state"]);
            Assert.Single(ds.Tables["tmpAudit"].Rows);
        }

        [Fact]
        public void FullDownloadsFollowTheirSwitch()
        {
            AccessWeb web = Backend.LoggedIn();
            int id = 0;
            foreach (string[] t in new[] { new[] { "FRMLAMPMATERIAL", "material" }, new[] { "FRMMATE", "matebarcode" },
                                           new[] { "FRMLAMPCOMPANY", "company_id" }, new[] { "FRMLAMPSEND", "company_id" } })
            {
                // Each form gets two rows: a blank key with note x, and key 5 with note y.
                Assert.True(web.LampAdd(t[0], Backend.Table(t[1] + ",note", ",x", "5,y"), ref id), web.ErrMsg);
                DataSet ds = new DataSet();
                Assert.True(web.LampDownLoadFull(t[0], "tmpFull", ref ds), web.ErrMsg);
                // A full download keeps only the row whose key is filled, so key 5 is the single
                // row.
                Assert.Equal("5", ds.Tables["tmpFull"].Rows[0][t[1]]);
                Assert.Single(ds.Tables["tmpFull"].Rows);
                // Only the two company_id forms bring back the note column; the material and
                // barcode forms return without it.
                Assert.Equal(t[1] == "company_id", ds.Tables["tmpFull"].Columns.Contains("note"));
            }
            DataSet none = new DataSet();
            // An unknown form is refused with its name followed by ，不存在, with no server prefix.
            Assert.False(web.LampDownLoadFull("FRMLAMPNONE", "tmpFull", ref none));
            Assert.Equal("FRMLAMPNONE，不存在", web.ErrMsg);
        }
    }
}
