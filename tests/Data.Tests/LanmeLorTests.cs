using System;
using System.Data;
using Galbenia.Web.Script;
using LanmeLor;
using Xunit;

namespace Data.Tests
{
    public class LanmeLorTests
    {
        [Fact]
        public void BillNumberThroughDalAndProc()
        {
            using (DbHelper db = Db.Open())
            {
                db.ExecuteNonQuerySQL("delete from vchnumber where vchtype = 9002");
            }
            var dal = new BillWebDAL();
            IHashObject next = dal.GetVchNumber(Bill(0));
            Assert.Equal("20261218-0001", next.GetValue<string>("@sznumber"));
            Assert.Equal(0, next.GetValue<int>("returnvalue"));
            Assert.Equal("yes", dal.GetVchNumber(Bill(1)).GetValue<string>("@sznumber"));
            Assert.Equal("20261218-0002", dal.GetVchNumber(Bill(0)).GetValue<string>("@sznumber"));
            IHashObject noType = Bill(0);
            noType.Remove("vchtype");
            Assert.Equal(-1, dal.GetVchNumber(noType).GetValue<int>("returnvalue"));
        }

        private static IHashObject Bill(int work)
        {
            var parameter = new HashObject();
            parameter["nwork"] = work;
            parameter["vchcode"] = 0;
            parameter["vchcodenew"] = 0;
            parameter["billdate"] = "2026-12-18";
            parameter["billnumber"] = string.Empty;
            parameter["number"] = string.Empty;
            parameter["computer"] = "pc";
            parameter["vchtype"] = 9002;
            return parameter;
        }

        [Fact]
        public void UserInfoAndLoginCountsThroughAppDal()
        {
            using (DbHelper db = Db.Open())
            {
                db.ExecuteNonQuerySQL("delete from loginuser where etypeid like 'T-APP%'; delete from employee where etypeid like 'T-APP%'");
                int before = AppDAL.GetLoginUserCounts();
                db.ExecuteNonQuerySQL("insert into employee (etypeid, usercode, fullname) values ('T-APP1', 'u1', '张三'), ('T-APP2', 'u2', 'b');"
                    + "insert into loginuser (etypeid, sysflag, posflag) values ('T-APP1', 1, 0), ('T-APP2', 0, 1)");
                try
                {
                    Assert.Equal(before + 1, AppDAL.GetLoginUserCounts());
                    DataTable user = AppDAL.GetUserInfo("T-APP1");
                    Assert.Equal(1, user.Rows.Count);
                    Assert.Equal("张三", user.Rows[0]["fullname"]);
                    Assert.Equal(1, Convert.ToInt32(user.Rows[0]["sysflag"]));
                    Assert.Equal(0, AppDAL.GetUserInfo("T-NOBODY").Rows.Count);
                }
                finally
                {
                    db.ExecuteNonQuerySQL("delete from loginuser where etypeid like 'T-APP%'; delete from employee where etypeid like 'T-APP%'");
                }
            }
        }

        /// <summary>
        /// A procedure of the test's own, so that its parameter list can be changed.
        /// </summary>
        class ProbeProc : Proc
        {
            public ProbeProc() : base("core_test_probe")
            {
                Add("@nValue", "value", 5);
                Add("@szText", "text", true, (object)null);
            }

            public override void Run(DbHelper dbHelper, IHashObject param)
            {
                base.Run(dbHelper, param);
                IHashObject output;
                int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out output);
                output["result"] = result;
                ReturnValues.Add(Str_ReturnValue, output);
            }
        }

        [Fact]
        public void ProcReadsParametersFromCatalogAndCachesOnlyAfterSuccess()
        {
            using (DbHelper db = Db.Open())
            {
                db.ExecuteNonQuerySQL("drop procedure if exists core_test_probe");
                db.ExecuteNonQuerySQL("create procedure core_test_probe(in nValue int, in extra int, inout szText varchar(20), out returnValue int) "
                    + "begin set szText = concat(szText, '-', nValue); set returnValue = nValue * 2; end");
                try
                {
                    var param = new HashObject();
                    param["text"] = "a";
                    var ex = Assert.Throws<Exception>(() => new ProbeProc().Run(db, param));
                    Assert.Contains("@extra", ex.Message);

                    db.ExecuteNonQuerySQL("drop procedure core_test_probe");
                    db.ExecuteNonQuerySQL("create procedure core_test_probe(in nValue int, inout szText varchar(20), out returnValue int) "
                        + "begin set szText = concat(szText, '-', nValue); set returnValue = nValue * 2; end");
                    var proc = new ProbeProc();
                    param["value"] = "7";
                    proc.Run(db, param);
                    IHashObject result = proc.ReturnValues.GetValue<IHashObject>("returnValue");
                    Assert.Equal("a-7", result.GetValue<string>("@sztext"));
                    Assert.Equal(14, result.GetValue<int>("result"));

                    proc = new ProbeProc();
                    param.Remove("value");
                    proc.Run(db, param);
                    Assert.Equal(10, proc.ReturnValues.GetValue<IHashObject>("returnValue").GetValue<int>("result"));
                }
                finally
                {
                    db.ExecuteNonQuerySQL("drop procedure if exists core_test_probe");
                }
            }
        }
    }
}
