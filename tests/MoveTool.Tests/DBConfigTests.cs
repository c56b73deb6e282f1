using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DBConfig.Helpers;
using MySqlConnector;
using Xunit;

namespace MoveTool.Tests
{
    public class DBConfigTests
    {
        static readonly object CwdLock = new object();

        static void InTempDir(Action action)
        {
            lock (CwdLock)
            {
                string old = Directory.GetCurrentDirectory();
                string dir = Path.Combine(Path.GetTempPath(), "dbconfig-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                Directory.SetCurrentDirectory(dir);
                try { action(); }
                finally { Directory.SetCurrentDirectory(old); Directory.Delete(dir, true); }
            }
        }

        [Fact]
        public void TestConnectionThenSaveDataBaseDatThatConfigReaderFormatReads()
        {
            var db = Dialogs.Db;
            string server = (string)db["server"], user = (string)db["uid"], pwd = (string)db["pwd"];
            Assert.True(DBHelper.OpenConnection(server, user, pwd));

            InTempDir(() =>
            {
                Assert.True(EncryptHelper.encrypt("\\DataBase.dat", server, user, pwd));

                // read it as ZenreRo's ConfigReader does: up to the first raw CR, each byte XOR 0x80
                byte[] bs = File.ReadAllBytes("DataBase.dat");
                int length = Array.IndexOf(bs, (byte)13);
                for (int i = 0; i < length; i++) bs[i] = (byte)(bs[i] ^ 0x80);
                string cs = Encoding.Default.GetString(bs, 0, length).Replace("Provider=SQLOLEDB.1;", "");
                using (var cnn = new MySqlConnection(cs))
                    cnn.Open();

                // the tool shows the saved server on its next start
                using (var form = new DBConfig.Form1())
                    Assert.Equal(server, ((TextBox)Dialogs.Field(form, "textBoxServer")).Text);
            });
        }

        [Fact]
        public void WrongPasswordFailsAndNoSavedFileDefaultsTo127()
        {
            var db = Dialogs.Db;
            Assert.False(DBHelper.OpenConnection((string)db["server"], (string)db["uid"], "wrong-password"));
            InTempDir(() =>
            {
                using (var form = new DBConfig.Form1())
                    Assert.Equal("127.0.0.1", ((TextBox)Dialogs.Field(form, "textBoxServer")).Text);
            });
        }
    }
}
