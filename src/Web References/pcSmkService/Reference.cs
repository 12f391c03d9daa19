//------------------------------------------------------------------------------
// Web service proxy of ccsSmkService, in the form that wsdl.exe writes.
//------------------------------------------------------------------------------

namespace AccessWeb.pcSmkService
{
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "ccsSmkServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class ccsSmkService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Result array slot 0 holds the DataSet, and slot 1 holds the server's filename, which
        /// replaces the caller's value through the ref parameter.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DownLoadFilter")]
        public DataSet DownLoadFilter(string tLoginId, string tFrmName, byte[] tSeekCondition, ref string filename)
        {
            object[] results = this.Invoke("DownLoadFilter", new object[] { tLoginId, tFrmName, tSeekCondition, filename });
            // Runs only after Invoke returns, so an exception leaves the caller's filename
            // untouched.
            filename = ((string)(results[1]));
            return ((DataSet)(results[0]));
        }

        /// <summary>
        /// Same shape as DownLoadFilter, but with a string array condition. The operation name is
        /// sent exactly as spelled in this string, and filename is handled through slot 1 in the
        /// same way.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DownLoladArry")]
        public DataSet DownLoladArry(string tLoginId, string tFrmName, string[] tFilter, ref string filename)
        {
            object[] results = this.Invoke("DownLoladArry", new object[] { tLoginId, tFrmName, tFilter, filename });
            filename = ((string)(results[1]));
            return ((DataSet)(results[0]));
        }

        /// <summary>
        /// The server's reply here is a string, cast from slot 0, whereas several other services in
        /// this document return an int for AddRecno.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/AddRecno")]
        public string AddRecno(string tLoginId, string tFrmName, byte[] tObject)
        {
            object[] results = this.Invoke("AddRecno", new object[] { tLoginId, tFrmName, tObject });
            return ((string)(results[0]));
        }

        /// <summary>
        /// Takes the same arguments as AddRecno, and no reply is read, so failure shows up only as
        /// an exception.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ModifyRecno")]
        public void ModifyRecno(string tLoginId, string tFrmName, byte[] tObject)
        {
            this.Invoke("ModifyRecno", new object[] { tLoginId, tFrmName, tObject });
        }

        /// <summary>
        /// Records are chosen by the string array passed as tFilter.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DeleteRecno")]
        public void DeleteRecno(string tLoginId, string tFrmName, string[] tFilter)
        {
            this.Invoke("DeleteRecno", new object[] { tLoginId, tFrmName, tFilter });
        }
    }
}
