/*
 * Exercises the web application over HTTP and checks what it leaves in the MariaDB database. Post
 * sends a JSON body to BaseUrl plus a path and requires a 200 status, so service errors arrive as
 * an "error" member inside a successful reply; Call parses that reply into an IHashObject.
 * SignedIn posts to the sign-in service with a cookie container, so later calls on the same client
 * share that session. Upload builds one chunk request for the file receiver. Several tests poll
 * the database because online-user and log rows appear some time after the reply.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using Galbenia.Web.Ajax;
using Galbenia.Web.Script;
using MySqlConnector;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// The web server's jobs, over HTTP against the running server (WebApp/serve.sh start).
    /// </summary>
    public class WebTests
    {
        /// <summary>
        /// Defaults to a local server on port 8080. The trailing slash matters because every path
        /// is appended to it by plain concatenation.
        /// </summary>
        private static readonly string BaseUrl = Environment.GetEnvironmentVariable("HH_WEB_URL") ?? "http://127.0.0.1:8080/";
        /// <summary>
        /// Resolved once, by walking upward from the test assembly's file location. The upload
        /// tests read and delete files under its data folder.
        /// </summary>
        private static readonly string WebAppDir = FindWebApp(new Uri(typeof(WebTests).Assembly.CodeBase).LocalPath);

        /// <summary>
        /// Climbs parent directories until one holds WebApp/web.config. Past the root,
        /// Path.GetDirectoryName returns null and Path.Combine throws, so a missing WebApp folder
        /// fails the type initializer instead of looping.
        /// </summary>
        private static string FindWebApp(string path)
        {
            while (!File.Exists(Path.Combine(path, "WebApp", "web.config"))) path = Path.GetDirectoryName(path);
            return Path.Combine(path, "WebApp");
        }

        private static string Post(string path, string body, HttpClient client = null)
        {
            // A client is created and disposed here only when none is passed. A caller's client,
            // with its cookies, stays open for further calls.
            using (HttpClient own = client == null ? new HttpClient() : null)
            {
                // .Result blocks on the async call, which keeps every test synchronous.
                HttpResponseMessage response = (client ?? own).PostAsync(BaseUrl + path, new StringContent(body, Encoding.UTF8, "application/json")).Result;
                // Replies that carry an error object are still 200. That is why
                // MessageExceptionIsAnErrorReply and UnknownMethodIsRefused can read their error.
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                return response.Content.ReadAsStringAsync().Result;
            }
        }

        private static IHashObject Call(string path, string body, HttpClient client = null)
        {
            // Replies are JSON objects holding either a result or an error member. The tests read
            // them through the indexer or GetValue.
            return JavaScriptSerializer.CreateInstance().Deserialize<IHashObject>(Post(path, body, client));
        }

        private static long Count(string sql, string value)
        {
            using (MySqlConnection connection = new MySqlConnection(TestDb.ConnectionString))
            {
                connection.Open();
                MySqlCommand command = new MySqlCommand(sql, connection);
                command.Parameters.AddWithValue("@p", value);
                return Convert.ToInt64(command.ExecuteScalar());
            }
        }

        /// <summary>A client whose session is signed in (stubs/SignIn) as the demo operator 00001.</summary>
        private static HttpClient SignedIn(CookieContainer cookies)
        {
            HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = cookies });
            // The sign-in names the database from the same connection string the tests query, so
            // the session works on the tables checked below.
            string database = new MySqlConnectionStringBuilder(TestDb.ConnectionString).Database;
            // Sign-in must answer result true. The cookie container then holds the session cookie
            // for later calls.
            Assert.Equal(true, Call("SignIn/SignIn.SignInService.ajax/SignIn", "{\"userID\":\"00001\",\"password\":\"123\",\"database\":\"" + database + "\"}", client)["result"]);
            return client;
        }

        private const string Alipay = "AllaLia/AllaLia.Alipay.AlipayMicroPayService.ajax/";

        [Fact]
        public void ArgumentsBindByNameInAnyOrderAndCase()
        {
            // A GUID-based bill code keeps repeated runs from colliding with earlier AliPayInfo
            // rows.
            string vchcode = "T-" + Guid.NewGuid().ToString("N");
            using (MySqlConnection connection = new MySqlConnection(TestDb.ConnectionString))
            {
                connection.Open();
                // The row is stored as a sale (VchType 11), so the return's lookup below has a
                // payment to find.
                MySqlCommand insert = new MySqlCommand("INSERT INTO AliPayInfo (Vchcode, VchType, TradeId, AliTradeId) VALUES (@vchcode, '11', 'HH-1', 'ALI-1')", connection);
                insert.Parameters.AddWithValue("@vchcode", vchcode);
                insert.ExecuteNonQuery();
            }
            // CheckAlipay(string oldvchcode, int vchType): a sale return (45) looks for the sale's (11) payment.
            IHashObject result = Call(Alipay + "CheckAlipay", "{\"VCHTYPE\":45,\"oldVchCode\":\"" + vchcode + "\"}").GetValue<IHashObject>("result");
            // The JSON keys VCHTYPE and oldVchCode differ in case and order from the parameters. A
            // true result shows the server matched them by name, ignoring case and position.
            Assert.True(result.GetValue<bool>("result"));
            Assert.Equal("HH-1", result["tradeid"]);
        }

        [Fact]
        public void OpeningThePageRunsInitializeWithQueryAndPostedParams()
        {
            // vchcode arrives in the query string and vchtype in the JSON body. The reply's
            // PageData carries both back.
            IHashObject context = Call("AllaLia/AllaLia.Alipay.AlipayMicroPayService.ajax?vchcode=A-1", "{\"vchtype\":11}").GetValue<IHashObject>("result");
            IHashObject pageData = context.GetValue<IHashObject>("PageData");
            Assert.Equal("A-1", pageData["vchcode"]);
            // Read as an int because it was posted as a JSON number.
            Assert.Equal(11, pageData.GetValue<int>("vchtype"));
        }

        [Fact]
        public void MessageExceptionIsAnErrorReply()
        {
            using (HttpClient client = SignedIn(new CookieContainer()))
            {
                // A bill with vchtype 0 is refused by the save. The signed-in client is needed so
                // the call passes the login check and reaches that refusal.
                IHashObject error = Call("AllaLia/AllaLia.Bill.PassVchBillService.ajax/SaveBillData", "{\"billData\":{\"vchtype\":0}}", client).GetValue<IHashObject>("error");
                Assert.Equal("MessageException", error["type"]);
                Assert.Contains("保存失败", error.GetValue<string>("message"));
            }
        }

        [Fact]
        public void UnknownMethodIsRefused()
        {
            // An empty body still gets a 200 reply, and its error names MissingMethodException.
            IHashObject error = Call(Alipay + "NoSuchMethod", "").GetValue<IHashObject>("error");
            Assert.Equal("MissingMethodException", error["type"]);
        }

        [Fact]
        public void NeedLoginRefusedWithoutSession()
        {
            // No client is passed, so the request carries no session cookie.
            IHashObject reply = Call("AllaLia/AllaLia.Bill.PassVchBillService.ajax/CheckVchData", "{\"billData\":{}}");
            // A refused call has no result member at all, only the error.
            Assert.False(reply.ContainsKey("result"));
            Assert.Equal("NeedLoginException", reply.GetValue<IHashObject>("error")["type"]);
        }

        [Fact]
        public void SignedInSessionIsOnline()
        {
            CookieContainer cookies = new CookieContainer();
            using (HttpClient client = SignedIn(cookies))
            {
                // Any signed-in call will do. Its reply is not checked, only that the session gets
                // recorded.
                Call("AllaLia/AllaLia.Bill.PassVchBillService.ajax/GetGatherBtypeTotalInfo", "{\"btypeid\":\"T-B1\"}", client);
            }
            string session = cookies.GetCookies(new Uri(BaseUrl))["ASP.NET_SessionId"].Value;
            // The onlineuser row is written some time after the call. This loop polls up to 50
            // times at 200 ms, about 10 seconds, before the final assertion.
            for (int i = 0; i < 50 && Count("select count(*) from onlineuser where sessionId=@p", session) == 0; i++) Thread.Sleep(200);
            Assert.Equal(1L, Count("select count(*) from onlineuser where sessionId=@p", session));
        }

        [Fact]
        public void LogWriterWritesWebAndSqlLogRows()
        {
            using (MySqlConnection connection = new MySqlConnection(TestDb.ConnectionString))
            {
                connection.Open();
                // Sql-log rows are matched by the method name stored in params and by the table
                // name in the SQL text, and counted before and after the call.
                MySqlCommand sqlLogCount = new MySqlCommand("select count(*) from sqllog where params='CheckAlipay' and _sql like '%AliPayInfo%'", connection);
                long before = Convert.ToInt64(sqlLogCount.ExecuteScalar());
                Call(Alipay + "CheckAlipay", "{\"oldvchcode\":\"NO-SUCH-BILL\",\"vchType\":11}");
                // A unique unknown method name makes exactly one web-log row identifiable. Its
                // reply is checked only for status 200, inside Post.
                string method = "M" + Guid.NewGuid().ToString("N");
                Post(Alipay + method, "");

                // One writer thread takes the queue in order: once the later web row is there, so is the sql row.
                MySqlCommand webLogCount = new MySqlCommand("select count(*) from weblog where params=@p and type=2", connection);
                webLogCount.Parameters.AddWithValue("@p", method);
                for (int i = 0; i < 50 && Convert.ToInt64(webLogCount.ExecuteScalar()) == 0; i++) Thread.Sleep(200);
                Assert.Equal(1L, Convert.ToInt64(webLogCount.ExecuteScalar()));
                // Other tests also call CheckAlipay, so only an increase is required, not an exact
                // count.
                Assert.True(Convert.ToInt64(sqlLogCount.ExecuteScalar()) > before);
            }
        }

        [Fact]
        public void MultiFileReceiverReceivesChunks()
        {
            // A unique folder under WebApp/data keeps runs apart. It is deleted at the end.
            string dir = "upload" + Guid.NewGuid().ToString("N");
            using (HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                // Standard CRC-32 values: "123456789" 0xCBF43926, "abc" 0x352441C2.
                Assert.Equal("OK", Upload(client, dir, true, 0, "123456789", 0xCBF43926));
                // A wrong CRC of 1 is refused with the receiver's error text. The final file
                // content shows none of that chunk was kept.
                Assert.Equal("CRC 验证失败", Upload(client, dir, false, 9, "abc", 1));
                // The same chunk resent with its correct CRC lands at offset 9, just after the
                // nine bytes of the first chunk.
                Assert.Equal("OK", Upload(client, dir, false, 9, "abc", 0x352441C2));
            }
            // Twelve bytes: the first chunk followed by the accepted retry.
            Assert.Equal("123456789abc", File.ReadAllText(Path.Combine(WebAppDir, "data", dir, "a.txt")));
            Directory.Delete(Path.Combine(WebAppDir, "data", dir), true);
        }

        [Fact]
        public void UploadingAShorterFileAgainReplacesTheOldOne()
        {
            string dir = "upload" + Guid.NewGuid().ToString("N");
            using (HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }))
            {
                // Both uploads are first chunks at offset 0. The second is three bytes long, so a
                // three-byte result shows the old file was replaced, not overwritten in place.
                Assert.Equal("OK", Upload(client, dir, true, 0, "123456789", 0xCBF43926));
                Assert.Equal("OK", Upload(client, dir, true, 0, "abc", 0x352441C2));
            }
            Assert.Equal("abc", File.ReadAllText(Path.Combine(WebAppDir, "data", dir, "a.txt")));
            Directory.Delete(Path.Combine(WebAppDir, "data", dir), true);
        }

        /// <summary>
        /// One chunk of data/{dir}/a.txt as the client sends it: the file name XORed with the key
        /// and Base64-encoded, the chunk in the body.
        /// </summary>
        private static string Upload(HttpClient client, string dir, bool first, int start, string content, uint crc)
        {
            // ASCII bytes, so Size equals the character count of these test strings.
            byte[] data = Encoding.ASCII.GetBytes(content);
            byte[] name = Encoding.UTF8.GetBytes("a.txt");
            byte[] key = Encoding.UTF8.GetBytes("FILENAME_KEY_PLACEHOLDER");
            // XORs each byte of the name with the key, cycling through the key when the name is
            // longer.
            for (int i = 0; i < name.Length; i++) name[i] ^= key[i % key.Length];
            // The Base64 name is URL-escaped because Base64 can contain +, / and =. The CRC is
            // sent as a signed int, so 0xCBF43926 becomes -873187034.
            string url = string.Format("{0}MultiFileReceiver.axd?First={1}&Dir={2}&Filename={3}&Start={4}&Size={5}&CRC={6}",
                BaseUrl, first ? "True" : "False", dir, Uri.EscapeDataString(Convert.ToBase64String(name)), start, data.Length, unchecked((int)crc));
            // Returns the receiver's plain-text reply, such as OK or its CRC error message.
            return client.PostAsync(url, new ByteArrayContent(data)).Result.Content.ReadAsStringAsync().Result;
        }

        [Fact]
        public void CuidIsUniqueAndCarriesTheSiteId()
        {
            // Two ids taken in a row must increase, and the top 16 bits of the first must equal
            // Cuid.Hi.
            ulong a = Cuid.NewCuid();
            ulong b = Cuid.NewCuid();
            Assert.True(b > a);
            Assert.Equal(Cuid.Hi, a >> 48);
            Assert.False(string.IsNullOrEmpty(Cuid.SiteId));
        }
    }
}
