// Stand-in for the ccsPcService back end: consignment, by the store's rules.
using System.Data;
using System.Web.Services;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ccsDxService : IsexsitBills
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
    }
}
