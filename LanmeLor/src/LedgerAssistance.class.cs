/*
 * Wraps p_AC_GetFtypeInfoAssist. The constructor pairs twelve procedure parameters with client
 * keys. Run applies them through base.Run, executes the procedure by Name and stores the DataTable
 * in ReturnValues under Str_ReturnValue.
 */
namespace LanmeLor
{
    public class GetFtypeInfoAssistProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public GetFtypeInfoAssistProc()
            : base("p_AC_GetFtypeInfoAssist")
        {
            Add("@SFtypeId", "SFtypeId");
            Add("@EFtypeId", "EFtypeId");
            Add("@SPeriod", "SPeriod");
            Add("@EPeriod", "EPeriod");
            Add("@Account", "Account");
            Add("@leveal", "leveal");
            Add("@Eleveal", "Eleveal");
            Add("@NowPeriod", "NowPeriod");
            Add("@YearPeriod", "YearPeriod");
            // Most keys here repeat the parameter name, unlike the other assist procedures that
            // read "PeriodStart" or "chk1". Only "assist", "Mode" and "typeid" differ in case or
            // wording.
            Add("@Assist", "assist");
            Add("@CMODE", "Mode");
            Add("@Typeid", "typeid");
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
