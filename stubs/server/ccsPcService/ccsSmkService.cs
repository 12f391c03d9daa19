// Stand-in for the ccsPcService back end: smart terminals, by the store's rules; large answers go through ccsFpService.
using System.Data;
using System.Web.Services;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ccsSmkService : WebService
    {
        [WebMethod]
        public DataSet DownLoadFilter(string tLoginId, string tFrmName, byte[] tSeekCondition, ref string filename)
        {
            return Store.Large(Store.Set(tFrmName, tFrmName, Store.Filter(tSeekCondition)), ref filename);
        }

        [WebMethod]
        public DataSet DownLoladArry(string tLoginId, string tFrmName, string[] tFilter, ref string filename)
        {
            return Store.Large(Store.Set(tFrmName, tFrmName, tFilter), ref filename);
        }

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

        [WebMethod]
        public void DeleteRecno(string tLoginId, string tFrmName, string[] tFilter)
        {
            Store.Delete(tFrmName, tFilter);
        }
    }
}
