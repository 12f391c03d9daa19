using System.Data;
using Xunit;

namespace AccessWeb.Tests
{
    /// <summary>Base data, consignment, order and storage bills.</summary>
    public class BillTests
    {
        [Fact]
        public void BaseDataIsAddedReadEditedAndDeleted()
        {
            AccessWeb web = Backend.LoggedIn();
            int id1 = 0, id2 = 0, id3 = 0;
            DataSet stored = new DataSet();
            // BaseAdd is called in four forms: with details, returned set and new id; without the
            // returned set; without details; and a two-row head with no id back.
            Assert.True(web.BaseAdd("BaseCustomer", Backend.Table("name", "Alpha"), Backend.Table("company_id", "11", "12"), ref stored, ref id1), web.ErrMsg);
            Assert.True(web.BaseAdd("BaseCustomer", Backend.Table("name", "Beta"), Backend.Table("company_id", "13"), ref id2), web.ErrMsg);
            Assert.True(web.BaseAdd("BaseCustomer", Backend.Table("name", "Gamma"), ref id3), web.ErrMsg);
            Assert.True(web.BaseAdd("BaseCustomer", Backend.Table("name", "Delta", "Epsilon")), web.ErrMsg);
            // Ids follow add order one apart: with id1 = 7, Beta gets 8 and Gamma 9.
            Assert.Equal(new[] { id1 + 1, id1 + 2 }, new[] { id2, id3 });

            DataSet ds = new DataSet();
            Assert.True(web.BaseDownFilter("BaseCustomer", null, ref ds), web.ErrMsg);
            // Five heads: Alpha, Beta, Gamma, plus Delta and Epsilon from the two-row add, so
            // BaseCustomer must hold no other rows.
            Assert.Equal(5, ds.Tables["BaseCustomer"].Rows.Count);

            stored = new DataSet();
            Assert.True(web.BaseEdit("BaseCustomer", Backend.Table("recId,name", id1 + ",Alpha2"), Backend.Table("company_id", "14"), ref stored), web.ErrMsg);
            Assert.True(web.BaseEdit("BaseCustomer", Backend.Table("recId,name", id2 + ",Beta2"), Backend.Table("company_id", "15")), web.ErrMsg);
            Assert.True(web.BaseEdit("BaseCustomer", Backend.Table("recId,name", id3 + ",Gamma2")), web.ErrMsg);
            Assert.True(web.BaseDownFilter20("BaseCustomer", Backend.Seek("name=Alpha2"), ref ds), web.ErrMsg);
            // recId comes back as a long, so id1 is widened; a boxed int would not equal the boxed
            // Int64.
            Assert.Equal((long)id1, ds.Tables["BaseCustomer"].Rows[0]["recId"]);
            // Alpha had details 11 and 12 and was edited with 14; one row left shows the edit
            // replaced its details.
            Assert.Equal("14", ds.Tables["BaseCustomer_detail"].Rows[0]["company_id"]);
            Assert.Single(ds.Tables["BaseCustomer_detail"].Rows);

            Assert.True(web.BaseDelete("BaseCustomer", new[] { "name=Delta" }), web.ErrMsg);
            // A delete whose filter matches nothing fails, so the second delete of Delta returns
            // false.
            Assert.False(web.BaseDelete("BaseCustomer", new[] { "name=Delta" }));
            string max = "";
            // The largest recId among rows matching the filter comes back as text, here id3.
            Assert.True(web.BaseDownFilterMaxId("BaseCustomer", new[] { "name=Gamma2" }, ref max), web.ErrMsg);
            Assert.Equal(id3.ToString(), max);
        }

