using System.IO;
using Carpa.Collections;
using System.Xml;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ZenreRo.Tests
{
    /// <summary>
    /// Commands the relay forwards to the agent over TCP, answered by HHDispather from the database.
    /// </summary>
    [Collection("agent")]
    public class RelayCommandTests
    {
        private readonly AgentFixture f;

        public RelayCommandTests(AgentFixture f)
        {
            this.f = f;
            // xUnit builds a new instance for each test, so these REPLACE statements run before
            // every test and reset the same rows.
            f.Scalar("REPLACE INTO employee (etypeid, eUserCode, eFullName) VALUES ('T001', 'zrtest', '钉钉测试员')");
            f.Scalar("REPLACE INTO loginuser (etypeid, password) VALUES ('T001', 'pw-zr')");
        }

        private JObject Request(string command, JObject parameters, string header)
        {
            JObject request = new JObject { { "command", command } };
            if (parameters != null) request["parameters"] = parameters;
            // Addressed to the guid the agent registered with, with 10000 passed as the wait
            // limit.
            string reply = f.Relay.Request(f.Relay.LastGuid, request, 10000);
            Assert.StartsWith(header, reply);
            // The reply is a header such as $QUERY_RESULT$ or $LOGIN_RESULT$ followed by JSON, so
            // only the rest is parsed.
            JObject result = JObject.Parse(reply.Substring(header.Length));
            Assert.Equal((string)request["identifier"], (string)result["identifier"]);
            return result;
        }

        [Fact]
        public void RegisteredWithTheGuidTheRelayGave()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(f.ConfigPath);
            // The agent must have stored the relay-issued guid in its config.
            Assert.Equal(f.Relay.LastGuid, doc.DocumentElement["guid"].InnerText);
        }

        [Fact]
        public void LoginErp_ChecksThePasswordAndReturnsTheEmployeeId()
        {
            JObject p = new JObject { { "corpid", "corp1" }, { "apptype", "HH" }, { "dd_userid", "dduser1" },
                { "erp_userid", "zrtest" }, { "erp_user_password", "pw-zr" }, { "dbname", f.DbName } };
            JObject result = Request("LOGIN_ERP", p, "$LOGIN_RESULT$");
            Assert.Equal("ok", (string)result["loginResult"]);
            // loginInfo is itself a JSON string inside the reply, so it is parsed again. Its
            // erp_userid is the employee id T001, not the user code zrtest that was sent.
            Assert.Equal("T001", (string)JObject.Parse((string)result["loginInfo"])["erp_userid"]);
            Assert.Equal(0, (int)result["errCode"]);

            p["erp_user_password"] = "wrong";
            Assert.NotEqual("ok", (string)Request("LOGIN_ERP", p, "$LOGIN_RESULT$")["loginResult"]);
        }

        [Fact]
        public void GetErpDb_ListsTheAccountDatabaseFromMaster()
        {
            JObject result = Request("GET_ERPDB", new JObject(), "$QUERY_RESULT$");
            // resMsg holds a JSON array as a string, so it is parsed before searching.
            Assert.Contains(JArray.Parse((string)result["resMsg"]), row => (string)row["dbname"] == f.DbName);
        }

        [Fact]
        public void ContactsQuery_ReturnsTheProcedureResult()
        {
            // TB1 has a receivable and TB2 a payable. With qtype 1 and the name filter, only TB1
            // must come back.
            f.Scalar("REPLACE INTO btype (btypeid, bfullname, artotal, aptotal) VALUES ('TB1', '测试客户甲', 100, 0), ('TB2', '测试客户乙', 0, 50)");
            JObject p = new JObject { { "operatorid", "T001" }, { "fullname", "测试客户" }, { "qtype", 1 }, { "dbname", f.DbName } };
            JObject result = Request("WEB_CONTACTSQUERY", p, "$QUERY_RESULT$");
            Assert.Equal(0, (int)result["errCode"]);
            JArray rows = JArray.Parse((string)result["resMsg"]);
            Assert.Single(rows);
            Assert.Equal("TB1", (string)rows[0]["btypeid"]);
        }

        [Fact]
        public void IncomeStatement_ShowsASalePostedThroughTheBillService()
        {
            JObject p = new JObject { { "operatorid", "T001" }, { "qtype", 0 }, { "dbname", f.DbName } };
            // saletotal is read first, so the check holds whatever sales already exist.
            decimal before = (decimal)JArray.Parse((string)Request("WEB_INCOMESTATEMENT", p, "$QUERY_RESULT$")["resMsg"])[0]["saletotal"];
            Services.Tests.Sales sales = new Services.Tests.Sales();
            // After saving as a draft and posting, this bill must raise saletotal by exactly 10,
            // as the assertion below expects.
            IHashObject bill = Services.Tests.Sales.Sale(1);
            sales.SaveDraft(bill);
            sales.Post(bill);
            JObject result = Request("WEB_INCOMESTATEMENT", p, "$QUERY_RESULT$");
            Assert.Equal(0, (int)result["errCode"]);
            Assert.Equal(before + 10, (decimal)JArray.Parse((string)result["resMsg"])[0]["saletotal"]);
        }

        [Fact]
        public void Query_OfAnOperatorWithoutLimit_AnswersNoLimit()
        {
            JObject p = new JObject { { "operatorid", "nobody" }, { "date", "2000-01-01" }, { "parid", "" }, { "dbname", f.DbName } };
            JObject result = Request("WEB_QUERYSALERANKING", p, "$QUERY_RESULT$");
            // An operator with no limit set gets errCode 3, errMsg "no limit" and no resMsg member
            // at all.
            Assert.Equal(3, (int)result["errCode"]);
            Assert.Equal("no limit", (string)result["errMsg"]);
            Assert.Null(result["resMsg"]);
        }

        [Fact]
        public void Command_WithoutParameters_AnswersUnexpectedError()
        {
            // With parameters left out, the reply comes under the query header with errCode 2.
            JObject result = Request("CHECK_LOGIN", null, "$QUERY_RESULT$");
            Assert.Equal(2, (int)result["errCode"]);
            Assert.Equal("unexpected_error", (string)result["errMsg"]);
        }
    }
}
