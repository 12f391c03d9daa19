/*
 * Checks log-in against the seeded user and the company-code lookup, and that refusals leave a
 * message in ErrMsg and no login id.
 */
using System.Data;
using Xunit;

namespace AccessWeb.Tests
{
    public class LoginTests
    {
        [Fact]
        public void SeededUserLogsIn()
        {
            AccessWeb web = Backend.Client();
            DataTable login = null;
            Assert.True(web.userLogin("demo", "demo123", ref login), web.ErrMsg);
            Assert.NotEqual("", web.UserLoginId);
            Assert.Equal("demo", web.UserCode);
            // The loginId in the returned table is the id the client keeps.
            Assert.Equal(web.UserLoginId, login.Rows[0]["loginId"]);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            AccessWeb web = Backend.Client();
            DataTable login = null;
            Assert.False(web.userLogin("demo", "wrong", ref login));
            // A log-in refusal passes the back end's message through without the 服务器： prefix that
            // the lookup failure below carries.
            Assert.Equal("Wrong user code or password.", web.ErrMsg);
            Assert.Equal("", web.UserLoginId);
        }

        [Fact]
        public void CompanyCodeGivesItsId()
        {
            AccessWeb web = Backend.LoggedIn();
            string id = "";
            Assert.True(web.getCompanyCode("C001", ref id), web.ErrMsg);
            // The seeded company C001 is expected to have id 1.
            Assert.Equal("1", id);
        }

        [Fact]
        public void UnknownCompanyCodeGivesTheServersMessage()
        {
            AccessWeb web = Backend.LoggedIn();
            string id = "";
            Assert.False(web.getCompanyCode("NONE", ref id));
            Assert.Equal("服务器：Unknown company code 'NONE'.", web.ErrMsg);
        }
    }
}
