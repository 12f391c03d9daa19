//------------------------------------------------------------------------------
// Web service proxy of ccsPublicService, in the form that wsdl.exe writes.
//------------------------------------------------------------------------------

namespace AccessWeb.pcPublicService
{
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "ccsPublicServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class ccsPublicService : SoapHttpClientProtocol
    {
        /// <summary>
        /// The four arguments go out in this order, and the reply is returned as raw bytes for the
        /// caller to decode.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DownLoadFilter")]
        public byte[] DownLoadFilter(string tLoginId, string tTableName, string tTempTableName, string[] tFilterArray)
        {
            object[] results = this.Invoke("DownLoadFilter", new object[] { tLoginId, tTableName, tTempTableName, tFilterArray });
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// DownLoadFull is DownLoadFilter without the filter array.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DownLoadFull")]
        public byte[] DownLoadFull(string tLoginId, string tTableName, string tTempTableName)
        {
            object[] results = this.Invoke("DownLoadFull", new object[] { tLoginId, tTableName, tTempTableName });
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Fields and values, and KeyFields and KeyValues, travel as four separate string arrays.
        /// The proxy does not check that paired arrays have equal length, so the pairing is left to
        /// the server. Returns the server's string reply.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/InputData")]
        public string InputData(string tLoginId, string InputMode, string tTableName, string[] Fields, string[] values, string[] KeyFields, string[] KeyValues)
        {
            // Argument order in this array must mirror the signature, because serialization is
            // positional.
            object[] results = this.Invoke("InputData", new object[] { tLoginId, InputMode, tTableName, Fields, values, KeyFields, KeyValues });
            return ((string)(results[0]));
        }
    }
}
