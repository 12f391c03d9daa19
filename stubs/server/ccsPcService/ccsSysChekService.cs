// Stand-in for the ccsPcService back end: company codes, from table company.
using System;
using System.Data;
using System.Web.Services;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ccsSysChekService : WebService
    {
        [WebMethod]
        public string getCompanyCode(string pCompanyCode)
        {
            DataTable company = Store.Read("company", new[] { "company_code=" + pCompanyCode });
            if (company.Rows.Count == 0) throw new Exception("Unknown company code '" + pCompanyCode + "'.");
            return company.Rows[0]["company_id"].ToString();
        }
    }
}
