// Stand-in for the ccsPcService back end: seek forms, their settings in table SeekForm, and given SQL.
using System.Data;
using System.Linq;
using System.Web.Services;
using ConvertDataTableAndList;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class SeekForm : WebService
    {
        [WebMethod]
        public byte[] getFormInitItemTotal(string tLoginId, string tFormName)
        {
            return Store.Xml(new SeekFormTotalItem { Items = Fields(tFormName, "IfTotal=1") });
        }

        [WebMethod]
        public byte[] getFormInitItemList(string tLoginId, string tFormName)
        {
            return Store.Xml(new SeekFormListItem { Items = Fields(tFormName) });
        }

        /// <summary>The form's field names by ShowIndex.</summary>
        static System.Collections.Generic.List<string> Fields(string tFormName, params string[] tFilter)
        {
            DataTable dt = Store.Read("SeekForm", new[] { "FormName=" + tFormName }.Concat(tFilter).ToArray(), "ShowIndex");
            return dt.Rows.Cast<DataRow>().Select(r => r["FieldName"].ToString()).ToList();
        }

        [WebMethod]
        public byte[] Seek(string tLoginId, string tFormName, string tTableName, string[] tPara)
        {
            return Store.Items(Store.Read(tTableName, tPara));
        }

        [WebMethod]
        public byte[] DownLoadSeekForm(string tLoginId, string tTableName)
        {
            return Store.Items(Store.Read("SeekForm", new[] { "FormName=" + tTableName }));
        }

        [WebMethod]
        public void SaveSeekForm(string tLoginId, byte[] tDts)
        {
            Store.Write("SeekForm", Store.Rows(tDts));
        }

        [WebMethod]
        public byte[] ExecutSQLforDt(string tLoginId, string tSQL)
        {
            return Store.Items(Store.Query(tSQL));
        }
    }
}
