// Stand-in for the ccsPcService back end: system settings, passwords and the account date settings.
using System;
using System.Data;
using System.Web.Services;
using ConvertDataTableAndList.SysSetManager;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ccsSysSetService : WebService
    {
        [WebMethod]
        public byte[] DownLoadFilter(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            return Store.Zipped(Store.Set(tFrmName, tFrmName, tFilterArray));
        }

        [WebMethod]
        public byte[] DownLoadFull(string tLoginId, string tTableName, string tTempTableName)
        {
            DataTable dt = Store.Read(tTableName, null);
            return tTableName.ToUpper().Trim() == "FRMLSET" ? Store.Typed<DownLset>(dt) : Store.Items(dt);
        }

        /// <summary>[user code, old password, new password]</summary>
        [WebMethod]
        public void UserPassChange(string tLoginId, string[] tFilterArray)
        {
            string[] user = { "suserId=" + tFilterArray[0] };
            DataTable dt = Store.Read("suser", user);
            if (dt.Rows.Count == 0 || dt.Rows[0]["password"].ToString() != tFilterArray[1]) throw new Exception("The old password is wrong.");
            Store.Update("suser", user, "password", tFilterArray[2]);
        }

        [WebMethod]
        public void EditRecno(string tLoginId, string tTableName, byte[] tObject)
        {
            Store.Write(tTableName, Store.Rows(tObject));
        }

        [WebMethod]
        public byte[] ReadAccountDateSet(string tLoginId)
        {
            return Store.Zipped(Store.Set("AccountDateSet", "AccountDateSet", null));
        }

        /// <summary>The user's parameters as rows (index, value, userCode): ADD and EDIT replace them, DELETE clears them.</summary>
        [WebMethod]
        public void SaveAccountDateSet(string tLoginId, string tMode, string[] tParaments, string UserCode)
        {
            string mode = Store.Mode(tMode);
            Store.Delete("AccountDateSet", new[] { "userCode=" + UserCode });
            if (mode == "DELETE") return;
            DataTable rows = new DataTable();
            rows.Columns.Add("index", typeof(int));
            rows.Columns.Add("value");
            rows.Columns.Add("userCode");
            for (int i = 0; i < tParaments.Length; i++) rows.Rows.Add(i, tParaments[i], UserCode);
            Store.Write("AccountDateSet", rows);
        }
    }
}
