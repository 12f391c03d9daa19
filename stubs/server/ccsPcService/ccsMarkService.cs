// Stand-in for the ccsPcService back end: bidding, by the store's rules.
using System.Data;
using System.Web.Services;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ccsMarkService : WebService
    {
        [WebMethod]
        public byte[] DownLoadFilter(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            return Store.Zipped(Store.Set(tFrmName, tFrmName, tFilterArray));
        }

        [WebMethod]
        public DataSet DownLoadFilter20(string tLoginId, string tFrmName, byte[] tSeekCondition)
        {
            return Store.Set(tFrmName, tFrmName, Store.Filter(tSeekCondition));
        }

        [WebMethod]
        public int AddRecno(string tLoginId, string tFrmName, byte[] tObject)
        {
            return Store.Write(tFrmName, Store.Rows(tObject));
        }

        [WebMethod]
        public bool EditRecno(string tLoginId, string tFrmName, byte[] tObject)
        {
            Store.Write(tFrmName, Store.Rows(tObject));
            return true;
        }

        [WebMethod]
        public bool DeleteRecno(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            return Store.Delete(tFrmName, tFilterArray) > 0;
        }
    }
}
