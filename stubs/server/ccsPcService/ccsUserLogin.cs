// Stand-in for the ccsPcService back end: user log-in, checked against table suser.
using System;
using System.Data;
using System.IO;
using System.Web.Services;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ccsUserLogin : WebService
    {
        /// <summary>XML of a one-row table, with its schema: result, message, loginId.</summary>
        [WebMethod]
        public string UserLogin(string pUsercode, string pPsw)
        {
            DataTable user = Store.Read("suser", new[] { "suserId=" + pUsercode });
            bool ok = user.Rows.Count > 0 && user.Rows[0]["password"].ToString() == pPsw;
            DataTable dt = new DataTable("UserLogin");
            dt.Columns.Add("result", typeof(bool));
            dt.Columns.Add("message");
            dt.Columns.Add("loginId");
            dt.Rows.Add(ok, ok ? "Logged in." : "Wrong user code or password.", ok ? Guid.NewGuid().ToString("N") : "");
            StringWriter xml = new StringWriter();
            dt.WriteXml(xml, XmlWriteMode.WriteSchema);
            return xml.ToString();
        }
    }
}
