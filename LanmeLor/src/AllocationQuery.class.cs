namespace LanmeLor
{
    /// <summary>
    /// 查询调拨
    /// </summary>
    public class DistCenterQueryProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public DistCenterQueryProc()
            : base("p_hh_DistCenterQuery")
        {
            // "type" and "operid" feed the sz-prefixed parameters. The area filter reads
            // "rtypeid", not a key named after the parameter.
            Add("@szType", "type");
            Add("@szOperId", "operid");
            Add("@szBDate", "begindate");
            Add("@szEDate", "enddate");
            Add("@szNumber", "number");
            Add("@szBtypeid", "btypeid");
            Add("@szEtypeid", "etypeid");
            Add("@szKTypeID", "ktypeid");
            Add("@szZcTypeID", "zctypeid");
            Add("@szAreaTypeID", "rtypeid");
            Add("@szSummary", "summary");
            Add("@szComment", "comment");
            Add("@szDlyComm", "dlycomm");
            // "filter" is the only parameter without the sz prefix, and it is passed through
            // unchanged.
            Add("@filter", "filter");

        }

        /// <summary>
        /// 运行存储过程
        /// </summary>
        /// <param name="dbHelper">操作数据的底层对象</param>
        /// <param name="param">客户端传入的参数</param>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            // add parameters to the procedure
            base.Run(dbHelper, param);
            // execute the procedure
            System.Data.DataTable dt = dbHelper.ExecuteProcedure(Name);
            // set return value
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    /// <summary>
    /// 查询调拨单
    /// </summary>
    public class QueryBillDistProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public QueryBillDistProc()
            : base("P_hh_QueryBillDist")
        {
            // This reads "begindate"/"enddate" into szBeginDate/szEndDate. The query procedure
            // above uses the same keys but binds them to szBDate/szEDate.
            Add("@szOperId", "operid");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@szNumber", "number");
            Add("@szZcTypeID", "zctypeid");
            Add("@szEtypeid", "etypeid");
            
        }

        /// <summary>
        /// 运行存储过程
        /// </summary>
        /// <param name="dbHelper">操作数据的底层对象</param>
        /// <param name="param">客户端传入的参数</param>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {

            // add parameters to the procedure
            base.Run(dbHelper, param);
        
            // execute the procedure
            System.Data.DataTable dt = dbHelper.ExecuteProcedure(Name);
            // set return value
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// 删除调拨单
    /// </summary>
    public class DealDistBillDelProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public DealDistBillDelProc()
            : base("P_hh_DealDistBillDel")
        {
            // The client key here is "retMsg" with a capital M, while the other stock transfer
            // procedures read "retmsg". An empty string is given as the extra argument.
            Add("@DealOperID", "dealoperid");
            Add("@Vchcode", "vchcode");
            Add("@Vchtype", "vchtype");
            Add("@retMsg", "retMsg", string.Empty);

        }

        /// <summary>
        /// 运行存储过程
        /// </summary>
        /// <param name="dbHelper">操作数据的底层对象</param>
        /// <param name="param">客户端传入的参数</param>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            // add parameters to the procedure
            base.Run(dbHelper, param);
           
            // The out argument of the next call assigns this variable, so the returned hash is
            // what gets reported.
            Galbenia.Web.Script.IHashObject retRushBTypeIdAndFTypeID = new Galbenia.Web.Script.HashObject();

            // execute the procedure
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out retRushBTypeIdAndFTypeID);

            // "result" holds the procedure's return value alongside the output values.
            retRushBTypeIdAndFTypeID["result"] = result;

            // set return value
            ReturnValues.Add(Str_ReturnValue, retRushBTypeIdAndFTypeID);
        }
    }

    /// <summary>
    /// 添加调拨单明细
    /// </summary>
    public class DistDlyBillAddProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public DistDlyBillAddProc()
            : base("P_tmp_DistDlyBill_Add")
        {
            // A detail row is tied to a session by DealGUID and to its bill by vchcode/vchtype.
            // The same DealGUID and DealOperID must be sent to the later processing step.
            Add("@DealOperID", "dealoperid");
            Add("@DealGUID", "dealguid");
            Add("@FGUID", "fguid");
            Add("@vchcode", "vchcode");
            Add("@Vchtype", "vchtype");
            Add("@Comment", "comment");
            Add("@FromVchtype", "fromvchtype");
            Add("@FromVchcode", "fromvchcode");
            // ColRowNo identifies the grid row the detail came from.
            Add("@ColRowNo", "colrowno");
            Add("@retMsg", "retmsg");
        }

        /// <summary>
        /// 运行存储过程
        /// </summary>
        /// <param name="dbHelper">操作数据的底层对象</param>
        /// <param name="param">客户端传入的参数</param>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            // add parameters to the procedure
            base.Run(dbHelper, param);

            // execute the procedure
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out param);

            // The return value is exposed as "result" on the returned hash.
            param["result"] = result;

            // set return value
            ReturnValues.Add(Str_ReturnValue, param);
        }
    }


    /// <summary>
    /// 执行调拨单商品明细的存储过程
    /// </summary>
    public class DealTmpDistDlyBillProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public DealTmpDistDlyBillProc()
            : base("P_DealTmpDistDlyBill")
        {
            // BatchAdd is sent with the same DealOperID/DealGUID used when adding the detail rows,
            // so this step processes the rows staged under that GUID.
            Add("@BatchAdd", "batchadd");
            Add("@DealOperID", "dealoperid");
            Add("@DealGUID", "dealguid");
            Add("@Vchcode", "vchcode");
            Add("@Vchtype", "vchtype");
            // The error outputs come with fallback values: empty strings for the message and flag,
            // and 0 for the source bill type, code and line order.
            Add("@retMsg", "retmsg", "");
            Add("@RetErrFlag", "reterrflag", "");
            Add("@RetErrFromVchtype", "reterrfromvchtype", 0);
            Add("@RetErrFromVchcode", "reterrfromvchcode", 0);
            Add("@RetErrFromDlyOrder", "reterrfromdlyorder", 0);
        }

        /// <summary>
        /// 运行存储过程
        /// </summary>
        /// <param name="dbHelper">操作数据的底层对象</param>
        /// <param name="param">客户端传入的参数</param>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            // add parameters to the procedure
            base.Run(dbHelper, param);

            // execute the procedure
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out param);

            // "result" is added to the hash returned by the out call, next to the RetErr* outputs.
            param["result"] = result;

            // set return value
            ReturnValues.Add(Str_ReturnValue, param);
        }
    }

    /// <summary>
    /// 执行调拨单商品明细的存储过程
    /// </summary>
    public class DistDlyPtypeBatchAddProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public DistDlyPtypeBatchAddProc()
            : base("P_HH_tmp_DistDlyPtype_BatchAdd")
        {
            // This batch procedure keys on the same DealOperID/DealGUID/Vchcode/Vchtype as the
            // processing procedure, so both must receive identical values.
            Add("@DealOperID", "dealoperid");
            Add("@DealGUID", "dealguid");
            Add("@Vchcode", "vchcode");
            Add("@Vchtype", "vchtype");
            Add("@retMsg", "retmsg");
        }

        /// <summary>
        /// 运行存储过程
        /// </summary>
        /// <param name="dbHelper">操作数据的底层对象</param>
        /// <param name="param">客户端传入的参数</param>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            // add parameters to the procedure
            base.Run(dbHelper, param);

            // execute the procedure
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out param);

            // The return value is exposed under "result".
            param["result"] = result;

            // set return value
            ReturnValues.Add(Str_ReturnValue, param);
        }
    }

    /// <summary>
    /// 保存调拨单
    /// </summary>
    public class DistNDXAddProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public DistNDXAddProc()
            : base("P_DistNDX_Add")
        {
            // DealMode is passed through. The bill is identified by vchcode/vchtype, and
            // RetVchcode returns the code the procedure reports.
            Add("@OperatorID", "operatorid");
            Add("@DealMode", "dealmode");
            Add("@Vchcode", "vchcode");
            Add("@Vchtype", "vchtype");
            Add("@Date", "date");
            Add("@Number", "number");
            Add("@ZCtypeID", "zctypeid");
            Add("@etypeid", "etypeid");
            Add("@InputNo", "inputno");
            Add("@summary", "summary");
            Add("@Comment", "comment");
            // The fallback values are an empty string for retMsg and 0 for RetVchcode.
            Add("@retMsg", "retmsg","");
            Add("@RetVchcode", "retvchcode",0);

        }

        /// <summary>
        /// 运行存储过程
        /// </summary>
        /// <param name="dbHelper">操作数据的底层对象</param>
        /// <param name="param">客户端传入的参数</param>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            // add parameters to the procedure
            base.Run(dbHelper, param);

            // execute the procedure
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out param);

            // "result" is added to the returned hash, so the client reads the return value, retmsg
            // and retvchcode from one object.
            param["result"] = result;

            // set return value
            ReturnValues.Add(Str_ReturnValue, param);
        }
    }
}
