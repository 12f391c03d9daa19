// Stand-in for the winning-code service: each code of table acode (acode, prize, mobile) wins once.
using System.Data;
using System.Web.Services;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class webSMS : WebService
    {
        /// <summary>An unused code is taken by the mobile and gives its prize; a used or unknown one gives a message that says so.</summary>
        [WebMethod]
        public string searchAcode(string tMobile, string tAcode, string tWinningMode, bool tUseActiveEnable)
        {
            string[] code = { "acode=" + tAcode };
            DataTable dt = Store.Read("acode", code);
            if (dt.Rows.Count == 0) return "Code " + tAcode + " is unknown.";
            if (dt.Rows[0]["mobile"].ToString() != "") return "Code " + tAcode + " has been used.";
            Store.Update("acode", code, "mobile", tMobile);
            return dt.Rows[0]["prize"].ToString();
        }
    }
}
