/*
 * Checks that the DataBase.dat written by the DBConfig helper is the file the agent's ConfigReader
 * turns into a connection string. The current directory is switched between the two steps to match
 * where each one expects the file. It is restored in finally, and the temporary folder is removed.
 */
using System;
using System.IO;
using DBConfig.Helpers;
using Xunit;
using ZenreRo.Util;

namespace ZenreRo.Tests
{
    public class DataBaseDatTests
    {
        [Fact]
        public void DataBaseDatSavedByDBConfigIsReadByConfigReader()
        {
            string old = Directory.GetCurrentDirectory();
            string dir = Path.Combine(Path.GetTempPath(), "dbconfig-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "ZenreRo"));
            try
            {
                // DBConfig saves beside itself, ZenreRo runs one folder below and reads ../DataBase.dat
                Directory.SetCurrentDirectory(dir);
                Assert.True(EncryptHelper.encrypt("\\DataBase.dat", "127.0.0.1", "sa", "pw"));
                Directory.SetCurrentDirectory(Path.Combine(dir, "ZenreRo"));
                // The server, user and password saved above come back in this exact order, with
                // Persist Security Info added.
                Assert.Equal("Password=pw;Persist Security Info=True;User ID=sa;Data Source=127.0.0.1",
                    ConfigReader.CreateInstance().GetERPDataBaseConnectionString());
            }
            finally
            {
                Directory.SetCurrentDirectory(old);
                Directory.Delete(dir, true);
            }
        }
    }
}
