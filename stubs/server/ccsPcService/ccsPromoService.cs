// Stand-in for the ccsPcService back end: promotions; object 1 is the header, objects 2 and 3 its two detail sets.
using System.Web.Services;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ccsPromoService : LargeDownloads
    {
        [WebMethod]
        public string AddRecno(string tLoginId, string tFrmName, byte[] tObject1, byte[] tObject2, byte[] tObject3)
        {
            return Store.WriteBill(tFrmName, Store.Rows(tObject1), Store.Rows(tObject2), Store.Rows(tObject3)).ToString();
        }

        [WebMethod]
        public void ModifyRecno(string tLoginId, string tFrmName, byte[] tObject1, byte[] tObject2, byte[] tObject3)
        {
            Store.WriteBill(tFrmName, Store.Rows(tObject1), Store.Rows(tObject2), Store.Rows(tObject3));
        }
    }
}
