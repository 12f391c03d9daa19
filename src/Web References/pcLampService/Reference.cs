//------------------------------------------------------------------------------
// Web service proxy of ccsLampService, in the form that wsdl.exe writes.
//------------------------------------------------------------------------------

namespace AccessWeb.pcLampService
{
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "ccsLampServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class ccsLampService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Sends the four arguments as one blocking SOAP request and returns the server's string
        /// reply. A SOAP fault from the server comes out of Invoke as a SoapException, not as a
        /// special return value.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/BaseDownFilterMaxId")]
        public string BaseDownFilterMaxId(string tLoginId, string tTableName, string tTempTableName, string[] tFilterArray)
        {
            object[] results = this.Invoke("BaseDownFilterMaxId", new object[] { tLoginId, tTableName, tTempTableName, tFilterArray });
            return ((string)(results[0]));
        }

        /// <summary>
        /// Takes the same arguments as BaseDownFilterMaxId, but the reply is raw bytes. The proxy
        /// does not interpret them, so the caller must decode whatever format the server wrote.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DownLoadFilter")]
        public byte[] DownLoadFilter(string tLoginId, string tTableName, string tTempTableName, string[] tFilterArray)
        {
            object[] results = this.Invoke("DownLoadFilter", new object[] { tLoginId, tTableName, tTempTableName, tFilterArray });
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Differs from DownLoadFilter only in having no filter array. The three strings are
        /// serialized in the order listed here.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/BaseDownLoadFull")]
        public byte[] BaseDownLoadFull(string tLoginId, string tTableName, string tTempTableName)
        {
            object[] results = this.Invoke("BaseDownLoadFull", new object[] { tLoginId, tTableName, tTempTableName });
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Sends two byte arrays, which go over the wire as base64 in the SOAP body, and unboxes
        /// the int reply from slot 0.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/LnoAddRecno")]
        public int LnoAddRecno(string tLoginId, string tTableName, byte[] tObject, byte[] tTableBiao)
        {
            object[] results = this.Invoke("LnoAddRecno", new object[] { tLoginId, tTableName, tObject, tTableBiao });
            return ((int)(results[0]));
        }

        /// <summary>
        /// Void operation: nothing is read from Invoke, so success is shown only by the absence of
        /// an exception.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/LnoEditRecno")]
        public void LnoEditRecno(string tLoginId, string tTableName, byte[] tObject, byte[] tTableBiao)
        {
            this.Invoke("LnoEditRecno", new object[] { tLoginId, tTableName, tObject, tTableBiao });
        }

        /// <summary>
        /// Like LnoAddRecno, but with one payload array instead of two. The result is unboxed to
        /// int, so a reply of another type would raise InvalidCastException.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/BaseAddRecno")]
        public int BaseAddRecno(string tLoginId, string tTableName, byte[] tObject)
        {
            object[] results = this.Invoke("BaseAddRecno", new object[] { tLoginId, tTableName, tObject });
            return ((int)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/BaseEditRecno")]
        public void BaseEditRecno(string tLoginId, string tTableName, byte[] tObject)
        {
            this.Invoke("BaseEditRecno", new object[] { tLoginId, tTableName, tObject });
        }

        /// <summary>
        /// The record is chosen by an int here, while NormalDeleteData takes a string filter array
        /// instead.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/BaseDeleteRecno")]
        public void BaseDeleteRecno(string tLoginId, string tTableName, int tRecId)
        {
            this.Invoke("BaseDeleteRecno", new object[] { tLoginId, tTableName, tRecId });
        }

        /// <summary>
        /// Sends both a filter array and a byte payload. The proxy passes them through unchanged
        /// and returns nothing.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/NormalUpdateData")]
        public void NormalUpdateData(string tLoginId, string tTableName, string[] tFilterArray, byte[] tTable)
        {
            this.Invoke("NormalUpdateData", new object[] { tLoginId, tTableName, tFilterArray, tTable });
        }

        [SoapDocumentMethod("http://tempuri.org/NormalDeleteData")]
        public void NormalDeleteData(string tLoginId, string tTableName, string[] tFilterArray)
        {
            this.Invoke("NormalDeleteData", new object[] { tLoginId, tTableName, tFilterArray });
        }
    }
}
