/*
 * Reads an XML string into a new DataTable. On success it returns true and replaces tTable. On any
 * exception it stores the message in EssMsg, returns false and leaves tTable as it was.
 */
using System;
using System.Data;
using System.IO;

namespace ConvertDataTableAndList.FpService
{
    /// <summary>
    /// 带结构的 XML 读成 DataTable
    /// </summary>
    public class XmlToDataToXml
    {
        public string EssMsg { get; set; }

        public bool CXmlToDataTable(string tXml, ref DataTable tTable)
        {
            try
            {
                DataTable dt = new DataTable();
                // DataTable.ReadXml cannot infer a schema, so the text needs an inline one, such
                // as WriteXml with XmlWriteMode.WriteSchema produces.
                dt.ReadXml(new StringReader(tXml));
                tTable = dt;
                return true;
            }
            catch (Exception ex)
            {
                EssMsg = ex.Message;
                return false;
            }
        }
    }
}
