// Stand-in for the ccsPcService back end: public downloads, and rows put in by fields and values.
using System.Data;
using System.Linq;
using System.Web.Services;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ccsPublicService : WebService
    {
        [WebMethod]
        public byte[] DownLoadFilter(string tLoginId, string tTableName, string tTempTableName, string[] tFilterArray)
        {
            return Store.Items(Store.Read(tTableName, tFilterArray));
        }

        [WebMethod]
        public byte[] DownLoadFull(string tLoginId, string tTableName, string tTempTableName)
        {
            return Store.Items(Store.Read(tTableName, null));
        }

        /// <summary>ADD inserts a row, EDIT updates the rows that the keys match, DELETE deletes them; returns the count of rows.</summary>
        [WebMethod]
        public string InputData(string tLoginId, string InputMode, string tTableName, string[] Fields, string[] values, string[] KeyFields, string[] KeyValues)
        {
            string[] keys = (KeyFields ?? new string[0]).Select((k, i) => k + "=" + KeyValues[i]).ToArray();
            switch (Store.Mode(InputMode))
            {
                case "ADD":
                    DataTable row = new DataTable();
                    foreach (string field in Fields) row.Columns.Add(field);
                    row.Rows.Add(values);
                    Store.Write(tTableName, row);
                    return "1";
                case "EDIT":
                    int count = 0;
                    for (int i = 0; i < Fields.Length; i++) count = Store.Update(tTableName, keys, Fields[i], values[i]);
                    return count.ToString();
                default:
                    return Store.Delete(tTableName, keys).ToString();
            }
        }
    }
}