        [Fact]
        public void BaseDetailsWhoseCompanyIsStoredComeBack()
        {
            AccessWeb web = Backend.LoggedIn();
            int id1 = 0, id2 = 0;
            DataSet stored = new DataSet();
            // First shop: company 21 is new and kept, the blank entry is not returned, so the
            // returned table is empty.
            Assert.True(web.BaseAdd("BaseShop", Backend.Table("name", "A"), Backend.Table("company_id", "21", ""), ref stored, ref id1), web.ErrMsg);
            Assert.Empty(stored.Tables[0].Rows);
            stored = new DataSet();
            // Second shop: 21 is already stored and comes back, 22 is new, and the blank entry
            // again gives nothing, leaving one returned row.
            Assert.True(web.BaseAdd("BaseShop", Backend.Table("name", "B"), Backend.Table("company_id", "21", "22", ""), ref stored, ref id2), web.ErrMsg);
            DataTable back = stored.Tables[0];
            Assert.Equal("21", back.Rows[0]["company_id"]);
            Assert.Single(back.Rows);

            DataSet ds = null;
            // Only 22 is stored under the second shop, so the returned 21 and the blank entry were
            // not saved; ds starts null and the call supplies the set.
            Assert.True(web.BaseDownFilter20("BaseShop", Backend.Seek("recId=" + id2), ref ds), web.ErrMsg);
            Assert.Equal("22", ds.Tables["BaseShop_detail"].Rows[0]["company_id"]);
            Assert.Single(ds.Tables["BaseShop_detail"].Rows);
        }

        [Fact]
        public void ParameterlessClientReadsBaseData()
        {
            int id = 0;
            // Added by a logged-in client; the client built with no arguments below reads it
            // without logging in.
            Assert.True(Backend.LoggedIn().BaseAdd("StockInit", Backend.Table("item,qty", "Bolt,5"), ref id));
            AccessWeb web = new AccessWeb();
            Assert.Equal("Bolt", web.BaseDownLoadFilter20("StockInit", Backend.Seek("qty=5")).Tables["StockInit"].Rows[0]["item"]);
            // A null filter reads the whole table and the first row must be this add, so StockInit
            // must hold no earlier rows.
            Assert.Equal((long)id, web.ReadStockInit(null).Tables["StockInit"].Rows[0]["recId"]);
            string max = "";
            Assert.True(web.BaseDownFilterMaxId("StockInit", new[] { "item=Bolt" }, ref max), web.ErrMsg);
            Assert.Equal(id.ToString(), max);
        }

        [Fact]
        public void ConsignmentIsAddedReadEditedAndDeleted()
        {
            AccessWeb web = Backend.Client();
            int id1 = 0, id2 = 0, id3 = 0;
            DataSet stored = new DataSet();
            Assert.True(web.DxAdd("DxBill", Backend.Table("name", "A"), Backend.Table("company_id", "31"), ref stored, ref id1), web.ErrMsg);
            Assert.True(web.DxAdd("DxBill", Backend.Table("name", "B"), Backend.Table("company_id", "31"), ref id2), web.ErrMsg);
            Assert.True(web.DxAdd("DxBill", Backend.Table("name", "C"), ref id3), web.ErrMsg);
            Assert.True(web.DxAdd("DxBill", Backend.Table("name", "D")), web.ErrMsg);

            DataSet ds = null;
            Assert.True(web.DxDownLoadFilter("DxBill", null, ref ds), web.ErrMsg);
            Assert.Equal(4, ds.Tables["DxBill"].Rows.Count);
            // A and B were both added with company 31, yet one detail row exists: the second 31
            // was returned, not saved.
            Assert.Single(ds.Tables["DxBill_detail"].Rows);

            stored = new DataSet();
            Assert.True(web.DxEdit("DxBill", Backend.Table("recId,name", id2 + ",B2"), Backend.Table("company_id", "32"), ref stored), web.ErrMsg);
            Assert.True(web.DxEdit("DxBill", Backend.Table("recId,name", id1 + ",A2"), Backend.Table("company_id", "33")), web.ErrMsg);
            Assert.True(web.DxEdit("DxBill", Backend.Table("recId,name", id3 + ",C2")), web.ErrMsg);
            Assert.True(web.DxDownLoadFilter20("DxBill", Backend.Seek("name=B2"), ref ds), web.ErrMsg);
            Assert.Equal("32", ds.Tables["DxBill_detail"].Rows[0]["company_id"]);

            Assert.True(web.DxDelete("DxBill", new[] { "name=D" }), web.ErrMsg);
            string max = "";
            // A null filter asks over the whole table; D came last, so once it is deleted C's id3
            // is the largest.
            Assert.True(web.DxDownFilterMaxId("DxBill", null, ref max), web.ErrMsg);
            Assert.Equal(id3.ToString(), max);
        }

