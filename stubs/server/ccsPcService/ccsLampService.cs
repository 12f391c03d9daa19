// Stand-in for the ccsPcService back end: lamp boxes; typed answers follow the client's switch on the table name.
using System.Data;
using System.Web.Services;
using ConvertDataTableAndList;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ccsLampService : BaseRecords
    {
        [WebMethod]
        public byte[] DownLoadFilter(string tLoginId, string tTableName, string tTempTableName, string[] tFilterArray)
        {
            DataTable dt = Store.Read(tTableName, tFilterArray);
            switch (tTableName.ToUpper().Trim())
            {
                case "FRMLAMPNO": return Store.Typed<LampManager.DownLampno>(dt);
                case "FRMLAMP": return Store.Typed<LampManager.DownLamp>(dt);
            }
            return Store.Items(dt);
        }

        [WebMethod]
        public byte[] BaseDownLoadFull(string tLoginId, string tTableName, string tTempTableName)
        {
            DataTable dt = Store.Read(tTableName, null);
            switch (tTableName.ToUpper().Trim())
            {
                case "FRMLAMPMATERIAL": return Store.Typed<LampManager.DownLampMaterial>(dt);
                case "FRMMATE": return Store.Typed<LampManager.DownMate>(dt);
            }
            return Store.Items(dt);
        }

        [WebMethod]
        public int LnoAddRecno(string tLoginId, string tTableName, byte[] tObject, byte[] tTableBiao)
        {
            return Store.WriteBill(tTableName, Store.Rows(tObject), Store.Rows(tTableBiao));
        }

        [WebMethod]
        public void LnoEditRecno(string tLoginId, string tTableName, byte[] tObject, byte[] tTableBiao)
        {
            Store.WriteBill(tTableName, Store.Rows(tObject), Store.Rows(tTableBiao));
        }

        /// <summary>Replaces the matching rows with the items.</summary>
        [WebMethod]
        public void NormalUpdateData(string tLoginId, string tTableName, string[] tFilterArray, byte[] tTable)
        {
            Store.Delete(tTableName, tFilterArray);
            Store.Write(tTableName, Store.Rows(tTable));
        }

        [WebMethod]
        public void NormalDeleteData(string tLoginId, string tTableName, string[] tFilterArray)
        {
            Store.Delete(tTableName, tFilterArray);
        }
    }
}
