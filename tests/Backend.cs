/*
 * Gives the test classes their shared setup: fresh clients, a client already logged in as the
 * seeded demo user, and seek conditions and tables built from short strings.
 */
using System.Data;
using Xunit;

namespace AccessWeb.Tests
{
    /// <summary>The library as a caller makes it, against the stand-in on 127.0.0.1:9521.</summary>
    static class Backend
    {
        public static AccessWeb Client()
        {
            return new AccessWeb("127.0.0.1", 9521, 60000);
        }

        public static AccessWeb LoggedIn()
        {
            AccessWeb web = Client();
            DataTable login = null;
            // Fails the calling test at once, with ErrMsg as message, if the seeded user cannot
            // log in.
            Assert.True(web.userLogin("demo", "demo123", ref login), web.ErrMsg);
            return web;
        }

        public static CCS2012.SeekCondition Seek(params string[] conditions)
        {
            return new CCS2012.SeekCondition { Conditions = conditions };
        }

        /// <summary>A table of string columns: Table("a,b", "1,2", "3,4").</summary>
        public static DataTable Table(string columns, params string[] rows)
        {
            DataTable dt = new DataTable("rows");
            foreach (string col in columns.Split(',')) dt.Columns.Add(col);
            // Each row string is split on commas to fill the columns in order; an empty string
            // still gives one row with an empty value.
            foreach (string row in rows) dt.Rows.Add(row.Split(','));
            return dt;
        }
    }
}
