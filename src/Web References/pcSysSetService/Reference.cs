//------------------------------------------------------------------------------
// Web service proxy of ccsSysSetService, in the form that wsdl.exe writes.
//------------------------------------------------------------------------------

namespace AccessWeb.pcSysSetService
{
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "ccsSysSetServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class ccsSysSetService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Filter-array download that returns raw bytes for the caller to decode.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DownLoadFilter")]
        public byte[] DownLoadFilter(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            object[] results = this.Invoke("DownLoadFilter", new object[] { tLoginId, tFrmName, tFilterArray });
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// The second and third arguments are table names, unlike the form name in DownLoadFilter.
        /// The reply is bytes.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DownLoadFull")]
        public byte[] DownLoadFull(string tLoginId, string tTableName, string tTempTableName)
        {
            object[] results = this.Invoke("DownLoadFull", new object[] { tLoginId, tTableName, tTempTableName });
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Sends the login id and a string array and reads no reply, so a rejection by the server
        /// can reach the caller only as an exception thrown by Invoke.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/UserPassChange")]
        public void UserPassChange(string tLoginId, string[] tFilterArray)
        {
            this.Invoke("UserPassChange", new object[] { tLoginId, tFilterArray });
        }

        /// <summary>
        /// Void edit that sends one byte payload, keyed by table name.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/EditRecno")]
        public void EditRecno(string tLoginId, string tTableName, byte[] tObject)
        {
            this.Invoke("EditRecno", new object[] { tLoginId, tTableName, tObject });
        }

        /// <summary>
        /// Takes only the login id and returns the server's bytes undecoded. A null reply casts to
        /// null rather than throwing.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ReadAccountDateSet")]
        public byte[] ReadAccountDateSet(string tLoginId)
        {
            object[] results = this.Invoke("ReadAccountDateSet", new object[] { tLoginId });
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// tMode and UserCode travel as plain strings alongside the tParaments array, in exactly
        /// this order. Nothing is returned.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SaveAccountDateSet")]
        public void SaveAccountDateSet(string tLoginId, string tMode, string[] tParaments, string UserCode)
        {
            this.Invoke("SaveAccountDateSet", new object[] { tLoginId, tMode, tParaments, UserCode });
        }
    }
}
