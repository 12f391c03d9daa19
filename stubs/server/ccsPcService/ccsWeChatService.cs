// Stand-in for the ccsPcService back end: WeChat items and prizes with their pictures, orders and payments.
using System;
using System.Data;
using System.Web.Services;
using AccessWeb.pcWeChatService;

namespace StandIn
{
    /// <summary>
    /// Hands each WeChat web method to Store: reads return what Store.Read or Store.Set give, and
    /// adds, edits, orders and payments build rows, with any picture joined by Store.WithPic, for
    /// Store.Write, naming Id or orderNo as key where given; DelRecno deletes by recId.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    public class ccsWeChatService : WebService
    {
        [WebMethod]
        public DataSet DownLoadFilter20(string tLoginId, string tFrmName, byte[] tSeekCondition, ref string filename)
        {
            return Store.Large(Store.Set(tFrmName, tFrmName, Store.Filter(tSeekCondition)), ref filename);
        }

        [WebMethod]
        public byte[] DownLoadFilter(string tLoginId, string tTableName, string tTempTableName, string[] tFilterArray)
        {
            return Store.Items(Store.Read(tTableName, tFilterArray));
        }

        [WebMethod]
        public int AddRecno(string tLoginId, string tTableName, GoldItems tGoldItems, byte[] tItemPic)
        {
            return Store.Write(tTableName, Store.WithPic(tGoldItems, tItemPic), "Id");
        }

        [WebMethod]
        public void ModiRecno(string tLoginId, string tTableName, GoldItems tGoldItems, byte[] tItemPic)
        {
            Store.Write(tTableName, Store.WithPic(tGoldItems, tItemPic), "Id");
        }

        [WebMethod]
        public int AddPrizeRecno(string tLoginId, string tTableName, PrizeItem tPrizeItems, byte[] tItemPic)
        {
            return Store.Write(tTableName, Store.WithPic(tPrizeItems, tItemPic), "Id");
        }

        [WebMethod]
        public void ModiPrizeRecno(string tLoginId, string tTableName, PrizeItem tPrizeItems, byte[] tItemPic)
        {
            Store.Write(tTableName, Store.WithPic(tPrizeItems, tItemPic), "Id");
        }

        [WebMethod]
        public void AddCostOrder(string tLoginId, string enterorderNo, string mailingnumber, string mobile, string balance, string thisWinning, string tSuserId, string status, string remark, decimal Inprice)
        {
            DataTable order = new DataTable();
            foreach (string col in new[] { "enterorderNo", "mailingnumber", "mobile", "balance", "thisWinning", "suserId", "status", "remark" }) order.Columns.Add(col);
            order.Columns.Add("Inprice", typeof(decimal));
            order.Rows.Add(enterorderNo, mailingnumber, mobile, balance, thisWinning, tSuserId, status, remark, Inprice);
            Store.Write("CostOrder", order);
        }

        [WebMethod]
        public void UpPayStatus(string tLoginId, string orderNo, string integration, string items, string tSuserId, string mobile)
        {
            DataTable pay = new DataTable();
            foreach (string col in new[] { "orderNo", "integration", "items", "suserId", "mobile" }) pay.Columns.Add(col);
            pay.Rows.Add(orderNo, integration, items, tSuserId, mobile);
            Store.Write("PayStatus", pay, "orderNo");
        }

        [WebMethod]
        public void DelRecno(string tLoginId, string tTableName, int tRecId)
        {
            Store.Delete(tTableName, new[] { "recId=" + tRecId });
        }

        [WebMethod]
        public void EditRecno(string tLoginId, string tTableName, byte[] tTable)
        {
            Store.Write(tTableName, Store.Rows(tTable));
        }
    }
}
