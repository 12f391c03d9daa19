// Stand-in for the ccsPcService back end: the web methods that several stand-in services share, by the store's rules.
using System.Data;
using System.Web.Services;

namespace StandIn
{
    /// <summary>Base data and consignment: bills whose details with a stored company_id come back in Isexsit.</summary>
    public abstract class IsexsitBills : WebService
    {
        [WebMethod]
        public string DownFilterMaxId(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            return Store.MaxId(tFrmName, tFilterArray);
        }

        [WebMethod]
        public int AddRecno(string tLoginId, string tFrmName, byte[] tObject, byte[] tTableBiao, ref byte[] Isexsit)
        {
            return Store.WriteBill(tFrmName, tObject, tTableBiao, ref Isexsit);
        }

        [WebMethod]
        public bool EditRecno(string tLoginId, string tFrmName, byte[] tObject, byte[] tTableBiao, ref byte[] Isexsit)
        {
            Store.WriteBill(tFrmName, tObject, tTableBiao, ref Isexsit);
            return true;
        }

        [WebMethod]
        public bool DeleteRecno(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            return Store.Delete(tFrmName, tFilterArray) > 0;
        }
    }

    /// <summary>Order and storage bills.</summary>
    public abstract class Bills : WebService
    {
        [WebMethod]
        public string LnoDownFilterMaxId(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            return Store.MaxId(tFrmName, tFilterArray);
        }

        [WebMethod]
        public int AddRecno(string tLoginId, string tFrmName, byte[] tObject, byte[] tTableBiao)
        {
            return Store.WriteBill(tFrmName, Store.Rows(tObject), Store.Rows(tTableBiao));
        }

        [WebMethod]
        public void EditRecno(string tLoginId, string tFrmName, byte[] tObject, byte[] tTableBiao)
        {
            Store.WriteBill(tFrmName, Store.Rows(tObject), Store.Rows(tTableBiao));
        }

        [WebMethod]
        public void DeleteRecno(string tLoginId, string tFrmName, string[] tFilterArray)
        {
            Store.Delete(tFrmName, tFilterArray);
        }
    }

    /// <summary>SMS/IoT and lamp box records.</summary>
    public abstract class BaseRecords : WebService
    {
        [WebMethod]
        public string BaseDownFilterMaxId(string tLoginId, string tTableName, string tTempTableName, string[] tFilterArray)
        {
            return Store.MaxId(tTableName, tFilterArray);
        }

        [WebMethod]
        public int BaseAddRecno(string tLoginId, string tTableName, byte[] tObject)
        {
            return Store.Write(tTableName, Store.Rows(tObject));
        }

        [WebMethod]
        public void BaseEditRecno(string tLoginId, string tTableName, byte[] tObject)
        {
            Store.Write(tTableName, Store.Rows(tObject));
        }

        [WebMethod]
        public void BaseDeleteRecno(string tLoginId, string tTableName, int tRecId)
        {
            Store.Delete(tTableName, new[] { "recId=" + tRecId });
        }
    }

    /// <summary>Smart terminals and promotions: downloads whose large answers go through ccsFpService.</summary>
    public abstract class LargeDownloads : WebService
    {
        [WebMethod]
        public DataSet DownLoadFilter(string tLoginId, string tFrmName, byte[] tSeekCondition, ref string filename)
        {
            return Store.Large(Store.Set(tFrmName, tFrmName, Store.Filter(tSeekCondition)), ref filename);
        }

        [WebMethod]
        public DataSet DownLoladArry(string tLoginId, string tFrmName, string[] tFilter, ref string filename)
        {
            return Store.Large(Store.Set(tFrmName, tFrmName, tFilter), ref filename);
        }

        [WebMethod]
        public void DeleteRecno(string tLoginId, string tFrmName, string[] tFilter)
        {
            Store.Delete(tFrmName, tFilter);
        }
    }
}
