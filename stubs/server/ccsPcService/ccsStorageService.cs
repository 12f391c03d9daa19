// Stand-in for the ccsPcService back end: storage bills, by the store's rules.
using System.Web.Services;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ccsStorageService : WebService
    {
        [WebMethod]
        public string LnoDownFilterMaxId(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            return Store.MaxId(tFrmName, tFilterArray);
        }

        [WebMethod]
        public byte[] DownLoadFilter(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            return Store.Zipped(Store.Set(tFrmName, tFrmName, tFilterArray));
        }

        [WebMethod]
        public byte[] DownLoadFilter20(string tLoginId, string tFrmName, byte[] tSeekCondition)
        {
            return Store.Zipped(Store.Set(tFrmName, tFrmName, Store.Filter(tSeekCondition)));
        }

        [WebMethod]
        public int AddRecno(string tLoginId, string tFrmName, byte[] tObject, byte[] tTableBiao)
        {
            return Store.WriteBill(tFrmName, Store.Rows(tObject), Store.Rows(tTableBiao));
        }

        [WebMethod]
        public void EditRecno(string tLoginId, string tFrmName, byte[] tObject, byte[] tTableBiao)
        {
            Store.WriteBill(tFrmName, Store.Rows(tObject), Store.Rows(tTableBiao));
        }

        [WebMethod]
        public void DeleteRecno(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            Store.Delete(tFrmName, tFilterArray);
        }
    }
}
