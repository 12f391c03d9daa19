// Stand-in for the ccsPcService back end: base data, by the store's rules.
using System.Web.Services;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ccsBaseService : IsexsitBills
    {
        [WebMethod]
        public byte[] BaseDownLoadFilter20(string tLoginId, string tFormName, byte[] tCondition)
        {
            return Store.Zipped(Store.Set(tFormName, tFormName, Store.Filter(tCondition)));
        }

        [WebMethod]
        public byte[] ReadStockInit(string tLoginId, string[] tFilterArray)
        {
            return Store.Zipped(Store.Set("StockInit", "StockInit", tFilterArray));
        }

        [WebMethod]
        public byte[] DownLoadFilter(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            return Store.Items(Store.Read(tFrmName, tFilterArray));
        }

        [WebMethod]
        public byte[] DownLoadFilter20(string tLoginId, string tFrmName, byte[] tSeekCondition)
        {
            return Store.Zipped(Store.Set(tFrmName, tFrmName, Store.Filter(tSeekCondition)));
        }
    }
}
