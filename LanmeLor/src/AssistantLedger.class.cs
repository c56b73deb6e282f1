namespace LanmeLor
{
    /// <summary>
    /// 明细账辅助核算处理辅助类
    /// </summary>
    public class frmAssistantLedgerProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public frmAssistantLedgerProc()
            : base("p_ac_AssistantSortAccount")
        {
            // The client keys match those of the balance query (Mode, typeid, PeriodStart,
            // startAtypeid, chk1, chk3), so one request shape can drive both screens. Here,
            // though, chk1 and chk3 bind to different procedure flags.
            Add("@cMode", "Mode");
            Add("@typeid", "typeid");
            Add("@szStartPeriod", "PeriodStart");
            Add("@szEndPeriod", "PeriodEnd");

            Add("@StartFtypeId", "startAtypeid");
            Add("@EndFtypeId", "endAtypeid");

            // This reads "slevel", not the "typeLevel" key used by the balance query.
            Add("@Level", "slevel");
            Add("@isCharge", "chk1");
            Add("@isBefell", "chk3");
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
