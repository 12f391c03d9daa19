//------------------------------------------------------------------------------
// Web service proxy of webSMS, in the form that wsdl.exe writes.
//------------------------------------------------------------------------------

namespace AccessWeb.SMSwinning
{
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "webSMSSoap", Namespace = "http://tempuri.org/")]
    public partial class webSMS : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/searchAcode")]
        public string searchAcode(string tMobile, string tAcode, string tWinningMode, bool tUseActiveEnable)
        {
            // Sends three strings and a boolean in this order and returns the service's string
            // reply unchanged; a fault surfaces as a SoapException from Invoke.
            object[] results = this.Invoke("searchAcode", new object[] { tMobile, tAcode, tWinningMode, tUseActiveEnable });
            return ((string)(results[0]));
        }
    }
}
