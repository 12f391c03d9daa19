// Stand-in for the ccsPcService back end: voice, plain reads.
using System.Web.Services;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ccsVoiceService : WebService
    {
        [WebMethod]
        public byte[] DownLoadFilter(string tLoginId, string tTableName, string tTempTableName, string[] tFilterArray)
        {
            return Store.Items(Store.Read(tTableName, tFilterArray));
        }
    }
}
