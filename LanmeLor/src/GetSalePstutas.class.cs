/*
 * Two sales report wrappers share one shape. Each constructor pairs procedure parameters with
 * client keys, and Run calls base.Run, executes the procedure by Name and adds the DataTable to
 * ReturnValues under Str_ReturnValue. The summary and detail procedures read the same client keys
 * apart from "sztypeid", so one parameter object can feed both calls.
 */
namespace LanmeLor
{
    public class GetSalePstutasProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public GetSalePstutasProc()
            : base("p_hh_getsalepstutas")
        {
            Add("@PtypeID", "ptypeid");
            Add("@BtypeID", "btypeid");
            Add("@EtypeID", "etypeid");
            Add("@KtypeID", "ktypeid");
            Add("@StarteDate", "begindate");
            Add("@EndDate", "enddate");
            Add("@sMode", "smode");
            Add("@VchType", "vchtype");
            Add("@Mode", "mode");
            // Only this parameter carries a third argument, "00000"; the detail procedure has no
            // @szTypeID at all.
            Add("@szTypeID", "sztypeid","00000");
            // @OPERATOR reads the key "operatorid", whereas the sales statistics procedures read a
            // key named "operator".
            Add("@OPERATOR", "operatorid");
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
    /// Detail counterpart of GetSalePstutasProc, calling p_hh_getsaledetail with the same keys
    /// minus "sztypeid", so a caller can pass one parameter object to both classes.
    /// </summary>
    public class GetSalePstutasDetailProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public GetSalePstutasDetailProc()
            : base("p_hh_getsaledetail")
        {
            Add("@PtypeID", "ptypeid");
            Add("@BtypeID", "btypeid");
            Add("@EtypeID", "etypeid");
            Add("@KtypeID", "ktypeid");
            Add("@StarteDate", "begindate");
            Add("@EndDate", "enddate");
            Add("@sMode", "smode");
            Add("@VchType", "vchtype");
            Add("@Mode", "mode");
            Add("@OPERATOR", "operatorid");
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
}
