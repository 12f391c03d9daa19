//------------------------------------------------------------------------------
// Web service proxy of ccsDxService, in the form that wsdl.exe writes.
//------------------------------------------------------------------------------

namespace AccessWeb.pcDxService
{
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "ccsDxServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class ccsDxService : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/DownFilterMaxId")]
        public string DownFilterMaxId(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            // These operations share names and SOAP actions with ccsBaseService, but this service
            // has no BaseDownLoadFilter20 or ReadStockInit.
            object[] results = this.Invoke("DownFilterMaxId", new object[] { tLoginId, tFrmName, tFilterArray });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/DownLoadFilter")]
        public byte[] DownLoadFilter(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            // DownLoadFilter returns bytes here as well, the same as in ccsBaseService.
            object[] results = this.Invoke("DownLoadFilter", new object[] { tLoginId, tFrmName, tFilterArray });
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/DownLoadFilter20")]
        public DataSet DownLoadFilter20(string tLoginId, string tFrmName, byte[] tSeekCondition)
        {
            // Unlike ccsBaseService, DownLoadFilter20 here returns a DataSet read from the reply
            // rather than bytes, so the two proxies cannot be swapped for this call.
            object[] results = this.Invoke("DownLoadFilter20", new object[] { tLoginId, tFrmName, tSeekCondition });
            return ((DataSet)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/AddRecno")]
        public int AddRecno(string tLoginId, string tFrmName, byte[] tObject, byte[] tTableBiao, ref byte[] Isexsit)
        {
            object[] results = this.Invoke("AddRecno", new object[] { tLoginId, tFrmName, tObject, tTableBiao, Isexsit });
            // As in ccsBaseService, Isexsit goes out with its current value and is replaced by
            // results[1], and element 0 is unboxed to int.
            Isexsit = ((byte[])(results[1]));
            return ((int)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/EditRecno")]
        public bool EditRecno(string tLoginId, string tFrmName, byte[] tObject, byte[] tTableBiao, ref byte[] Isexsit)
        {
            object[] results = this.Invoke("EditRecno", new object[] { tLoginId, tFrmName, tObject, tTableBiao, Isexsit });
            // The same ref handling applies to EditRecno, whose bool result is unboxed from
            // element 0.
            Isexsit = ((byte[])(results[1]));
            return ((bool)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/DeleteRecno")]
        public bool DeleteRecno(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            // DeleteRecno returns only a bool; a fault in the call raises a SoapException rather
            // than returning false.
            object[] results = this.Invoke("DeleteRecno", new object[] { tLoginId, tFrmName, tFilterArray });
            return ((bool)(results[0]));
        }
    }
}
