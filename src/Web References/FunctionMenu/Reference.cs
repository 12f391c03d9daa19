//------------------------------------------------------------------------------
// Web service proxy of FunctionMenu, in the form that wsdl.exe writes.
//------------------------------------------------------------------------------

namespace AccessWeb.FunctionMenu
{
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "FunctionMenuSoap", Namespace = "http://tempuri.org/")]
    public partial class FunctionMenu : SoapHttpClientProtocol
    {
        /// <summary>
        /// Execute carries a single opaque byte array each way; what it holds is agreed between
        /// caller and service and is not checked here.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Execute")]
        public byte[] Execute(byte[] tbag)
        {
            object[] results = this.Invoke("Execute", new object[] { tbag });
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/DownLoadFunctionMenuForm")]
        public byte[] DownLoadFunctionMenuForm(string tLoginId, string tTableName)
        {
            // DownLoadFunctionMenuForm takes the login id first, as do the other operations here
            // except Execute and SendMail.
            object[] results = this.Invoke("DownLoadFunctionMenuForm", new object[] { tLoginId, tTableName });
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/DownLoadRightsFunction")]
        public byte[] DownLoadRightsFunction(string tLoginId, string tUserCode, string tCompanyCode)
        {
            // Arguments go into the request in this order, so swapping tUserCode and tCompanyCode,
            // both strings, compiles but sends each in the other's place.
            object[] results = this.Invoke("DownLoadRightsFunction", new object[] { tLoginId, tUserCode, tCompanyCode });
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/DownLoadUserRightsForEdit")]
        public byte[] DownLoadUserRightsForEdit(string tLoginId, string tUserCode, string tUserType, string tCompanyType)
        {
            object[] results = this.Invoke("DownLoadUserRightsForEdit", new object[] { tLoginId, tUserCode, tUserType, tCompanyType });
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/SaveUserRightsForEdit")]
        public void SaveUserRightsForEdit(string tLoginId, byte[] tDt)
        {
            // Returns nothing; a failed save shows only as a SoapException thrown by Invoke.
            this.Invoke("SaveUserRightsForEdit", new object[] { tLoginId, tDt });
        }

        [SoapDocumentMethod("http://tempuri.org/SendMail")]
        public void SendMail(string p_fromAddress, string p_toAddress, string p_ccAddress, string p_subject, string p_content, byte[] tTableBiao)
        {
            // The three address strings, the subject and the content are passed as given; the
            // proxy does no address checking.
            this.Invoke("SendMail", new object[] { p_fromAddress, p_toAddress, p_ccAddress, p_subject, p_content, tTableBiao });
        }

        [SoapDocumentMethod("http://tempuri.org/DownLoadUsersForEditTree")]
        public byte[] DownLoadUsersForEditTree(string tLoginId, string tCompanyId, string tTableName)
        {
            // The table name comes third here but second in DownLoadUsersForEdit, so the two calls
            // are easy to mix up.
            object[] results = this.Invoke("DownLoadUsersForEditTree", new object[] { tLoginId, tCompanyId, tTableName });
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/DownLoadUsersForEdit")]
        public byte[] DownLoadUsersForEdit(string tLoginId, string tTableName, string tUserNo)
        {
            object[] results = this.Invoke("DownLoadUsersForEdit", new object[] { tLoginId, tTableName, tUserNo });
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/GetUserMaxId")]
        public string GetUserMaxId(string tLoginId, string tParentId)
        {
            object[] results = this.Invoke("GetUserMaxId", new object[] { tLoginId, tParentId });
            // GetUserMaxId returns a string rather than a number, so any parsing or comparison of
            // the id is left to the caller; a null reply stays null.
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/SuserIdIfExist")]
        public string SuserIdIfExist(string tLoginId, string tSuserId)
        {
            object[] results = this.Invoke("SuserIdIfExist", new object[] { tLoginId, tSuserId });
            // SuserIdIfExist also answers with a string, not a bool, and its meaning must be read
            // from the service's reply.
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/SaveUser")]
        public void SaveUser(string tLoginId, string tEditMode, byte[] tUser)
        {
            // tEditMode goes over as a plain string, and the proxy accepts any value.
            this.Invoke("SaveUser", new object[] { tLoginId, tEditMode, tUser });
        }

        [SoapDocumentMethod("http://tempuri.org/SaveUserRole")]
        public void SaveUserRole(string tLoginId, string tEditMode, byte[] comm)
        {
            this.Invoke("SaveUserRole", new object[] { tLoginId, tEditMode, comm });
        }

        [SoapDocumentMethod("http://tempuri.org/DownLoadCompanyType")]
        public byte[] DownLoadCompanyType(string tLoginId, string tTableName)
        {
            object[] results = this.Invoke("DownLoadCompanyType", new object[] { tLoginId, tTableName });
            // Like the other download methods, DownLoadCompanyType and DownLoadUserType return the
            // reply bytes untouched, with tTableName sent alongside the login id.
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/DownLoadUserType")]
        public byte[] DownLoadUserType(string tLoginId, string tTableName)
        {
            object[] results = this.Invoke("DownLoadUserType", new object[] { tLoginId, tTableName });
            return ((byte[])(results[0]));
        }
    }
}
