// Stand-in for the weixin web interface: pictures as files in App_Data/pictures, and the materials, keywords,
// menus, accounts and winnings of the WeChat account, each in a table of its name.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web.Services;
using AccessWeb.pcWeixinService;

namespace StandIn
{
    /// <summary>
    /// Keeps pictures as files in a pictures folder under Store.DataFolder, using only the
    /// file-name part of each given name, and hands the material, keyword, menu, account and
    /// winning methods to Store. Answer serves the reads whose condition is not one column=value
    /// pair, such as no ParentId, two excluded key types or a winTime range, by removing the rows
    /// its predicate rejects; it loops over a Select() copy so rows can leave the table during the
    /// loop.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    public class Weixin : WebService
    {
        static readonly string Pictures = Path.Combine(Store.DataFolder, "pictures");

        static DataSet Answer(DataTable tTable, Func<DataRow, bool> tKeep)
        {
            foreach (DataRow row in tTable.Select())
            {
                if (!tKeep(row)) tTable.Rows.Remove(row);
            }
            return Store.Set(tTable);
        }

        [WebMethod]
        public void UploadPic(string tLoginId, byte[] pic, string filename)
        {
            Directory.CreateDirectory(Pictures);
            File.WriteAllBytes(Path.Combine(Pictures, Path.GetFileName(filename)), pic);
        }

        [WebMethod]
        public void DeletePic(string tLoginId, string filename)
        {
            string path = Path.Combine(Pictures, Path.GetFileName(filename));
            if (!File.Exists(path)) throw new Exception("No picture named '" + filename + "'.");
            File.Delete(path);
        }

        [WebMethod]
        public string[] GetPicFiles(string tLoginId)
        {
            return Directory.Exists(Pictures) ? Directory.GetFiles(Pictures).Select(Path.GetFileName).OrderBy(f => f).ToArray() : new string[0];
        }

        [WebMethod]
        public void SaveMeterial(string tLoginId, Wx_Meterial tMeterial, byte[] pic, string mode)
        {
            Store.Save("Wx_Meterial", Store.WithPic(tMeterial, pic), mode, "Id");
        }

        [WebMethod]
        public void SaveMeterialMutli(string tLoginId, Wx_Meterial[] tMeterial)
        {
            Store.Write("Wx_Meterial", Store.Rows(tMeterial), "Id");
        }

        /// <summary>The materials with no ParentId.</summary>
        [WebMethod]
        public DataSet GetMeterial(string tLoginId)
        {
            return Answer(Store.Read("Wx_Meterial", null), r => r["ParentId"].ToString() == "");
        }

        [WebMethod]
        public DataSet GetMeterialMutli(string tLoginId, string Id)
        {
            return Store.Set(Store.Read("Wx_Meterial", new[] { "ParentId=" + Id }));
        }

        [WebMethod]
        public DataSet GetMeterialForId(string tLoginId, string Id)
        {
            return Store.Set(Store.Read("Wx_Meterial", new[] { "Id=" + Id }));
        }

        [WebMethod]
        public void SaveKeyWord(string tLoginId, Wx_keyWord tObject, string mode)
        {
            Store.Save("Wx_keyWord", tObject, mode, "Id");
        }

        /// <summary>The keywords that are neither attention nor default.</summary>
        [WebMethod]
        public DataSet GetKeyWord(string tLoginId)
        {
            return Answer(Store.Read("Wx_keyWord", null), r => r["KeyType"].ToString() != "attention" && r["KeyType"].ToString() != "default");
        }

        [WebMethod]
        public DataSet GetKeyWord_attention(string tLoginId)
        {
            return Store.Set(Store.Read("Wx_keyWord", new[] { "KeyType=attention" }));
        }

        [WebMethod]
        public DataSet GetKeyWord_default(string tLoginId)
        {
            return Store.Set(Store.Read("Wx_keyWord", new[] { "KeyType=default" }));
        }

        [WebMethod]
        public void SaveWxMenus(string tLoginId, Wx_Menus tObject, string mode)
        {
            Store.Save("Wx_Menus", tObject, mode, "Id");
        }

        [WebMethod]
        public void SaveWxMenusLink(string tLoginId, Wx_Menus tObject)
        {
            Store.Update("Wx_Menus", new[] { "Id=" + tObject.Id }, "Link", tObject.Link);
        }

        [WebMethod]
        public void SaveWxMenusIndex(string tLoginId, Wx_Menus tObject)
        {
            Store.Update("Wx_Menus", new[] { "Id=" + tObject.Id }, "MenuIndex", tObject.MenuIndex);
        }

        [WebMethod]
        public DataSet GetWxMenus(string tLoginId, string tAccountCode)
        {
            return Store.Set(Store.Read("Wx_Menus", new[] { "AccountCode=" + tAccountCode }, "MenuIndex"));
        }

        [WebMethod]
        public void SaveWxAccount(string tLoginId, Wx_account tObject, string mode)
        {
            Store.Save("Wx_account", tObject, mode, "AccountCode");
        }

        [WebMethod]
        public DataSet GetWxAccount(string tLoginId)
        {
            return Store.Set(Store.Read("Wx_account", null));
        }

        /// <summary>The mobile's winnings between statime and endtime.</summary>
        [WebMethod]
        public DataSet FixedWinning(string tLoginId, int thisWinning, string statime, string endtime, int type, string tMobile, string sUserType, string tSaleId)
        {
            return Answer(Store.Read("Winning", new[] { "mobile=" + tMobile }),
                          r => DateTime.Parse(r["winTime"].ToString()) >= DateTime.Parse(statime) && DateTime.Parse(r["winTime"].ToString()) <= DateTime.Parse(endtime));
        }

        [WebMethod]
        public void AllWinning(string tLoginId, string mobile, int thisWinning, string tSuserId)
        {
            DataTable win = new DataTable();
            win.Columns.Add("mobile");
            win.Columns.Add("thisWinning", typeof(int));
            win.Columns.Add("suserId");
            win.Columns.Add("winTime");
            win.Rows.Add(mobile, thisWinning, tSuserId, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            Store.Write("Winning", win);
        }
    }
}