        [Fact]
        public void OrderBillIsAddedReadEditedAndDeleted()
        {
            AccessWeb web = Backend.LoggedIn();
            int id1 = 0, id2 = 0;
            Assert.True(web.LnoAdd("OrderBill", Backend.Table("billno", "O1"), Backend.Table("item,qty", "Nut,1", "Bolt,2"), ref id1), web.ErrMsg);
            Assert.True(web.LnoAdd("OrderBill", Backend.Table("billno", "O2"), Backend.Table("item,qty", "Nut,3"), ref id2), web.ErrMsg);

            DataSet ds = new DataSet();
            Assert.True(web.LnoDownLoadFilter("OrderBill", null, ref ds), web.ErrMsg);
            Assert.Equal(2, ds.Tables["OrderBill"].Rows.Count);

            Assert.True(web.LnoEdit("OrderBill", Backend.Table("recId,billno", id1 + ",O1a"), Backend.Table("item,qty", "Screw,4")), web.ErrMsg);
            Assert.True(web.LnoEdit("OrderBill", Backend.Table("recId,billno", id2 + ",O2a")), web.ErrMsg);
            string changed = "";
            // Sets status to closed on each bill matching the filter and reports the number
            // changed as text, 1 here.
            Assert.True(web.BillEdit("OrderBill", "closed", new[] { "billno=O1a" }, ref changed), web.ErrMsg);
            Assert.Equal("1", changed);
            // Only O1a was closed; its single detail Screw shows the edit dropped Nut and Bolt.
            Assert.True(web.LnoDownLoadFilter20("OrderBill", Backend.Seek("status=closed"), ref ds), web.ErrMsg);
            Assert.Equal("O1a", ds.Tables["OrderBill"].Rows[0]["billno"]);
            Assert.Equal("Screw", ds.Tables["OrderBill_detail"].Rows[0]["item"]);
            Assert.Single(ds.Tables["OrderBill_detail"].Rows);

            Assert.True(web.LnoDelete("OrderBill", new[] { "recId=" + id2 }), web.ErrMsg);
            string max = "";
            Assert.True(web.LnoDownFilterMaxId("OrderBill", null, ref max), web.ErrMsg);
            Assert.Equal(id1.ToString(), max);
        }

        [Fact]
        public void StorageBillIsAddedReadEditedAndDeleted()
        {
            AccessWeb web = Backend.LoggedIn();
            int id1 = 0, id2 = 0;
            Assert.True(web.StorageAdd("StockIn", Backend.Table("billno", "S1"), Backend.Table("item", "Nut"), ref id1), web.ErrMsg);
            Assert.True(web.StorageAdd("StockIn", Backend.Table("billno", "S2"), Backend.Table("item", "Bolt"), ref id2), web.ErrMsg);

            DataSet ds = null;
            // A null filter returns both heads and, in StockIn_detail, one detail of each.
            Assert.True(web.StorageDownLoadFilter10("StockIn", null, ref ds), web.ErrMsg);
            Assert.Equal(2, ds.Tables["StockIn"].Rows.Count);
            Assert.Equal(2, ds.Tables["StockIn_detail"].Rows.Count);

            Assert.True(web.StorageEdit("StockIn", Backend.Table("recId,billno", id2 + ",S2a"), Backend.Table("item", "Washer")), web.ErrMsg);
            Assert.True(web.StorageDownLoadFilter20("StockIn", Backend.Seek("billno=S2a"), ref ds), web.ErrMsg);
            Assert.Equal("Washer", ds.Tables["StockIn_detail"].Rows[0]["item"]);

            Assert.True(web.StorageDelete("StockIn", new[] { "recId=" + id2 }), web.ErrMsg);
            string max = "";
            Assert.True(web.StorageLnoMaxId("StockIn", null, ref max), web.ErrMsg);
            Assert.Equal(id1.ToString(), max);
        }

        [Fact]
        public void NullObjectAndBadFilterAreRefused()
        {
            AccessWeb web = Backend.LoggedIn();
            int id = 0;
            // A null head is refused with a message lacking the 服务器 prefix that back-end messages
            // carry below.
            Assert.False(web.LnoAdd("OrderNull", null, Backend.Table("item"), ref id));
            Assert.Equal("参数错误！", web.ErrMsg);

            DataSet ds = new DataSet();
            // Each filter element must be column=value; the bare name is refused with the back
            // end's message after 服务器：.
            Assert.False(web.BaseDownFilter("BaseBadFilter", new[] { "name" }, ref ds));
            Assert.Equal("服务器：Filter element 'name' is not column=value.", web.ErrMsg);
        }
    }
}
