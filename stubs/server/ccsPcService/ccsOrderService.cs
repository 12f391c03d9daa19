// Stand-in for the ccsPcService back end: order bills, by the store's rules.
using System.Data;
using System.Web.Services;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ccsOrderService : Bills
    {
        [WebMethod]
        public byte[] DownLoadFilter(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            return Store.Items(Store.Read(tFrmName, tFilterArray));
        }

        [WebMethod]
        public DataSet DownLoadFilter20(string tLoginId, string tFrmName, byte[] tSeekCondition)
        {
            return Store.Set(tFrmName, tFrmName, Store.Filter(tSeekCondition));
        }

        /// <summary>Sets column status of the matching rows; returns how many changed.</summary>
        [WebMethod]
        public string EditBill(string tLoginId, string tFrmName, string tEditStatus, string[] tFilter)
        {
            return Store.Update(tFrmName, tFilter, "status", tEditStatus).ToString();
        }
    }
}
