using System;
using System.IO;
using System.Windows.Forms;
using DBConfig.Helpers;
using Xunit;

namespace MoveTool.Tests
{
    public class DBConfigTests
    {
        /// <summary>
        /// The current directory belongs to the whole process, so changes to it are serialized
        /// under this lock.
        /// </summary>
        static readonly object CwdLock = new object();

        static void InTempDir(Action action)
        {
            lock (CwdLock)
            {
                string old = Directory.GetCurrentDirectory();
                string dir = Path.Combine(Path.GetTempPath(), "dbconfig-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                Directory.SetCurrentDirectory(dir);
                // finally puts the old directory back before deleting the temporary one
                // recursively, even when the action throws.
                try { action(); }
                finally { Directory.SetCurrentDirectory(old); Directory.Delete(dir, true); }
            }
        }

        [Fact]
        public void StartShowsTheServerSavedInDataBaseDatOr127()
        {
            InTempDir(() =>
            {
                // With no DataBase.dat in the folder, the server box falls back to 127.0.0.1.
                using (var form = new DBConfig.Form1())
                    Assert.Equal("127.0.0.1", ((TextBox)Dialogs.Field(form, "textBoxServer")).Text);

                // The saved server includes a port after the comma, and the password contains a
                // semicolon. The form must show the server text unchanged.
                Assert.True(EncryptHelper.encrypt("\\DataBase.dat", "db.local,1433", "sa", "p;w"));
                using (var form = new DBConfig.Form1())
                    Assert.Equal("db.local,1433", ((TextBox)Dialogs.Field(form, "textBoxServer")).Text);
            });
        }

        [Fact]
        public void TestConnectionAndOkRefuseAnEmptyUserAndReportANoServer()
        {
            using (var form = new DBConfig.Form1())
            {
                var server = (TextBox)Dialogs.Field(form, "textBoxServer");
                var user = (TextBox)Dialogs.Field(form, "textBoxUserID");
                // An empty user id alone is enough to get the first refusal, with the server box
                // still at its default.
                user.Text = "";
                Assert.Equal(new[] { "请输入服务器地址或者登陆账号！" },
                    Dialogs.Answer(() => Dialogs.Call(form, "btnTestConnection_Click", null, EventArgs.Empty), DialogResult.OK));

                // nothing answers on port 1 of this machine
                server.Text = "127.0.0.1,1";
                user.Text = "sa";
                Assert.Equal(new[] { "数据库连接失败！" },
                    Dialogs.Answer(() => Dialogs.Call(form, "btnTestConnection_Click", null, EventArgs.Empty), DialogResult.OK));
                // After the failed connection test, the configure button is refused with the
                // not-connected message.
                Assert.Equal(new[] { "数据库连接未成功，不能进行配置，请先连接数据库！" },
                    Dialogs.Answer(() => Dialogs.Call(form, "btnEncrypt_Click", null, EventArgs.Empty), DialogResult.OK));
            }
        }
    }
}
