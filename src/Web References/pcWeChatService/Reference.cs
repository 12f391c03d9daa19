//------------------------------------------------------------------------------
// Web service proxy of ccsWeChatService, in the form that wsdl.exe writes.
//------------------------------------------------------------------------------

namespace AccessWeb.pcWeChatService
{
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "ccsWeChatServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class ccsWeChatService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Because filename is passed by ref, the request carries its current value and the reply
        /// carries a new value back.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DownLoadFilter20")]
        public DataSet DownLoadFilter20(string tLoginId, string tFrmName, byte[] tSeekCondition, ref string filename)
        {
            object[] results = this.Invoke("DownLoadFilter20", new object[] { tLoginId, tFrmName, tSeekCondition, filename });
            // Invoke returns the return value first and then each ref or out argument in order.
            // For a reply holding a DataSet and the string "a1", results is {DataSet, "a1"} and
            // filename becomes "a1".
            filename = ((string)(results[1]));
            return ((DataSet)(results[0]));
        }

        /// <summary>
        /// DownLoadFilter has the same operation name and signature as the voice service proxy's
        /// method; the Url of the client instance decides which server answers.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DownLoadFilter")]
        public byte[] DownLoadFilter(string tLoginId, string tTableName, string tTempTableName, string[] tFilterArray)
        {
            object[] results = this.Invoke("DownLoadFilter", new object[] { tLoginId, tTableName, tTempTableName, tFilterArray });
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/AddRecno")]
        public int AddRecno(string tLoginId, string tTableName, GoldItems tGoldItems, byte[] tItemPic)
        {
            // The int comes back as results[0]. tGoldItems is written as one XML element built
            // from its public properties, and tItemPic goes as base64.
            object[] results = this.Invoke("AddRecno", new object[] { tLoginId, tTableName, tGoldItems, tItemPic });
            return ((int)(results[0]));
        }

        /// <summary>
        /// ModiRecno sends the same four arguments as AddRecno but has no return value. A SOAP
        /// fault from the service surfaces as a SoapException thrown by Invoke.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ModiRecno")]
        public void ModiRecno(string tLoginId, string tTableName, GoldItems tGoldItems, byte[] tItemPic)
        {
            this.Invoke("ModiRecno", new object[] { tLoginId, tTableName, tGoldItems, tItemPic });
        }

        [SoapDocumentMethod("http://tempuri.org/AddPrizeRecno")]
        public int AddPrizeRecno(string tLoginId, string tTableName, PrizeItem tPrizeItems, byte[] tItemPic)
        {
            // AddPrizeRecno works like AddRecno, but its item is serialized from PrizeItem's
            // properties.
            object[] results = this.Invoke("AddPrizeRecno", new object[] { tLoginId, tTableName, tPrizeItems, tItemPic });
            return ((int)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ModiPrizeRecno")]
        public void ModiPrizeRecno(string tLoginId, string tTableName, PrizeItem tPrizeItems, byte[] tItemPic)
        {
            this.Invoke("ModiPrizeRecno", new object[] { tLoginId, tTableName, tPrizeItems, tItemPic });
        }

        /// <summary>
        /// Every value but Inprice is sent as a string, so callers turn balance, thisWinning and
        /// the others into text before the call; Inprice goes as a decimal.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/AddCostOrder")]
        public void AddCostOrder(string tLoginId, string enterorderNo, string mailingnumber, string mobile, string balance, string thisWinning, string tSuserId, string status, string remark, decimal Inprice)
        {
            this.Invoke("AddCostOrder", new object[] { tLoginId, enterorderNo, mailingnumber, mobile, balance, thisWinning, tSuserId, status, remark, Inprice });
        }

        [SoapDocumentMethod("http://tempuri.org/UpPayStatus")]
        public void UpPayStatus(string tLoginId, string orderNo, string integration, string items, string tSuserId, string mobile)
        {
            this.Invoke("UpPayStatus", new object[] { tLoginId, orderNo, integration, items, tSuserId, mobile });
        }

        /// <summary>
        /// tRecId is sent as an int. Nothing is returned, so the reply cannot tell the caller
        /// whether any row matched.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DelRecno")]
        public void DelRecno(string tLoginId, string tTableName, int tRecId)
        {
            this.Invoke("DelRecno", new object[] { tLoginId, tTableName, tRecId });
        }

        [SoapDocumentMethod("http://tempuri.org/EditRecno")]
        public void EditRecno(string tLoginId, string tTableName, byte[] tTable)
        {
            // This proxy does not read or check tTable; the bytes pass through as base64.
            this.Invoke("EditRecno", new object[] { tLoginId, tTableName, tTable });
        }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class GoldItems
    {
        /// <summary>
        /// XmlSerializer writes each public read-write property as an element of the same name.
        /// Renaming Id or ItemName changes what the service receives. An int is always written, as
        /// 0 when unset.
        /// </summary>
        public int Id { get; set; }
        public string ItemName { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class PrizeItem
    {
        /// <summary>
        /// PrizeItem is serialized the same way as GoldItems, with PrizeName in place of ItemName.
        /// </summary>
        public int Id { get; set; }
        public string PrizeName { get; set; }
    }
}
