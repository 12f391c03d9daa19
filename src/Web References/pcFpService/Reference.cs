//------------------------------------------------------------------------------
// Web service proxy of ccsFpService, in the form that wsdl.exe writes.
//------------------------------------------------------------------------------

namespace AccessWeb.pcFpService
{
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "ccsFpServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class ccsFpService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Invoke finds this method's SOAP metadata through the name string it is given, so the C#
        /// method name and the string must stay identical. The reply's slot 0 is unboxed to long.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/getfilelen")]
        public long getfilelen(string filename)
        {
            object[] results = this.Invoke("getfilelen", new object[] { filename });
            return ((long)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/Read")]
        public byte[] Read(string filename, long offset, int length)
        {
            // The argument array is positional, so filename, offset and length must keep the
            // signature's order for serialization to match.
            object[] results = this.Invoke("Read", new object[] { filename, offset, length });
            return ((byte[])(results[0]));
        }
    }
}
