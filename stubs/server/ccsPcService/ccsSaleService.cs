// Stand-in for the ccsPcService back end: sales bills, their verifying, and the checks of a bill's values.
using System;
using System.Data;
using System.Web.Services;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ccsSaleService : WebService
    {
        /// <summary>The details of the bill whose recId is tBillno.</summary>
        [WebMethod]
        public byte[] LnoDownSapItemno(string tLoginId, string tFormName, string tBillno)
        {
            DataTable detail = Store.Read(tFormName + "_detail", new[] { "headId=" + tBillno });
            detail.TableName = tFormName;
            return Store.Zipped(Store.Set(detail));
        }

        /// <summary>Each value is name=value; the first empty one is a fault that names it.</summary>
        [WebMethod]
        public void CheckInputData(string tLoginId, string tFormName, string[] tValue)
        {
            foreach (string v in tValue ?? new string[0])
            {
                string[] pair = v.Split(new[] { '=' }, 2);
                if (pair.Length < 2 || pair[1].Trim() == "") throw new Exception(tFormName + ": " + pair[0] + " is empty.");
            }
        }

        [WebMethod]
        public string LnoDownFilterMaxId(string tLoginId, string tTableName, string tTempTableName, string[] tFilterArray)
        {
            return Store.MaxId(tTableName, tFilterArray);
        }

        [WebMethod]
        public byte[] LnoDownLoadFilter(string tLoginId, string tTableName, string tTempTableName, string[] tFilterArray)
        {
            return Store.Zipped(Store.Set(tTableName, tTempTableName, tFilterArray));
        }

        [WebMethod]
        public byte[] LnoDownLoadFilter20(string tLoginId, string tFormName, string tTempTableName, byte[] tSeekCondition)
        {
            return Store.Zipped(Store.Set(tFormName, tTempTableName, Store.Filter(tSeekCondition)));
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

        [WebMethod]
        public void LnoDeleteRecno(string tLoginId, string tTableName, int tRecId)
        {
            Store.Delete(tTableName, new[] { "recId=" + tRecId });
        }

        [WebMethod]
        public void LnoVerifyOk(string tLoginId, string tTableName, string[] tFilterArray)
        {
            Store.Update(tTableName, tFilterArray, "verify", 1);
        }

        [WebMethod]
        public void LnoVerifyCancel(string tLoginId, string tTableName, string[] tFilterArray)
        {
            Store.Update(tTableName, tFilterArray, "verify", 0);
        }

        [WebMethod]
        public void PdVerifyOk(string tLoginId, string tTableName, string[] tFilterArray)
        {
            Store.Update(tTableName, tFilterArray, "verify", 1);
        }

        [WebMethod]
        public void PdVerifyCancel(string tLoginId, string tTableName, string[] tFilterArray)
        {
            Store.Update(tTableName, tFilterArray, "verify", 0);
        }

        [WebMethod]
        public void LnoErrSendDelete(string tLoginId, string[] tFilterArray)
        {
            Store.Delete("LnoErrSend", tFilterArray);
        }

        [WebMethod]
        public byte[] DownLoadFilter(string tLoginId, string tTableName, string tTempTableName, string[] tFilterArray)
        {
            return Store.Zipped(Store.Set(tTableName, tTempTableName, tFilterArray));
        }

        [WebMethod]
        public void MenApplyUpdate(string tLoginId, string[] tFilterArray)
        {
            Store.Update("MenApply", tFilterArray, "apply", 1);
        }
    }
}
