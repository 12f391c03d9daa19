// Stand-in for the ccsPcService back end: storage bills, by the store's rules.
using System.Web.Services;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ccsStorageService : Bills
    {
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
    }
}
