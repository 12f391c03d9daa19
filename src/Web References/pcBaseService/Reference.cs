//------------------------------------------------------------------------------
// Web service proxy of ccsBaseService, in the form that wsdl.exe writes.
//------------------------------------------------------------------------------

namespace AccessWeb.pcBaseService
{
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "ccsBaseServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class ccsBaseService : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/DownFilterMaxId")]
        public string DownFilterMaxId(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            // DownFilterMaxId answers with a string, so callers parse it themselves; a null reply
            // stays null.
            object[] results = this.Invoke("DownFilterMaxId", new object[] { tLoginId, tFrmName, tFilterArray });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/BaseDownLoadFilter20")]
        public byte[] BaseDownLoadFilter20(string tLoginId, string tFormName, byte[] tCondition)
        {
            // BaseDownLoadFilter20 and DownLoadFilter20 take the condition as bytes, while
            // DownLoadFilter, ReadStockInit and DeleteRecno take a plain string array.
            object[] results = this.Invoke("BaseDownLoadFilter20", new object[] { tLoginId, tFormName, tCondition });
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ReadStockInit")]
        public byte[] ReadStockInit(string tLoginId, string[] tFilterArray)
        {
            // ReadStockInit is the only operation here without a form name.
            object[] results = this.Invoke("ReadStockInit", new object[] { tLoginId, tFilterArray });
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/DownLoadFilter")]
        public byte[] DownLoadFilter(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            object[] results = this.Invoke("DownLoadFilter", new object[] { tLoginId, tFrmName, tFilterArray });
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/DownLoadFilter20")]
        public byte[] DownLoadFilter20(string tLoginId, string tFrmName, byte[] tSeekCondition)
        {
            object[] results = this.Invoke("DownLoadFilter20", new object[] { tLoginId, tFrmName, tSeekCondition });
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/AddRecno")]
        public int AddRecno(string tLoginId, string tFrmName, byte[] tObject, byte[] tTableBiao, ref byte[] Isexsit)
        {
            // For a ref parameter, Invoke sends the current Isexsit and returns the updated one
            // after the return value, so results[1] overwrites the caller's array.
            object[] results = this.Invoke("AddRecno", new object[] { tLoginId, tFrmName, tObject, tTableBiao, Isexsit });
            Isexsit = ((byte[])(results[1]));
            // Element 0 is unboxed to int; a null there would throw, unlike the byte[] and string
            // casts.
            return ((int)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/EditRecno")]
        public bool EditRecno(string tLoginId, string tFrmName, byte[] tObject, byte[] tTableBiao, ref byte[] Isexsit)
        {
            object[] results = this.Invoke("EditRecno", new object[] { tLoginId, tFrmName, tObject, tTableBiao, Isexsit });
            Isexsit = ((byte[])(results[1]));
            // EditRecno follows the same pattern with a bool result, and Isexsit is replaced
            // whether it returns true or false.
            return ((bool)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/DeleteRecno")]
        public bool DeleteRecno(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            // DeleteRecno sends only a string array besides the login and form names, and returns
            // a bool with no ref output.
            object[] results = this.Invoke("DeleteRecno", new object[] { tLoginId, tFrmName, tFilterArray });
            return ((bool)(results[0]));
        }
    }
}
