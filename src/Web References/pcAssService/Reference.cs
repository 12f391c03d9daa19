//------------------------------------------------------------------------------
// Web service proxy of ccsAssService, in the form that wsdl.exe writes.
//------------------------------------------------------------------------------

namespace AccessWeb.pcAssService
{
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "ccsAssServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class ccsAssService : SoapHttpClientProtocol
    {
    }
}
