//------------------------------------------------------------------------------
// Web service proxy of ChooseBox, in the form that wsdl.exe writes.
//------------------------------------------------------------------------------

namespace AccessWeb.ChooseBox
{
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "ChooseBoxSoap", Namespace = "http://tempuri.org/")]
    public partial class ChooseBox : SoapHttpClientProtocol
    {
        /// <summary>
        /// Each method here passes its arguments to Invoke under the operation name, in the order
        /// listed, and casts element 0 of the reply to the return type. A SOAP fault comes back as
        /// a SoapException, which SoapExceptionInfo reduces to the server's message.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/FilterPara")]
        public byte[] FilterPara(string tLoginId, string tTable, string[] tPara)
        {
            object[] results = this.Invoke("FilterPara", new object[] { tLoginId, tTable, tPara });
            // A null reply is returned as null, since casting null to byte[] does not throw.
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/SaveFilterPara")]
        public void SaveFilterPara(string tLoginId, byte[] tDts)
        {
            // Void operations ignore Invoke's result; returning without an exception is the only
            // sign of success.
            this.Invoke("SaveFilterPara", new object[] { tLoginId, tDts });
        }

        [SoapDocumentMethod("http://tempuri.org/getFilterPara")]
        public byte[] getFilterPara(string tLoginId, string tFormName)
        {
            object[] results = this.Invoke("getFilterPara", new object[] { tLoginId, tFormName });
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/filterBoxPara")]
        public byte[] filterBoxPara(string tLoginId, string tParaName, string tFormName, string[] tPara)
        {
            object[] results = this.Invoke("filterBoxPara", new object[] { tLoginId, tParaName, tFormName, tPara });
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/FilterDownloadDatas")]
        public byte[] FilterDownloadDatas(string tLoginId, string tFormName, string tTableName, string[] tPara)
        {
            // Like FilterPara, returns the reply bytes as received; the proxy does no
            // decompression or parsing.
            object[] results = this.Invoke("FilterDownloadDatas", new object[] { tLoginId, tFormName, tTableName, tPara });
            return ((byte[])(results[0]));
        }
    }
}
