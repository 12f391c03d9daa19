//------------------------------------------------------------------------------
// Web service proxy of ccsSysChekService, in the form that wsdl.exe writes.
//------------------------------------------------------------------------------

namespace AccessWeb.pcSysChekService
{
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "ccsSysChekServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class ccsSysChekService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Sends one string and returns the server's string reply from slot 0. Invoke finds this
        /// method's metadata through the name string, so the two must stay the same. A SOAP fault
        /// comes back as a SoapException.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/getCompanyCode")]
        public string getCompanyCode(string pCompanyCode)
        {
            object[] results = this.Invoke("getCompanyCode", new object[] { pCompanyCode });
            return ((string)(results[0]));
        }
    }
}
