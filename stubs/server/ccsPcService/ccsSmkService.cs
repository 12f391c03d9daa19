// Stand-in for the ccsPcService back end: smart terminals, by the store's rules; large answers go through ccsFpService.
using System.Web.Services;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ccsSmkService : LargeDownloads
    {
        [WebMethod]
        public string AddRecno(string tLoginId, string tFrmName, byte[] tObject)
        {
            return Store.Write(tFrmName, Store.Rows(tObject)).ToString();
        }

        [WebMethod]
        public void ModifyRecno(string tLoginId, string tFrmName, byte[] tObject)
        {
            Store.Write(tFrmName, Store.Rows(tObject));
        }
    }
}
