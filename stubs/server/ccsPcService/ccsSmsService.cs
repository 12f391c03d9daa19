// Stand-in for the ccsPcService back end: SMS/IoT; typed answers follow the client's switch on the table name.
using System.Data;
using System.Web.Services;
using ConvertDataTableAndList;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ccsSmsService : BaseRecords
    {
        [WebMethod]
        public byte[] DownLoadFilter(string tLoginId, string tTableName, string tTempTableName, string[] tFilterArray)
        {
            DataTable dt = Store.Read(tTableName, tFilterArray);
            switch (tTableName.ToUpper())
            {
                case "FRMAGECLERK": return Store.Typed<SmsManager.DownClerk>(dt);
                case "FRMTIMEPOINTPRODUCT": return Store.Typed<SmsManager.DownProductList>(dt);
            }
            return Store.Items(dt);
        }

        [WebMethod]
        public DataSet DownLoladArry(string tLoginId, string tFrmName, string[] tFilter, ref string filename)
        {
            return Store.Large(Store.Set(tFrmName, tFrmName, tFilter), ref filename);
        }

        [WebMethod]
        public DataSet DownLoadFilter20(string tLoginId, string tFrmName, byte[] tSeekCondition, ref string filename)
        {
            return Store.Large(Store.Set(tFrmName, tFrmName, Store.Filter(tSeekCondition)), ref filename);
        }

        [WebMethod]
        public byte[] BaseDownLoadFull(string tLoginId, string tTableName, string tTempTableName)
        {
            DataTable dt = Store.Read(tTableName, null);
            switch (tTableName.ToUpper().Trim())
            {
                case "FRMCLERK":
                case "FRMWXCLERK": return Store.Typed<SmsManager.DownClerk>(dt);
                case "FRMONECOMPRECHARGESET": return Store.Typed<SmsManager.DownOneCompRecharge>(dt);
                case "FRMTWOCOMPANYPOINTSET": return Store.Typed<SmsManager.DownTwoCompPointSet>(dt);
                case "FRMSTEPINFO": return Store.Typed<SmsManager.StepInfo>(dt);
                case "FRMMODEL": return Store.Typed<SmsManager.DownModelm>(dt);
                case "FRMPRODUCTYEAR": return Store.Typed<SmsManager.DownProductyear>(dt);
            }
            return Store.Items(dt);
        }

        [WebMethod]
        public string AddRecno(string tLoginId, string tFrmName, string[] tFillArry, byte[] dtTable1, byte[] dtTable2)
        {
            return Store.WriteBill(tFrmName, Store.Rows(dtTable1), Store.Rows(dtTable2)).ToString();
        }

        [WebMethod]
        public string EditRecno(string tLoginId, string tFrmName, string[] tFillArry, byte[] dtTable1, byte[] dtTable2)
        {
            return Store.WriteBill(tFrmName, Store.Rows(dtTable1), Store.Rows(dtTable2)).ToString();
        }

        [WebMethod]
        public void DeleteRecno(string tLoginId, string tFrmName, string[] tFillArry)
        {
            Store.Delete(tFrmName, tFillArry);
        }
    }
}
