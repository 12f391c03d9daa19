//------------------------------------------------------------------------------
// Web service proxy of ccsVoiceService, in the form that wsdl.exe writes.
//------------------------------------------------------------------------------

namespace AccessWeb.pcVoiceService
{
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "ccsVoiceServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class ccsVoiceService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Invoke looks up this method's SOAP settings by the name it is given and sends the action
        /// in this attribute, so both must keep matching the service operation.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DownLoadFilter")]
        public byte[] DownLoadFilter(string tLoginId, string tTableName, string tTempTableName, string[] tFilterArray)
        {
            // Invoke matches arguments to parameters by position, so the array order must follow
            // the signature; results[0] is the returned byte[], which travels as base64.
            object[] results = this.Invoke("DownLoadFilter", new object[] { tLoginId, tTableName, tTempTableName, tFilterArray });
            return ((byte[])(results[0]));
        }
    }
}
