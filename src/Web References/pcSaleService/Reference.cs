//------------------------------------------------------------------------------
// Web service proxy of ccsSaleService, in the form that wsdl.exe writes.
//------------------------------------------------------------------------------

namespace AccessWeb.pcSaleService
{
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "ccsSaleServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class ccsSaleService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Sends the login id, form name and bill string, and returns the server's bytes without
        /// decoding them. The call blocks until the reply arrives.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/LnoDownSapItemno")]
        public byte[] LnoDownSapItemno(string tLoginId, string tFormName, string tBillno)
        {
            object[] results = this.Invoke("LnoDownSapItemno", new object[] { tLoginId, tFormName, tBillno });
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// No result is read, so the only feedback this method can give the caller is an exception
        /// thrown by Invoke.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CheckInputData")]
        public void CheckInputData(string tLoginId, string tFormName, string[] tValue)
        {
            this.Invoke("CheckInputData", new object[] { tLoginId, tFormName, tValue });
        }

        /// <summary>
        /// Four-argument form keyed by table and temp table name. The string reply is passed back
        /// unchanged.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/LnoDownFilterMaxId")]
        public string LnoDownFilterMaxId(string tLoginId, string tTableName, string tTempTableName, string[] tFilterArray)
        {
            object[] results = this.Invoke("LnoDownFilterMaxId", new object[] { tLoginId, tTableName, tTempTableName, tFilterArray });
            return ((string)(results[0]));
        }

        /// <summary>
        /// Returns raw bytes for the same filter arguments that LnoDownFilterMaxId takes.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/LnoDownLoadFilter")]
        public byte[] LnoDownLoadFilter(string tLoginId, string tTableName, string tTempTableName, string[] tFilterArray)
        {
            object[] results = this.Invoke("LnoDownLoadFilter", new object[] { tLoginId, tTableName, tTempTableName, tFilterArray });
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Unlike LnoDownLoadFilter, the condition goes as a byte array and the second argument is
        /// a form name, not a table name. Both return bytes.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/LnoDownLoadFilter20")]
        public byte[] LnoDownLoadFilter20(string tLoginId, string tFormName, string tTempTableName, byte[] tSeekCondition)
        {
            object[] results = this.Invoke("LnoDownLoadFilter20", new object[] { tLoginId, tFormName, tTempTableName, tSeekCondition });
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Two byte arrays are sent, and the int reply is unboxed from slot 0.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/LnoAddRecno")]
        public int LnoAddRecno(string tLoginId, string tTableName, byte[] tObject, byte[] tTableBiao)
        {
            object[] results = this.Invoke("LnoAddRecno", new object[] { tLoginId, tTableName, tObject, tTableBiao });
            return ((int)(results[0]));
        }

        /// <summary>
        /// Void counterpart of LnoAddRecno with the same arguments. No id comes back.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/LnoEditRecno")]
        public void LnoEditRecno(string tLoginId, string tTableName, byte[] tObject, byte[] tTableBiao)
        {
            this.Invoke("LnoEditRecno", new object[] { tLoginId, tTableName, tObject, tTableBiao });
        }

        /// <summary>
        /// Deletes by int id, while LnoAddRecno and LnoEditRecno take byte payloads instead.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/LnoDeleteRecno")]
        public void LnoDeleteRecno(string tLoginId, string tTableName, int tRecId)
        {
            this.Invoke("LnoDeleteRecno", new object[] { tLoginId, tTableName, tRecId });
        }

        /// <summary>
        /// LnoVerifyOk and LnoVerifyCancel share one signature and differ only in the operation
        /// name sent. Swapping the name strings would silently call the other action.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/LnoVerifyOk")]
        public void LnoVerifyOk(string tLoginId, string tTableName, string[] tFilterArray)
        {
            this.Invoke("LnoVerifyOk", new object[] { tLoginId, tTableName, tFilterArray });
        }

        [SoapDocumentMethod("http://tempuri.org/LnoVerifyCancel")]
        public void LnoVerifyCancel(string tLoginId, string tTableName, string[] tFilterArray)
        {
            this.Invoke("LnoVerifyCancel", new object[] { tLoginId, tTableName, tFilterArray });
        }

        /// <summary>
        /// PdVerifyOk and PdVerifyCancel mirror the Lno pair: same arguments, but distinct
        /// operation names.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/PdVerifyOk")]
        public void PdVerifyOk(string tLoginId, string tTableName, string[] tFilterArray)
        {
            this.Invoke("PdVerifyOk", new object[] { tLoginId, tTableName, tFilterArray });
        }

        [SoapDocumentMethod("http://tempuri.org/PdVerifyCancel")]
        public void PdVerifyCancel(string tLoginId, string tTableName, string[] tFilterArray)
        {
            this.Invoke("PdVerifyCancel", new object[] { tLoginId, tTableName, tFilterArray });
        }

        /// <summary>
        /// Takes no table or form name, only the login id and the filter array.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/LnoErrSendDelete")]
        public void LnoErrSendDelete(string tLoginId, string[] tFilterArray)
        {
            this.Invoke("LnoErrSendDelete", new object[] { tLoginId, tFilterArray });
        }

        /// <summary>
        /// Takes the same four arguments as LnoDownLoadFilter but sends a different operation name,
        /// so any difference in the result is decided by the server.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DownLoadFilter")]
        public byte[] DownLoadFilter(string tLoginId, string tTableName, string tTempTableName, string[] tFilterArray)
        {
            object[] results = this.Invoke("DownLoadFilter", new object[] { tLoginId, tTableName, tTempTableName, tFilterArray });
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Two-argument void call. Nothing comes back except possible exceptions.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/MenApplyUpdate")]
        public void MenApplyUpdate(string tLoginId, string[] tFilterArray)
        {
            this.Invoke("MenApplyUpdate", new object[] { tLoginId, tFilterArray });
        }
    }
}
