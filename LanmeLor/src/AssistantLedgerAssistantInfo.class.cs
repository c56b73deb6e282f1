namespace LanmeLor
{
    /// <summary>
    /// 明细账辅助核算处理辅助类
    /// </summary>
    public class SubsidiaryLedgerAssistProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public SubsidiaryLedgerAssistProc()
            : base("p_AC_FSLAssist")
        {
            // This takes a single ftypeid rather than a start and end range, so the client must
            // send the lower-case "ftypeid" key.
            Add("@FtypeId", "ftypeid");
            Add("@SPeriod", "PeriodStart");
            Add("@EPeriod", "PeriodEnd");
            Add("@Account", "chk1");
            // "Mode" and "typeid" are shared with the other ledger procedures and carry the same
            // client keys.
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
