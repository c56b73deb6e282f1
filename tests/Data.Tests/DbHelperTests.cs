/*
 * Runs DbHelper against the test database opened by Db.Open: procedure calls that give output
 * parameters, a return value or both, and SQL Server syntax that must run on MySql inside a
 * transaction that is rolled back. Parameters are added afresh before every call.
 */
using System;
using System.Data;
using Galbenia.Web.Script;
using Xunit;

namespace Data.Tests
{
    public class DbHelperTests
    {
        [Fact]
        public void ProcedureGivesOutputParametersAndReturnValue()
        {
            using (DbHelper db = Db.Open())
            {
                Assert.Equal(Galbenia.Web.Script.DbType.MySql, db.DbType);
                db.AddParameter("@vchtype", 9001);
                // Clears the number rows of vchtype 9001, so the numbers below do not depend on
                // earlier runs.
                db.ExecuteNonQuerySQL("delete from vchnumber where vchtype = @vchtype");

                AddVchNumberParameters(db, 1, 9001);
                IHashObject output;
                int result = db.ExecuteOutputParameterProcedureAndReturnValue("p_hh_GetVchNumber", out output);
                Assert.Equal(0, result);
                // The output hash is read with a different case of the key at 297, so its lookup
                // ignores case.
                Assert.Equal("yes", output.GetValue<string>("@szNumber"));
                // The return value comes back through the int result, not as an entry of the
                // output hash.
                Assert.False(output.ContainsKey("@returnValue"));

                AddVchNumberParameters(db, 0, 9001);
                Assert.Equal("20261218-0002", db.ExecuteOutputParameterProcedure("p_hh_GetVchNumber").GetValue<string>("@sznumber"));

                // A null vchtype makes the procedure report -1 as its return value.
                AddVchNumberParameters(db, 0, null);
                Assert.Equal(-1, db.ExecuteReturnValueProcedure("p_hh_GetVchNumber"));

                // A procedure without the returnValue parameter: return value 0.
                db.AddParameter("@etypeid", "T-NOBODY");
                int noReturn;
                Assert.Equal(0, db.ExecuteProcedureAndReturnValue("p_BS_GetLoginUser", out noReturn).Rows.Count);
                Assert.Equal(0, noReturn);
            }
        }

        private static void AddVchNumberParameters(DbHelper db, int work, object vchtype)
        {
            db.AddParameter("@nWork", work);
            db.AddParameter("@nVchtype", vchtype);
            db.AddParameter("@nVchcode", 0);
            db.AddParameter("@nVchcodeNew", 0);
            db.AddParameter("@szDate", "2026-12-18");
            db.AddParameter("@szNumberin", "");
            db.AddOutputParameter("@szNumber", null);
            db.AddParameter("@szComputer", "pc");
        }

        [Fact]
        public void SqlServerSyntaxRunsOnMySqlAndRollbackUndoes()
        {
            using (DbHelper db = Db.Open())
            {
                db.BeginTransaction();
                db.AddParameter("@id", "T-ROLLBACK");
                // The value holds brackets, a dbo. prefix and quotes, so it checks that rewriting
                // the SQL leaves the parameter text unchanged. The literal at 331 doubles the
                // quotes to match it.
                db.AddParameter("@name", "dbo.[x] 'q'");
                Assert.Equal(1, db.ExecuteNonQuerySQL("insert into dbo.employee ([etypeid], fullname) values (@id, @name)"));
                IHashObject row = db.SelectFirstRow("select [FullName] from dbo.employee where etypeid = 'T-ROLLBACK' and fullname = 'dbo.[x] ''q'''");
                Assert.Equal("dbo.[x] 'q'", row.GetValue<string>("fullname"));
                Assert.Equal("dbo.[x] 'q'", db.ExecuteScalerSQL("SELECT TOP 1 ISNULL(fullname, 'none') FROM dbo.employee WHERE etypeid = 'T-ROLLBACK' AND GETDATE() > '2000-01-01' ORDER BY etypeid"));
                db.RollbackTransaction();
                // After the rollback the row is gone. SelectFirstRow and ExecuteFirstRowSQL both
                // give null when no row matches.
                Assert.Equal(0, db.ExecuteIntSQL("select count(*) from employee where etypeid = 'T-ROLLBACK'"));
                Assert.Null(db.SelectFirstRow("select * from employee where etypeid = 'T-ROLLBACK'"));
                Assert.Null(db.ExecuteFirstRowSQL("select * from employee where etypeid = 'T-ROLLBACK'"));
            }
        }
    }
}
