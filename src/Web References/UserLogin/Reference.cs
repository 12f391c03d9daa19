//------------------------------------------------------------------------------
// Web service proxy of ccsUserLogin, in the form that wsdl.exe writes.
//------------------------------------------------------------------------------

namespace AccessWeb.UserLogin
{
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "ccsUserLoginSoap", Namespace = "http://tempuri.org/")]
    public partial class ccsUserLogin : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/UserLogin")]
        public string UserLogin(string pUsercode, string pPsw)
        {
            // The user code and password are sent in this order, and the service's string reply is
            // returned unchanged; the proxy does not interpret it as success or failure.
            object[] results = this.Invoke("UserLogin", new object[] { pUsercode, pPsw });
            return ((string)(results[0]));
        }
    }
}
