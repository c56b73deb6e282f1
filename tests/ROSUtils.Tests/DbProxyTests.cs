/*
 * Tests DbProxy.Run's transaction handling. The constructor runs before each test, points
 * ROSSetting at the test database and deletes the VIPCardTypes rows with ids from 900 up, so every
 * count starts at zero. Work that returns normally is committed, and work that throws is rolled
 * back with the exception passed on. The overload with a ref commit flag commits only when the
 * callback sets the flag, and returns the callback's result either way. TrySelectSingleRow returns
 * null for no row and throws for more than one.
 */
using System;
using Galbenia.Web.Script;
using Galbenia.Web.Script.DbHelpers;
using Xunit;

namespace ROSUtils.Tests
{
    /// <summary>
    /// DbProxy's transactions on the MariaDB stand-in named by HH_DB (stubs/db/*.sql loaded).
    /// </summary>
    public class DbProxyTests
    {
        public DbProxyTests()
        {
            // The creator must be set before the first DbProxy.Run, because each Run gets its
            // DbHelper through it.
            ROSSetting.DbHelperCreator = new ConnectionStringDbHelperCreator(TestDb.ConnectionString);
            DbProxy.Run(db => { db.ExecuteNonQuerySQL("DELETE FROM VIPCardTypes WHERE CardTypeID >= 900"); });
        }

        private static int Count()
        {
            // Runs in its own DbProxy call, so it counts only rows that an earlier Run committed.
            return DbProxy.Run(db => db.ExecuteIntSQL("SELECT COUNT(*) FROM VIPCardTypes WHERE CardTypeID >= 900"));
        }

        private static void Insert(DbHelper db, int id)
        {
            db.AddParameter("@id", id);
            db.ExecuteNonQuerySQL("INSERT INTO VIPCardTypes (CardTypeID, CardTypeName) VALUES (@id, 'proxy')");
        }

        [Fact]
        public void WorkIsCommittedOrOnFailureRolledBackAndRethrown()
        {
            DbProxy.Run(db => Insert(db, 900));
            Assert.Equal(1, Count());

            var ex = Assert.Throws<InvalidOperationException>(() => DbProxy.Run(db =>
            {
                Insert(db, 901);
                throw new InvalidOperationException("stop");
            }));
            Assert.Equal("stop", ex.Message);
            // Still 1: row 901 was rolled back when the callback threw, while row 900 from the
            // first Run stays.
            Assert.Equal(1, Count());
        }

        [Fact]
        public void CommitFlagDecidesAndTheResultIsReturnedEitherWay()
        {
            Assert.Equal("kept", DbProxy.Run((DbHelper db, ref bool commit) => { Insert(db, 902); return "kept"; }));
            // 0 because the callback left commit false, so the insert of 902 is not kept even
            // though "kept" is returned.
            Assert.Equal(0, Count());
            DbProxy.Run((DbHelper db, ref bool commit) => { Insert(db, 903); commit = true; });
            Assert.Equal(1, Count());
        }

        [Fact]
        public void TrySelectSingleRowRefusesSeveralRows()
        {
            DbProxy.Run(db => { Insert(db, 904); Insert(db, 905); });
            DbProxy.Run(db =>
            {
                Assert.Equal("proxy", db.TrySelectSingleRow("SELECT CardTypeName FROM VIPCardTypes WHERE CardTypeID = 904").GetValue<string>("cardtypename", ""));
                Assert.Null(db.TrySelectSingleRow("SELECT * FROM VIPCardTypes WHERE CardTypeID = 999"));
                // Ids 904 and 905 both match, and more than one row makes TrySelectSingleRow
                // throw; Assert.Throws requires exactly System.Exception, not a subclass.
                Assert.Throws<Exception>(() => db.TrySelectSingleRow("SELECT * FROM VIPCardTypes WHERE CardTypeID >= 904"));
            });
        }
    }
}
