// Stand-in for the ccsPcService back end: filter-field settings, kept in table FilterPara.
using System.Linq;
using System.Web.Services;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ChooseBox : WebService
    {
        [WebMethod]
        public byte[] FilterPara(string tLoginId, string tTable, string[] tPara)
        {
            return Store.Items(Store.Read("FilterPara", tPara));
        }

        [WebMethod]
        public void SaveFilterPara(string tLoginId, byte[] tDts)
        {
            Store.Write("FilterPara", Store.Rows(tDts));
        }

        [WebMethod]
        public byte[] getFilterPara(string tLoginId, string tFormName)
        {
            return Store.Items(Store.Read("FilterPara", new[] { "FormNameEn=" + tFormName }));
        }

        [WebMethod]
        public byte[] filterBoxPara(string tLoginId, string tParaName, string tFormName, string[] tPara)
        {
            string[] filter = { "ChooseBoxName=" + tParaName, "FormNameEn=" + tFormName };
            return Store.Items(Store.Read("FilterPara", filter.Concat(tPara ?? new string[0]).ToArray()));
        }

        [WebMethod]
        public byte[] FilterDownloadDatas(string tLoginId, string tFormName, string tTableName, string[] tPara)
        {
            return Store.Items(Store.Read(tTableName, tPara));
        }
    }
}
