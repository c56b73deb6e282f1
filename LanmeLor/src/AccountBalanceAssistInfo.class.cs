/*
 * Wraps the p_AC_FBalanceAssist stored procedure. The constructor pairs each procedure parameter
 * with a client key. Run applies them through base.Run, executes the procedure by Name and stores
 * the resulting DataTable in ReturnValues under Str_ReturnValue.
 */
namespace LanmeLor
{
    /// <summary>
    /// 科目余额辅助核算处理辅助类
    /// </summary>
    public class AccountBalanceAssistProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public AccountBalanceAssistProc()
            : base("p_AC_FBalanceAssist")
        {
            Add("@OperateID", "operatorid");
            Add("@SFtypeId", "startAtypeid");
            Add("@EFtypeId", "endAtypeid");
            Add("@SPeriod", "PeriodStart");
            Add("@EPeriod", "PeriodEnd");
            Add("@Account", "chk1");

            // The client keys do not follow the parameter names: @Endleveal reads "typeLevel" and
            // @Eleveal reads "istail". @ShowNoData and @ShowNoTotal read "chk3" and "chk2", in the
            // reverse of their listed order.
            Add("@Endleveal", "typeLevel");
            Add("@Eleveal", "istail");
            Add("@ShowNoData", "chk3");
            Add("@ShowNoTotal", "chk2");

            Add("@CMODE", "Mode");

            Add("@typeid", "typeid");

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
