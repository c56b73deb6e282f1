/*
 * Checks that DBHelper rewrites SQL Server style names only outside string literals. The
 * [db]..table and master.dbo.[table] forms must reach the test table, while the literal with ..,
 * brackets and a doubled quote comes back unchanged.
 */
using System;
using Xunit;
using ZenreRo.Util;

namespace ZenreRo.Tests
{
    [Collection("agent")]
    public class DBHelperTests
    {
        private readonly AgentFixture f;

        public DBHelperTests(AgentFixture f)
        {
            this.f = f;
        }

        [Fact]
        public void TSqlNames_AreRewrittenOutsideStringLiterals()
        {
            // One above the highest ID, so the new row does not clash with existing ones.
            int id = Convert.ToInt32(f.Scalar("SELECT IFNULL(MAX(ID), 0) + 1 FROM DDMessageRecord"));
            f.Scalar("INSERT INTO DDMessageRecord (ID, SendSuccess) VALUES (@p0, 0)", id);
            using (DBHelper db = new DBHelper("Provider=MySqlConnector;" + TestDb.ConnectionString))
            {
                db.ExecuteNonQuerySQL(string.Format("UPDATE [{0}]..DDMessageRecord SET comment = 'a..b [master.c] it''s' WHERE ID = {1}", f.DbName, id));
                Assert.Equal("a..b [master.c] it's", db.ExecuteFirstRowSQL(string.Format("SELECT comment FROM master.dbo.[DDMessageRecord] WHERE ID = {0}", id))["comment"]);
            }
        }
    }
}
