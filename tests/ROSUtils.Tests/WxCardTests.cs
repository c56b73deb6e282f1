/*
 * Tests WxPublicCardManager's member-card flows end to end. Before each test the constructor
 * starts a local WeChat API server on a free loopback port and registers the app id with the SDK's
 * AccessTokenContainer. It also resets the tables to card type 801, bound to WeChat card pCARD1,
 * with member card V001. Each test gets an encrypted code from weChat.Issue, passes it
 * URL-encoded, and checks the integer result, the VIPCards row, and what the server recorded in
 * MemberOfCode and Unavailable. Dispose stops the server after each test.
 */
using System.Net;
using System.Net.Sockets;
using System.Web;
using Galbenia.Web.Script;
using Galbenia.Web.Script.DbHelpers;
using Senparc.Weixin.MP;
using Senparc.Weixin.MP.Containers;
using WeChatPublic;
using ValroVik.Manager;
using Xunit;

namespace ROSUtils.Tests
{
    /// <summary>
    /// WeChat member cards through 013's WxPublicCardManager, on the MariaDB stand-in and the WeChat API stand-in.
    /// </summary>
    public class WxCardTests : System.IDisposable
    {
        /// <summary>
        /// Local HTTP server that answers the WeChat API calls and records issued codes and the
        /// member each code was activated for.
        /// </summary>
        private readonly WeChatApiServer weChat;

        /// <summary>
        /// The WeChat API stand-in (stubs/WeChatPublic/Api) for the public account wxapp1; 013 names the account to
        /// the SDK by its user name, which the SDK takes as an app id registered with its secret.
        /// </summary>
        public WxCardTests()
        {
            // Port 0 lets the OS choose a free port. The listener is stopped at once so the API
            // server can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            // The SDK's API base address is pointed at the local server, and the server is started
            // on the same address.
            WeChatApiSettings.BaseUrl = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            weChat = new WeChatApiServer(WeChatApiSettings.BaseUrl, "wxapp1", "secret1");
            weChat.Start();
            // Registering the app id with its secret lets the SDK obtain access tokens for wxapp1,
            // here from the local server.
            AccessTokenContainer.Register("wxapp1", "secret1");
            Settings.DbHelperCreator = new ConnectionStringDbHelperCreator(TestDb.ConnectionString);
            // Rows are deleted in order: cards first, then bindings, then card types, so no
            // remaining row refers to a deleted type. Cards numbered WX... from earlier
            // CreateVipCard runs are removed too.
            Sql("DELETE FROM VIPCards WHERE CardTypeID IN (801, 802) OR CardNo LIKE 'WX%'");
            Sql("DELETE FROM WxPublicCardBind WHERE CardTypeID = 801");
            Sql("DELETE FROM VIPCardTypes WHERE CardTypeID IN (801, 802)");
            Sql("DELETE FROM WxPublicDB");
            // Maps the user name wxapp1 to the app id and secret registered above.
            Sql("INSERT INTO WxPublicDB (username, appid, appsecret) VALUES ('wxapp1', 'wxapp1', 'secret1')");
            Sql("INSERT INTO VIPCardTypes (CardTypeID, CardTypeName) VALUES (801, '金卡')");
            Sql("INSERT INTO WxPublicCardBind (CardID, CardTypeID) VALUES ('pCARD1', 801)");
            Sql("INSERT INTO VIPCards (CardNo, CardTypeID, HolderName, HolderTel, HandOutDate, ValidDate) VALUES ('V001', 801, '张三', '13800000000', '2026-01-01', '2027-01-01')");
        }

        public void Dispose()
        {
            weChat.Stop();
        }

        private static void Sql(string sql)
        {
            // Opens a new DbHelper for each statement, outside any DbProxy call.
            using (var db = new DbHelper(TestDb.ConnectionString, true))
                db.ExecuteNonQuerySQL(sql);
        }

        private static IHashObject Card(string cardNo)
        {
            using (var db = new DbHelper(TestDb.ConnectionString, true))
            {
                db.AddParameter("@no", cardNo);
                return db.SelectFirstRow("SELECT * FROM VIPCards WHERE CardNo = @no");
            }
        }

