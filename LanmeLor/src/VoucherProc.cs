/*
 * Defines the stored-procedure wrappers used by the voucher data access. Each constructor names
 * its procedure and pairs parameter names with keys of the caller's hash, some with a third
 * argument. Each Run first passes the caller's hash to the base Run, then executes the procedure
 * in one of the helper's modes. It stores a single result under Str_ReturnValue. Depending on the
 * mode, that result is a table, the output parameters as a hash, the return value, or both outputs
 * and return value.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class LoadVoucherProc : Proc
    {
        public LoadVoucherProc()
            : base("P_AC_LoadVoucher")
        {
            Add("@QryType", "qrytype", "VOUCHER_INPUT_M");
            Add("@ID", "id");
            Add("@MID", "mid", "");
            Add("@Parm1", "parm1", "");
            Add("@Parm2", "parm2", "");
            Add("@WhereSql", "wheresql", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The procedure's result set comes back as a DataTable.
            var dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    public class GetVoucherFlowNoProc : Proc
    {
        public GetVoucherFlowNoProc()
            : base("P_AC_GetVoucherFlowNo")
        {
            Add("@VoucherType", "vouchertype");
            Add("@Date", "date");
            Add("@FlowNo", "flowno", "");
            Add("@Vchcode", "vchcode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // ExecuteOutputParameterProcedure yields the output parameters as a hash, which is the
            // form VoucherDal.GetVoucherFlowNo reads back.
            var dt = dbHelper.ExecuteOutputParameterProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    public class CheckVoucherFlowNoProc : Proc
    {
        public CheckVoucherFlowNoProc()
            : base("P_AC_CheckVoucherFlowNo")
        {
            Add("@VoucherType", "vouchertype");
            Add("@Date", "date");
            Add("@FlowNo", "flowno");
            Add("@Vchcode", "vchcode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The procedure's return value is the check outcome, and VoucherDal.CheckVoucherFlowNo
            // returns it unchanged.
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

    public class OperateDocumentProc : Proc
    {
        public OperateDocumentProc()
            : base("p_AC_OperateDocument")
        {
            Add("@OperateType", "operatetype");
            Add("@Vchcode", "vchcode");
            Add("@OperatorID", "operatorid");
            Add("@LoginToday", "logintoday");
            Add("@RetMsg", "retmsg");
            Add("@nSwitch", "nswitch",0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject outputval = new HashObject();
            // Both the outputs and the return value are needed, so the return value is merged into
            // the output hash under "result" and one object reaches the caller.
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out outputval);
            outputval["result"] = result;
            ReturnValues.Add(Str_ReturnValue, outputval);
        }
    }

    public class GetLastNextVchProc : Proc
    {
        public GetLastNextVchProc()
            : base("P_AC_GetLastNextVch")
        {
            Add("@nVoucherType", "vouchertype");
            Add("@nVchcode", "vchcode");
            Add("@nMode", "mode");
            Add("@szOperid", "operid");
            Add("@szNumber", "number");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The return value is passed through by VoucherDal.GetLastNextVch as an int.
            int number = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, number);
        }
    }
    public class IsYearPeriodProc : Proc
    {
        public IsYearPeriodProc()
            : base("P_AC_GetYearPeriod")
        {
            Add("@Date", "data");
            Add("@FYear", "year");
            Add("@FPeriod", "period");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
    public class GetYearPeriodProc : Proc
    {
        public GetYearPeriodProc()
            : base("P_AC_GetYearPeriod")
        {
            Add("@Date", "data");
            Add("@FYear", "year");
            Add("@FPeriod", "period");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject result = new HashObject();
            // The new HashObject created above is replaced at once by the procedure's output hash.
            result = dbHelper.ExecuteOutputParameterProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

    /// <summary>
    /// Wraps the voucher header add used by VoucherDal.FDlyNdxAdd. Its outputs supply that method's
    /// error message and the voucher code that links the entries.
    /// </summary>
    public class FDlyNdxAddProc : Proc
    {
        public FDlyNdxAddProc()
            : base("P_AC_FDlyNdx_Add")
        {
            Add("@OperatorID", "operatorid");
            Add("@DealMode", "dealmode");	    // 操作类型 0 新增 1 保存 2 校验  3过账
            Add("@RetMsg", "retmsg");
            Add("@RetVchcode", "retvchcode");
            Add("@vchcode", "vchcode");			// 修改模式下一些需要的参数
            Add("@Date", "date");		// 单据结构部分
            Add("@VoucherType", "vouchertype");
            Add("@VoucherChr", "voucherchr");
            Add("@FlowNo", "flowno");
            Add("@AttachCount", "attachcount");
            Add("@Comment", "comment");
            Add("@RedWord", "redword");
            Add("@RedOld", "redold");
            Add("@isError", "iserror");
            Add("@ChargeID", "chargeid");
            Add("@AuditID", "auditid");
            Add("@CashID", "cashid");
            Add("@EtypeID", "etypeid");
            Add("@ErrManID", "errmanid");
            Add("@DEBITTOTAL", "debittotal");
            Add("@CREDITTOTAL", "credittotal");
            Add("@uniqueID", "uniqueid");		// 唯一标识
            Add("@MenID", "menid");
            Add("@FYear", "fyear");			// 所属年份
            Add("@FPeriod", "fperiod");		// 所属会计月份
            Add("@RedOldVchcode", "redoldvchcode");	// 红冲原始单据VchCode 
            Add("@FromVchcode", "fromvchcode");
            Add("@FromVchtype", "fromvchtype");
            Add("@IsCharged", "ischarged");
            Add("@IsProfitloss", "isprofitloss");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject result = new HashObject();
            int retint = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out result);
            // The return value is stored as ndxresult next to the outputs. FDlyNdxAdd treats a
            // negative value as failure and reads @retmsg from the same hash.
            result["ndxresult"] = retint;
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
