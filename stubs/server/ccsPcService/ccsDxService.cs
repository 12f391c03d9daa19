// Stand-in for the ccsPcService back end: consignment, by the store's rules.
using System.Data;
using System.Web.Services;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ccsDxService : WebService
    {
        [WebMethod]
        public string DownFilterMaxId(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            return Store.MaxId(tFrmName, tFilterArray);
        }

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
        public int AddRecno(string tLoginId, string tFrmName, byte[] tObject, byte[] tTableBiao, ref byte[] Isexsit)
        {
            return Store.WriteBill(tFrmName, tObject, tTableBiao, ref Isexsit);
        }

        [WebMethod]
        public bool EditRecno(string tLoginId, string tFrmName, byte[] tObject, byte[] tTableBiao, ref byte[] Isexsit)
        {
            Store.WriteBill(tFrmName, tObject, tTableBiao, ref Isexsit);
            return true;
        }

        [WebMethod]
        public bool DeleteRecno(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            return Store.Delete(tFrmName, tFilterArray) > 0;
        }
    }
}
