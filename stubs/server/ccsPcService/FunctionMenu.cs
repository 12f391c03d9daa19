// Stand-in for the ccsPcService back end: given SQL, function menus and rights, users, and mail. Mail is not sent:
// this stand-in is its mail server and keeps each mail in table SendMail, its attachments in SendMail_detail.
using System;
using System.Data;
using System.Web.Services;
using ConvertDataTableAndList;
using ConvertDataTableAndList.CommonSH;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class FunctionMenu : WebService
    {
        /// <summary>DOWNLOAD runs Contant as a query into table TempName; UPDATE runs it.</summary>
        [WebMethod]
        public byte[] Execute(byte[] tbag)
        {
            DataBag bag = (DataBag)new ZipSerial.Zip().DeCompress(tbag);
            switch ((bag.InterFace ?? "").ToUpper())
            {
                case "DOWNLOAD":
                    DataTable dt = Store.Query(bag.Contant);
                    dt.TableName = bag.TempName;
                    return Store.Zipped(Store.Set(dt));
                case "UPDATE":
                    Store.Execute(bag.Contant);
                    return null;
            }
            throw new Exception("Unknown InterFace '" + bag.InterFace + "'.");
        }

        [WebMethod]
        public byte[] DownLoadFunctionMenuForm(string tLoginId, string tTableName)
        {
            return Store.Items(Store.Read("FunctionList", null));
        }

        /// <summary>The functions that the user has, as a menu.</summary>
        [WebMethod]
        public byte[] DownLoadRightsFunction(string tLoginId, string tUserCode, string tCompanyCode)
        {
            DataTable dt = Store.Query("SELECT f.FunCode, f.ParentCode, f.FunNameChs, f.OpenControl FROM FunctionList f"
                                       + " JOIN UserRights r ON r.FunCode = f.FunCode WHERE r.UserCode = @p0 ORDER BY f.FunCode", tUserCode);
            return Store.Xml(ConvertTableAndList.ConvertTableToList<HLSMenu>(dt));
        }

        /// <summary>Every function, with the user's code and ifSelect 1 where the user has it.</summary>
        [WebMethod]
        public byte[] DownLoadUserRightsForEdit(string tLoginId, string tUserCode, string tUserType, string tCompanyType)
        {
            return Store.Items(Store.Query("SELECT f.*, @p0 AS UserCode, EXISTS (SELECT 1 FROM UserRights r WHERE r.UserCode = @p0"
                                           + " AND r.FunCode = f.FunCode) AS ifSelect FROM FunctionList f ORDER BY f.FunCode", tUserCode));
        }

        /// <summary>Grants the functions whose ifSelect is 1 and takes back the others.</summary>
        [WebMethod]
        public void SaveUserRightsForEdit(string tLoginId, byte[] tDt)
        {
            foreach (DataRow row in Store.Rows(tDt).Rows)
            {
                Store.Execute("DELETE FROM UserRights WHERE UserCode = @p0 AND FunCode = @p1", row["UserCode"], row["FunCode"]);
                if (Convert.ToInt32(row["ifSelect"]) == 1)
                {
                    Store.Execute("INSERT INTO UserRights (UserCode, FunCode) VALUES (@p0, @p1)", row["UserCode"], row["FunCode"]);
                }
            }
        }

        [WebMethod]
        public void SendMail(string p_fromAddress, string p_toAddress, string p_ccAddress, string p_subject, string p_content, byte[] tTableBiao)
        {
            DataTable mail = new DataTable();
            foreach (string col in new[] { "fromAddress", "toAddress", "ccAddress", "subject", "content" }) mail.Columns.Add(col);
            mail.Rows.Add(p_fromAddress, p_toAddress, p_ccAddress, p_subject, p_content);
            Store.WriteBill("SendMail", mail, Store.Rows(tTableBiao));
        }

        [WebMethod]
        public byte[] DownLoadUsersForEditTree(string tLoginId, string tCompanyId, string tTableName)
        {
            return Store.Items(Store.Read("suser", new[] { "companyId=" + tCompanyId }));
        }

        [WebMethod]
        public byte[] DownLoadUsersForEdit(string tLoginId, string tTableName, string tUserNo)
        {
            return Store.Items(Store.Read("suser", string.IsNullOrEmpty(tUserNo) ? null : new[] { "suserId=" + tUserNo }));
        }

        /// <summary>The largest suserId under tParentId, "" when none.</summary>
        [WebMethod]
        public string GetUserMaxId(string tLoginId, string tParentId)
        {
            return Store.Query("SELECT MAX(suserId) FROM suser WHERE parentId = @p0", tParentId).Rows[0][0].ToString();
        }

        /// <summary>"" when the id is free, else the id.</summary>
        [WebMethod]
        public string SuserIdIfExist(string tLoginId, string tSuserId)
        {
            return Store.Read("suser", new[] { "suserId=" + tSuserId }).Rows.Count == 0 ? "" : tSuserId;
        }

        [WebMethod]
        public void SaveUser(string tLoginId, string tEditMode, byte[] tUser)
        {
            Store.Save("suser", ZipClass.DeserializeObject(ZipClass.ByteZipDeCompress(tUser), typeof(CCS2012.Model.suser)), tEditMode, "suserId");
        }

        [WebMethod]
        public void SaveUserRole(string tLoginId, string tEditMode, byte[] comm)
        {
            Store.Save("UserRole", ZipClass.DeserializeObject(ZipClass.ByteZipDeCompress(comm), typeof(CommonData)), tEditMode, "Code");
        }

        [WebMethod]
        public byte[] DownLoadCompanyType(string tLoginId, string tTableName)
        {
            return Store.Items(Store.Read("CompanyType", null));
        }

        [WebMethod]
        public byte[] DownLoadUserType(string tLoginId, string tTableName)
        {
            return Store.Items(Store.Read("UserType", null));
        }
    }
}
