//------------------------------------------------------------------------------
// Web service proxy of ccsSmsService, in the form that wsdl.exe writes.
//------------------------------------------------------------------------------

namespace AccessWeb.pcSmsService
{
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "ccsSmsServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class ccsSmsService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Returns the server's string for the given table, temp table and filter. The proxy adds
        /// no processing.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/BaseDownFilterMaxId")]
        public string BaseDownFilterMaxId(string tLoginId, string tTableName, string tTempTableName, string[] tFilterArray)
        {
            object[] results = this.Invoke("BaseDownFilterMaxId", new object[] { tLoginId, tTableName, tTempTableName, tFilterArray });
            return ((string)(results[0]));
        }

        /// <summary>
        /// Takes the same arguments as BaseDownFilterMaxId. The reply is bytes that the caller must
        /// decode.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DownLoadFilter")]
        public byte[] DownLoadFilter(string tLoginId, string tTableName, string tTempTableName, string[] tFilterArray)
        {
            object[] results = this.Invoke("DownLoadFilter", new object[] { tLoginId, tTableName, tTempTableName, tFilterArray });
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// filename is sent with the request and overwritten from slot 1 of the reply, while slot 0
        /// supplies the DataSet.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DownLoladArry")]
        public DataSet DownLoladArry(string tLoginId, string tFrmName, string[] tFilter, ref string filename)
        {
            object[] results = this.Invoke("DownLoladArry", new object[] { tLoginId, tFrmName, tFilter, filename });
            // Skipped if Invoke throws, so the caller's filename stays as it was.
            filename = ((string)(results[1]));
            return ((DataSet)(results[0]));
        }

        /// <summary>
        /// Like DownLoladArry, but the condition is a byte array. The ref filename is handled the
        /// same way, with the DataSet in slot 0 and the filename in slot 1.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DownLoadFilter20")]
        public DataSet DownLoadFilter20(string tLoginId, string tFrmName, byte[] tSeekCondition, ref string filename)
        {
            object[] results = this.Invoke("DownLoadFilter20", new object[] { tLoginId, tFrmName, tSeekCondition, filename });
            filename = ((string)(results[1]));
            return ((DataSet)(results[0]));
        }

        /// <summary>
        /// Has no filter argument. The three strings go out in order, and bytes come back.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/BaseDownLoadFull")]
        public byte[] BaseDownLoadFull(string tLoginId, string tTableName, string tTempTableName)
        {
            object[] results = this.Invoke("BaseDownLoadFull", new object[] { tLoginId, tTableName, tTempTableName });
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Sends a single payload array and gets an int back by unboxing slot 0.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/BaseAddRecno")]
        public int BaseAddRecno(string tLoginId, string tTableName, byte[] tObject)
        {
            object[] results = this.Invoke("BaseAddRecno", new object[] { tLoginId, tTableName, tObject });
            return ((int)(results[0]));
        }

        /// <summary>
        /// Void counterpart of BaseAddRecno, so success means only that no exception was thrown.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/BaseEditRecno")]
        public void BaseEditRecno(string tLoginId, string tTableName, byte[] tObject)
        {
            this.Invoke("BaseEditRecno", new object[] { tLoginId, tTableName, tObject });
        }

        /// <summary>
        /// Deletes by int id, while DeleteRecno below selects by a string array.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/BaseDeleteRecno")]
        public void BaseDeleteRecno(string tLoginId, string tTableName, int tRecId)
        {
            this.Invoke("BaseDeleteRecno", new object[] { tLoginId, tTableName, tRecId });
        }

        /// <summary>
        /// Sends two byte arrays and a string array. The reply is a string, unlike the int from
        /// BaseAddRecno.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/AddRecno")]
        public string AddRecno(string tLoginId, string tFrmName, string[] tFillArry, byte[] dtTable1, byte[] dtTable2)
        {
            object[] results = this.Invoke("AddRecno", new object[] { tLoginId, tFrmName, tFillArry, dtTable1, dtTable2 });
            return ((string)(results[0]));
        }

        /// <summary>
        /// Takes the same five arguments as AddRecno and also returns a string. Only the operation
        /// name sent differs.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/EditRecno")]
        public string EditRecno(string tLoginId, string tFrmName, string[] tFillArry, byte[] dtTable1, byte[] dtTable2)
        {
            object[] results = this.Invoke("EditRecno", new object[] { tLoginId, tFrmName, tFillArry, dtTable1, dtTable2 });
            return ((string)(results[0]));
        }

        /// <summary>
        /// Void call on the same kind of string array that AddRecno and EditRecno take, so only an
        /// exception reports a problem.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DeleteRecno")]
        public void DeleteRecno(string tLoginId, string tFrmName, string[] tFillArry)
        {
            this.Invoke("DeleteRecno", new object[] { tLoginId, tFrmName, tFillArry });
        }
    }
}