        [Fact]
        public void BindingAnExistingCardActivatesItOnWeChatAndLinksIt()
        {
            string encrypt;
            string code = weChat.Issue("pCARD1", out encrypt);
            // Binds by card number ("cardno") to V001 with the issued code. A result of 0 means
            // success: the server records V001 as the member for that code, and the row gets the
            // openid and the code.
            IHashObject result = WxPublicCardManager.BindVipCard("openid-1", null, null, "V001", "pCARD1", HttpUtility.UrlEncode(encrypt), "cardno");
            Assert.Equal(0, result.GetValue<int>("result", -99));
            Assert.Equal("V001", weChat.MemberOfCode[code]);
            IHashObject card = Card("V001");
            Assert.Equal("openid-1", card.GetValue<string>("wxopenid", ""));
            Assert.Equal(code, card.GetValue<string>("wxcardcode", ""));

            IHashObject info = WxPublicCardManager.GetInfo("openid-1", "wxapp1");
            Assert.True(info.GetValue<bool>("isbinding", false));
            Assert.Equal("pCARD1", info.GetValue<string>("cardid", ""));
            IHashObject open = WxPublicCardManager.getMemberCard("openid-1", "wxapp1");
            Assert.Equal(0, open.GetValue<int>("result", -99));
            Assert.Equal("pCARD1", open.GetValue<string>("cardid", ""));

            // -3 when a second openid tries to bind a card that openid-1 already holds.
            Assert.Equal(-3, WxPublicCardManager.BindVipCard("openid-2", null, null, "V001", "pCARD1", HttpUtility.UrlEncode(encrypt), "cardno").GetValue<int>("result", 0));

            // Unbinding marks the code as unavailable on the server and clears wxopenid to an
            // empty string.
            IHashObject unbound = WxPublicCardManager.UnBingding("openid-1", "wxapp1");
            Assert.Equal(0, unbound.GetValue<int>("result", -99));
            Assert.Contains(code, weChat.Unavailable);
            // The default "x" makes the assertion tell an empty value apart from a missing one.
            Assert.Equal("", Card("V001").GetValue<string>("wxopenid", "x"));
        }

        [Fact]
        public void BindingFailsWithoutAKnownCardOrADecryptableCode()
        {
            // -1 when the card number is empty.
            Assert.Equal(-1, WxPublicCardManager.BindVipCard("openid-1", "李四", "139", "", "pCARD1", "x", "oldinfo").GetValue<int>("result", 0));
            // "not-issued" was never issued by the server, so the code can't be decrypted. The
            // result is -6 with a message containing "invalid encrypt code", and V001 stays
            // unbound.
            IHashObject result = WxPublicCardManager.BindVipCard("openid-1", null, null, "V001", "pCARD1", "not-issued", "cardno");
            Assert.Equal(-6, result.GetValue<int>("result", 0));
            Assert.Contains("invalid encrypt code", result.GetValue<string>("msg", ""));
            Assert.Equal("", Card("V001").GetValue<string>("wxopenid", "x"));
        }

        [Fact]
        public void BindingACardWhoseTypeHasNoWeChatCardIsRefused()
        {
            // Type 802 has no row in WxPublicCardBind, so binding V002 to pCARD1 gives -4.
            Sql("INSERT INTO VIPCardTypes (CardTypeID, CardTypeName) VALUES (802, '银卡')");
            Sql("INSERT INTO VIPCards (CardNo, CardTypeID, HandOutDate, ValidDate) VALUES ('V002', 802, '2026-01-01', '2027-01-01')");
            string encrypt;
            weChat.Issue("pCARD1", out encrypt);
            Assert.Equal(-4, WxPublicCardManager.BindVipCard("openid-1", null, null, "V002", "pCARD1", HttpUtility.UrlEncode(encrypt), "cardno").GetValue<int>("result", 0));
            Assert.Equal("", Card("V002").GetValue<string>("wxopenid", "x"));
        }

        [Fact]
        public void CreatingACardForANewMemberNumbersItAndActivatesIt()
        {
            string encrypt;
            string code = weChat.Issue("pCARD1", out encrypt);
            // For a new member with an empty card number, the card number is read from
            // MemberOfCode and must start with WX. The new row's valid date must come after its
            // handout date.
            IHashObject result = WxPublicCardManager.CreateVipCard("openid-3", "王五", "13900000000", "", "pCARD1", HttpUtility.UrlEncode(encrypt), "");
            Assert.Equal(0, result.GetValue<int>("result", -99));
            string cardNo = weChat.MemberOfCode[code];
            Assert.StartsWith("WX", cardNo);
            IHashObject card = Card(cardNo);
            Assert.Equal("王五", card.GetValue<string>("holdername", ""));
            Assert.Equal(code, card.GetValue<string>("wxcardcode", ""));
            Assert.True(System.Convert.ToDateTime(card.GetValue<string>("validdate", "")) > System.Convert.ToDateTime(card.GetValue<string>("handoutdate", "")));
        }

        [Fact]
        public void AutoBindActivatesTheMembersCardOnlyForItsOwnCardType()
        {
            // Gives V001 the openid directly, with no WeChat code stored.
            Sql("UPDATE VIPCards SET wxopenid = 'openid-4' WHERE CardNo = 'V001'");
            string encrypt;
            string code = weChat.Issue("pCARD1", out encrypt);
            // pOTHER is not the card bound to type 801, so the result is -4. The same code then
            // succeeds with pCARD1 and is stored, and a second AutoBind with it gives -2.
            Assert.Equal(-4, WxPublicCardManager.AutoBind("openid-4", "pOTHER", HttpUtility.UrlEncode(encrypt)).GetValue<int>("result", 0));
            Assert.Equal(0, WxPublicCardManager.AutoBind("openid-4", "pCARD1", HttpUtility.UrlEncode(encrypt)).GetValue<int>("result", -99));
            Assert.Equal(code, Card("V001").GetValue<string>("wxcardcode", ""));
            Assert.Equal(-2, WxPublicCardManager.AutoBind("openid-4", "pCARD1", HttpUtility.UrlEncode(encrypt)).GetValue<int>("result", 0));
        }
    }
}
