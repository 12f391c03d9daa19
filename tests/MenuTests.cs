/*
 * Covers the settings calls: filter fields and seek forms saved as DataSets and read back per
 * form, the function menu and per-user rights, users, roles and type tables, mail with
 * attachments, and raw SQL. Many reads put rows in a table named after the form instead of the
 * stored table, and the SQL reads use tmpTable or a caller-given name, so asserts look tables up
 * by those names.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using ConvertDataTableAndList;
using ConvertDataTableAndList.CommonSH;
using Xunit;

namespace AccessWeb.Tests
{
    /// <summary>Filter fields, seek forms, function menus, users and rights, mail and SQL.</summary>
    public class MenuTests
    {
        /// <summary>
        /// Wraps one table in a new DataSet, the shape the save calls take.
        /// </summary>
        static DataSet Set(DataTable table)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        [Fact]
        public void FilterFieldsAreSavedAndRead()
        {
            AccessWeb web = Backend.LoggedIn();
            Assert.True(web.SaveEditFilterPara("FilterPara", Set(Backend.Table("FormNameEn,ChooseBoxName,Title,ShowIndex", "frmFilterA,cbName,Name,1", "frmFilterA,cbCity,City,2"))), web.ErrMsg);
            DataSet ds = new DataSet();
            Assert.True(web.getEditFilterPara("FilterPara", new[] { "FormNameEn=frmFilterA" }, ref ds), web.ErrMsg);
            Assert.Equal(2, ds.Tables["FilterPara"].Rows.Count);
            ds = new DataSet();
            // Reads the same two rows by form name, in a table named after the form.
            Assert.True(web.getFilterPara("frmFilterA", ref ds), web.ErrMsg);
            Assert.Equal(2, ds.Tables["frmFilterA"].Rows.Count);
            ds = new DataSet();
            // Narrows to the one field whose ChooseBoxName is cbCity.
            Assert.True(web.filterBoxPara("cbCity", "frmFilterA", null, ref ds), web.ErrMsg);
            Assert.Equal("City", ds.Tables["frmFilterA"].Rows[0]["Title"]);
            Assert.Single(ds.Tables["frmFilterA"].Rows);

            string count = "";
            // ADD mode stores one FilterCity row from the parallel field and value arrays.
            Assert.True(web.InputData("ADD", "FilterCity", new[] { "name" }, new[] { "Hangzhou" }, null, null, ref count), web.ErrMsg);
            ds = new DataSet();
            // Reads FilterCity by filter but names the result after the form.
            Assert.True(web.filterDownloadDatas("frmFilterA", new[] { "name=Hangzhou" }, "FilterCity", ref ds), web.ErrMsg);
            Assert.Single(ds.Tables["frmFilterA"].Rows);
            // Adds tmpFilter to the same set with a ChooseTextIndex column the save never
            // supplied; other forms' rows may be present, so only frmFilterA's are counted.
            Assert.True(web.DownloadFilterPara("tmpFilter", ref ds), web.ErrMsg);
            Assert.True(ds.Tables["tmpFilter"].Columns.Contains("ChooseTextIndex"));
            Assert.Equal(2, ds.Tables["tmpFilter"].Select("FormNameEn = 'frmFilterA'").Length);
        }

        [Fact]
        public void SeekFormIsSavedAndSeeks()
        {
            AccessWeb web = Backend.LoggedIn();
            // qty is saved first with ShowIndex 2 and IfTotal 1, name second with ShowIndex 1 and
            // IfTotal 0.
            Assert.True(web.SaveSeekForm(Set(Backend.Table("FormName,FieldName,Title,ShowIndex,IfTotal", "frmSeekA,qty,Qty,2,1", "frmSeekA,name,Name,1,0"))), web.ErrMsg);
            DataSet ds = new DataSet();
            Assert.True(web.DownLoadSeekForm("frmSeekA", ref ds), web.ErrMsg);
            Assert.Equal(2, ds.Tables["frmSeekA"].Rows.Count);
            SeekFormListItem list = null;
            Assert.True(web.getFormInitItemList("frmSeekA", ref list), web.ErrMsg);
            // Items follow ShowIndex, not save order: name (1) before qty (2); totals are only the
            // IfTotal 1 fields.
            Assert.Equal(new[] { "name", "qty" }, list.Items);
            SeekFormTotalItem total = null;
            Assert.True(web.getFormInitItemTotal("frmSeekA", ref total), web.ErrMsg);
            Assert.Equal(new[] { "qty" }, total.Items);

            string count = "";
            Assert.True(web.InputData("ADD", "SeekStock", new[] { "name", "qty" }, new[] { "Nut", "5" }, null, null, ref count), web.ErrMsg);
            Assert.True(web.InputData("ADD", "SeekStock", new[] { "name", "qty" }, new[] { "Bolt", "7" }, null, null, ref count), web.ErrMsg);
            ds = new DataSet();
            // Returns Bolt's row, qty as the string 7, in a table named after the form.
            Assert.True(web.Seek("frmSeekA", "SeekStock", new[] { "name=Bolt" }, ref ds), web.ErrMsg);
            Assert.Equal("7", ds.Tables["frmSeekA"].Rows[0]["qty"]);
            ds = new DataSet();
            // COUNT comes back as a long, 2 for the two rows added, so SeekStock must hold nothing
            // else.
            Assert.True(web.ExecutSQLforDt("SELECT COUNT(*) AS n FROM SeekStock", ref ds), web.ErrMsg);
            Assert.Equal(2L, ds.Tables["tmpTable"].Rows[0]["n"]);
            ds = new DataSet();
            Assert.True(web.ExecutSQLforList("SELECT name FROM SeekStock ORDER BY name", ref ds), web.ErrMsg);
            Assert.Equal("Bolt", ds.Tables["tmpTable"].Rows[0]["name"]);
        }

        [Fact]
        public void RightsAreGrantedAndTakenBack()
        {
            AccessWeb web = Backend.LoggedIn();
            DataSet ds = new DataSet();
            Assert.True(web.DownLoadFunctionMenuForm("tmpMenu", ref ds), web.ErrMsg);
            Assert.Equal(3, ds.Tables["tmpMenu"].Rows.Count);
            Assert.True(web.DownloadFunction("tmpFun", ref ds), web.ErrMsg);
            Assert.Equal("01", ds.Tables["tmpFun"].Rows[0]["FunCode"]);

            ds = new DataSet();
            // Rights for rightsUser come in tmpTable with an ifSelect flag per function, none set
            // yet.
            Assert.True(web.DownLoadUserRightsForEdit("rightsUser", "1", "1", ref ds), web.ErrMsg);
            DataTable rights = ds.Tables["tmpTable"];
            Assert.Empty(rights.Select("ifSelect = 1"));
            rights.Rows[0]["ifSelect"] = 1;
            rights.Rows[1]["ifSelect"] = 1;
            // Ticking the first two rows and saving grants 01 and 0101, the second opening
            // frmCustomer.
            Assert.True(web.SaveUserRightsForEdit(rights), web.ErrMsg);
            List<HLSMenu> menu = null;
            Assert.True(web.DownLoadRightsFun("rightsUser", "C001", ref menu), web.ErrMsg);
            Assert.Equal(new[] { "01", "0101" }, menu.ConvertAll(m => m.FunCode));
            Assert.Equal("frmCustomer", menu[1].OpenControl);

            rights.Rows[0]["ifSelect"] = 0;
            // After unticking the first row and saving again only 0101 is granted; rights read
            // back follow the latest save.
            Assert.True(web.SaveUserRightsForEdit(rights), web.ErrMsg);
            Assert.True(web.DownLoadRightsFun("rightsUser", "C001", ref menu), web.ErrMsg);
            Assert.Equal("0101", menu[0].FunCode);
            Assert.Single(menu);

            // A menu form saved here is read back through DownLoadSeekForm under its form name.
            Assert.True(web.SaveFunctionMenuForm(Set(Backend.Table("FormName,FieldName", "frmMenuSave,code"))), web.ErrMsg);
            ds = new DataSet();
            Assert.True(web.DownLoadSeekForm("frmMenuSave", ref ds), web.ErrMsg);
            Assert.Single(ds.Tables["frmMenuSave"].Rows);
        }

        [Fact]
        public void SavedUserLogsIn()
        {
            AccessWeb web = Backend.LoggedIn();
            // True while the id is free; once u100 is saved it gives false with the exists
            // message, as checked below.
            Assert.True(web.SuserIdIfExist("u100"), web.ErrMsg);
            Assert.True(web.SaveUser("ADD", new CCS2012.Model.suser { suserId = "u100", password = "p100", companyId = "9", parentId = "u1" }), web.ErrMsg);
            Assert.True(web.SaveUser("ADD", new CCS2012.Model.suser { suserId = "u101", password = "p101", companyId = "9", parentId = "u1" }), web.ErrMsg);
            Assert.True(web.SaveUser("EDIT", new CCS2012.Model.suser { suserId = "u100", password = "p100b", companyId = "9", parentId = "u1" }), web.ErrMsg);
            DataTable login = null;
            // EDIT replaced u100's password, and a fresh client logs in with p100b.
            Assert.True(Backend.Client().userLogin("u100", "p100b", ref login));
            Assert.False(web.SuserIdIfExist("u100"));
            Assert.Equal("该用户代号已存在！", web.ErrMsg);

            string max = "";
            // Both users were saved with parentId u1; the larger id, u101, comes back.
            Assert.True(web.GetUserMaxId("u1", ref max), web.ErrMsg);
            Assert.Equal("u101", max);
            DataSet ds = null;
            Assert.True(web.DownLoadUserForEditTree("9", "tmpUser", ref ds), web.ErrMsg);
            Assert.Equal(2, ds.Tables["tmpUser"].Rows.Count);
            // DELETE needs only suserId; reading u101 afterwards succeeds with an empty table
            // rather than failing.
            Assert.True(web.SaveUser("DELETE", new CCS2012.Model.suser { suserId = "u101" }), web.ErrMsg);
            ds = new DataSet();
            Assert.True(web.DownLoadUserForEdit("tmpUser", "u101", ref ds), web.ErrMsg);
            Assert.Empty(ds.Tables["tmpUser"].Rows);
            Assert.False(web.SaveUser("MOVE", new CCS2012.Model.suser { suserId = "u100" }));
            Assert.Equal("服务器：Unknown mode 'MOVE'.", web.ErrMsg);
        }

        [Fact]
        public void RolesAndTypesAreKept()
        {
            AccessWeb web = Backend.LoggedIn();
            // ADD then EDIT on Code R1 leaves one row holding Manager, so EDIT updates in place.
            Assert.True(web.SaveUserRole("ADD", new CommonData { Code = "R1", Value = "Clerk" }), web.ErrMsg);
            Assert.True(web.SaveUserRole("EDIT", new CommonData { Code = "R1", Value = "Manager" }), web.ErrMsg);
            DataSet ds = null;
            Assert.True(web.ExecSQL("SELECT Value FROM UserRole WHERE Code = 'R1'", "tmpRole", ref ds), web.ErrMsg);
            Assert.Equal("Manager", ds.Tables["tmpRole"].Rows[0]["Value"]);
            Assert.Single(ds.Tables["tmpRole"].Rows);

            string count = "";
            Assert.True(web.InputData("ADD", "CompanyType", new[] { "code" }, new[] { "retail" }, null, null, ref count), web.ErrMsg);
            Assert.True(web.InputData("ADD", "UserType", new[] { "code" }, new[] { "clerk" }, null, null, ref count), web.ErrMsg);
            ds = new DataSet();
            // Each assert takes the first row, so CompanyType and UserType must hold no earlier
            // rows.
            Assert.True(web.DownLoadCompanyType("tmpCompanyType", ref ds), web.ErrMsg);
            Assert.Equal("retail", ds.Tables["tmpCompanyType"].Rows[0]["code"]);
            Assert.True(web.DownLoadUserType("tmpUserType", ref ds), web.ErrMsg);
            Assert.Equal("clerk", ds.Tables["tmpUserType"].Rows[0]["code"]);
        }

        [Fact]
        public void MailIsKeptWithItsAttachments()
        {
            AccessWeb web = Backend.LoggedIn();
            DataTable attachments = new DataTable();
            attachments.Columns.Add("AttachmentName");
            attachments.Columns.Add("Attachment", typeof(byte[]));
            attachments.Rows.Add("a.txt", new byte[] { 1, 2, 3 });
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[] { 4, 5 });

            // The null is cast to pick the DataTable overload; a bare null would also fit the
            // file-list overload.
            Assert.True(web.SendMail("a@x.cn", "b@x.cn", "", "MailPlain", "hello", (DataTable)null), web.ErrMsg);
            Assert.True(web.SendMail("a@x.cn", "b@x.cn", "", "MailTable", "hello", attachments), web.ErrMsg);
            // Paths are split on commas, so the same file named twice gives two attachments.
            Assert.True(web.SendMail("a@x.cn", "b@x.cn", "", "MailFiles", "hello", file + "," + file), web.ErrMsg);
            DataSet ds = null;
            // The left join yields one row per attachment and one with a null attachment for the
            // plain mail: four rows in recId order.
            Assert.True(web.ExecSQL("SELECT m.subject, d.Attachment FROM SendMail m LEFT JOIN SendMail_detail d ON d.headId = m.recId"
                                    + " WHERE m.subject LIKE 'Mail%' ORDER BY m.recId", "tmpMail", ref ds), web.ErrMsg);
            DataTable mail = ds.Tables["tmpMail"];
            Assert.Equal(new object[] { "MailPlain", "MailTable", "MailFiles", "MailFiles" }, new[] { mail.Rows[0][0], mail.Rows[1][0], mail.Rows[2][0], mail.Rows[3][0] });
            Assert.Equal(new byte[] { 1, 2, 3 }, mail.Rows[1]["Attachment"]);
            Assert.Equal(new byte[] { 4, 5 }, mail.Rows[3]["Attachment"]);
        }

        [Fact]
        public void SqlIsRunAndItsFaultGiven()
        {
            AccessWeb web = Backend.LoggedIn();
            // Both statements in one string run: the table is created and a row inserted.
            Assert.True(web.ExecSQL("CREATE TABLE SqlNote (note TEXT); INSERT INTO SqlNote VALUES ('one')"), web.ErrMsg);
            DataSet ds = null;
            Assert.True(web.ExecSQL("SELECT note FROM SqlNote", "tmpNote", ref ds), web.ErrMsg);
            Assert.Equal("one", ds.Tables["tmpNote"].Rows[0]["note"]);
            Assert.False(web.ExecSQL("UPDATE SqlMissing SET note = 'x'"));
            // This prefix ends in an ASCII colon, not the full-width ： asserted for other server
            // messages, so changing either form breaks one set of tests.
            Assert.StartsWith("服务器:", web.ErrMsg);
            Assert.Contains("no such table: SqlMissing", web.ErrMsg);
            ds = new DataSet();
            Assert.False(web.ExecSQL("SELECT missing FROM SqlNote", "tmpMissing", ref ds));
            Assert.Contains("no such column: missing", web.ErrMsg);
        }
    }
}
