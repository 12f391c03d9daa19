//------------------------------------------------------------------------------
// Web service proxy of ccsStorageService, in the form that wsdl.exe writes.
//------------------------------------------------------------------------------

namespace AccessWeb.pcStorageService
{
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "ccsStorageServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class ccsStorageService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Sends three arguments in signature order and returns the server's string reply
        /// unchanged. The call blocks for the full round trip.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/LnoDownFilterMaxId")]
        public string LnoDownFilterMaxId(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            object[] results = this.Invoke("LnoDownFilterMaxId", new object[] { tLoginId, tFrmName, tFilterArray });
            return ((string)(results[0]));
        }

        /// <summary>
        /// Raw bytes come back for the string filter array, and decoding is left to the caller.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DownLoadFilter")]
        public byte[] DownLoadFilter(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            object[] results = this.Invoke("DownLoadFilter", new object[] { tLoginId, tFrmName, tFilterArray });
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Unlike the DownLoadFilter20 operation on other services in this document, this one
        /// returns bytes rather than a DataSet, so callers cannot share handling across these
        /// proxies by operation name alone.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DownLoadFilter20")]
        public byte[] DownLoadFilter20(string tLoginId, string tFrmName, byte[] tSeekCondition)
        {
            object[] results = this.Invoke("DownLoadFilter20", new object[] { tLoginId, tFrmName, tSeekCondition });
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// The two byte arrays are serialized as base64, and the int reply is unboxed from slot 0.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/AddRecno")]
        public int AddRecno(string tLoginId, string tFrmName, byte[] tObject, byte[] tTableBiao)
        {
            object[] results = this.Invoke("AddRecno", new object[] { tLoginId, tFrmName, tObject, tTableBiao });
            return ((int)(results[0]));
        }

        /// <summary>
        /// Takes the same four arguments as AddRecno but reads no reply.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/EditRecno")]
        public void EditRecno(string tLoginId, string tFrmName, byte[] tObject, byte[] tTableBiao)
        {
            this.Invoke("EditRecno", new object[] { tLoginId, tFrmName, tObject, tTableBiao });
        }

        /// <summary>
        /// Selects records by the filter array, and only a thrown exception signals failure.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DeleteRecno")]
        public void DeleteRecno(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            this.Invoke("DeleteRecno", new object[] { tLoginId, tFrmName, tFilterArray });
        }
    }
}
