//------------------------------------------------------------------------------
// Web service proxy of Weixin, in the form that wsdl.exe writes.
//------------------------------------------------------------------------------

namespace AccessWeb.pcWeixinService
{
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "WeixinSoap", Namespace = "http://tempuri.org/")]
    public partial class Weixin : SoapHttpClientProtocol
    {
        /// <summary>
        /// pic travels as base64 inside the request body, so the whole image sits in memory and in
        /// one message. filename goes alongside it as plain text.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/UploadPic")]
        public void UploadPic(string tLoginId, byte[] pic, string filename)
        {
            this.Invoke("UploadPic", new object[] { tLoginId, pic, filename });
        }

        [SoapDocumentMethod("http://tempuri.org/DeletePic")]
        public void DeletePic(string tLoginId, string filename)
        {
            // Only the login id and the name are sent; no bytes go with a delete.
            this.Invoke("DeletePic", new object[] { tLoginId, filename });
        }

        [SoapDocumentMethod("http://tempuri.org/GetPicFiles")]
        public string[] GetPicFiles(string tLoginId)
        {
            object[] results = this.Invoke("GetPicFiles", new object[] { tLoginId });
            // Casting a null results[0] to string[] gives null rather than throwing, so a reply
            // without an array reaches the caller as null.
            return ((string[])(results[0]));
        }

        /// <summary>
        /// mode is forwarded as given and not checked here. SaveMeterial carries one object plus a
        /// picture, while SaveMeterialMutli carries an array with no picture.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SaveMeterial")]
        public void SaveMeterial(string tLoginId, Wx_Meterial tMeterial, byte[] pic, string mode)
        {
            this.Invoke("SaveMeterial", new object[] { tLoginId, tMeterial, pic, mode });
        }

        [SoapDocumentMethod("http://tempuri.org/SaveMeterialMutli")]
        public void SaveMeterialMutli(string tLoginId, Wx_Meterial[] tMeterial)
        {
            // The whole array is serialized into a single request with one element per item, so
            // many items make one large message rather than many calls.
            this.Invoke("SaveMeterialMutli", new object[] { tLoginId, tMeterial });
        }

        [SoapDocumentMethod("http://tempuri.org/GetMeterial")]
        public DataSet GetMeterial(string tLoginId)
        {
            // The returned DataSet is rebuilt on this side from the schema and rows in the XML
            // reply before the cast.
            object[] results = this.Invoke("GetMeterial", new object[] { tLoginId });
            return ((DataSet)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/GetMeterialMutli")]
        public DataSet GetMeterialMutli(string tLoginId, string Id)
        {
            // GetMeterialMutli and GetMeterialForId take the same two strings and differ only in
            // the operation name that Invoke sends.
            object[] results = this.Invoke("GetMeterialMutli", new object[] { tLoginId, Id });
            return ((DataSet)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/GetMeterialForId")]
        public DataSet GetMeterialForId(string tLoginId, string Id)
        {
            object[] results = this.Invoke("GetMeterialForId", new object[] { tLoginId, Id });
            return ((DataSet)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/SaveKeyWord")]
        public void SaveKeyWord(string tLoginId, Wx_keyWord tObject, string mode)
        {
            // SaveKeyWord, SaveWxMenus and SaveWxAccount share one shape: the login id, one object
            // and a mode string that this proxy forwards unchanged.
            this.Invoke("SaveKeyWord", new object[] { tLoginId, tObject, mode });
        }

        [SoapDocumentMethod("http://tempuri.org/GetKeyWord")]
        public DataSet GetKeyWord(string tLoginId)
        {
            object[] results = this.Invoke("GetKeyWord", new object[] { tLoginId });
            return ((DataSet)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/GetKeyWord_attention")]
        public DataSet GetKeyWord_attention(string tLoginId)
        {
            // GetKeyWord, GetKeyWord_attention and GetKeyWord_default send only the login id, so
            // only the operation name tells them apart.
            object[] results = this.Invoke("GetKeyWord_attention", new object[] { tLoginId });
            return ((DataSet)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/GetKeyWord_default")]
        public DataSet GetKeyWord_default(string tLoginId)
        {
            object[] results = this.Invoke("GetKeyWord_default", new object[] { tLoginId });
            return ((DataSet)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/SaveWxMenus")]
        public void SaveWxMenus(string tLoginId, Wx_Menus tObject, string mode)
        {
            this.Invoke("SaveWxMenus", new object[] { tLoginId, tObject, mode });
        }

        [SoapDocumentMethod("http://tempuri.org/SaveWxMenusLink")]
        public void SaveWxMenusLink(string tLoginId, Wx_Menus tObject)
        {
            // SaveWxMenusLink and SaveWxMenusIndex send the full Wx_Menus object with no mode.
            // Every int property reaches the service, including a MenuIndex left at 0.
            this.Invoke("SaveWxMenusLink", new object[] { tLoginId, tObject });
        }

        [SoapDocumentMethod("http://tempuri.org/SaveWxMenusIndex")]
        public void SaveWxMenusIndex(string tLoginId, Wx_Menus tObject)
        {
            this.Invoke("SaveWxMenusIndex", new object[] { tLoginId, tObject });
        }

        [SoapDocumentMethod("http://tempuri.org/GetWxMenus")]
        public DataSet GetWxMenus(string tLoginId, string tAccountCode)
        {
            // tAccountCode is the only argument besides the login id, so any narrowing of the
            // menus returned rests on it.
            object[] results = this.Invoke("GetWxMenus", new object[] { tLoginId, tAccountCode });
            return ((DataSet)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/SaveWxAccount")]
        public void SaveWxAccount(string tLoginId, Wx_account tObject, string mode)
        {
            this.Invoke("SaveWxAccount", new object[] { tLoginId, tObject, mode });
        }

        [SoapDocumentMethod("http://tempuri.org/GetWxAccount")]
        public DataSet GetWxAccount(string tLoginId)
        {
            object[] results = this.Invoke("GetWxAccount", new object[] { tLoginId });
            return ((DataSet)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/FixedWinning")]
        public DataSet FixedWinning(string tLoginId, int thisWinning, string statime, string endtime, int type, string tMobile, string sUserType, string tSaleId)
        {
            // thisWinning and type go as ints, while statime and endtime go as strings. Callers
            // must therefore format the times as text in the form the service expects.
            object[] results = this.Invoke("FixedWinning", new object[] { tLoginId, thisWinning, statime, endtime, type, tMobile, sUserType, tSaleId });
            return ((DataSet)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/AllWinning")]
        public void AllWinning(string tLoginId, string mobile, int thisWinning, string tSuserId)
        {
            // AllWinning returns nothing, so the caller gets no confirmation of the result beyond
            // the absence of a thrown exception.
            this.Invoke("AllWinning", new object[] { tLoginId, mobile, thisWinning, tSuserId });
        }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class Wx_Meterial
    {
        /// <summary>
        /// Every property here is a string, so Id and ParentId are sent as text. A property left
        /// null is omitted from the XML element.
        /// </summary>
        public string Id { get; set; }
        public string ParentId { get; set; }
        public string Title { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class Wx_keyWord
    {
        /// <summary>
        /// Wx_keyWord is serialized in the same way, with every property as a string element; a
        /// null one is left out.
        /// </summary>
        public string Id { get; set; }
        public string KeyWord { get; set; }
        public string Reply { get; set; }
        public string KeyType { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class Wx_Menus
    {
        public string Id { get; set; }
        public string AccountCode { get; set; }
        public string Name { get; set; }
        public string Link { get; set; }
        /// <summary>
        /// MenuIndex is the only int property, so it is always written, as 0 when unset, whereas
        /// null string properties are omitted.
        /// </summary>
        public int MenuIndex { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class Wx_account
    {
        /// <summary>
        /// Wx_account has two string properties, and a null one is left out of the XML.
        /// </summary>
        public string AccountCode { get; set; }
        public string Name { get; set; }
    }
}
