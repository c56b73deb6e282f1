/*
 * Each class wraps one stored procedure in a Proc subclass. The constructor passes the procedure
 * name to the base and lists its parameters through Add, each with a hash key and a third argument
 * that is null, an empty string or 0. Run first calls base.Run with the caller's hash object and
 * then executes by Name. Query classes keep the resulting DataTable, two classes keep only an
 * integer return value, and the rest collect output values into a hash object with the return code
 * added under result. Every class stores its outcome in ReturnValues under Str_ReturnValue, where
 * the caller reads it after Run.
 */
using System.Data;
using System.Data.SqlClient;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// Query wrapper for P_HH_VipGiftQry. Only OperatorID and QryType have null as third argument;
    /// the filter inputs ID, MID, Parm1, Parm2 and WhereSql have an empty string.
    /// </summary>
    public class GetVipGiftInfoProc : Proc
    {
        public GetVipGiftInfoProc()
            : base("P_HH_VipGiftQry")
        {
            Add("@OperatorID", "OperatorID", null);
            Add("@QryType", "QryType", null);
            Add("@ID", "ID", "");
            Add("@MID", "MID", "");
            Add("@Parm1", "Parm1", "");
            Add("@Parm2", "Parm2", "");
            Add("@WhereSql", "WhereSql", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            // base.Run has to come before the execute call: ExecuteProcedure receives only Name,
            // so the parameter values it sends must already be on dbHelper.
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);

            // Stored as a DataTable, so callers must read it back from ReturnValues with that
            // type.
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// Insert wrapper for P_HH_VipGiftInfoInsert. The hash keys are lowercase (ptypeid, qty_gift,
    /// date_begin) while the procedure parameters are mixed case, so callers must use the key
    /// spellings given here. The three ret parameters are the only ones with an empty string as
    /// third argument.
    /// </summary>
    public class SaveVipGiftInfoProc : Proc
    {
        public SaveVipGiftInfoProc()
            : base("P_HH_VipGiftInfoInsert")
        {
            Add("@OperatorID", "OperatorID", null);
            Add("@DealMode", "DealMode", null);
            Add("@FGUID", "FGUID", null);
            Add("@PtypeId", "ptypeid", null);
            Add("@Unit", "unit", null);
            Add("@Qty_Gift", "qty_gift", null);
            Add("@Qty_Limit", "qty_limit", null);
            Add("@Date_Begin", "date_begin", null);
            Add("@Date_End", "date_end", null);
            Add("@Comment", "comment", null);
            Add("@retID", "retID", "");
            Add("@retMsg", "retMsg", "");
            Add("@retFocus", "retFocus", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ps;
            // The helper returns the procedure's integer return value and hands back ps through
            // the out parameter. The return value is then put into ps under result, so the caller
            // gets both from one object.
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out ps);
            // A key named result already present in ps would be overwritten here.
            ps["result"] = result;

            ReturnValues.Add(Str_ReturnValue, ps);
        }

    }

    /// <summary>
    /// Delete wrapper whose only inputs are OperatorID and ID; retMsg and retFocus take empty
    /// strings.
    /// </summary>
    public class DelVipGiftInfoProc : Proc
    {
        public DelVipGiftInfoProc()
            : base("P_HH_VipGiftInfo_Del")
        {
            Add("@OperatorID", "OperatorID", null);
            Add("@ID", "ID", null);
            Add("@retMsg", "retMsg", "");
            Add("@retFocus", "retFocus", "");            
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ps;
            // Same pattern as SaveVipGiftInfoProc: the return code is merged into ps under result.
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out ps);
            ps["result"] = result;

            ReturnValues.Add(Str_ReturnValue, ps);
        }
    }

    /// <summary>
    /// Stop wrapper for P_HH_VipGiftInfo_Stop. IsStop reads the lowercase key isstop and is the
    /// only parameter here with 0 as its third argument.
    /// </summary>
    public class StopVipGiftInfoProc : Proc
    {
        public StopVipGiftInfoProc()
            : base("P_HH_VipGiftInfo_Stop")
        {
            Add("@OperatorID", "OperatorID", null);
            Add("@ID", "ID", null);
            Add("@IsStop", "isstop", 0);
            Add("@retMsg", "retMsg", "");
            Add("@retFocus", "retFocus", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ps;
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out ps);
            ps["result"] = result;

            ReturnValues.Add(Str_ReturnValue, ps);
        }
    }

    /// <summary>
    /// Row-level wrapper for p_tmp_VipGiftUseDly; only retMsg has a non-null third argument.
    /// SaveVipGiftUseDlyProc takes the same DealOperID and DealGUID keys, so a caller can pass the
    /// same values to both.
    /// </summary>
    public class SaveTmpVipGiftUseDlyProc : Proc
    {
        public SaveTmpVipGiftUseDlyProc()
            : base("p_tmp_VipGiftUseDly")
        {
            Add("@DealOperID", "DealOperID", null);
            Add("@DealGUID", "DealGUID", null);
            Add("@FGUID", "FGUID", null);
            Add("@FGUID_VGU", "FGUID_VGU", null);
            Add("@FGUID_GIFT", "FGUID_GIFT", null);
            Add("@ptypeid", "ptypeid", null);
            Add("@kwtypeid", "kwtypeid", null);
            Add("@unit", "unit", null);
            Add("@Qty_Used", "Qty_Used", null);
            Add("@sideqty", "sideqty", null);
            Add("@Comment", "Comment", null);
            Add("@ColRowNo", "ColRowNo", null);
            Add("@retMsg", "retMsg", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ps;
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out ps);
            ps["result"] = result;

            ReturnValues.Add(Str_ReturnValue, ps);
        }
    }

    /// <summary>
    /// Wrapper for P_HH_DealTmpVipGiftUseDly. Besides retMsg, RetErrFlag is the second parameter
    /// with an empty string as third argument.
    /// </summary>
    public class SaveVipGiftUseDlyProc : Proc
    {
        public SaveVipGiftUseDlyProc()
            : base("P_HH_DealTmpVipGiftUseDly")
        {         
            Add("@DealOperID", "DealOperID", null);
            Add("@DealGUID", "DealGUID", null);
            Add("@DealMode", "DealMode", null);
            Add("@FGUID_VGU", "FGUID_VGU", null);
            Add("@DealDate", "DealDate", null);
            Add("@VipCardID", "VipCardID", null);
            Add("@Vchcode", "Vchcode", null);
            Add("@retMsg", "retMsg", "");
            Add("@RetErrFlag", "RetErrFlag", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ps;
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out ps);
            ps["result"] = result;

            ReturnValues.Add(Str_ReturnValue, ps);
        }
    }

    /// <summary>
    /// Wrapper for P_HH_VipGiftUse_Add. Here FGUID has an empty string as third argument, unlike
    /// the null it gets in SaveVipGiftInfoProc. RetId and retMsg close the list.
    /// </summary>
    public class SaveVipGiftUseProc : Proc
    {
        public SaveVipGiftUseProc()
            : base("P_HH_VipGiftUse_Add")
        {
            Add("@OperatorID", "OperatorID", null);
            Add("@DealMode", "DealMode", null);
            Add("@FGUID", "FGUID", "");
            Add("@VipCardID", "VipCardID", null);
            Add("@InputNo", "InputNo", null);
            Add("@DealDate", "DealDate", null);
            Add("@DealWhat", "DealWhat", null);
            Add("@DealType", "DealType", null);
            Add("@vchcode", "vchcode", null);
            Add("@Comment", "comment", null);
            Add("@etypeid", "etypeid", null);
            Add("@retMsg", "retMsg", "");
            Add("@RetId", "RetId", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ps;
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out ps);
            ps["result"] = result;

            ReturnValues.Add(Str_ReturnValue, ps);
        }
    }

    /// <summary>
    /// Query wrapper for P_HH_GetVipGiftLeftQty taking only ID and the lowercase begindate key,
    /// both with null as third argument.
    /// </summary>
    public class GetVipGiftLeftQtyProc : Proc
    {
        public GetVipGiftLeftQtyProc()
            : base("P_HH_GetVipGiftLeftQty")
        {
            Add("@ID", "ID", null);
            Add("@BeginDate", "begindate", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// Table-returning use of p_hh_linkerop. LinkManagerDataProc declares the same procedure and
    /// parameter names but keeps the integer return value instead.
    /// </summary>
    public class GetLinkManagerDataProc : Proc
    {
        public GetLinkManagerDataProc()
            : base("p_hh_linkerop")
        {
            // flag is the only parameter with null; LinkID has 0 and all others have an empty
            // string.
            Add("@flag", "flag", null);
            Add("@LinkID", "linkid", 0);
            Add("@name", "name", "");
            Add("@usercode", "usercode", "");
            Add("@birthday", "birthday", "");
            Add("@duty", "duty", "");
            Add("@diploma", "diploma", "");
            // guestid has an empty string here but 0 in LinkManagerDataProc.
            Add("@guestid", "guestid", "");
            Add("@tel", "tel", "");
            Add("@mo", "mo", "");
            Add("@loginid", "loginid", "");
            Add("@createdate", "createdate", "");
            Add("@sex", "sex", "");
            Add("@depmenName", "depmenname", "");
            Add("@address", "address", "");
            Add("@post", "post", "");
            Add("@office", "office", "");
            Add("@email", "email", "");
            Add("@Comment", "comment", "");
            Add("@ser", "ser", "");      
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// Same procedure as GetLinkManagerDataProc; Run uses ExecuteReturnValueProcedure and keeps
    /// only the integer return value.
    /// </summary>
    public class LinkManagerDataProc : Proc
    {
        public LinkManagerDataProc()
            : base("p_hh_linkerop")
        {
            Add("@flag", "flag", null);
            Add("@LinkID", "linkid", 0);
            Add("@name", "name", "");
            Add("@usercode", "usercode", "");
            Add("@birthday", "birthday", "");
            Add("@duty", "duty", "");
            Add("@diploma", "diploma", "");
            Add("@guestid", "guestid", 0);
            Add("@tel", "tel", "");
            Add("@mo", "mo", "");
            Add("@loginid", "loginid", "");
            Add("@createdate", "createdate", "");
            Add("@sex", "sex", "");
            Add("@depmenName", "depmenname", "");
            Add("@address", "address", "");
            Add("@post", "post", "");
            Add("@office", "office", "");
            Add("@email", "email", "");
            Add("@Comment", "comment", "");
            Add("@ser", "ser", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result = dbHelper.ExecuteReturnValueProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, result);
        }

    }

    /// <summary>
    /// Table-returning use of p_hh_Clientop. GuestDataProc registers an identical parameter list
    /// and differs only in keeping an integer return value.
    /// </summary>
    public class GetGuestDataProc : Proc
    {
        public GetGuestDataProc()
            : base("p_hh_Clientop")
        {
            // flag alone has null; ClientID and ClientTypeID have 0, and the rest have empty
            // strings.
            Add("@flag", "flag", null);
            Add("@ClientID", "clientid", 0);
            Add("@Usercode", "usercode", "");
            Add("@Fullname", "fullname", "");
            Add("@Namepy", "namepy", "");
            Add("@areaID", "areaid", "");
            Add("@ClientTypeID", "clienttypeid", 0);
            Add("@TradeType", "tradetype", "");
            Add("@Address", "address", "");
            Add("@TelPhone", "telphone", "");
            Add("@Fax", "fax", "");
            Add("@BakPhone", "bakphone", "");
            Add("@createID", "createid", "");
            Add("@createdate", "createdate", "");
            Add("@post", "post", "");
            Add("@LegalPerson", "legalperson", "");
            Add("@HomePage", "homepage", "");
            Add("@Email", "email", "");
            Add("@bank", "bank", "");
            Add("@BankAccounts", "bankaccounts", "");
            Add("@TaxAccounts", "taxaccounts", "");
            Add("@Comment", "comment", "");
            Add("@ser", "ser", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// Its parameter list matches GetGuestDataProc line for line, so a change to one must be copied
    /// to the other to keep them equal.
    /// </summary>
    public class GuestDataProc : Proc
    {
        public GuestDataProc()
            : base("p_hh_Clientop")
        {
            Add("@flag", "flag", null);
            Add("@ClientID", "clientid", 0);
            Add("@Usercode", "usercode", "");
            Add("@Fullname", "fullname", "");
            Add("@Namepy", "namepy", "");
            Add("@areaID", "areaid", "");
            Add("@ClientTypeID", "clienttypeid", 0);
            Add("@TradeType", "tradetype", "");
            Add("@Address", "address", "");
            Add("@TelPhone", "telphone", "");
            Add("@Fax", "fax", "");
            Add("@BakPhone", "bakphone", "");
            Add("@createID", "createid", "");
            Add("@createdate", "createdate", "");
            Add("@post", "post", "");
            Add("@LegalPerson", "legalperson", "");
            Add("@HomePage", "homepage", "");
            Add("@Email", "email", "");
            Add("@bank", "bank", "");
            Add("@BankAccounts", "bankaccounts", "");
            Add("@TaxAccounts", "taxaccounts", "");
            Add("@Comment", "comment", "");
            Add("@ser", "ser", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result = dbHelper.ExecuteReturnValueProcedure(Name);

            // The value is stored as an int, so callers must read it back as int.
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }
}
