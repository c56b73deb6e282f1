/*
 * Calls the LanmeLor data-access classes against the test database and checks what reaches the
 * stored procedures and what comes back. Most tests create a procedure of their own that reports
 * its inputs through returnValue, a session variable or an error. They drop that procedure in
 * finally, so a failing assertion leaves no stub behind. Rows the tests insert carry T- ids and
 * are deleted both before and after, so a broken earlier run cannot change the counts.
 */
using System;
using System.Collections;
using System.Data;
using Galbenia.Web.Script;
using LanmeLor;
using LanmeLor.Base;
using LanmeLor.Bill;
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
                // Uses vchtype 9002, apart from the 9001 of DbHelperTests, so the two number
                // sequences cannot interfere.
                db.ExecuteNonQuerySQL("delete from vchnumber where vchtype = 9002");
            }
            // The DAL takes the bill hash and returns a hash holding the number under "@sznumber"
            // and the return value under "returnvalue".
            var dal = new BillWebDAL();
            IHashObject next = dal.GetVchNumber(Bill(0));
            Assert.Equal("20261218-0001", next.GetValue<string>("@sznumber"));
            Assert.Equal(0, next.GetValue<int>("returnvalue"));
            // Work 1 gives "yes" in place of a number, and the next work-0 call gives the second
            // number of the sequence.
            Assert.Equal("yes", dal.GetVchNumber(Bill(1)).GetValue<string>("@sznumber"));
            Assert.Equal("20261218-0002", dal.GetVchNumber(Bill(0)).GetValue<string>("@sznumber"));
            IHashObject noType = Bill(0);
            noType.Remove("vchtype");
            // Without a vchtype the return value is -1, as with the null vchtype in DbHelperTests.
            Assert.Equal(-1, dal.GetVchNumber(noType).GetValue<int>("returnvalue"));
        }

        /// <summary>
        /// Builds the bill hash that GetVchNumber reads. Only the work mode varies between calls,
        /// and the bill number fields stay empty.
        /// </summary>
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
                // Counts before inserting, so the assertion holds whatever other logins the table
                // has.
                int before = AppDAL.GetLoginUserCounts();
                // Both inserts run in one call, separated by a semicolon. The two logins differ
                // only in sysflag and posflag.
                db.ExecuteNonQuerySQL("insert into employee (etypeid, usercode, fullname) values ('T-APP1', 'u1', '张三'), ('T-APP2', 'u2', 'b');"
                    + "insert into loginuser (etypeid, sysflag, posflag) values ('T-APP1', 1, 0), ('T-APP2', 0, 1)");
                try
                {
                    // Of the two logins inserted, the count rises by one. Only T-APP1 has sysflag
                    // 1 and posflag 0.
                    Assert.Equal(before + 1, AppDAL.GetLoginUserCounts());
                    // The result carries fullname from employee and sysflag from loginuser, so one
                    // row joins the two tables.
                    DataTable user = AppDAL.GetUserInfo("T-APP1");
                    Assert.Equal(1, user.Rows.Count);
                    Assert.Equal("张三", user.Rows[0]["fullname"]);
                    Assert.Equal(1, Convert.ToInt32(user.Rows[0]["sysflag"]));
                    // An unknown id gives an empty table, not null.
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
            /// <summary>
            /// The base takes the name of the procedure created in the test below.
            /// </summary>
            public ProbeProc() : base("core_test_probe")
            {
                Add("@nValue", "value", 5);
                // Maps @szText to the key "text". Its changed value comes back in the output hash
                // as "a-7".
                Add("@szText", "text", true, (object)null);
            }

            /// <summary>
            /// Lets base.Run set up the parameters, then runs the procedure by Name. It stores the
            /// outputs with the return value under "result" in ReturnValues, which the test reads
            /// under "returnValue".
            /// </summary>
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
                    // This first definition has a parameter, extra, that ProbeProc does not
                    // declare. The run throws with that name in the message.
                    var ex = Assert.Throws<Exception>(() => new ProbeProc().Run(db, param));
                    Assert.Contains("@extra", ex.Message);

                    // The procedure is redefined without extra, and a new ProbeProc then runs it
                    // without error.
                    db.ExecuteNonQuerySQL("drop procedure core_test_probe");
                    db.ExecuteNonQuerySQL("create procedure core_test_probe(in nValue int, inout szText varchar(20), out returnValue int) "
                        + "begin set szText = concat(szText, '-', nValue); set returnValue = nValue * 2; end");
                    var proc = new ProbeProc();
                    // The value is given as the text "7" and is converted: szText becomes "a-7"
                    // and returnValue 7 × 2 = 14.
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

        [Fact]
        public void ClearingTheSerialsOfAStockLineRemovesThatLinesSerials()
        {
            using (DbHelper db = Db.Open())
            {
                db.ExecuteNonQuerySQL("delete from Sn_IniSerial where ptypeid = 'T-SN'; delete from ptype where ptypeid = 'T-SN'");
                db.ExecuteNonQuerySQL("insert into ptype (ptypeid) values ('T-SN');"
                    + "insert into Sn_IniSerial (ptypeid, ktypeid, snno, goodsorderid, snorderid) values ('T-SN', 'K1', 'A1', 5, 1), ('T-SN', 'K1', 'B1', 7, 5)");
                try
                {
                    // Of the two serials, A1 has goodsorderid 5, which matches the 5 passed, and
                    // is removed. B1, whose snorderid is 5 but goodsorderid 7, stays. With an
                    // empty list, nothing is added back.
                    Assert.Equal(0, new InitGoodsStockDAL().UpdateSNGoodsData("ini", 5, 7, "T-SN", "K1", 0, new ArrayList()));
                    Assert.Equal("B1", db.ExecuteScalerSQL("select group_concat(snno) from Sn_IniSerial where ptypeid = 'T-SN'"));
                }
                finally
                {
                    db.ExecuteNonQuerySQL("delete from Sn_IniSerial where ptypeid = 'T-SN'; delete from ptype where ptypeid = 'T-SN'");
                }
            }
        }

        [Fact]
        public void CustomFieldsAreSavedWhenTheLastLineHasNone()
        {
            using (DbHelper db = Db.Open())
            {
                // The stub keeps only its latest call in the session variable @saved. The test
                // reads it on the same connection, since UpdateXwDsfProc is given db.
                db.ExecuteNonQuerySQL("drop procedure if exists XW_BS_UpdateXwDsf");
                db.ExecuteNonQuerySQL("create procedure XW_BS_UpdateXwDsf(in szRowId text, in nModi text, in nvchcode text, in nvchtype text, in nDlyorder text, "
                    + "in xwDsf1 text, in xwDsf2 text, in xwDsf3 text, in xwDsf4 text, in xwDsf5 text, in xwDsf6 text, in xwDsf7 text, in xwDsf8 text, "
                    + "in xwDsf9 text, in xwDsf10 text, out returnValue int) begin set @saved = concat(nDlyorder, '|', xwDsf1); set returnValue = 0; end");
                try
                {
                    var fields = new HashObject();
                    fields["xw_dsf1"] = "red";
                    var first = new HashObject();
                    first["ptypeid"] = "P1";
                    first["dlyorder"] = "1";
                    // Only the first line has dsfdata. The last line, P2, has none.
                    first["dsfdata"] = fields;
                    var last = new HashObject();
                    last["ptypeid"] = "P2";
                    last["dlyorder"] = "2";
                    var bill = new HashObject();
                    bill["details"] = new ArrayList { first, last };
                    var index = new HashObject();
                    index["vchcode"] = 9;
                    index["vchtype"] = 11;
                    // BillIndex is built from a hash with vchcode and vchtype, as the DAL takes
                    // it.
                    new PassVchDAL(new BillIndex(index)).UpdateXwDsfProc(db, bill);
                    Assert.Equal("ǎǒǜ1|ǎǒǜred", db.ExecuteScalerSQL("select @saved"));
                }
                finally
                {
                    db.ExecuteNonQuerySQL("drop procedure if exists XW_BS_UpdateXwDsf");
                }
            }
        }

        [Fact]
        public void BaseInformationUpgradeReturnsTheProceduresResult()
        {
            using (DbHelper db = Db.Open())
            {
                db.ExecuteNonQuerySQL("drop procedure if exists p_hh_getUpBase");
                db.ExecuteNonQuerySQL("create procedure p_hh_getUpBase(in dbname varchar(50), out returnValue int) begin set returnValue = 3; end");
                try
                {
                    var param = new HashObject();
                    param["dbname"] = "hh";
                    // The stub sets returnValue to 3, and UpInformationData hands it back under
                    // "result".
                    Assert.Equal(3, new HHUpBaseDAL().UpInformationData(param).GetValue<int>("result"));
                }
                finally
                {
                    db.ExecuteNonQuerySQL("drop procedure if exists p_hh_getUpBase");
                }
            }
        }

        [Fact]
        public void SavingALendRowPassesItsLendTag()
        {
            using (DbHelper db = Db.Open())
            {
                db.ExecuteNonQuerySQL("drop procedure if exists Lcb_SaveLendBorrow00");
                // The stub returns the character code of cLendTag, so the result shows which tag
                // reached the procedure.
                db.ExecuteNonQuerySQL("create procedure Lcb_SaveLendBorrow00(in szBTypeID varchar(25), in szPTypeID varchar(25), in dQty decimal(18,4), "
                    + "in dTotal decimal(18,4), in cLendTag char(1), in dPrice decimal(18,4), out returnValue int) begin set returnValue = ascii(cLendTag); end");
                try
                {
                    var row = new HashObject();
                    row["btypeid"] = "B1";
                    row["ktypeid"] = "K1";
                    row["ptypeid"] = "P1";
                    row["qty"] = 2;
                    row["total"] = 10;
                    row["price"] = 5;
                    row["cLendTag"] = "L";
                    // The row's "cLendTag" value "L" comes back as the code of 'L', which is what
                    // Assert.Equal compares against.
                    Assert.Equal('L', new LanmeLor.Init.IniLendBorrowDAL().SaveLendBorrow00(row));
                }
                finally
                {
                    db.ExecuteNonQuerySQL("drop procedure if exists Lcb_SaveLendBorrow00");
                }
            }
        }

        [Fact]
        public void AFailedPlanToTaskTransferReachesTheCaller()
        {
            using (DbHelper db = Db.Open())
            {
                db.ExecuteNonQuerySQL("drop procedure if exists P_HH_BomPlanToProductTask");
                // The stub raises a user error with SQLSTATE 45000 instead of returning.
                db.ExecuteNonQuerySQL("create procedure P_HH_BomPlanToProductTask(in OperId varchar(25), in Vchcode int, out returnValue int) "
                    + "begin signal sqlstate '45000' set message_text = 'plan is locked'; end");
                try
                {
                    var param = new HashObject();
                    param["operid"] = "00001";
                    param["vchcode"] = 1;
                    // The procedure's error text reaches the caller in the exception's message.
                    Assert.Contains("plan is locked", Assert.ThrowsAny<Exception>(() => new OtherBillDAL().BomPlanToProductTask(param)).Message);
                }
                finally
                {
                    db.ExecuteNonQuerySQL("drop procedure if exists P_HH_BomPlanToProductTask");
                }
            }
        }
    }
}
