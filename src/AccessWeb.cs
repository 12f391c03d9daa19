/*
 * Routes client calls to ASMX web-service proxies, one per server area, and converts data on the
 * way: DataTables go out as compressed Item lists or typed lists, and replies come back as
 * DataSets, DataTables or deserialised objects. The three-argument constructor points every proxy
 * at one host and port; the parameterless one sets up only the base-data proxy. userLogin must
 * succeed before most calls, because it stores the session id that they send as their first
 * argument. Most methods return bool and leave the failure text in ErrMsg, while those returning
 * data or void throw an Exception carrying that text. Some downloads return a server file name
 * instead of data, and FpDownload then fetches that file in 1024-byte pieces and decompresses it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ConvertDataTableAndList.SysSetManager;
using ConvertDataTableAndList.CommonSH;
using ConvertDataTableAndList.FpService;

namespace AccessWeb
{
    /// <summary>
    /// Holds the configured proxies plus the session state that the wrapper methods read and write.
    /// Most methods do not throw, so callers check the bool result and then read ErrMsg. ErrMsg
    /// keeps the text of the last failure until another failure overwrites it, because no
    /// successful call clears it.
    /// </summary>
    public class AccessWeb
    {
        /// <summary>
        /// Shared ZipSerial.Zip used to compress SeekCondition objects by the methods that do not
        /// declare their own local _zip. Several methods declare a local variable of the same name,
        /// and inside those methods the local hides this field.
        /// </summary>
        private ZipSerial.Zip _zip = new ZipSerial.Zip();
        /// <summary>
        /// Each proxy below is created with the instance and gets its Url and Timeout only in a
        /// constructor. Most public methods call exactly one of them. FpDownload uses ccsFpService
        /// in addition for chunked file reads.
        /// </summary>
        private UserLogin.ccsUserLogin ccsUserLogin = new UserLogin.ccsUserLogin();
        private pcSysChekService.ccsSysChekService ccsPcSysChekService = new pcSysChekService.ccsSysChekService();
        private pcBaseService.ccsBaseService ccsPcBaseService = new pcBaseService.ccsBaseService();
        private pcOrderService.ccsOrderService ccsPcOrderService = new pcOrderService.ccsOrderService();
        private pcStorageService.ccsStorageService ccsPcStorageService = new pcStorageService.ccsStorageService();
        private pcSysSetService.ccsSysSetService ccsPcSysSetService = new pcSysSetService.ccsSysSetService();
        private pcSaleService.ccsSaleService ccsPcSaleService = new pcSaleService.ccsSaleService();
        private pcPublicService.ccsPublicService ccsPcPublicService = new pcPublicService.ccsPublicService();
        private pcMarkService.ccsMarkService ccsPcMarkService = new pcMarkService.ccsMarkService();
        private ChooseBox.ChooseBox ccsChooseBox = new ChooseBox.ChooseBox();
        private SeekForm.SeekForm ccsSeekForm = new SeekForm.SeekForm();
        private FunctionMenu.FunctionMenu ccsFunctionMenu = new FunctionMenu.FunctionMenu();
        private pcReportService.ccsReportService ccsPcReportService = new pcReportService.ccsReportService();
        private pcFpService.ccsFpService ccsFpService = new pcFpService.ccsFpService();
        private pcSmsService.ccsSmsService ccsPcSmsService = new pcSmsService.ccsSmsService();
        private pcVoiceService.ccsVoiceService ccsPcVoiceService = new pcVoiceService.ccsVoiceService();
        private pcAssService.ccsAssService ccsPcAssService = new pcAssService.ccsAssService();
        private pcLampService.ccsLampService ccsPcLampService = new pcLampService.ccsLampService();
        private pcSmkService.ccsSmkService ccsPcSmkService = new pcSmkService.ccsSmkService();
        private pcPromoService.ccsPromoService ccsPcPromoService = new pcPromoService.ccsPromoService();
        /// <summary>
        /// ccsSMS is called without the session id. searchAcode reports its errors with ex.Message
        /// instead of getErrMsg.
        /// </summary>
        private SMSwinning.webSMS ccsSMS = new SMSwinning.webSMS();
        private pcWeChatService.ccsWeChatService ccsWeChat = new pcWeChatService.ccsWeChatService();
        /// <summary>
        /// The Weixin proxy is served from the wapApp/WebInterface path rather than ccsPcService.
        /// Many of its wrappers throw on failure instead of returning false.
        /// </summary>
        private pcWeixinService.Weixin ccsPcWeixinService = new pcWeixinService.Weixin();
        private pcDxService.ccsDxService ccsPcDxService = new pcDxService.ccsDxService();
        /// <summary>
        /// Session id returned by the login service. It stays empty until userLogin succeeds and is
        /// passed first to most service calls, so calls made before login send an empty id.
        /// </summary>
        string mUserLoginId = "";
        /// <summary>
        /// Text of the most recent failure. SoapException cases are prefixed with '服务器：' and other
        /// exceptions with '网络超时：'. Successful calls leave it unchanged.
        /// </summary>
        string mErrmsg = "";

        /// <summary>
        /// Login code of the signed-in user. userLogin sets it, and SaveAccountDateSet sends it to
        /// the server.
        /// </summary>
        string _UserCode = "";

        /// <summary>
        /// Parser that turns the XML string returned by the login service into dtTable. Its EssMsg
        /// holds the reason when parsing fails.
        /// </summary>
        XmlToDataToXml d2XML = new XmlToDataToXml();
        /// <summary>
        /// Login result table filled by userLogin through d2XML and then handed to the caller's
        /// tLoginTable as the same object, not a copy.
        /// </summary>
        System.Data.DataTable dtTable = new System.Data.DataTable();

        /// <summary>
        /// Builds each proxy Url from tIp, tPort and that service's fixed path, and applies
        /// tTimeOut in milliseconds. The base-data, bid and report proxies ignore tTimeOut and
        /// always get 3600000 ms (one hour), so a small client timeout does not apply to them.
        /// Calls can be made only after this constructor has set up the host, because the proxies
        /// carry no other configured address.
        /// </summary>
        public AccessWeb(string tIp, int tPort, int tTimeOut)
        {
            //用户登陆
            ccsUserLogin.Url = string.Format("http://{0}:{1}/ccsPcService/ccsUserLogin.asmx", tIp, tPort);
            ccsUserLogin.Timeout = tTimeOut;
            //公用
            ccsPcSysChekService.Url = string.Format("http://{0}:{1}/ccsPcService/ccsSysChekService.asmx", tIp, tPort);
            ccsPcSysChekService.Timeout = tTimeOut;
            //基本资料
            ccsPcBaseService.Url = string.Format("http://{0}:{1}/ccsPcService/ccsBaseService.asmx", tIp, tPort);
            // Fixed one-hour timeout (3600000 ms) for base data, independent of tTimeOut; the bid
            // and report proxies below get the same value.
            ccsPcBaseService.Timeout = 3600000;
            //订货系统
            ccsPcOrderService.Url = string.Format("http://{0}:{1}/ccsPcService/ccsOrderService.asmx", tIp, tPort);
            ccsPcOrderService.Timeout = tTimeOut;
            //进存销
            ccsPcStorageService.Url = string.Format("http://{0}:{1}/ccsPcService/ccsStorageService.asmx", tIp, tPort);
            ccsPcStorageService.Timeout = tTimeOut;
            //系统设置
            ccsPcSysSetService.Url = string.Format("http://{0}:{1}/ccsPcService/ccsSysSetService.asmx", tIp, tPort);
            ccsPcSysSetService.Timeout = tTimeOut;
            //经销管理
            ccsPcSaleService.Url = string.Format("http://{0}:{1}/ccsPcService//ccsSaleService.asmx", tIp, tPort);
            ccsPcSaleService.Timeout = tTimeOut;
            //公共
            ccsPcPublicService.Url = string.Format("http://{0}:{1}/ccsPcService//ccsPublicService.asmx", tIp, tPort);
            ccsPcPublicService.Timeout = tTimeOut;
            //中标
            ccsPcMarkService.Url = string.Format("http://{0}:{1}/ccsPcService//ccsMarkService.asmx", tIp, tPort);
            ccsPcMarkService.Timeout = 3600000;
            //查询字段
            ccsChooseBox.Url = string.Format("http://{0}:{1}/ccsPcService/ChooseBox.asmx", tIp, tPort);
            ccsChooseBox.Timeout = tTimeOut;
            //查询窗体
            ccsSeekForm.Url = string.Format("http://{0}:{1}/ccsPcService/SeekForm.asmx", tIp, tPort);
            ccsSeekForm.Timeout = tTimeOut;
            //菜单维护
            ccsFunctionMenu.Url = string.Format("http://{0}:{1}/ccsPcService/FunctionMenu.asmx", tIp, tPort);
            ccsFunctionMenu.Timeout = tTimeOut;
            //报表系统
            ccsPcReportService.Url = string.Format("http://{0}:{1}/ccsPcService/ccsReportService.asmx", tIp, tPort);
            ccsPcReportService.Timeout = 3600000;
            //文件传输
            ccsFpService.Url = string.Format("http://{0}:{1}/ccsPcService/ccsFpService.asmx", tIp, tPort);
            ccsFpService.Timeout = tTimeOut;
            //短信
            ccsPcSmsService.Url = string.Format("http://{0}:{1}/ccsPcService/ccsSmsService.asmx", tIp, tPort);
            ccsPcSmsService.Timeout = tTimeOut;
            //语音
            ccsPcVoiceService.Url = string.Format("http://{0}:{1}/ccsPcService/ccsVoiceService.asmx", tIp, tPort);
            ccsPcVoiceService.Timeout = tTimeOut;
            //售后系统
            ccsPcAssService.Url = string.Format("http://{0}:{1}/ccsPcService//ccsAssService.asmx", tIp, tPort);
            ccsPcAssService.Timeout = tTimeOut;
            //灯箱
            ccsPcLampService.Url = string.Format("http://{0}:{1}/ccsPcService//ccsLampService.asmx", tIp, tPort);
            ccsPcLampService.Timeout = tTimeOut;
            //烟盟
            ccsPcSmkService.Url = string.Format("http://{0}:{1}/ccsPcService//ccsSmkService.asmx", tIp, tPort);
            ccsPcSmkService.Timeout = tTimeOut;
            //促销资料
            ccsPcPromoService.Url = string.Format("http://{0}:{1}/ccsPcService//ccsPromoService.asmx", tIp, tPort);
            ccsPcPromoService.Timeout = tTimeOut;
            //物联网中奖码
            ccsSMS.Url = string.Format("http://{0}:{1}/ccsSMSservice/webSMS.asmx", tIp, tPort);
            ccsSMS.Timeout = tTimeOut;
            //WeChat
            ccsWeChat.Url = string.Format("http://{0}:{1}/ccsPcService/ccsWeChatService.asmx", tIp, tPort);
            ccsWeChat.Timeout = tTimeOut;
            //微信上传附件
            ccsPcWeixinService.Url = string.Format("http://{0}:{1}/wapApp/WebInterface/weixin.asmx", tIp, tPort);
            ccsPcWeixinService.Timeout = tTimeOut;
            //代销
            ccsPcDxService.Url = string.Format("http://{0}:{1}/ccsPcService/ccsDxService.asmx", tIp, tPort);
            ccsPcDxService.Timeout = tTimeOut;
        }

        /// <summary>
        /// Session id used as the first argument of service calls. The setter writes the same field
        /// that userLogin fills, so a caller can supply an id directly.
        /// </summary>
        public string UserLoginId
        {
            get { return mUserLoginId; }
            set { mUserLoginId = value; }
        }

        /// <summary>
        /// Code of the logged-in user. userLogin assigns it through this setter, and
        /// SaveAccountDateSet reads it.
        /// </summary>
        public string UserCode
        {
            get { return _UserCode; }
            set { _UserCode = value; }
        }

        /// <summary>
        /// Last failure message, to be read after a method returns false or throws. It is never
        /// reset on success, so check the return value before trusting it.
        /// </summary>
        public string ErrMsg
        {
            get { return mErrmsg; }
            set { mErrmsg = value; }
        }
        /// <summary>
        /// Configures only the base-data proxy: local host, port 9521, and a 5000000 ms timeout
        /// (about 83 minutes). Every other proxy keeps the Url and Timeout it had after
        /// construction, so this constructor sets up only the Base* methods.
        /// </summary>
        public AccessWeb()
        {
            ccsPcBaseService.Url = "http://127.0.0.1:9521/ccsPcService/ccsBaseService.asmx";
            ccsPcBaseService.Timeout = 5000000;
        }

        //生成随机代码
        private string GetRandom(int nLength)
        {
            byte[] strrandom = new byte[1];
            int _iresult = 0;
            StringBuilder _sbresult = new StringBuilder();

            while (_sbresult.Length < nLength)
            {
                // A new RNGCryptoServiceProvider is created for every pass, and each one fills the
                // shared one-element buffer with a single byte.
                System.Security.Cryptography.RNGCryptoServiceProvider rcp = new System.Security.Cryptography.RNGCryptoServiceProvider();
                rcp.GetBytes(strrandom);

                _iresult = strrandom[0];
                _sbresult.Append(_iresult.ToString());
            }

            // Substring trims the overshoot of up to two digits left when the last byte added more
            // characters than were needed.
            return _sbresult.ToString().Substring(0, nLength);
        }


        /// <summary>
        /// Extracts the server-side message from a SoapException through
        /// SoapExceptionHelper.SoapExceptionInfo. Every SoapException handler in this class builds
        /// its text from this method, except the one in searchAcode.
        /// </summary>
        private string getErrMsg(System.Web.Services.Protocols.SoapException ex)
        {
            SoapExceptionHelper.SoapExceptionInfo info = new SoapExceptionHelper.SoapExceptionInfo(ex);
            return info.ErrorMessage;
        }

        /// <summary>
        /// 生成SES服务器的WEBID
        /// </summary>
        /// <returns></returns>
        private string getWebId()
        {
            return GetRandom(5);
        }
        /// <summary>
        /// 登陆
        /// </summary>
        /// <param name="pUsercode"></param>
        /// <param name="pPsw"></param>
        /// <param name="tLoginTable"></param>
        /// <returns></returns>
        public bool userLogin(string pUsercode, string pPsw, ref DataTable tLoginTable)
        {
            string tret = "";
            bool ret = false;
            int ntime = 0;
            for (ntime = 1; ntime <= 3; ntime++)
            {
                try
                {
                    tret = ccsUserLogin.UserLogin(pUsercode, pPsw);
                    // If the reply is not convertible XML, the parser's EssMsg becomes the error
                    // and the previous session id stays in place.
                    if (!d2XML.CXmlToDataTable(tret, ref dtTable))
                    {
                        mErrmsg = d2XML.EssMsg;
                        return false;
                    }
                    // bool.Parse accepts only "True" or "False", in any letter case, after the
                    // Trim. Any other text throws FormatException, and an empty table throws when
                    // row 0 is read; the general catch reports both with the '网络超时：' prefix.
                    if (bool.Parse(dtTable.Rows[0][0].ToString().Trim()))
                    {
                        // Column 2 becomes the session id sent by later calls. After this,
                        // tLoginTable and the dtTable field refer to the same DataTable object.
                        mUserLoginId = dtTable.Rows[0][2].ToString().Trim();
                        tLoginTable = dtTable;
                        UserCode = pUsercode;
                        return true;
                    }
                    else
                    {
                        // A false flag returns the server's column-1 text through ErrMsg and
                        // leaves mUserLoginId and UserCode as they were.
                        mErrmsg = dtTable.Rows[0][1].ToString().Trim();
                        return false;
                    }
                }
                catch (System.Web.Services.Protocols.SoapException e)
                {
                    // SoapException carries the server's own message. This handler must stay
                    // before the general Exception handler, because C# rejects a catch for a
                    // derived type placed after its base type.
                    mErrmsg = "服务器：" + getErrMsg(e);
                    return false;
                }
                catch (System.Exception ex)
                {
                    // Any other failure, such as a timeout, a refused connection or a parse error,
                    // is stored with its full ToString text, which includes the exception type and
                    // stack trace.
                    mErrmsg = "网络超时：" + ex.ToString().Trim();
                    return false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Asks the system-check service to resolve pCompanyCode and returns the answer through
        /// tRetCode. No session id is sent, so this works before userLogin. On failure tRetCode
        /// keeps the value the caller passed in.
        /// </summary>
        public bool getCompanyCode(string pCompanyCode, ref string tRetCode){
            try
            {
                tRetCode = ccsPcSysChekService.getCompanyCode(pCompanyCode);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                mErrmsg = "服务器：" + getErrMsg(e);
                return false;
            }
            catch (System.Exception ex)
            {
                mErrmsg = "网络超时：" + ex.ToString().Trim();
                return false;
            }
        }


        #region "基本资料维护"
        /// <summary>
        /// 基本资料下载最大ID
        /// </summary>
        /// <param name="tFrmName"></param>
        /// <param name="tFilterArray"></param>
        /// <param name="tMaxId"></param>
        /// <returns></returns>
        public bool BaseDownFilterMaxId(string tFrmName, string[] tFilterArray, ref string tMaxId)
        {
            try
            {
                tMaxId = ccsPcBaseService.DownFilterMaxId(mUserLoginId, tFrmName, tFilterArray);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                mErrmsg = "服务器：" + getErrMsg(e);
                return false;
            }
            catch (System.Exception ex)
            {
                mErrmsg = "网络超时：" + ex.ToString().Trim();
                return false;

            }
        }

        /// <summary>
        /// Sends the SeekCondition compressed by ZipSerial.Zip and decompresses the reply into a
        /// DataSet. Unlike most methods here it returns the data directly and signals failure by
        /// throwing an Exception whose message equals ErrMsg. The original exception is not
        /// attached as InnerException; only its text is kept.
        /// </summary>
        public DataSet BaseDownLoadFilter20(string tFormName, CCS2012.SeekCondition tCondition)
        {
            try
            {
                ZipSerial.Zip _zip = new ZipSerial.Zip();
                byte[] data = ccsPcBaseService.BaseDownLoadFilter20(mUserLoginId, tFormName, _zip.Compress(tCondition));

                // The cast throws InvalidCastException if the decompressed object is not a
                // DataSet. The general catch then reports it like a network failure.
                return (DataSet)_zip.DeCompress(data);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
            }
            // Reached only after one of the catch blocks has run, because the try returns on
            // success.
            throw new Exception(mErrmsg);
        }
        /// <summary>
        /// Fetches stock initialisation data for the given filter strings. The filter is sent
        /// uncompressed and only the reply is decompressed into a DataSet. Failures are thrown with
        /// the ErrMsg text rather than returned.
        /// </summary>
        public DataSet ReadStockInit(string[] tFilterArray)
        {
            try
            {
                ZipSerial.Zip _zip = new ZipSerial.Zip();
                byte[] data = ccsPcBaseService.ReadStockInit(mUserLoginId, tFilterArray);

                return (DataSet)_zip.DeCompress(data);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
            }
            throw new Exception(mErrmsg);
        }

        /// <summary>
        /// 基本资料下载
        /// </summary>
        /// <param name="tFrmName"></param>
        /// <param name="tFilterArray"></param>
        /// <param name="tDts"></param>
        /// <returns></returns>
        public bool BaseDownFilter(string tFrmName, string[] tFilterArray, ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable(tFrmName);
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsPcBaseService.DownLoadFilter(mUserLoginId, tFrmName, tFilterArray)), tFrmName);
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 基本资料下载【条件搜索】
        /// </summary>
        /// <param name="tFrmName">窗体代号</param>
        /// <param name="tSeekCondition">参数</param>
        /// <param name="tDts">返回数据集</param>
        /// <returns>返回</returns>
        public bool BaseDownFilter20(string tFrmName, CCS2012.SeekCondition tSeekCondition, ref System.Data.DataSet tDts)
        {
            int j = 0;
            try
            {
                tDts = (DataSet)_zip.DeCompress(ccsPcBaseService.DownLoadFilter20(mUserLoginId, tFrmName, _zip.Compress(tSeekCondition)));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim() + "----------" + j.ToString();
                return false;
            }
        }

        /// <summary>
        /// 基本资料录入
        /// </summary>
        /// <param name="tFrmName"></param>
        /// <param name="tObject"></param>
        /// <param name="tTableBiao"></param>
        /// <param name="tDts"></param>
        /// <param name="tRetId"></param>
        /// <returns></returns>
        public bool BaseAdd(string tFrmName, object tObject, DataTable tTableBiao, ref  DataSet tDts, ref int tRetId)
        {
            DataTable dtbl = new DataTable(tTableBiao.TableName.Trim());
            byte[] Isexsit = null;
            try
            {
                tRetId = ccsPcBaseService.AddRecno(mUserLoginId, tFrmName
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTableBiao))
                                  , ref Isexsit);
                // The service fills Isexsit through the ref parameter, in the same Item-list
                // format used for uploads.
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(Isexsit), tTableBiao.TableName.Trim());
                // Removes only the first row whose company_id is blank, then stops. Example: with
                // blank rows at positions 0 and 3, the first is removed and the second stays. A
                // reply without a company_id column throws ArgumentException, which is returned as
                // false.
                for (int i = 0; i <= dtbl.Rows.Count - 1; i++)
                {
                    if (string.IsNullOrEmpty(dtbl.Rows[i]["company_id"].ToString().Trim()))
                    {
                        dtbl.Rows.RemoveAt(i);
                        // AcceptChanges sets every remaining row to Unchanged, so the table
                        // reaches the caller with no pending row states.
                        dtbl.AcceptChanges();
                        break;
                    }
                }
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Same insert as the overload with tDts, but the table returned in Isexsit is dropped and
        /// only the new record id comes back.
        /// </summary>
        public bool BaseAdd(string tFrmName, object tObject, DataTable tTableBiao, ref int tRetId)
        {
            byte[] Isexsit = null;
            try
            {
                tRetId = ccsPcBaseService.AddRecno(mUserLoginId, tFrmName
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTableBiao))
                                  , ref Isexsit);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Inserts a header object with no detail rows: the detail slot gets a null buffer, and the
        /// returned record id goes to tRecId.
        /// </summary>
        public bool BaseAdd(string tFrmName, object tObject, ref int tRecId)
        {
            byte[] mBuffer = null;
            byte[] Isexsit = null;
            try
            {
                tRecId = ccsPcBaseService.AddRecno(mUserLoginId, tFrmName
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                  , mBuffer
                                  , ref Isexsit);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }


        /// <summary>
        /// Sends the converted table in the object slot and null in the detail slot, so the table
        /// itself is the payload. The returned id is discarded, and true means only that no
        /// exception occurred.
        /// </summary>
        public bool BaseAdd(string tFrmName, DataTable tTableBiao)
        {
            byte[] mBuffer = null;
            byte[] Isexsit = null;
            try
            {
                ccsPcBaseService.AddRecno(mUserLoginId, tFrmName
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTableBiao))
                                  , mBuffer
                                  , ref Isexsit);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// 基本资料修改
        /// </summary>
        /// <param name="tFrmName"></param>
        /// <param name="tObject"></param>
        /// <param name="tTableBiao"></param>
        /// <param name="tDts"></param>
        /// <returns></returns>
        public bool BaseEdit(string tFrmName, object tObject, DataTable tTableBiao, ref DataSet tDts)
        {
            DataTable dtbl = new DataTable(tTableBiao.TableName.Trim());
            byte[] Isexsit = null;
            try
            {
                ccsPcBaseService.EditRecno(mUserLoginId, tFrmName
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTableBiao))
                                             , ref Isexsit);
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(Isexsit), tTableBiao.TableName.Trim());
                // As in BaseAdd, at most one blank-company_id row is removed before the loop
                // breaks.
                for (int i = 0; i <= dtbl.Rows.Count - 1; i++)
                {
                    if (string.IsNullOrEmpty(dtbl.Rows[i]["company_id"].ToString().Trim()))
                    {
                        dtbl.Rows.RemoveAt(i);
                        dtbl.AcceptChanges();
                        break;
                    }
                }
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Returns the service's own bool instead of always true, and leaves the Isexsit reply
        /// unconverted. A false result can therefore come from the server without any new ErrMsg
        /// text. tTableBiao must be non-null because its name is read before the try.
        /// </summary>
        public bool BaseEdit(string tFrmName, object tObject, DataTable tTableBiao)
        {
            DataTable dtbl = new DataTable(tTableBiao.TableName.Trim());
            byte[] Isexsit = null;
            try
            {
                return ccsPcBaseService.EditRecno(mUserLoginId, tFrmName
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTableBiao))
                                             , ref Isexsit);
                
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Edits a header object only: the detail slot gets null and the service's bool is passed
        /// through.
        /// </summary>
        public bool BaseEdit(string tFrmName, object tObject)
        {
            byte[] mBuffer = null;
            byte[] Isexsit = null;
            try
            {
                return ccsPcBaseService.EditRecno(mUserLoginId, tFrmName
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                             , mBuffer
                                             , ref Isexsit);
               
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 基本资料删除
        /// </summary>
        /// <param name="tFrmName"></param>
        /// <param name="tFilterArray"></param>
        /// <returns></returns>
        public bool BaseDelete(string tFrmName, string[] tFilterArray)
        {
            try
            {
                return ccsPcBaseService.DeleteRecno(mUserLoginId, tFrmName, tFilterArray);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        #endregion "基本资料维护"

        #region "订货系统维护"
        /// <summary>
        /// 订单系统下载最大单号
        /// </summary>
        /// <param name="tFrmName"></param>
        /// <param name="tFilterArray"></param>
        /// <param name="tMaxId"></param>
        /// <returns></returns>
        public bool LnoDownFilterMaxId(string tFrmName, string[] tFilterArray, ref string tMaxId)
        {
            try
            {
                tMaxId = ccsPcOrderService.LnoDownFilterMaxId(mUserLoginId, tFrmName, tFilterArray);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Downloads order rows as a compressed Item list and appends them to tDts as a table named
        /// tFrmName. tDts must be non-null and must not already hold a table of that name.
        /// </summary>
        public bool LnoDownLoadFilter(string tFrmName, string[] tFilterArray, ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable(tFrmName);
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsPcOrderService.DownLoadFilter(mUserLoginId, tFrmName, tFilterArray)), tFrmName);
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// The order service returns a DataSet directly for the compressed SeekCondition, so
        /// nothing is decompressed here, unlike BaseDownFilter20. The reply replaces tDts.
        /// </summary>
        public bool LnoDownLoadFilter20(string tFrmName, CCS2012.SeekCondition tSeekCondition, ref DataSet tDts)
        {
            try
            {
                tDts = ccsPcOrderService.DownLoadFilter20(mUserLoginId, tFrmName, _zip.Compress(tSeekCondition));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Rejects a null header with '参数错误！' before any network call. Otherwise it uploads the
        /// compressed header and detail rows and returns the new record id through tRecId.
        /// </summary>
        public bool LnoAdd(string tFrmName, object tObject, DataTable tTableBiao, ref int tRecId)
        {
            try
            {
                if (tObject == null)
                {
                    mErrmsg = "参数错误！";
                    return false;
                }
                tRecId = ccsPcOrderService.AddRecno(mUserLoginId, tFrmName
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTableBiao)));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Updates an order header and its detail rows after the same null check. The service
        /// result is not read, so true means only that the call did not throw.
        /// </summary>
        public bool LnoEdit(string tFrmName, object tObject, DataTable tTableBiao)
        {
            try
            {
                if (tObject == null)
                {
                    mErrmsg = "参数错误！";
                    return false;
                }
                ccsPcOrderService.EditRecno(mUserLoginId, tFrmName
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTableBiao)));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// Header-only order edit: the detail slot is sent as null.
        /// </summary>
        public bool LnoEdit(string tFrmName, object tObject)
        {
            try
            {
                if (tObject == null)
                {
                    mErrmsg = "参数错误！";
                    return false;
                }
                byte[] mBuffer = null;
                ccsPcOrderService.EditRecno(mUserLoginId, tFrmName
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(tObject), mBuffer);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// Deletes the order rows matched by tFilterArray. Success means the call returned without
        /// an exception; no reply value is checked.
        /// </summary>
        public bool LnoDelete(string tFrmName, string[] tFilterArray)
        {
            try
            {
                ccsPcOrderService.DeleteRecno(mUserLoginId, tFrmName, tFilterArray);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }


        /// <summary>
        /// Changes a bill's edit state: tEditStatus and the filter strings are sent as given, and
        /// the service's string reply comes back in tRetValue.
        /// </summary>
        public bool BillEdit(string tFrmName, string tEditStatus, string[] tFilter, ref string tRetValue)
        {
            try
            {
                tRetValue = ccsPcOrderService.EditBill(mUserLoginId, tFrmName, tEditStatus, tFilter);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        #endregion "订货系统维护"

        #region "进存销维护"
        /// <summary>
        /// 进存销下载最大单号
        /// </summary>
        /// <param name="tFrmName"></param>
        /// <param name="tFilterArray"></param>
        /// <param name="tMaxId"></param>
        /// <returns></returns>
        public bool StorageLnoMaxId(string tFrmName, string[] tFilterArray, ref string tMaxId)
        {
            try
            {
                tMaxId = ccsPcStorageService.LnoDownFilterMaxId(mUserLoginId, tFrmName, tFilterArray);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// Storage download by filter strings. The reply is a ZipSerial-compressed DataSet that
        /// replaces tDts, whereas the order download appends a table.
        /// </summary>
        public bool StorageDownLoadFilter10(string tFrmName, string[] tFilterArray, ref DataSet tDts)
        {
            try
            {
                ZipSerial.Zip _zip = new ZipSerial.Zip();
                tDts = (System.Data.DataSet)_zip.DeCompress(ccsPcStorageService.DownLoadFilter(mUserLoginId, tFrmName, tFilterArray));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Storage download by SeekCondition. The condition is compressed with a local Zip, and the
        /// compressed reply is decompressed into the DataSet that replaces tDts.
        /// </summary>
        public bool StorageDownLoadFilter20(string tFrmName, CCS2012.SeekCondition _tCondition, ref DataSet tDts)
        {
            try
            {
                ZipSerial.Zip _zip = new ZipSerial.Zip();
                byte[] data = ccsPcStorageService.DownLoadFilter20(mUserLoginId, tFrmName, _zip.Compress(_tCondition));
                tDts = (System.Data.DataSet)_zip.DeCompress(data);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Inserts a storage header and its detail rows after rejecting a null header, and returns
        /// the new id through tRecId.
        /// </summary>
        public bool StorageAdd(string tFrmName, object tObject, DataTable tTableBiao, ref int tRecId)
        {
            try
            {
                if (tObject == null)
                {
                    mErrmsg = "参数错误！";
                    return false;
                }
                tRecId = ccsPcStorageService.AddRecno(mUserLoginId, tFrmName
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTableBiao)));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Updates a storage header and detail rows. The service result is not read, so true means
        /// the call did not throw.
        /// </summary>
        public bool StorageEdit(string tFrmName, object tObject, DataTable tTableBiao)
        {
            try
            {
                if (tObject == null)
                {
                    mErrmsg = "参数错误！";
                    return false;
                }
                ccsPcStorageService.EditRecno(mUserLoginId, tFrmName
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTableBiao)));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }


        /// <summary>
        /// Deletes storage rows selected by the filter strings; true means no exception was raised.
        /// </summary>
        public bool StorageDelete(string tFrmName, string[] tFilterArray)
        {
            try
            {
                ccsPcStorageService.DeleteRecno(mUserLoginId, tFrmName, tFilterArray);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }


        #endregion "进存销维护"

        #region "经销管理"
        /// <summary>
        /// 申购下载SapItemno
        /// </summary>
        /// <param name="tFormName"></param>
        /// <param name="tBillno"></param>
        /// <returns></returns>
        public DataSet LnoDownSapItemno(string tFormName, string tBillno)
        {
            try
            {
                ZipSerial.Zip _zip = new ZipSerial.Zip();
                return (DataSet)_zip.DeCompress(ccsPcSaleService.LnoDownSapItemno(mUserLoginId, tFormName, tBillno));
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                throw new Exception(mErrmsg);
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                throw new Exception(mErrmsg);
            }
        }


        /// <summary>
        /// 经销公共函数，用来检验整张单据的数据
        /// </summary>
        /// <param name="tFormName"></param>
        /// <param name="tValue"></param>
        /// <returns></returns>
        public bool CheckInputData(string tFormName, string[] tValue)
        {
            try
            {
                ccsPcSaleService.CheckInputData(mUserLoginId, tFormName, tValue);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 经销系统下载最大单号
        /// </summary>
        /// <param name="tTableName"></param>
        /// <param name="tTempTableName"></param>
        /// <param name="tFilterArray"></param>
        /// <param name="tMaxId"></param>
        /// <returns></returns>
        public bool SaleLnoDownFilterMaxId(string tTableName, string tTempTableName, string[] tFilterArray, ref string tMaxId)
        {
            try
            {
                tMaxId = ccsPcSaleService.LnoDownFilterMaxId(mUserLoginId, tTableName, tTempTableName, tFilterArray);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Sale download through the LnoDownLoadFilter operation by table and temp-table name. The
        /// compressed DataSet reply replaces tDts.
        /// </summary>
        public bool SaleLnoDownLoadFilter(string tTableName, string tTempTableName, string[] tFilterArray, ref DataSet tDts)
        {
            try
            {
                ZipSerial.Zip _zip = new ZipSerial.Zip();
                tDts = (System.Data.DataSet)_zip.DeCompress(ccsPcSaleService.LnoDownLoadFilter(mUserLoginId, tTableName, tTempTableName, tFilterArray));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Sale download by SeekCondition; both the request and the reply pass through a local
        /// ZipSerial.Zip.
        /// </summary>
        public bool SaleLnoDownLoadFilter20(string tFormName, string tTempTableName, CCS2012.SeekCondition _tCondition, ref DataSet tDts)
        {
            try
            {
                ZipSerial.Zip _zip = new ZipSerial.Zip();
                byte[] data = ccsPcSaleService.LnoDownLoadFilter20(mUserLoginId, tFormName, tTempTableName, _zip.Compress(_tCondition));
                tDts = (System.Data.DataSet)_zip.DeCompress(data);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Inserts a sale bill. The header is compressed as given, but the detail table is first
        /// converted to a typed list chosen by form name, since each form's rows map to a different
        /// class. Names are compared after ToUpper and Trim, so "frmAllots " selects the
        /// allotdetail branch. A null header is rejected before the dispatch, and a null tTableName
        /// throws inside the try and returns false.
        /// </summary>
        public bool SaleLnoAdd(string tTableName, object tObject, DataTable tTableBiao, ref int tRecId)
        {
            try
            {
                if (tObject == null)
                {
                    mErrmsg = "参数错误！";
                    return false;
                }

                if (tTableName.ToUpper().Trim() == "FRMCORPPDNO")
                {
                    // FRMCORPPDNO detail rows become a List of Pd before compression.
                    List<ConvertDataTableAndList.SaleManager.Pd> tPd = ConvertDataTableAndList.ConvertTableAndList.ConvertTableToList<ConvertDataTableAndList.SaleManager.Pd>(tTableBiao);
                    tRecId = ccsPcSaleService.LnoAddRecno(mUserLoginId, tTableName
                                      , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                      , ConvertDataTableAndList.ZipClass.BZipCompress(tPd));
                }
                else if (tTableName.ToUpper().Trim() == "FRMAGEPDNO")
                {
                    // FRMAGEPDNO detail rows become a List of Ap.
                    List<ConvertDataTableAndList.SaleManager.Ap> tAp = ConvertDataTableAndList.ConvertTableAndList.ConvertTableToList<ConvertDataTableAndList.SaleManager.Ap>(tTableBiao);
                    tRecId = ccsPcSaleService.LnoAddRecno(mUserLoginId, tTableName
                                      , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                      , ConvertDataTableAndList.ZipClass.BZipCompress(tAp));
                }
                else if (tTableName.ToUpper().Trim() == "FRMALLOTS")
                {
                    // FRMALLOTS detail rows become a List of allotdetail.
                    List<ConvertDataTableAndList.SaleManager.allotdetail> tAp = ConvertDataTableAndList.ConvertTableAndList.ConvertTableToList<ConvertDataTableAndList.SaleManager.allotdetail>(tTableBiao);
                    tRecId = ccsPcSaleService.LnoAddRecno(mUserLoginId, tTableName
                                      , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                      , ConvertDataTableAndList.ZipClass.BZipCompress(tAp));
                }
                else if (tTableName.ToUpper().Trim() == "FRMSKUSTOCKINITPLACEDTS")
                {
                    // This form sends its rows as generic Item lists, the format the base-data
                    // methods use, instead of a typed class.
                    tRecId = ccsPcSaleService.LnoAddRecno(mUserLoginId, tTableName
                                      , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                      , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTableBiao)));
                }
                else if (tTableName.ToUpper().Trim() == "FRMSALESMAINTAIN")
                {
                    // FRMSALESMAINTAIN detail rows become salesMaintiondetialstart objects.
                    List<ConvertDataTableAndList.SaleManager.salesMaintiondetialstart> tAp = ConvertDataTableAndList.ConvertTableAndList.ConvertTableToList<ConvertDataTableAndList.SaleManager.salesMaintiondetialstart>(tTableBiao);
                    tRecId = ccsPcSaleService.LnoAddRecno(mUserLoginId, tTableName
                                      , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                      , ConvertDataTableAndList.ZipClass.BZipCompress(tAp));
                }
                else
                {
                    // Any name not matched above is converted to TradeDetail rows.
                    List<ConvertDataTableAndList.SaleManager.TradeDetail> tTradeDetail = ConvertDataTableAndList.ConvertTableAndList.ConvertTableToList<ConvertDataTableAndList.SaleManager.TradeDetail>(tTableBiao);
                    tRecId = ccsPcSaleService.LnoAddRecno(mUserLoginId, tTableName
                                      , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                      , ConvertDataTableAndList.ZipClass.BZipCompress(tTradeDetail));
                }
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Updates a sale bill with the same form-name dispatch as SaleLnoAdd, plus three forms
        /// found only here. FRMSALESMAINTAIN has no branch in this method and falls to the
        /// TradeDetail default. FRMSALESMAINTAINEDIT uses the salesMaintiondetialstart class that
        /// SaleLnoAdd uses for FRMSALESMAINTAIN. The service result is not read.
        /// </summary>
        public bool SaleLnoEdit(string tTableName, object tObject, DataTable tTableBiao)
        {
            try
            {
                if (tObject == null)
                {
                    mErrmsg = "参数错误！";
                    return false;
                }
                if (tTableName.ToUpper().Trim() == "FRMCORPPDNO")
                {
                    List<ConvertDataTableAndList.SaleManager.Pd> tPd = ConvertDataTableAndList.ConvertTableAndList.ConvertTableToList<ConvertDataTableAndList.SaleManager.Pd>(tTableBiao);
                    ccsPcSaleService.LnoEditRecno(mUserLoginId, tTableName
                                                 , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                                 , ConvertDataTableAndList.ZipClass.BZipCompress(tPd));
                }
                else if (tTableName.ToUpper().Trim() == "FRMAGEPDNO")
                {
                    List<ConvertDataTableAndList.SaleManager.Ap> tAp = ConvertDataTableAndList.ConvertTableAndList.ConvertTableToList<ConvertDataTableAndList.SaleManager.Ap>(tTableBiao);
                    ccsPcSaleService.LnoEditRecno(mUserLoginId, tTableName
                                                 , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                                 , ConvertDataTableAndList.ZipClass.BZipCompress(tAp));
                }
                else if (tTableName.ToUpper().Trim() == "FRMALLOTS")
                {
                    List<ConvertDataTableAndList.SaleManager.allotdetail> tAp = ConvertDataTableAndList.ConvertTableAndList.ConvertTableToList<ConvertDataTableAndList.SaleManager.allotdetail>(tTableBiao);
                    ccsPcSaleService.LnoEditRecno(mUserLoginId, tTableName
                                                 , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                                 , ConvertDataTableAndList.ZipClass.BZipCompress(tAp));
                }
                else if (tTableName.ToUpper().Trim() == "FRMSKUSTOCKINITPLACEDTS")
                {
                    ccsPcSaleService.LnoEditRecno(mUserLoginId, tTableName
                                                 , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                                 , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTableBiao)));
                }
                else if (tTableName.ToUpper().Trim() == "FRMDROPPARAIMPORTU")
                {
                    // FRMDROPPARAIMPORTU, like FRMSKUSTOCKINITPLACEDTS, sends generic Item rows.
                    ccsPcSaleService.LnoEditRecno(mUserLoginId, tTableName
                                                 , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                                 , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTableBiao)));
                }
                else if (tTableName.ToUpper().Trim() == "FRMSALESMAINTAINOPERATION")
                {
                    // FRMSALESMAINTAINOPERATION uses salesMaintiondetail, a different class from
                    // the salesMaintiondetialstart used by the EDIT form.
                    List<ConvertDataTableAndList.SaleManager.salesMaintiondetail> tAp = ConvertDataTableAndList.ConvertTableAndList.ConvertTableToList<ConvertDataTableAndList.SaleManager.salesMaintiondetail>(tTableBiao);
                    ccsPcSaleService.LnoEditRecno(mUserLoginId, tTableName, ConvertDataTableAndList.ZipClass.BZipCompress(tObject), ConvertDataTableAndList.ZipClass.BZipCompress(tAp));
                }
                else if (tTableName.ToUpper().Trim() == "FRMSALESMAINTAINEDIT")
                {
                    List<ConvertDataTableAndList.SaleManager.salesMaintiondetialstart> tAp = ConvertDataTableAndList.ConvertTableAndList.ConvertTableToList<ConvertDataTableAndList.SaleManager.salesMaintiondetialstart>(tTableBiao);
                    ccsPcSaleService.LnoEditRecno(mUserLoginId, tTableName, ConvertDataTableAndList.ZipClass.BZipCompress(tObject), ConvertDataTableAndList.ZipClass.BZipCompress(tAp));
                }
                else
                {
                    List<ConvertDataTableAndList.SaleManager.TradeDetail> tTradeDetail = ConvertDataTableAndList.ConvertTableAndList.ConvertTableToList<ConvertDataTableAndList.SaleManager.TradeDetail>(tTableBiao);
                    ccsPcSaleService.LnoEditRecno(mUserLoginId, tTableName
                                                 , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                                 , ConvertDataTableAndList.ZipClass.BZipCompress(tTradeDetail));
                }
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {

                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Deletes one sale record by its integer id rather than by filter strings.
        /// </summary>
        public bool SaleLnoDelete(string tTableName, int tRecId)
        {
            try
            {
                ccsPcSaleService.LnoDeleteRecno(mUserLoginId, tTableName, tRecId);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }


        /// <summary>
        /// Approves the sale records matched by tFilterArray; true means only that the call
        /// completed.
        /// </summary>
        public bool SaleVerifyOK(string tTableName, string[] tFilterArray)
        {
            try
            {
                ccsPcSaleService.LnoVerifyOk(mUserLoginId, tTableName, tFilterArray);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Reverses the approval of the sale records matched by tFilterArray.
        /// </summary>
        public bool SaleVerifyCancel(string tTableName, string[] tFilterArray)
        {
            try
            {
                ccsPcSaleService.LnoVerifyCancel(mUserLoginId, tTableName, tFilterArray);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Approval for Pd records, which goes through a separate service operation from
        /// SaleVerifyOK.
        /// </summary>
        public bool PdVerifyOK(string tTableName, string[] tFilterArray)
        {
            try
            {
                ccsPcSaleService.PdVerifyOk(mUserLoginId, tTableName, tFilterArray);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Cancels a Pd approval for the matched records.
        /// </summary>
        public bool PdVerifyCancel(string tTableName, string[] tFilterArray)
        {
            try
            {
                ccsPcSaleService.PdVerifyCancel(mUserLoginId, tTableName, tFilterArray);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// Sends only the session id and the filter strings to LnoErrSendDelete; no table name is
        /// involved.
        /// </summary>
        public bool LnoErrSendDelete(string[] tFilterArray)
        {
            try
            {
                ccsPcSaleService.LnoErrSendDelete(mUserLoginId, tFilterArray);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }


        /// <summary>
        /// 经销系统下载数据
        /// </summary>
        /// <param name="tTableName">表名</param>
        /// <param name="tTempTableName">临时表名</param>
        /// <param name="tFilterArray">条件</param>
        /// <param name="tDts">下载的数据集</param>
        /// <returns>返回</returns>
        public bool SaleDownLoadFilter(string tTableName, string tTempTableName, string[] tFilterArray, ref DataSet tDts)
        {
            try
            {
                ZipSerial.Zip _zip = new ZipSerial.Zip();
                tDts = (System.Data.DataSet)_zip.DeCompress(ccsPcSaleService.DownLoadFilter(mUserLoginId, tTableName, tTempTableName, tFilterArray));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// 经销系统更改日记表申请状态
        /// </summary>
        /// <param name="tFilterArray">条件</param>
        /// <returns>返回</returns>
        public bool MenApplyUpdate(string[] tFilterArray)
        {
            try
            {
                ccsPcSaleService.MenApplyUpdate(mUserLoginId, tFilterArray);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }


        #endregion "经销管理"

        #region "中标维护"
        /// <summary>
        /// Bid download by filter strings; the decompressed reply replaces tDts. The bid proxy has
        /// the fixed one-hour timeout set in the constructor.
        /// </summary>
        public bool MarkDownLoadFilter(string tFrmName, string[] tFilterArray, ref DataSet tDts)
        {
            try
            {
                ZipSerial.Zip _zip = new ZipSerial.Zip();
                tDts = (System.Data.DataSet)_zip.DeCompress(ccsPcMarkService.DownLoadFilter(mUserLoginId, tFrmName, tFilterArray));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Bid download by compressed SeekCondition. The service returns the DataSet itself, which
        /// replaces tDts.
        /// </summary>
        public bool MarkDownLoadFilter20(string tFrmName, CCS2012.SeekCondition tSeekCondition, ref System.Data.DataSet tDts)
        {
            int j = 0;
            try
            {
                tDts = ccsPcMarkService.DownLoadFilter20(mUserLoginId, tFrmName, _zip.Compress(tSeekCondition));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim() + "----------" + j.ToString();
                return false;
            }
        }


        /// <summary>
        /// Inserts one bid object after rejecting null, and returns its new id through tRecId.
        /// </summary>
        public bool MarkAdd(string tFrmName, object tObject, ref int tRecId)
        {
            try
            {
                if (tObject == null)
                {
                    mErrmsg = "参数错误！";
                    return false;
                }

                tRecId = ccsPcMarkService.AddRecno(mUserLoginId, tFrmName
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(tObject));

                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Only the converted tTableBiao rows are sent. The service's bool is returned as is, so
        /// false may come without an ErrMsg update.
        /// </summary>
        public bool MarkEdit(string tFrmName, object tObject, DataTable tTableBiao)
        {
            try
            {

                return ccsPcMarkService.EditRecno(mUserLoginId, tFrmName
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTableBiao))
                                             );
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Sends the compressed object alone to the same EditRecno operation that the table
        /// overload uses.
        /// </summary>
        public bool MarkEdit(string tFrmName, object tObject)
        {
            try
            {

                return ccsPcMarkService.EditRecno(mUserLoginId, tFrmName
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                             );
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }


        /// <summary>
        /// Returns the service's delete result; a refusal on the server gives false without
        /// touching ErrMsg.
        /// </summary>
        public bool MarkDelete(string tFrmName, string[] tFilterArray)
        {
            try
            {
                return ccsPcMarkService.DeleteRecno(mUserLoginId, tFrmName, tFilterArray);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        #endregion "中标维护"


        #region "报表系统维护"

        /// <summary>
        /// Report download by filter strings. The report proxy shares the fixed one-hour timeout,
        /// and the decompressed reply replaces tDts.
        /// </summary>
        public bool ReportDownLoadFilter(string tFrmName, string[] tFilterArray, ref DataSet tDts)
        {
            try
            {
                ZipSerial.Zip _zip = new ZipSerial.Zip();
                tDts = (System.Data.DataSet)_zip.DeCompress(ccsPcReportService.DownLoadFilter(mUserLoginId, tFrmName, tFilterArray));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Report download by compressed SeekCondition. The service returns the DataSet
        /// uncompressed, and it replaces tDts.
        /// </summary>
        public bool ReportDownLoadFilter20(string tFrmName, CCS2012.SeekCondition tSeekCondition, ref System.Data.DataSet tDts)
        {
            int j = 0;
            try
            {
                tDts = ccsPcReportService.DownLoadFilter20(mUserLoginId, tFrmName, _zip.Compress(tSeekCondition));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim() + "----------" + j.ToString();
                return false;
            }
        }


        /// <summary>
        /// Inserts one report object; a null object is refused locally with '参数错误！'.
        /// </summary>
        public bool ReportAdd(string tFrmName, object tObject, ref int tRecId)
        {
            try
            {
                if (tObject == null)
                {
                    mErrmsg = "参数错误！";
                    return false;
                }

                tRecId = ccsPcReportService.AddRecno(mUserLoginId, tFrmName
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(tObject));

                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Works like MarkEdit with a table: only the converted rows reach EditRecno, and its bool
        /// is returned.
        /// </summary>
        public bool ReportEdit(string tFrmName, object tObject, DataTable tTableBiao)
        {
            try
            {

                return ccsPcReportService.EditRecno(mUserLoginId, tFrmName
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTableBiao))
                                             );
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Sends the compressed report object to EditRecno and returns its bool.
        /// </summary>
        public bool ReportEdit(string tFrmName, object tObject)
        {
            try
            {

                return ccsPcReportService.EditRecno(mUserLoginId, tFrmName
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                             );
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }


        /// <summary>
        /// Deletes report rows by filter and passes the service's bool through.
        /// </summary>
        public bool ReportDelete(string tFrmName, string[] tFilterArray)
        {
            try
            {
                return ccsPcReportService.DeleteRecno(mUserLoginId, tFrmName, tFilterArray);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        #endregion "报表系统维护"

        #region "智能终端"
        /// <summary>
        /// 智能终端系统，下载数据
        /// </summary>
        /// <param name="tFrmName">窗体代号</param>
        /// <param name="tSeekCondition">条件</param>
        /// <param name="tDts">返回数据</param>
        /// <param name="tLoadSate">进度条显示代理用</param>
        /// <returns>返回</returns>
        public bool InsDownLoadFilter(string tFrmName, CCS2012.SeekCondition tSeekCondition, ref DataSet tDts, CCS2012.LoadState tLoadSate)
        {
            try
            {
                string filename = "";
                tDts = ccsPcSmkService.DownLoadFilter(mUserLoginId, tFrmName, _zip.Compress(tSeekCondition), ref filename);
                // FpDownload throws on failure, and the general catch here turns that into false.
                // ErrMsg then becomes '网络超时：' followed by the full text of the wrapping Exception,
                // whose message already starts with '网络超时：' or '服务器：'.
                if (filename != "") tDts = FpDownload(filename, tLoadSate);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// 智能终端系统,下载数据(select)
        /// </summary>
        /// <param name="tFrmName"></param>
        /// <param name="tFilter"></param>
        /// <param name="tDts"></param>
        /// <param name="tLoadSate"></param>
        /// <returns></returns>
        public bool InsDownLoadArray20(string tFrmName, string[] tFilter, ref DataSet tDts, CCS2012.LoadState tLoadSate)
        {
            try
            {
                string filename = "";
                tDts = ccsPcSmkService.DownLoladArry(mUserLoginId, tFrmName, tFilter, ref filename);
                if (filename != "") tDts = FpDownload(filename, tLoadSate);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }


        /// <summary>
        /// 智能终端系统，数据新增
        /// </summary>
        /// <param name="tFrmName">窗体代号</param>
        /// <param name="tObject">数据</param>
        /// <param name="tRetValue">返回值</param>
        /// <returns>返回</returns>
        public bool InsAddRecno(string tFrmName, object tObject, ref string tRetValue)
        {
            try
            {
                if (tObject == null)
                {
                    mErrmsg = "参数错误！";
                    return false;
                }
                tRetValue = ccsPcSmkService.AddRecno(mUserLoginId, tFrmName
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(tObject));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 智能终端系统,数据修改
        /// </summary>
        /// <param name="tFrmName">窗体代号</param>
        /// <param name="tObject">数据</param>
        /// <returns>返回</returns>
        public bool InsEditRecno(string tFrmName, object tObject)
        {

            try
            {
                if (tObject == null)
                {
                    mErrmsg = "参数错误！";
                    return false;
                }
                ccsPcSmkService.ModifyRecno(mUserLoginId, tFrmName, ConvertDataTableAndList.ZipClass.BZipCompress(tObject));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 智能终端系统,数据删除
        /// </summary>
        /// <param name="tFrmName">窗体代号</param>
        /// <param name="tFilter">条件</param>
        /// <returns>返回</returns>
        public bool InsDeleteRecno(string tFrmName, string[] tFilter)
        {
            try
            {
                ccsPcSmkService.DeleteRecno(mUserLoginId, tFrmName, tFilter);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        #endregion "智能终端"

        #region "促销资料系统"

        /// <summary>
        /// 促销资料系统,下载数据
        /// </summary>
        /// <param name="tFrmName">窗体代号</param>
        /// <param name="tSeekCondition">条件</param>
        /// <param name="tDts">返回数据</param>
        /// <param name="tLoadSate">进度条显示代理用</param>
        /// <returns>返回</returns>
        public bool PromoDownLoadFilter(string tFrmName, CCS2012.SeekCondition tSeekCondition, ref DataSet tDts, CCS2012.LoadState tLoadSate)
        {
            try
            {
                string filename = "";
                tDts = ccsPcPromoService.DownLoadFilter(mUserLoginId, tFrmName, _zip.Compress(tSeekCondition), ref filename);
                if (filename != "") tDts = FpDownload(filename, tLoadSate);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 促销资料系统,下载数据(select)
        /// </summary>
        /// <param name="tFrmName"></param>
        /// <param name="tFilter"></param>
        /// <param name="tDts"></param>
        /// <param name="tLoadSate"></param>
        /// <returns></returns>
        public bool PromoDownLoadArray(string tFrmName, string[] tFilter, ref DataSet tDts, CCS2012.LoadState tLoadSate)
        {
            try
            {
                string filename = "";
                tDts = ccsPcPromoService.DownLoladArry(mUserLoginId, tFrmName, tFilter, ref filename);
                if (filename != "") tDts = FpDownload(filename, tLoadSate);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }


        /// <summary>
        /// 促销资料系统，数据新增
        /// </summary>
        /// <param name="tFrmName">窗体代号</param>
        /// <param name="tObject1">数据</param>
        /// <param name="tObject2">数据</param>
        /// <param name="tObject3">数据</param>
        /// <param name="tRetValue">返回值</param>
        /// <returns>返回</returns>
        public bool PromoAddRecno(string tFrmName, object tObject1, object tObject2, object tObject3, ref string tRetValue)
        {
            try
            {
                if (tObject1 == null)
                {
                    mErrmsg = "参数错误！";
                    return false;
                }
                if (tObject1 != null && tObject2 != null && tObject3 != null)
                    tRetValue = ccsPcPromoService.AddRecno(mUserLoginId, tFrmName
                                                   , ConvertDataTableAndList.ZipClass.BZipCompress(tObject1)
                                                   , ConvertDataTableAndList.ZipClass.BZipCompress(tObject2)
                                                   , ConvertDataTableAndList.ZipClass.BZipCompress(tObject3));
                else if (tObject1 != null && tObject2 != null && tObject3 == null)
                    tRetValue = ccsPcPromoService.AddRecno(mUserLoginId, tFrmName
                                                    , ConvertDataTableAndList.ZipClass.BZipCompress(tObject1)
                                                    , ConvertDataTableAndList.ZipClass.BZipCompress(tObject2)
                                                    , null);
                else if (tObject1 != null && tObject2 == null && tObject3 == null)
                    tRetValue = ccsPcPromoService.AddRecno(mUserLoginId, tFrmName
                                                    , ConvertDataTableAndList.ZipClass.BZipCompress(tObject1)
                                                    , null, null);
                else if (tObject1 != null && tObject2 == null && tObject3 != null)
                    tRetValue = ccsPcPromoService.AddRecno(mUserLoginId, tFrmName
                                                    , ConvertDataTableAndList.ZipClass.BZipCompress(tObject1)
                                                    , null, ConvertDataTableAndList.ZipClass.BZipCompress(tObject3));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 促销资料系统,数据修改
        /// </summary>
        /// <param name="tFrmName">窗体代号</param>
        /// <param name="tObject1">数据</param>
        /// <param name="tObject2">数据</param>
        /// <param name="tObject3">数据</param>
        /// <returns>返回</returns>
        public bool PromoEditRecno(string tFrmName, object tObject1, object tObject2, object tObject3)
        {

            try
            {
                if (tObject1 == null)
                {
                    mErrmsg = "参数错误！";
                    return false;
                }
                if (tObject1 != null && tObject2 != null && tObject3 != null)
                    ccsPcPromoService.ModifyRecno(mUserLoginId, tFrmName
                                                  , ConvertDataTableAndList.ZipClass.BZipCompress(tObject1)
                                                  , ConvertDataTableAndList.ZipClass.BZipCompress(tObject2)
                                                  , ConvertDataTableAndList.ZipClass.BZipCompress(tObject3));
                else if (tObject1 != null && tObject2 != null && tObject3 == null)
                    ccsPcPromoService.ModifyRecno(mUserLoginId, tFrmName
                                                  , ConvertDataTableAndList.ZipClass.BZipCompress(tObject1)
                                                  , ConvertDataTableAndList.ZipClass.BZipCompress(tObject2)
                                                  , null);
                else if (tObject1 != null && tObject2 == null && tObject3 == null)
                    ccsPcPromoService.ModifyRecno(mUserLoginId, tFrmName, ConvertDataTableAndList.ZipClass.BZipCompress(tObject1), null, null);
                else if (tObject1 != null && tObject2 == null && tObject3 != null)
                    ccsPcPromoService.ModifyRecno(mUserLoginId, tFrmName, ConvertDataTableAndList.ZipClass.BZipCompress(tObject1), null, ConvertDataTableAndList.ZipClass.BZipCompress(tObject3));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 促销资料系统,数据删除
        /// </summary>
        /// <param name="tFrmName">窗体代号</param>
        /// <param name="tFilter">条件</param>
        /// <returns>返回</returns>
        public bool PromoDeleteRecno(string tFrmName, string[] tFilter)
        {
            try
            {
                ccsPcPromoService.DeleteRecno(mUserLoginId, tFrmName, tFilter);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        #endregion "促销资料系统"

        #region "公共下载"
        /// <summary>
        /// 公共下载
        /// </summary>
        /// <param name="tTableName"></param>
        /// <param name="tTempTableName"></param>
        /// <param name="tFilterArray"></param>
        /// <param name="tDts"></param>
        /// <returns></returns>
        public bool PubDownLoadFilter(string tTableName, string tTempTableName, string[] tFilterArray, ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable(tTempTableName);
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsPcPublicService.DownLoadFilter(mUserLoginId, tTableName, tTempTableName, tFilterArray)), tTempTableName);
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 公共函数,用来下载下拉框内容
        /// </summary>
        /// <param name="tTableName">表名</param>
        /// <param name="tTempTableName">临时表名</param>
        /// <param name="tDts">下载的数据集</param>
        /// <returns>返回</returns>
        public bool PubDownLoadFull(string tTableName, string tTempTableName, ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable(tTempTableName);
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsPcPublicService.DownLoadFull(mUserLoginId, tTableName, tTempTableName)), tTempTableName);
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Pushes one row of values through the public service's InputData. The field, value,
        /// key-field and key-value arrays are sent as given, and pairing them is left to the
        /// service. This method reads the session id and writes the error through the UserLoginId
        /// and ErrMsg properties, which wrap the same fields the other methods use. The service's
        /// string reply is returned in Rest.
        /// </summary>
        public bool InputData(string InputMode, string tTableName, string[] Fields, string[] values, string[] KeyFields, string[] KeyValues, ref string Rest)
        {
            try
            {
                Rest = ccsPcPublicService.InputData(UserLoginId, InputMode, tTableName, Fields, values, KeyFields, KeyValues);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                ErrMsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                ErrMsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        #endregion "公共下载"

        #region "系统设置维护"
        /// <summary>
        /// System-settings download by filter; the decompressed DataSet replaces tDts.
        /// </summary>
        public bool SysDownLoadFilter(string tFrmName, string[] tFilterArray, ref DataSet tDts)
        {
            try
            {
                ZipSerial.Zip _zip = new ZipSerial.Zip();
                tDts = (System.Data.DataSet)_zip.DeCompress(ccsPcSysSetService.DownLoadFilter(mUserLoginId, tFrmName, tFilterArray));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Downloads a full settings table. FRMLSET replies use the typed DownLset list and
        /// ConvertListToDataTable, and lose their first row with a blank reptitle. Every other name
        /// uses the generic Item list with no row removal. The table is appended to tDts under
        /// tTempTableName.
        /// </summary>
        public bool SysDownLoadFull(string tTableName, string tTempTableName, ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable(tTempTableName);
                switch (tTableName.ToUpper().Trim())
                {
                    case "FRMLSET":
                        dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.SysSetManager.DownLset>>(ccsPcSysSetService.DownLoadFull(mUserLoginId, tTableName, tTempTableName)), tTempTableName);
                        // Only the first blank-reptitle row is removed before the break.
                        for (int i = 0; i <= dtbl.Rows.Count - 1; i++)
                        {
                            if (string.IsNullOrEmpty(dtbl.Rows[i]["reptitle"].ToString().Trim()))
                            {
                                dtbl.Rows.RemoveAt(i);
                                dtbl.AcceptChanges();
                                break;
                            }
                        }
                        tDts.Tables.Add(dtbl);
                        break;
                    default:
                        dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsPcSysSetService.DownLoadFull(mUserLoginId, tTableName, tTempTableName)), tTempTableName);
                        tDts.Tables.Add(dtbl);
                        break;
                }
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 用户密码修改
        /// </summary>
        /// <param name="tFilterArray">condition for changging</param>
        /// <returns></returns>
        public bool UserPassChange(string[] tFilterArray)
        {
            try
            {
                ccsPcSysSetService.UserPassChange(mUserLoginId, tFilterArray);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Saves one settings object through EditRecno after rejecting null.
        /// </summary>
        public bool SysEdit(string tTableName, object tObject)
        {
            try
            {
                if (tObject == null)
                {
                    mErrmsg = "参数错误！";
                    return false;
                }
                ccsPcSysSetService.EditRecno(mUserLoginId, tTableName
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(tObject));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Uses the same EditRecno operation as SysEdit, so the two differ only in payload: an
        /// object there, an Item list built from tTable here.
        /// </summary>
        public bool SysTableUpDate(string tTableName, DataTable tTable)
        {
            try
            {
                ccsPcSysSetService.EditRecno(mUserLoginId, tTableName
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTable)));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// 读取效期管理参数
        /// </summary>
        /// <param name="tDts"></param>
        /// <returns></returns>
        public bool ReadAccountDateSet(ref DataSet tDts)
        {
            try
            {
                ZipSerial.Zip _zip = new ZipSerial.Zip();
                tDts = (System.Data.DataSet)_zip.DeCompress(ccsPcSysSetService.ReadAccountDateSet(mUserLoginId));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// Saves date-setting parameters in mode tMode and sends UserCode with them. UserCode is an
        /// empty string until userLogin succeeds.
        /// </summary>
        public bool SaveAccountDateSet(string tMode, string[] tParaments)
        {
            try
            {
                ccsPcSysSetService.SaveAccountDateSet(mUserLoginId, tMode, tParaments, UserCode);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        #endregion "系统设置维护"

        #region "查询字段设置"
        /// <summary>
        /// 更改查询字段设置参数
        /// </summary>
        /// <param name="tTable">表名</param>
        /// <param name="tPara">参数</param>
        /// <param name="tDts">更改的内容</param>
        /// <returns></returns>
        public bool getEditFilterPara(string tTable, string[] tPara, ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable(tTable);
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsChooseBox.FilterPara(mUserLoginId, tTable, tPara)), tTable);
                for (int i = 0; i <= dtbl.Rows.Count - 1; i++)
                {
                    if (string.IsNullOrEmpty(dtbl.Rows[i]["FormNameEn"].ToString().Trim()))
                    {
                        dtbl.Rows.RemoveAt(i);
                        dtbl.AcceptChanges();
                        break;
                    }
                }
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// 更改查询字段设置
        /// </summary>
        /// <param name="tTable">表名</param>
        /// <param name="tDts">内容</param>
        /// <returns></returns>
        public bool SaveEditFilterPara(string tTable, DataSet tDts)
        {
            try
            {
                ccsChooseBox.SaveFilterPara(mUserLoginId, ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tDts.Tables[0])));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// 根据窗体代号找查询参数
        /// </summary>
        /// <param name="tFormName">窗体代号</param>
        /// <param name="tDts">返回查询参数</param>
        /// <returns></returns>
        public bool getFilterPara(string tFormName, ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable(tFormName);
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsChooseBox.getFilterPara(mUserLoginId, tFormName)), tFormName);
                for (int i = 0; i <= dtbl.Rows.Count - 1; i++)
                {
                    if (string.IsNullOrEmpty(dtbl.Rows[i]["ChooseBoxName"].ToString().Trim()))
                    {
                        dtbl.Rows.RemoveAt(i);
                        dtbl.AcceptChanges();
                        break;
                    }
                }
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// 根据换选框ID找出对应的查询参数
        /// </summary>
        /// <param name="tParaName">查询参数</param>
        /// <param name="tFormName">窗体代号</param>
        /// <param name="tPara">查询条件</param>
        /// <param name="tDts">返回值</param>
        /// <returns></returns>
        public bool filterBoxPara(string tParaName, string tFormName, string[] tPara, ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable(tFormName);
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsChooseBox.filterBoxPara(mUserLoginId, tParaName, tFormName, tPara)), tFormName);
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// 下载换选框内容
        /// </summary>
        /// <param name="tFormName">窗体</param>
        /// <param name="tPara">参数</param>
        /// <param name="tTableName"></param>
        /// <param name="tDts">返回值</param>
        /// <returns></returns>
        public bool filterDownloadDatas(string tFormName, string[] tPara, string tTableName, ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable(tFormName);
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsChooseBox.FilterDownloadDatas(mUserLoginId, tFormName, tTableName, tPara)), tFormName);
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        #endregion "查询字段设置"

        /// <summary>
        /// 查询字段设置下载结构
        /// </summary>
        /// <param name="tmpTable"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public bool DownloadFilterPara(string tmpTable, ref DataSet dt)
        {
            try
            {
                ZipSerial.Zip _zip = new ZipSerial.Zip();
                ConvertDataTableAndList.DataBag tbag = new ConvertDataTableAndList.DataBag();
                tbag.InterFace = "DOWNLOAD";
                tbag.Contant = "SELECT ShowIndex, Title, Type, ChooseBoxName, FilterIndex, DefaultValue, ClearIndex,  FormNameEn, FormNameChs, EnabledIndex, DefaultEnabled, GridTitle,ChooseValueIndex, ChooseTextIndex FROM FilterPara";
                tbag.UserCode = "svcuser";
                tbag.UserPassword = "<PASSWORD>";
                tbag.TempName = tmpTable;
                dt = (DataSet)_zip.DeCompress(ccsFunctionMenu.Execute(_zip.Compress(tbag)));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器: " + getErrMsg(ex);
            }
            catch (System.Exception e)
            {
                mErrmsg = e.Message;
            }
            return false;
        }

        #region "查询窗体"
        /// <summary>
        /// 找出总合计资料项目
        /// </summary>
        /// <param name="tFormName"></param>
        /// <param name="tSeekFormItem"></param>
        /// <returns></returns>
        public bool getFormInitItemTotal(string tFormName, ref ConvertDataTableAndList.SeekFormTotalItem tSeekFormItem)
        {
            try
            {
                tSeekFormItem = (ConvertDataTableAndList.SeekFormTotalItem)ConvertDataTableAndList.ZipClass.DeserializeObject(ConvertDataTableAndList.ZipClass.ByteZipDeCompress(ccsSeekForm.getFormInitItemTotal(mUserLoginId, tFormName)), typeof(ConvertDataTableAndList.SeekFormTotalItem));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 根据窗体代号读查询窗体初始资料项目
        /// </summary>
        /// <param name="tFormName"></param>
        /// <param name="tSeekFormItem"></param>
        /// <returns></returns>
        public bool getFormInitItemList(string tFormName, ref ConvertDataTableAndList.SeekFormListItem tSeekFormItem)
        {
            try
            {
                tSeekFormItem = (ConvertDataTableAndList.SeekFormListItem)ConvertDataTableAndList.ZipClass.DeserializeObject(ConvertDataTableAndList.ZipClass.ByteZipDeCompress(ccsSeekForm.getFormInitItemList(mUserLoginId, tFormName)), typeof(ConvertDataTableAndList.SeekFormListItem));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// 查询窗体资料
        /// </summary>
        /// <param name="tFormName">窗体代号</param>
        /// <param name="tTableName">数据源</param>
        /// <param name="tPara">参数</param>
        /// <param name="tDts">返回数据集</param>
        /// <returns>返回</returns>
        public bool Seek(string tFormName, string tTableName, string[] tPara, ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable(tTableName);
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsSeekForm.Seek(mUserLoginId, tFormName, tTableName, tPara)), tFormName);
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 进入查询窗体时先下载查询窗体的设置值
        /// </summary>
        /// <param name="tTableName">表名</param>
        /// <param name="tDts">下载的值</param>
        /// <returns>返回</returns>
        public bool DownLoadSeekForm(string tTableName, ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable(tTableName);
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsSeekForm.DownLoadSeekForm(mUserLoginId, tTableName)), tTableName);
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 保存查询窗体的设置
        /// </summary>
        /// <param name="tDts">更改的内容</param>
        /// <returns>返回</returns>
        public bool SaveSeekForm(DataSet tDts)
        {
            try
            {
                ccsSeekForm.SaveSeekForm(mUserLoginId, ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tDts.Tables[0])));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 执行相应的语句并返回
        /// </summary>
        /// <param name="tSQL">SQL语句</param>
        /// <param name="tDts">返回结果集</param>
        /// <returns>返回</returns>
        public bool ExecutSQLforDt(string tSQL, ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable("tmpTable");
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsSeekForm.ExecutSQLforDt(mUserLoginId, tSQL)), "tmpTable");
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// 执行相应的语句并返回
        /// </summary>
        /// <param name="tSQL">SQL语句</param>
        /// <param name="tDts">返回结果集</param>
        /// <returns>返回</returns>
        public bool ExecutSQLforList(string tSQL, ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable("tmpTable");
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsSeekForm.ExecutSQLforDt(mUserLoginId, tSQL)), "tmpTable");
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        #endregion "查询窗体"

        #region "系统维护功能菜单"
        /// <summary>
        /// 下载功能菜单的结构
        /// </summary>
        /// <param name="tTableName"></param>
        /// <param name="tDts"></param>
        /// <returns></returns>
        public bool DownLoadFunctionMenuForm(string tTableName, ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable(tTableName);
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsFunctionMenu.DownLoadFunctionMenuForm(mUserLoginId, tTableName)), tTableName);
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// 保存查询窗体的设置
        /// </summary>
        /// <param name="tDts"></param>
        /// <returns></returns>
        public bool SaveFunctionMenuForm(DataSet tDts)
        {
            try
            {
                ccsSeekForm.SaveSeekForm(mUserLoginId, ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tDts.Tables[0])));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }


        /// <summary>
        /// 根据用户编号与公司编号下载菜单
        /// </summary>
        /// <param name="tUserCode"></param>
        /// <param name="tCompanyCode"></param>
        /// <param name="tMenuList"></param>
        /// <returns></returns>
        public bool DownLoadRightsFun(string tUserCode, string tCompanyCode, ref List<ConvertDataTableAndList.HLSMenu> tMenuList)
        {
            try
            {
                tMenuList = (List<ConvertDataTableAndList.HLSMenu>)ConvertDataTableAndList.ZipClass.DeserializeObject(ConvertDataTableAndList.ZipClass.ByteZipDeCompress(ccsFunctionMenu.DownLoadRightsFunction(mUserLoginId, tUserCode, tCompanyCode)), typeof(List<ConvertDataTableAndList.HLSMenu>));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Downloads a user's rights for editing, filtered by user, user type and company type,
        /// into a table named 'tmpTable'.
        /// </summary>
        public bool DownLoadUserRightsForEdit(string tUserCode, string tUserType, string tCompanyType, ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable("tmpTable");
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsFunctionMenu.DownLoadUserRightsForEdit(mUserLoginId, tUserCode, tUserType, tCompanyType)), "tmpTable");
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Uploads the edited rights table in Item-list format.
        /// </summary>
        public bool SaveUserRightsForEdit(DataTable tDt)
        {
            try
            {
                ccsFunctionMenu.SaveUserRightsForEdit(mUserLoginId, ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tDt)));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Sends mail through the menu service. A null tTableBiao sends no attachment payload;
        /// otherwise the table is converted and compressed as the attachment argument. Addresses
        /// pass through unchanged, and no session id is sent.
        /// </summary>
        public bool SendMail(string p_fromAddress, string p_toAddress, string p_ccAddress, string p_subject, string p_content, System.Data.DataTable tTableBiao)
        {
            try
            {
                if (tTableBiao == null)
                {
                    ccsFunctionMenu.SendMail(p_fromAddress, p_toAddress, p_ccAddress, p_subject, p_content,null);
                }
                else
                {
                    ccsFunctionMenu.SendMail(p_fromAddress, p_toAddress, p_ccAddress, p_subject, p_content
                                                     , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTableBiao)));
                }
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Variant that takes attachment file paths. A null or empty string sends no attachments.
        /// Otherwise the string is trimmed and split on commas, and each file is read whole into a
        /// row holding AttachmentName (the path as given) and Attachment (the bytes). Only the
        /// whole string is trimmed, so in "a.txt, b.txt" the second path starts with a space. Any
        /// file that cannot be opened stops the whole send with false.
        /// </summary>
        public bool SendMail(string p_fromAddress, string p_toAddress, string p_ccAddress, string p_subject, string p_content, string p_attachments)
        {
            try
            {
                if (p_attachments == null || p_attachments == "")
                {
                    ccsFunctionMenu.SendMail(p_fromAddress, p_toAddress, p_ccAddress, p_subject, p_content, null);
                }
                else
                {
                    System.Data.DataTable tTableMail = new System.Data.DataTable();
                    tTableMail.Columns.Add("AttachmentName", Type.GetType("System.String"));
                    tTableMail.Columns.Add("Attachment", Type.GetType("System.Byte[]"));
                    foreach (string AttachmentPath in p_attachments.Trim().Split(new char[] { ',' }))
                    {
                        // FileMode.Open needs an existing file; a missing one throws before
                        // anything is sent.
                        System.IO.FileStream fs = new System.IO.FileStream(AttachmentPath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        System.IO.BinaryReader br = new System.IO.BinaryReader(fs);
                        // The whole file is read into memory with one ReadBytes call before the
                        // stream is closed.
                        Byte[] bytes = br.ReadBytes((int)fs.Length);
                        fs.Close();

                        DataRow dr = tTableMail.NewRow();
                        dr["AttachmentName"] = AttachmentPath;
                        dr["Attachment"] = bytes;
                        tTableMail.Rows.Add(dr);
                    }


                    ccsFunctionMenu.SendMail(p_fromAddress, p_toAddress, p_ccAddress, p_subject, p_content
                                                    , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTableMail)));
                }
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// 下载用户Tree
        /// </summary>
        /// <param name="tCompanyId"></param>
        /// <param name="tTableName"></param>
        /// <param name="tDts"></param>
        /// <returns></returns>
        public bool DownLoadUserForEditTree(string tCompanyId, string tTableName, ref DataSet tDts)
        {
            try
            {
                tDts = new DataSet();
                DataTable dtbl = new DataTable(tTableName);
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsFunctionMenu.DownLoadUsersForEditTree(mUserLoginId, tCompanyId, tTableName)), tTableName);
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// 下载用户
        /// </summary>
        /// <param name="tTableName"></param>
        /// <returns></returns>
        public bool DownLoadUserForEdit(string tTableName, string tUserNo, ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable(tTableName);
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsFunctionMenu.DownLoadUsersForEdit(mUserLoginId, tTableName, tUserNo)), tTableName);
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Returns through tMaxId the max-id string the service computes for tParentId.
        /// </summary>
        public bool GetUserMaxId(string tParentId, ref string tMaxId)
        {
            try
            {
                tMaxId = ccsFunctionMenu.GetUserMaxId(mUserLoginId, tParentId);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Returns true when the id is free: a null or empty reply means no user has tSuserId. Any
        /// other reply sets ErrMsg to '该用户代号已存在！' and returns false. A failed call also returns
        /// false, so ErrMsg tells the two cases apart.
        /// </summary>
        public bool SuserIdIfExist(string tSuserId)
        {
            try
            {
                string tRet = "";
                tRet=ccsFunctionMenu.SuserIdIfExist(mUserLoginId,tSuserId);
                if (string.IsNullOrEmpty(tRet))
                {
                    return true;
                }
                else
                {
                    mErrmsg = "该用户代号已存在！";
                    return false;
                }
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// Saves a user in mode tEditMode. The suser model is serialised with SerializeObject and
        /// compressed with ByteZipCompress, not the BZipCompress used for most uploads.
        /// </summary>
        public bool SaveUser(string tEditMode, CCS2012.Model.suser tUser)
        {
            try
            {
                ccsFunctionMenu.SaveUser(mUserLoginId, tEditMode, ConvertDataTableAndList.ZipClass.ByteZipCompress(ConvertDataTableAndList.ZipClass.SerializeObject(tUser)));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Saves user-role data the same way as SaveUser: serialise, compress with ByteZipCompress,
        /// then send with tEditMode.
        /// </summary>
        public bool SaveUserRole(string tEditMode,ConvertDataTableAndList.CommonSH.CommonData comm)
        {
            try
            {
                ccsFunctionMenu.SaveUserRole(mUserLoginId, tEditMode, ConvertDataTableAndList.ZipClass.ByteZipCompress(ConvertDataTableAndList.ZipClass.SerializeObject(comm)));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Downloads the company-type list and appends it under tTableName.
        /// </summary>
        public bool DownLoadCompanyType(string tTableName, ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable(tTableName);
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsFunctionMenu.DownLoadCompanyType(mUserLoginId,tTableName)),tTableName);
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Downloads the user-type list and appends it under tTableName.
        /// </summary>
        public bool DownLoadUserType(string tTableName,ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable(tTableName);
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsFunctionMenu.DownLoadUserType(mUserLoginId, tTableName)),tTableName);
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 执行相应的语句
        /// </summary>
        /// <param name="tSQL">SQL语句</param>
        /// <returns>返回</returns>
        public bool ExecSQL(string tSQL)
        {
            try
            {
                ZipSerial.Zip _zip = new ZipSerial.Zip();
                ConvertDataTableAndList.DataBag tbag = new ConvertDataTableAndList.DataBag();
                tbag.InterFace = "UPDATE";
                tbag.Contant = tSQL;
                tbag.UserCode = "svcuser";
                tbag.UserPassword = "<PASSWORD>";
                ccsFunctionMenu.Execute(_zip.Compress(tbag));
                return true;
                
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器:" + getErrMsg(ex);
            }
            catch (System.Exception e)
            {
                mErrmsg = e.Message;
            }
            return false;
        }

        /// <summary>
        /// 执行相应的语句并返回
        /// </summary>
        /// <param name="tSQL">SQL语句</param>
        /// <param name="tmpTable">临时表名</param>
        /// <param name="dt">返回结果集</param>
        /// <returns>返回</returns>
        public bool ExecSQL(string tSQL, string tmpTable, ref DataSet dt)
        {
            try
            {
                try
                {
                    ZipSerial.Zip _zip = new ZipSerial.Zip();
                    ConvertDataTableAndList.DataBag tbag = new ConvertDataTableAndList.DataBag();
                    tbag.InterFace = "DOWNLOAD";
                    tbag.Contant = tSQL;
                    tbag.UserCode = "svcuser";
                    tbag.UserPassword = "<PASSWORD>";
                    tbag.TempName = tmpTable;
                    dt = (DataSet)_zip.DeCompress(ccsFunctionMenu.Execute(_zip.Compress(tbag)));
                    return true;
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {
                    mErrmsg = "服务器:" + getErrMsg(ex);
                }
                catch (System.Exception e)
                {
                    mErrmsg = e.Message;
                }
                return false;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器:" + getErrMsg(ex);
            }
            catch (System.Exception e)
            {
                mErrmsg = e.Message;
            }
            return false;
        }

        /// <summary>
        /// Downloads the function list through Execute with a fixed SELECT over FunctionList. The
        /// constant "0 as ifSelect" adds an ifSelect column holding 0 in every row, and the rows
        /// come ordered by FunCode, then showIndex.
        /// </summary>
        public bool DownloadFunction(string tmpTable, ref DataSet dt)
        {
            try
            {
                ZipSerial.Zip _zip = new ZipSerial.Zip();
                ConvertDataTableAndList.DataBag tbag = new ConvertDataTableAndList.DataBag();
                tbag.InterFace = "DOWNLOAD";
                tbag.Contant = "SELECT FunNameChs, 0 as ifSelect,FunCode, ParentCode,FunClass,MenuNameEn,OpenControl,IcoFile,Enable,Visible,showIndex,recId FROM FunctionList order by FunCode,showIndex";
                tbag.UserCode = "svcuser";
                tbag.UserPassword = "<PASSWORD>";
                tbag.TempName = tmpTable;
                dt = (DataSet)_zip.DeCompress(ccsFunctionMenu.Execute(_zip.Compress(tbag)));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器:" + getErrMsg(ex);
            }
            catch (System.Exception e)
            {
                mErrmsg = e.Message;
            }
            return false;
        }
        #endregion "系统维护功能菜单"

        #region "语音管理"

        /// <summary>
        /// 下载语音
        /// </summary>
        /// <param name="tTableName"></param>
        /// <param name="tTempTableName"></param>
        /// <param name="tFilterArray"></param>
        /// <param name="tDts"></param>
        /// <returns></returns>
        public bool VoiceDownLoadFilter(string tTableName, string tTempTableName, string[] tFilterArray, ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable(tTempTableName);
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsPcVoiceService.DownLoadFilter(mUserLoginId, tTableName, tTempTableName, tFilterArray)), tTempTableName);
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        #endregion "语音管理"

        #region "SMSWinning"
        /// <summary>
        /// 查询中奖码是否可以中奖
        /// </summary>
        /// <param name="tMobile">手机号码</param>
        /// <param name="tAcode">中奖码</param>
        /// <param name="tWinningMode">传入的号码类型，acode:中奖码，agent:代理商扫码，promoter: 促销人员扫码，gift：提货积分商品，mAcode：厂家防窜货</param>
        /// <param name="tUseActiveEnable">使用激活使能</param>
        /// <param name="tRest"></param>
        /// <returns></returns>
        public bool searchAcode(string tMobile, string tAcode, string tWinningMode, string tUseActiveEnable, ref string tRest)
        {
            tRest = "";
            try
            {
                tRest = ccsSMS.searchAcode(tMobile, tAcode, tWinningMode, tUseActiveEnable == "1");
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // This handler uses ex.Message directly rather than getErrMsg, and the next one
                // labels other exceptions '服务器离线' instead of '网络超时：'.
                mErrmsg = "服务器:" + ex.Message;
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "服务器离线" + e.Message;
                return false;
            }
        }
        #endregion "SMSWinning"

        #region "短信系统维护"
        /// <summary>
        /// 物联网系统最大id
        /// </summary>
        /// <param name="tTableName">表名</param>
        /// <param name="tTempTableName">临时表名</param>
        /// <param name="tFilterArray">参数</param>
        /// <param name="tMaxId">返回Id</param>
        /// <returns></returns>
        public bool SmsDownFilterMaxId(string tTableName, string tTempTableName, string[] tFilterArray, ref string tMaxId)
        {
            try
            {
                tMaxId = ccsPcSmsService.BaseDownFilterMaxId(mUserLoginId, tTableName, tTempTableName, tFilterArray);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 物联网系统下载资料
        /// </summary>
        /// <param name="tTableName">表名</param>
        /// <param name="tTempTableName">临时表名</param>
        /// <param name="tFilterArray">参数</param>
        /// <param name="tDts">下载的数据</param>
        /// <returns></returns>
        public bool SmsDownLoadFilter(string tTableName, string tTempTableName, string[] tFilterArray, ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable(tTempTableName);
                if (tTableName.ToUpper() == "FRMAGECLERK")
                {
                    dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.SmsManager.DownClerk>>(ccsPcSmsService.DownLoadFilter(mUserLoginId, tTableName, tTempTableName, tFilterArray)), tTempTableName);
                    for (int i = 0; i <= dtbl.Rows.Count - 1; i++)
                    {
                        if (string.IsNullOrEmpty(dtbl.Rows[i]["mobile"].ToString().Trim()))
                        {
                            dtbl.Rows.RemoveAt(i);
                            dtbl.AcceptChanges();
                            break;
                        }
                    }
                    tDts.Tables.Add(dtbl);
                }
                else if (tTableName.ToUpper() == "FRMTIMEPOINTPRODUCT")
                {
                    dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.SmsManager.DownProductList>>(ccsPcSmsService.DownLoadFilter(mUserLoginId, tTableName, tTempTableName, tFilterArray)), tTempTableName);
                    for (int i = 0; i <= dtbl.Rows.Count - 1; i++)
                    {
                        if (string.IsNullOrEmpty(dtbl.Rows[i]["product_id"].ToString().Trim()))
                        {
                            dtbl.Rows.RemoveAt(i);
                            dtbl.AcceptChanges();
                            break;
                        }
                    }
                    tDts.Tables.Add(dtbl);
                }
                else
                {
                    dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsPcSmsService.DownLoadFilter(mUserLoginId, tTableName, tTempTableName, tFilterArray)), tTempTableName);
                    tDts.Tables.Add(dtbl);
                }
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 下载物联网
        /// </summary>
        /// <param name="tFrmName">窗体名称</param>
        /// <param name="tFilter">参数</param>
        /// <param name="tDts">返回的数据</param>
        /// <param name="tLoadSate">进度条</param>
        /// <returns></returns>
        public bool SmsDownLoadArry(string tFrmName, string[] tFilter, ref DataSet tDts, CCS2012.LoadState tLoadSate)
        {
            try
            {
                string filename = "";
                tDts = ccsPcSmsService.DownLoladArry(mUserLoginId, tFrmName, tFilter, ref filename);
                if (filename != "") tDts = FpDownload(filename, tLoadSate);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// SeekCondition download from the SMS service, with the same inline-or-file reply
        /// handling.
        /// </summary>
        public bool SmsDownLoadFilter20(string tFrmName, CCS2012.SeekCondition tSeekCondition, ref DataSet tDts, CCS2012.LoadState tLoadSate)
        {
            try
            {
                string filename = "";
                tDts = ccsPcSmsService.DownLoadFilter20(mUserLoginId, tFrmName, _zip.Compress(tSeekCondition), ref filename);
                if (filename != "") tDts = FpDownload(filename, tLoadSate);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 物联网系统下载数据
        /// </summary>
        /// <param name="tTableName">表名</param>
        /// <param name="tTempTableName">临时表名</param>
        /// <param name="tDts">返回数据</param>
        /// <returns></returns>
        public bool SmsDownLoadFull(string tTableName, string tTempTableName, ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable(tTempTableName);
                switch (tTableName.ToUpper().Trim())
                {
                    case "FRMCLERK":
                        dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.SmsManager.DownClerk>>(ccsPcSmsService.BaseDownLoadFull(mUserLoginId, tTableName, tTempTableName)), tTempTableName);
                        for (int i = 0; i <= dtbl.Rows.Count - 1; i++)
                        {
                            if (string.IsNullOrEmpty(dtbl.Rows[i]["mobile"].ToString().Trim()))
                            {
                                dtbl.Rows.RemoveAt(i);
                                dtbl.AcceptChanges();
                                break;
                            }
                        }
                        tDts.Tables.Add(dtbl);
                        break;
                    // FRMWXCLERK is decoded and trimmed exactly like FRMCLERK, using DownClerk and
                    // the mobile column.
                    case "FRMWXCLERK":
                        dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.SmsManager.DownClerk>>(ccsPcSmsService.BaseDownLoadFull(mUserLoginId, tTableName, tTempTableName)), tTempTableName);
                        for (int i = 0; i <= dtbl.Rows.Count - 1; i++)
                        {
                            if (string.IsNullOrEmpty(dtbl.Rows[i]["mobile"].ToString().Trim()))
                            {
                                dtbl.Rows.RemoveAt(i);
                                dtbl.AcceptChanges();
                                break;
                            }
                        }
                        tDts.Tables.Add(dtbl);
                        break;
                    case "FRMONECOMPRECHARGESET":
                        dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.SmsManager.DownOneCompRecharge>>(ccsPcSmsService.BaseDownLoadFull(mUserLoginId, tTableName, tTempTableName)), tTempTableName);
                        for (int i = 0; i <= dtbl.Rows.Count - 1; i++)
                        {
                            if (string.IsNullOrEmpty(dtbl.Rows[i]["company_id"].ToString().Trim()))
                            {
                                dtbl.Rows.RemoveAt(i);
                                dtbl.AcceptChanges();
                                break;
                            }
                        }
                        tDts.Tables.Add(dtbl);
                        break;
                    case "FRMTWOCOMPANYPOINTSET":
                        dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.SmsManager.DownTwoCompPointSet>>(ccsPcSmsService.BaseDownLoadFull(mUserLoginId, tTableName, tTempTableName)), tTempTableName);
                        for (int i = 0; i <= dtbl.Rows.Count - 1; i++)
                        {
                            if (string.IsNullOrEmpty(dtbl.Rows[i]["company_id"].ToString().Trim()))
                            {
                                dtbl.Rows.RemoveAt(i);
                                dtbl.AcceptChanges();
                                break;
                            }
                        }
                        tDts.Tables.Add(dtbl);
                        break;
                    case "FRMSTEPINFO":
                        dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.SmsManager.StepInfo>>(ccsPcSmsService.BaseDownLoadFull(mUserLoginId, tTableName, tTempTableName)), tTempTableName);
                        for (int i = 0; i <= dtbl.Rows.Count - 1; i++)
                        {
                            // StepInfo rows are tested numerically: the first row whose StepRade
                            // parses to 0, such as "0" or "0.00", is removed. A blank or
                            // non-numeric StepRade makes decimal.Parse throw FormatException, and
                            // the whole download returns false.
                            if (decimal.Parse(dtbl.Rows[i]["StepRade"].ToString().Trim()) == 0)
                            {
                                dtbl.Rows.RemoveAt(i);
                                dtbl.AcceptChanges();
                                break;
                            }
                        }
                        tDts.Tables.Add(dtbl);
                        break;
                    case "FRMMODEL":
                        dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.SmsManager.DownModelm>>(ccsPcSmsService.BaseDownLoadFull(mUserLoginId, tTableName, tTempTableName)), tTempTableName);
                        for (int i = 0; i <= dtbl.Rows.Count - 1; i++)
                        {
                            if (string.IsNullOrEmpty(dtbl.Rows[i]["modelm"].ToString().Trim()))
                            {
                                dtbl.Rows.RemoveAt(i);
                                dtbl.AcceptChanges();
                                break;
                            }
                        }
                        tDts.Tables.Add(dtbl);
                        break;
                    case "FRMPRODUCTYEAR":
                        dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.SmsManager.DownProductyear>>(ccsPcSmsService.BaseDownLoadFull(mUserLoginId, tTableName, tTempTableName)), tTempTableName);
                        for (int i = 0; i <= dtbl.Rows.Count - 1; i++)
                        {
                            if (string.IsNullOrEmpty(dtbl.Rows[i]["productyear"].ToString().Trim()))
                            {
                                dtbl.Rows.RemoveAt(i);
                                dtbl.AcceptChanges();
                                break;
                            }
                        }
                        tDts.Tables.Add(dtbl);
                        break;
                    default:
                        dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsPcSmsService.BaseDownLoadFull(mUserLoginId, tTableName, tTempTableName)), tTempTableName);
                        tDts.Tables.Add(dtbl);
                        break;
                }
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 物联网系统新增单个表
        /// </summary>
        /// <param name="tTableName">表名</param>
        /// <param name="tObject">对象值</param>
        /// <param name="tRecId">返回Id</param>
        /// <returns>返回</returns>
        public bool SmsAdd(string tTableName, object tObject, ref int tRecId)
        {
            try
            {
                if (tObject == null)
                {
                    mErrmsg = "参数错误！";
                    return false;
                }
                tRecId = ccsPcSmsService.BaseAddRecno(mUserLoginId, tTableName
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(tObject));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// 物联网系统新增单个表
        /// </summary>
        /// <param name="tTableName">表名</param>
        /// <param name="tTable">新增的表</param>
        /// <param name="tRecId">返回Id</param>
        /// <returns>返回</returns>
        public bool SmsAdd(string tTableName, System.Data.DataTable tTable, ref int tRecId)
        {
            try
            {
                if (tTable == null)
                {
                    mErrmsg = "参数错误！";
                    return false;
                }
                tRecId = ccsPcSmsService.BaseAddRecno(mUserLoginId, tTableName
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTable)));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// 物联网系统更改单个表
        /// </summary>
        /// <param name="tTableName">表名</param>
        /// <param name="tObject">对象值</param>
        /// <returns>返回</returns>
        public bool SmsEdit(string tTableName, object tObject)
        {
            try
            {
                if (tObject == null)
                {
                    mErrmsg = "参数错误！";
                    return false;
                }

                ccsPcSmsService.BaseEditRecno(mUserLoginId, tTableName
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(tObject));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 物联网系统,数据删除
        /// </summary>
        /// <param name="tTableName">表名</param>
        /// <param name="tRecId">ID</param>
        /// <returns>返回</returns>
        public bool SmsDelete(string tTableName, int tRecId)
        {
            try
            {
                ccsPcSmsService.BaseDeleteRecno(mUserLoginId, tTableName, tRecId);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 物联网系统,资料更新
        /// </summary>
        /// <param name="tFrmName"></param>
        /// <param name="tFillArry"></param>
        /// <param name="dtTable1"></param>
        /// <param name="dtTable2"></param>
        /// <param name="tId"></param>
        /// <returns></returns>
        public bool SmsAddRecno(string tFrmName, string[] tFillArry, System.Data.DataTable dtTable1, System.Data.DataTable dtTable2, ref string tId)
        {
            try
            {

                tId = ccsPcSmsService.AddRecno(mUserLoginId, tFrmName, tFillArry
                                              , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(dtTable1))
                                              , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(dtTable2)));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 物联网系统,修改数据
        /// </summary>
        /// <param name="tFrmName"></param>
        /// <param name="tFillArry"></param>
        /// <param name="dtTable1"></param>
        /// <param name="dtTable2"></param>
        /// <param name="tId"></param>
        /// <returns></returns>
        public bool SmsEditRecno(string tFrmName, string[] tFillArry, System.Data.DataTable dtTable1, System.Data.DataTable dtTable2, ref string tId)
        {
            try
            {
                tId = ccsPcSmsService.EditRecno(mUserLoginId, tFrmName, tFillArry
                                              , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(dtTable1))
                                              , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(dtTable2)));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 物联网系统,删除数据
        /// </summary>
        /// <param name="tFrmName"></param>
        /// <param name="tFillArry"></param>
        /// <returns></returns>
        public bool SmsDeleteRecno(string tFrmName, string[] tFillArry)
        {
            try
            {
                ccsPcSmsService.DeleteRecno(mUserLoginId, tFrmName, tFillArry);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 物联网系统,上传DataTable
        /// </summary>
        /// <param name="tTableName">对应表名</param>
        /// <param name="tTable">DataTable</param>
        /// <returns></returns>
        public bool SmsTableUpDate(string tTableName, System.Data.DataTable tTable)
        {
            try
            {
                switch (tTableName.ToUpper().Trim())
                {
                    case "FRMONECOMPRECHARGESET":
                            List<ConvertDataTableAndList.SmsManager.DownOneCompRecharge> tOneCompRecharge = ConvertDataTableAndList.ConvertTableAndList.ConvertTableToList<ConvertDataTableAndList.SmsManager.DownOneCompRecharge>(tTable);
                            ccsPcSmsService.BaseEditRecno(mUserLoginId, tTableName, ConvertDataTableAndList.ZipClass.BZipCompress(tOneCompRecharge));
                            return true;
                    case "FRMTWOCOMPANYPOINTSET":
                            List<ConvertDataTableAndList.SmsManager.DownTwoCompPointSet> tTwoCompPoint = ConvertDataTableAndList.ConvertTableAndList.ConvertTableToList<ConvertDataTableAndList.SmsManager.DownTwoCompPointSet>(tTable);
                            ccsPcSmsService.BaseEditRecno(mUserLoginId, tTableName, ConvertDataTableAndList.ZipClass.BZipCompress(tTwoCompPoint));
                            return true;
                    case "FRMCONVERTITEMSINFO":
                            ccsPcSmsService.BaseEditRecno(mUserLoginId, tTableName, ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTable)));
                            return true;
                    case "FRMCONVERTORDER":
                            ccsPcSmsService.BaseEditRecno(mUserLoginId, tTableName, ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTable)));
                            return true;
                    case "FRMCLERKBELONGSET":
                            ccsPcSmsService.BaseEditRecno(mUserLoginId, tTableName, ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTable)));
                            return true;
                    case "FRMCLERKUNLOCK":
                            ccsPcSmsService.BaseEditRecno(mUserLoginId, tTableName, ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTable)));
                            return true;
                    case "FRMTIMEPOINTSUSER":
                            ccsPcSmsService.BaseEditRecno(mUserLoginId, tTableName, ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTable)));
                            return true;
                    case "FRMACTIVITYGIFTPRODUCT":
                            ccsPcSmsService.BaseEditRecno(mUserLoginId, tTableName, ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTable)));
                            return true;
                    case "FRMTIMEPOINTPRODUCT":
                            ccsPcSmsService.BaseEditRecno(mUserLoginId, tTableName, ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTable)));
                            return true;
                    case "FRMTIMEPOINTEDIT":
                            ccsPcSmsService.BaseEditRecno(mUserLoginId, tTableName, ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTable)));
                            return true;
                    case "FRMAUTOSYNCCLERK":
                            ccsPcSmsService.BaseEditRecno(mUserLoginId, tTableName, ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTable)));
                            return true;
                    case "FRMRETAILERREDENVELOPESET":
                            ccsPcSmsService.BaseEditRecno(mUserLoginId, tTableName, ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTable)));
                            return true;
                    case "FRMBATCHWINNINGSET":
                            ccsPcSmsService.BaseEditRecno(mUserLoginId, tTableName, ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTable)));
                            return true;
                    default:
                            mErrmsg = "参数错误：" + tTableName.ToUpper().Trim();
                            return false;
                }
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        #endregion "短信系统维护"

        #region "微信系统维护"

        /// <summary>
        /// 微信下载物联网
        /// </summary>
        /// <param name="tFrmName">窗体名称</param>
        /// <param name="tSeekCondition">参数</param>
        /// <param name="tDts">返回的数据</param>
        /// <param name="tLoadSate">进度条</param>
        /// <returns></returns>
        public bool WeChatDownLoadFilter20(string tFrmName, CCS2012.SeekCondition tSeekCondition, ref DataSet tDts, CCS2012.LoadState tLoadSate)
        {
            try
            {
                string filename = "";
                tDts = ccsWeChat.DownLoadFilter20(mUserLoginId, tFrmName, _zip.Compress(tSeekCondition), ref filename);
                if (filename != "") tDts = FpDownload(filename, tLoadSate);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }


        /// <summary>
        /// 微信下载物联网
        /// </summary>
        /// <param name="tTableName">表名</param>
        /// <param name="tTempTableName">临时表名</param>
        /// <param name="tFilterArray">参数</param>
        /// <param name="tDts">返回的数据</param>
        /// <returns></returns>
        public bool WeChatDownLoadFilter(string tTableName, string tTempTableName, string[] tFilterArray, ref DataSet tDts)
        {
            try
            {
                DataTable dtbl = new DataTable(tTempTableName);
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsWeChat.DownLoadFilter(mUserLoginId, tTableName, tTempTableName, tFilterArray)), tTempTableName);
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 微信系统上传数据-物品
        /// </summary>
        /// <param name="tTableName"></param>
        /// <param name="tGoldItems"></param>
        /// <param name="tItemPic"></param>
        /// <returns></returns>
        public bool WeChatAdd(string tTableName, pcWeChatService.GoldItems tGoldItems, byte[] tItemPic, ref int tRecId)
        {

            try
            {
                tRecId = ccsWeChat.AddRecno(mUserLoginId, tTableName, tGoldItems, tItemPic);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }


        /// <summary>
        /// Modifies a goods item and its picture; the service result is not read.
        /// </summary>
        public bool WeChatModi(string tTableName, pcWeChatService.GoldItems tGoldItems, byte[] tItemPic)
        {
            try
            {
                ccsWeChat.ModiRecno(mUserLoginId, tTableName, tGoldItems, tItemPic);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }



        /// <summary>
        /// 微信系统上传数据-Prize
        /// </summary>
        /// <param name="tTableName"></param>
        /// <param name="tPrizeItems"></param>
        /// <param name="tItemPic"></param>
        /// <returns></returns>
        public bool WeChatPrizeAdd(string tTableName, pcWeChatService.PrizeItem tPrizeItems, byte[] tItemPic, ref int tRecId)
        {

            try
            {
                tRecId = ccsWeChat.AddPrizeRecno(mUserLoginId, tTableName, tPrizeItems, tItemPic);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }


        /// <summary>
        /// Modifies a prize item and its picture; true means the call did not throw.
        /// </summary>
        public bool WeChatPrizeModi(string tTableName, pcWeChatService.PrizeItem tPrizeItems, byte[] tItemPic)
        {
            try
            {
                ccsWeChat.ModiPrizeRecno(mUserLoginId, tTableName, tPrizeItems, tItemPic);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }


        /// <summary>
        /// 微信新增代理商兑换
        /// </summary>
        /// <param name="enterorderNo"></param>
        /// <param name="mailingnumber"></param>
        /// <param name="mobile"></param>
        /// <param name="balance"></param>
        /// <param name="thisWinning"></param>
        /// <param name="tSuserId"></param>
        /// <param name="status"></param>
        /// <param name="remark"></param>
        /// <param name="Inprice"></param>
        /// <returns></returns>
        public bool WeChatAddCostOrder(string enterorderNo, string mailingnumber, string mobile, string balance, string thisWinning, string tSuserId, string status, string remark, decimal Inprice)
        {
            try
            {
                ccsWeChat.AddCostOrder(mUserLoginId, enterorderNo, mailingnumber, mobile, balance, thisWinning, tSuserId, status, remark, Inprice);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 微信产品兑换
        /// </summary>
        /// <param name="orderNo"></param>
        /// <param name="integration"></param>
        /// <param name="items"></param>
        /// <param name="tSuserId"></param>
        /// <param name="mobile"></param>
        /// <returns></returns>
        public bool WeChatUpPayStatus(string orderNo, string integration, string items, string tSuserId, string mobile)
        {
            try
            {
                ccsWeChat.UpPayStatus(mUserLoginId, orderNo, integration, items, tSuserId, mobile);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }


        /// <summary>
        /// Deletes one WeChat record by integer id.
        /// </summary>
        public bool WeChatDelete(string tTableName, int tRecId)
        {
            try
            {
                ccsWeChat.DelRecno(mUserLoginId, tTableName, tRecId);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Uploads a whole table to the WeChat service in Item-list format.
        /// </summary>
        public bool WeChatEdit(string tTableName, System.Data.DataTable tTable)
        {
            try
            {
                ccsWeChat.EditRecno(mUserLoginId, tTableName, ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTable)));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// Uploads a picture file through the Weixin proxy. The method returns nothing, so failures
        /// are thrown: ErrMsg is set, and an Exception with the same text is raised.
        /// </summary>
        public void UploadPic(byte[] pic, string filename)
        {
            try
            {
                ccsPcWeixinService.UploadPic(mUserLoginId, pic, filename);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                throw new Exception(mErrmsg);
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                throw new Exception(mErrmsg);
            }
        }

        /// <summary>
        /// Deletes a picture by file name; failures are thrown the same way as in UploadPic.
        /// </summary>
        public void DeletePic(string filename)
        {
            try
            {
                ccsPcWeixinService.DeletePic(mUserLoginId, filename);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                throw new Exception(mErrmsg);
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                throw new Exception(mErrmsg);
            }
        }



        /// <summary>
        /// Returns the picture file names the server lists. Failures are thrown rather than
        /// returned as null.
        /// </summary>
        public string[] GetPicFiles()
        {
            try
            {
               return ccsPcWeixinService.GetPicFiles(mUserLoginId);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                throw new Exception(mErrmsg);
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                throw new Exception(mErrmsg);
            }
        }

        /// <summary>
        /// Saves one material with its picture in the given mode, and reports failure through
        /// false.
        /// </summary>
        public bool SaveMeterial(pcWeixinService.Wx_Meterial tMeterial, byte[] pic, string mode)
        {
            try
            {
                ccsPcWeixinService.SaveMeterial(mUserLoginId, tMeterial, pic,mode);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// Saves several materials in one call. The list is copied to an array for the proxy, so a
        /// null list throws NullReferenceException and returns false.
        /// </summary>
        public bool SaveMeterialMutli(List<pcWeixinService.Wx_Meterial> tMeterial)
        {
            try
            {
                ccsPcWeixinService.SaveMeterialMutli(mUserLoginId, tMeterial.ToArray());
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Replaces tDts with the material list from the Weixin service.
        /// </summary>
        public bool GetMeterial(ref System.Data.DataSet tDts)
        {
            try
            {
                tDts = ccsPcWeixinService.GetMeterial(mUserLoginId);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Returns the multi-part material for Id. On failure it throws without updating ErrMsg, so
        /// ErrMsg may still hold an older message.
        /// </summary>
        public System.Data.DataSet GetMeteriaMutli(string Id)
        {
            try
            {
                DataSet mDts = ccsPcWeixinService.GetMeterialMutli(mUserLoginId, Id);
                return mDts;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw new Exception("服务器：" + getErrMsg(ex));
            }
            catch (System.Exception e)
            {
                throw new Exception("网络超时：" + e.ToString().Trim());
            }
        }

        /// <summary>
        /// Returns the material with the given Id. As in GetMeteriaMutli, failures are thrown and
        /// ErrMsg is not touched.
        /// </summary>
        public System.Data.DataSet GetMeterialForId(string Id)
        {
            try
            {
                DataSet mDts = ccsPcWeixinService.GetMeterialForId(mUserLoginId, Id);
                return mDts;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw new Exception("服务器：" + getErrMsg(ex));
            }
            catch (System.Exception e)
            {
                throw new Exception("网络超时：" + e.ToString().Trim());
            }
        }

        /// <summary>
        /// Saves a keyword reply in the given mode, and reports failure through false.
        /// </summary>
        public bool SaveKeyWord(pcWeixinService.Wx_keyWord tObject, string mode)
        {
            try
            {
                ccsPcWeixinService.SaveKeyWord(mUserLoginId, tObject,mode);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// Replaces tDts with the keyword list.
        /// </summary>
        public bool GetKeyWord(ref System.Data.DataSet tDts)
        {
            try
            {
                tDts = ccsPcWeixinService.GetKeyWord(mUserLoginId);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// Replaces tDts with the GetKeyWord_attention result.
        /// </summary>
        public bool GetKeyWord_attention(ref System.Data.DataSet tDts)
        {
            try
            {
                tDts = ccsPcWeixinService.GetKeyWord_attention(mUserLoginId);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// Replaces tDts with the GetKeyWord_default result.
        /// </summary>
        public bool GetKeyWord_default(ref System.Data.DataSet tDts)
        {
            try
            {
                tDts = ccsPcWeixinService.GetKeyWord_default(mUserLoginId);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Saves a menu entry in the given mode. The method returns nothing, so failures are
        /// thrown.
        /// </summary>
        public void SaveWxMenus(pcWeixinService.Wx_Menus tObject, string mode)
        {
            try
            {
                ccsPcWeixinService.SaveWxMenus(mUserLoginId, tObject, mode);
             
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                throw new Exception(mErrmsg);
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                throw new Exception(mErrmsg);
            }
        }

        /// <summary>
        /// Saves a menu's link settings; failures are thrown.
        /// </summary>
        public void SaveWxMenusLink(pcWeixinService.Wx_Menus tObject)
        {
            try
            {
                ccsPcWeixinService.SaveWxMenusLink(mUserLoginId, tObject);

            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                throw new Exception(mErrmsg);
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                throw new Exception(mErrmsg);
            }
        }

        /// <summary>
        /// Saves a menu's ordering index; failures are thrown.
        /// </summary>
        public void SaveWxMenusIndex(pcWeixinService.Wx_Menus tObject)
        {
            try
            {
                ccsPcWeixinService.SaveWxMenusIndex(mUserLoginId, tObject);

            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                throw new Exception(mErrmsg);
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                throw new Exception(mErrmsg);
            }
        }

        /// <summary>
        /// Returns the menus of account tAccountCode, or throws on failure.
        /// </summary>
        public System.Data.DataSet GetWxMenus(string tAccountCode)
        {
            try
            {
                return ccsPcWeixinService.GetWxMenus(mUserLoginId, tAccountCode);

            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                throw new Exception(mErrmsg);
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                throw new Exception(mErrmsg);
            }
        }

        /// <summary>
        /// Saves a WeChat account in the given mode; failures are thrown.
        /// </summary>
        public void SaveWxAccount(pcWeixinService.Wx_account tObject, string mode)
        {
            try
            {
                ccsPcWeixinService.SaveWxAccount(mUserLoginId, tObject, mode);

            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                throw new Exception(mErrmsg);
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                throw new Exception(mErrmsg);
            }
        }

        /// <summary>
        /// Returns the stored accounts, or throws on failure.
        /// </summary>
        public System.Data.DataSet GetWxAccount()
        {
            try
            {
                return ccsPcWeixinService.GetWxAccount(mUserLoginId);

            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                throw new Exception(mErrmsg);
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                throw new Exception(mErrmsg);
            }
        }

        /// <summary>
        /// 微信代理商轮胎防伪
        /// </summary>
        /// <param name="thisWinning"></param>
        /// <param name="statime"></param>
        /// <param name="endtime"></param>
        /// <param name="type"></param>
        /// <param name="tMobile"></param>
        /// <param name="sUserType"></param>
        /// <param name="tSaleId"></param>
        /// <returns></returns>
        public System.Data.DataSet WeGetWinning(int thisWinning, string statime, string endtime, int type,
                                         string tMobile, string sUserType, string tSaleId)
        {
            System.Data.DataSet tDts = new System.Data.DataSet();
            try
            {

                tDts = ccsPcWeixinService.FixedWinning(mUserLoginId, thisWinning, statime, endtime, type, tMobile, sUserType, tSaleId);
                return tDts;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                throw new Exception(mErrmsg);
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                throw new Exception(mErrmsg);
            }

        }

        /// <summary>
        /// 微信代理商轮胎防伪
        /// </summary>
        /// <param name="mobile"></param>
        /// <param name="thisWinning"></param>
        /// <param name="tSuserId"></param>
        /// <returns></returns>
        public bool AllWinning(string mobile, int thisWinning, string tSuserId)
        {
            try
            {

                ccsPcWeixinService.AllWinning(mUserLoginId, mobile, thisWinning, tSuserId);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }

        }
        #endregion "微信系统维护"

        #region "Download"
        /// <summary>
        /// Fetches a server-side result file in 1024-byte pieces and decompresses it into a
        /// DataSet, updating tLoadState's progress bar and message as it goes. Example: for a
        /// 2500-byte file it reads at offsets 0, 1024 and 2048, getting 1024, 1024 and 452 bytes,
        /// then asks at 2500 and stops when the service returns null. Any failure, including a
        /// length mismatch, is rethrown as an Exception carrying ErrMsg. On that path the caller's
        /// original message is not restored.
        /// </summary>
        private DataSet FpDownload(string filename, CCS2012.LoadState tLoadState)
        {
            try
            {
                // The current message is saved so it can be shown again after a successful
                // download.
                string showMsg = tLoadState.showMsg;//记住原来的显示信息
                tLoadState.showMessage("正在下载数据,请稍候...");
                // The length the server reports sets the progress bar's range and is compared with
                // the number of bytes received at the end.
                long i = ccsFpService.getfilelen(filename);
                tLoadState.InitprogressBar((int)i);
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    byte[] b = null;

                    // Each read starts at the number of bytes already buffered, so the stream
                    // length doubles as the file offset. The loop ends only when Read returns
                    // null.
                    b = ccsFpService.Read(filename, 0, 1024);
                    while (b != null)
                    {
                        ms.Write(b, 0, b.Length);
                        tLoadState.SetprogressBar((int)(ms.Length));
                        b = ccsFpService.Read(filename, ms.Length, 1024);
                    }

                    // A transfer that is too short or too long is rejected with '文件长度不一致。' before
                    // decompression, and that exception goes to the general catch below.
                    if (ms.Length != i)
                    {
                        throw new System.Exception("文件长度不一致。");
                    }
                    tLoadState.SetprogressBar((int)(ms.Length));
                    // ToArray still works on a closed MemoryStream, so closing it here keeps the
                    // buffered bytes available.
                    ms.Close();
                    tLoadState.showMessage("正在解压数据,请稍候...");
                    ZipSerial.Zip _zip = new ZipSerial.Zip();
                    System.Data.DataSet tDataSet = new System.Data.DataSet();
                    tDataSet = (System.Data.DataSet)_zip.DeCompress(ms.ToArray());
                    tLoadState.SetprogressBar((int)(i + 10));
                    tLoadState.showMessage(showMsg);
                    // GetTotalMemory(true) forces a full garbage collection before the DataSet is
                    // returned.
                    System.GC.GetTotalMemory(true);
                    return tDataSet;
                }
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                throw new Exception(mErrmsg);
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                throw new Exception(mErrmsg);
            }
        }
        #endregion "Download"

        #region "LampManager 灯箱管理系统"
        #region "基本资料下载最大单号"


        /// <summary>
        /// 下载最大单号
        /// </summary>
        /// <param name="tTableName"></param>
        /// <param name="tTempTableName"></param>
        /// <param name="tFilterArray"></param>
        /// <param name="tMaxId"></param>
        /// <returns></returns>
        public bool LampDownFilterMaxId(string tTableName, string tTempTableName, string[] tFilterArray, ref string tMaxId)
        {
            try
            {

                tMaxId = ccsPcLampService.BaseDownFilterMaxId(mUserLoginId, tTableName, tTempTableName, tFilterArray);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        #endregion

        #region "下载数据"


        /// <summary>
        /// 自定义下载数据
        /// </summary>
        /// <param name="tTableName">客户端表名</param>
        /// <param name="tTempTableName">服务器端表名</param>
        /// <param name="tFilterArray">条件</param>
        /// <param name="tDts">下载的数据集</param>
        /// <returns></returns>
        public bool LampDownLoadFilter(string tTableName, string tTempTableName, string[] tFilterArray, ref DataSet tDts)
        {
            try
            {
                switch (tTableName.ToUpper().Trim())
                {
                    case "FRMLAMPNO":
                        // Each switch section uses its own variable name (dtbl, dtbl1, dtbl2)
                        // because all sections of a C# switch share one declaration scope.
                        DataTable dtbl = new DataTable(tTempTableName);
                        dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.LampManager.DownLampno>>(ccsPcLampService.DownLoadFilter(mUserLoginId, tTableName, tTempTableName, tFilterArray)), tTempTableName);
                        for (int i = 0; i <= dtbl.Rows.Count - 1; i++)
                        {
                            if (string.IsNullOrEmpty(dtbl.Rows[i]["apply_no"].ToString().Trim()))
                            {
                                dtbl.Rows.RemoveAt(i);
                                dtbl.AcceptChanges();
                                break;
                            }
                        }
                        tDts.Tables.Add(dtbl);
                        break;
                    case "FRMLAMP":
                        DataTable dtbl1 = new DataTable(tTempTableName);
                        dtbl1 = ConvertDataTableAndList.ConvertTableAndList.ConvertListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.LampManager.DownLamp>>(ccsPcLampService.DownLoadFilter(mUserLoginId, tTableName, tTempTableName, tFilterArray)), tTempTableName);
                        for (int i = 0; i <= dtbl1.Rows.Count - 1; i++)
                        {
                            if (string.IsNullOrEmpty(dtbl1.Rows[i]["lamp_no"].ToString().Trim()))
                            {
                                dtbl1.Rows.RemoveAt(i);
                                dtbl1.AcceptChanges();
                                break;
                            }
                        }
                        tDts.Tables.Add(dtbl1);
                        break;
                    default:
                        DataTable dtbl2 = new DataTable(tTempTableName);
                        dtbl2 = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsPcLampService.DownLoadFilter(mUserLoginId, tTableName, tTempTableName, tFilterArray)), tTempTableName);

                        tDts.Tables.Add(dtbl2);
                        break;

                }

                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }


        /// <summary>
        /// 基本资料下载
        /// </summary>
        /// <param name="tTableName"></param>
        /// <param name="tTempTableName"></param>
        /// <param name="tDts"></param>
        /// <returns></returns>
        public bool LampDownLoadFull(string tTableName, string tTempTableName, ref DataSet tDts)
        {
            try
            {
                switch (tTableName.ToUpper().Trim())
                {
                    case "FRMLAMPMATERIAL":
                        DataTable dtbl = new DataTable(tTempTableName);
                        dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.LampManager.DownLampMaterial>>(ccsPcLampService.BaseDownLoadFull(mUserLoginId, tTableName, tTempTableName)), tTempTableName);
                        for (int i = 0; i <= dtbl.Rows.Count - 1; i++)
                        {
                            if (string.IsNullOrEmpty(dtbl.Rows[i]["material"].ToString().Trim()))
                            {
                                dtbl.Rows.RemoveAt(i);
                                dtbl.AcceptChanges();
                                break;
                            }
                        }
                        tDts.Tables.Add(dtbl);
                        return true;
                    case "FRMMATE":
                        DataTable dt1 = new DataTable(tTempTableName);
                        dt1 = ConvertDataTableAndList.ConvertTableAndList.ConvertListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.LampManager.DownMate>>(ccsPcLampService.BaseDownLoadFull(mUserLoginId, tTableName, tTempTableName)), tTempTableName);
                        for (int i = 0; i <= dt1.Rows.Count - 1; i++)
                        {
                            if (string.IsNullOrEmpty(dt1.Rows[i]["matebarcode"].ToString().Trim()))
                            {
                                dt1.Rows.RemoveAt(i);
                                dt1.AcceptChanges();
                                break;
                            }
                        }
                        tDts.Tables.Add(dt1);
                        return true;
                    case "FRMLAMPCOMPANY":
                        DataTable dt2 = new DataTable(tTempTableName);
                        dt2 = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsPcLampService.BaseDownLoadFull(mUserLoginId, tTableName, tTempTableName)), tTempTableName);
                        for (int i = 0; i <= dt2.Rows.Count - 1; i++)
                        {
                            if (string.IsNullOrEmpty(dt2.Rows[i]["company_id"].ToString().Trim()))
                            {
                                dt2.Rows.RemoveAt(i);
                                dt2.AcceptChanges();
                                break;
                            }
                        }
                        tDts.Tables.Add(dt2);
                        return true;
                    case "FRMLAMPSEND":
                        DataTable dt3 = new DataTable(tTempTableName);
                        dt3 = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(ccsPcLampService.BaseDownLoadFull(mUserLoginId, tTableName, tTempTableName)), tTempTableName);
                        for (int i = 0; i <= dt3.Rows.Count - 1; i++)
                        {
                            if (string.IsNullOrEmpty(dt3.Rows[i]["company_id"].ToString().Trim()))
                            {
                                dt3.Rows.RemoveAt(i);
                                dt3.AcceptChanges();
                                break;
                            }
                        }
                        tDts.Tables.Add(dt3);
                        return true;
                    default:
                        mErrmsg = tTableName + "，不存在";
                        break;
                }
                return false;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        #endregion

        #region "数据编辑"

        /// <summary>
        /// 数据新增
        /// </summary>
        /// <param name="tTableName">窗体名称</param>
        /// <param name="tObject">数据</param>
        /// <param name="tTableBiao">表</param>
        /// <param name="tRecId">返回ID</param>
        /// <returns>返回</returns>
        public bool LampAdd(string tTableName, object tObject, System.Data.DataTable tTableBiao, ref int tRecId)
        {
            try
            {
                if (tObject == null)
                {
                    mErrmsg = "参数错误！";
                    return false;
                }

                switch (tObject.GetType().ToString().Trim())
                {
                    // Type.ToString writes a nested class as Outer+Inner, so this literal matches
                    // DownLampno declared inside LampManager. Renaming or moving that class makes
                    // every call fall to the default branch.
                    case "ConvertDataTableAndList.LampManager+DownLampno":
                        List<ConvertDataTableAndList.LampManager.DownLamp> tDts = ConvertDataTableAndList.ConvertTableAndList.ConvertTableToList<ConvertDataTableAndList.LampManager.DownLamp>(tTableBiao);
                        tRecId = ccsPcLampService.LnoAddRecno(mUserLoginId, tTableName
                                    , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                    , ConvertDataTableAndList.ZipClass.BZipCompress(tDts));
                        break;
                    default:
                        mErrmsg = "参数错误：" + tObject.GetType().ToString().Trim();
                        return false;
                }
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// 数据修改
        /// </summary>
        /// <param name="tTableName">窗体名称</param>
        /// <param name="tObject">数据</param>
        /// <param name="tTableBiao">表</param>
        /// <returns>返回</returns>
        public bool LampEdit(string tTableName, object tObject, System.Data.DataTable tTableBiao)
        {
            try
            {
                if (tObject == null)
                {
                    mErrmsg = "参数错误！";
                    return false;
                }
                switch (tObject.GetType().ToString().Trim())
                {
                    case "ConvertDataTableAndList.LampManager+DownLampno":
                        List<ConvertDataTableAndList.LampManager.DownLamp> tDts = ConvertDataTableAndList.ConvertTableAndList.ConvertTableToList<ConvertDataTableAndList.LampManager.DownLamp>(tTableBiao);
                        ccsPcLampService.LnoEditRecno(mUserLoginId, tTableName
                                                     , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                                     , ConvertDataTableAndList.ZipClass.BZipCompress(tDts));
                        break;
                    default:
                        mErrmsg = "参数错误：" + tObject.GetType().ToString().Trim();
                        return false;
                }
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 数据新增
        /// </summary>
        /// <param name="tTableName">窗体名称</param>
        /// <param name="tObject">数据</param>
        /// <param name="tRecId">返回ID</param>
        /// <returns>返回</returns>
        public bool LampAdd(string tTableName, object tObject, ref int tRecId)
        {
            try
            {
                if (tObject == null)
                {
                    mErrmsg = "参数错误！";
                    return false;
                }
                tRecId = ccsPcLampService.BaseAddRecno(mUserLoginId, tTableName
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(tObject));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 数据的编辑
        /// </summary>
        /// <param name="tTableName"></param>
        /// <param name="tObject"></param>
        /// <returns></returns>
        public bool LampEdit(string tTableName, object tObject)
        {

            try
            {
                if (tObject == null)
                {
                    mErrmsg = "参数错误！";
                    return false;
                }

                ccsPcLampService.BaseEditRecno(mUserLoginId, tTableName
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(tObject));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="tTableName">窗体名称</param>
        /// <param name="tRecId">ID</param>
        /// <returns>返回</returns>
        public bool LampDelete(string tTableName, int tRecId)
        {
            try
            {
                ccsPcLampService.BaseDeleteRecno(mUserLoginId, tTableName, tRecId);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// 灯箱系统专用审批方法
        /// </summary>
        /// <param name="tTableName"></param>
        /// <param name="tTable"></param>
        /// <returns></returns>
        public bool LampAudiUpdate(string tTableName, DataTable tTable)
        {
            try
            {
                ccsPcLampService.BaseEditRecno(mUserLoginId, tTableName, ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTable)));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Updates the lamp rows selected by tFilterArray with the values in tTable, sent as a
        /// compressed Item list.
        /// </summary>
        public bool LampNormalUpdateData(string tTableName, string[] tFilterArray, DataTable tTable)
        {
            try
            {
                ccsPcLampService.NormalUpdateData(mUserLoginId, tTableName, tFilterArray, ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTable)));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }


        /// <summary>
        /// Deletes the lamp rows selected by tFilterArray.
        /// </summary>
        public bool LampNormalDeleteData(string tTableName, string[] tFilterArray)
        {
            try
            {
                ccsPcLampService.NormalDeleteData(mUserLoginId, tTableName, tFilterArray);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        #endregion
        #endregion "LampManager 灯箱管理系统"

        #region "代销维护"
        /// <summary>
        /// 代销下载最大ID
        /// </summary>
        /// <param name="tFrmName"></param>
        /// <param name="tFilterArray"></param>
        /// <param name="tMaxId"></param>
        /// <returns></returns>
        public bool DxDownFilterMaxId(string tFrmName, string[] tFilterArray, ref string tMaxId)
        {
            try
            {
                tMaxId = ccsPcDxService.DownFilterMaxId(mUserLoginId, tFrmName, tFilterArray);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Consignment download by filter; the decompressed DataSet replaces tDts.
        /// </summary>
        public bool DxDownLoadFilter(string tFrmName, string[] tFilterArray, ref DataSet tDts)
        {
            try
            {
                ZipSerial.Zip _zip = new ZipSerial.Zip();
                tDts = (System.Data.DataSet)_zip.DeCompress(ccsPcDxService.DownLoadFilter(mUserLoginId, tFrmName, tFilterArray));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Consignment download by compressed SeekCondition; the service returns the DataSet
        /// directly, and it replaces tDts.
        /// </summary>
        public bool DxDownLoadFilter20(string tFrmName, CCS2012.SeekCondition tSeekCondition, ref DataSet tDts)
        {
            int j = 0;
            try
            {
                tDts = ccsPcDxService.DownLoadFilter20(mUserLoginId, tFrmName, _zip.Compress(tSeekCondition));
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim() + "----------" + j.ToString();
                return false;
            }
        }

        /// <summary>
        /// 代销录入
        /// </summary>
        /// <param name="tFrmName"></param>
        /// <param name="tObject"></param>
        /// <param name="tTableBiao"></param>
        /// <param name="tDts"></param>
        /// <param name="tRetId"></param>
        /// <returns></returns>
        public bool DxAdd(string tFrmName, object tObject, DataTable tTableBiao, ref  DataSet tDts, ref int tRetId)
        {
            DataTable dtbl = new DataTable(tTableBiao.TableName.Trim());
            byte[] Isexsit = null;
            try
            {
                tRetId = ccsPcDxService.AddRecno(mUserLoginId, tFrmName
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTableBiao))
                                  , ref Isexsit);
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(Isexsit), tTableBiao.TableName.Trim());
                // Only the first blank-company_id row is removed before the break.
                for (int i = 0; i <= dtbl.Rows.Count - 1; i++)
                {
                    if (string.IsNullOrEmpty(dtbl.Rows[i]["company_id"].ToString().Trim()))
                    {
                        dtbl.Rows.RemoveAt(i);
                        dtbl.AcceptChanges();
                        break;
                    }
                }
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Insert that drops the Isexsit reply and keeps only the new id.
        /// </summary>
        public bool DxAdd(string tFrmName, object tObject, DataTable tTableBiao, ref int tRetId)
        {
            byte[] Isexsit = null;
            try
            {
                tRetId = ccsPcDxService.AddRecno(mUserLoginId, tFrmName
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTableBiao))
                                  , ref Isexsit);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Header-only insert with a null detail buffer; the new id goes to tRecId.
        /// </summary>
        public bool DxAdd(string tFrmName, object tObject, ref int tRecId)
        {
            byte[] mBuffer = null;
            byte[] Isexsit = null;
            try
            {
                tRecId = ccsPcDxService.AddRecno(mUserLoginId, tFrmName
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                  , mBuffer
                                  , ref Isexsit);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }


        /// <summary>
        /// Sends the converted table in the object slot with no detail buffer; the new id is
        /// discarded.
        /// </summary>
        public bool DxAdd(string tFrmName, DataTable tTableBiao)
        {
            byte[] mBuffer = null;
            byte[] Isexsit = null;
            try
            {
                ccsPcDxService.AddRecno(mUserLoginId, tFrmName
                                  , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTableBiao))
                                  , mBuffer
                                  , ref Isexsit);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        /// <summary>
        /// 代销修改
        /// </summary>
        /// <param name="tFrmName"></param>
        /// <param name="tObject"></param>
        /// <param name="tTableBiao"></param>
        /// <param name="tDts"></param>
        /// <returns></returns>
        public bool DxEdit(string tFrmName, object tObject, DataTable tTableBiao, ref DataSet tDts)
        {
            DataTable dtbl = new DataTable(tTableBiao.TableName.Trim());
            byte[] Isexsit = null;
            try
            {
                ccsPcDxService.EditRecno(mUserLoginId, tFrmName
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTableBiao))
                                             , ref Isexsit);
                dtbl = ConvertDataTableAndList.ConvertTableAndList.ConvertOleListToDataTable(ConvertDataTableAndList.ZipClass.BZipDeCompress<List<ConvertDataTableAndList.ConvertTableAndList.Item>>(Isexsit), tTableBiao.TableName.Trim());
                for (int i = 0; i <= dtbl.Rows.Count - 1; i++)
                {
                    if (string.IsNullOrEmpty(dtbl.Rows[i]["company_id"].ToString().Trim()))
                    {
                        dtbl.Rows.RemoveAt(i);
                        dtbl.AcceptChanges();
                        break;
                    }
                }
                tDts.Tables.Add(dtbl);
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Returns the service's own bool for a header-and-detail edit; Isexsit is not converted.
        /// </summary>
        public bool DxEdit(string tFrmName, object tObject, DataTable tTableBiao)
        {
            DataTable dtbl = new DataTable(tTableBiao.TableName.Trim());
            byte[] Isexsit = null;
            try
            {
                return ccsPcDxService.EditRecno(mUserLoginId, tFrmName
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(ConvertDataTableAndList.ConvertTableAndList.OleDataTableToList(tTableBiao))
                                             , ref Isexsit);

            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// Header-only edit that returns the service's bool.
        /// </summary>
        public bool DxEdit(string tFrmName, object tObject)
        {
            byte[] mBuffer = null;
            byte[] Isexsit = null;
            try
            {
                return ccsPcDxService.EditRecno(mUserLoginId, tFrmName
                                             , ConvertDataTableAndList.ZipClass.BZipCompress(tObject)
                                             , mBuffer
                                             , ref Isexsit);

            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }

        /// <summary>
        /// 代销删除
        /// </summary>
        /// <param name="tFrmName"></param>
        /// <param name="tFilterArray"></param>
        /// <returns></returns>
        public bool DxDelete(string tFrmName, string[] tFilterArray)
        {
            try
            {
                return ccsPcDxService.DeleteRecno(mUserLoginId, tFrmName, tFilterArray);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                mErrmsg = "服务器：" + getErrMsg(ex);
                return false;
            }
            catch (System.Exception e)
            {
                mErrmsg = "网络超时：" + e.ToString().Trim();
                return false;
            }
        }
        #endregion "代销维护"

    }
}
