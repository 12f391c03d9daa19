//------------------------------------------------------------------------------
// Web service proxy of SeekForm, in the form that wsdl.exe writes.
//------------------------------------------------------------------------------

namespace AccessWeb.SeekForm
{
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "SeekFormSoap", Namespace = "http://tempuri.org/")]
    public partial class SeekForm : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/getFormInitItemTotal")]
        public byte[] getFormInitItemTotal(string tLoginId, string tFormName)
        {
            // getFormInitItemTotal and getFormInitItemList take the same two arguments and differ
            // only in the operation name, so calling the wrong one is not caught here.
            object[] results = this.Invoke("getFormInitItemTotal", new object[] { tLoginId, tFormName });
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/getFormInitItemList")]
        public byte[] getFormInitItemList(string tLoginId, string tFormName)
        {
            object[] results = this.Invoke("getFormInitItemList", new object[] { tLoginId, tFormName });
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/Seek")]
        public byte[] Seek(string tLoginId, string tFormName, string tTableName, string[] tPara)
        {
            // Seek passes tPara as a string array next to the form and table names, and returns
            // the reply bytes without decoding them.
            object[] results = this.Invoke("Seek", new object[] { tLoginId, tFormName, tTableName, tPara });
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/DownLoadSeekForm")]
        public byte[] DownLoadSeekForm(string tLoginId, string tTableName)
        {
            object[] results = this.Invoke("DownLoadSeekForm", new object[] { tLoginId, tTableName });
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/SaveSeekForm")]
        public void SaveSeekForm(string tLoginId, byte[] tDts)
        {
            // SaveSeekForm returns nothing; success means Invoke returned without a SoapException.
            this.Invoke("SaveSeekForm", new object[] { tLoginId, tDts });
        }

        [SoapDocumentMethod("http://tempuri.org/ExecutSQLforDt")]
        public byte[] ExecutSQLforDt(string tLoginId, string tSQL)
        {
            // ExecutSQLforDt places tSQL in the request unchanged; the proxy neither builds nor
            // inspects the SQL text, and the result comes back as raw bytes.
            object[] results = this.Invoke("ExecutSQLforDt", new object[] { tLoginId, tSQL });
            return ((byte[])(results[0]));
        }
    }
}
