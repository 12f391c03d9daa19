//------------------------------------------------------------------------------
// Web service proxy of ccsPromoService, in the form that wsdl.exe writes.
//------------------------------------------------------------------------------

namespace AccessWeb.pcPromoService
{
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "ccsPromoServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class ccsPromoService : SoapHttpClientProtocol
    {
        /// <summary>
        /// filename is a ref parameter. Its current value goes out in the request, and the server's
        /// value comes back in slot 1 of the result array, while slot 0 holds the DataSet.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DownLoadFilter")]
        public DataSet DownLoadFilter(string tLoginId, string tFrmName, byte[] tSeekCondition, ref string filename)
        {
            object[] results = this.Invoke("DownLoadFilter", new object[] { tLoginId, tFrmName, tSeekCondition, filename });
            // If Invoke throws, this line never runs, and the caller's filename keeps its old
            // value.
            filename = ((string)(results[1]));
            return ((DataSet)(results[0]));
        }

        /// <summary>
        /// Handles the ref filename the same way as DownLoadFilter, but the condition is a string
        /// array instead of bytes. The operation name string must match the server's spelling
        /// exactly.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DownLoladArry")]
        public DataSet DownLoladArry(string tLoginId, string tFrmName, string[] tFilter, ref string filename)
        {
            object[] results = this.Invoke("DownLoladArry", new object[] { tLoginId, tFrmName, tFilter, filename });
            filename = ((string)(results[1]));
            return ((DataSet)(results[0]));
        }

        /// <summary>
        /// Three separate byte arrays are sent in positional order. The reply is a string, not an
        /// int.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/AddRecno")]
        public string AddRecno(string tLoginId, string tFrmName, byte[] tObject1, byte[] tObject2, byte[] tObject3)
        {
            object[] results = this.Invoke("AddRecno", new object[] { tLoginId, tFrmName, tObject1, tObject2, tObject3 });
            return ((string)(results[0]));
        }

        /// <summary>
        /// Takes the same five arguments as AddRecno, with no reply read.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ModifyRecno")]
        public void ModifyRecno(string tLoginId, string tFrmName, byte[] tObject1, byte[] tObject2, byte[] tObject3)
        {
            this.Invoke("ModifyRecno", new object[] { tLoginId, tFrmName, tObject1, tObject2, tObject3 });
        }

        [SoapDocumentMethod("http://tempuri.org/DeleteRecno")]
        public void DeleteRecno(string tLoginId, string tFrmName, string[] tFilter)
        {
            this.Invoke("DeleteRecno", new object[] { tLoginId, tFrmName, tFilter });
        }
    }
}
