/*
 * Executes P_HH_JMDRationQuery with a mode, a flag, the ptypeid, ktypeid, menid and sztypeid keys,
 * a date range and an operator, and stores the returned DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 加盟店配送查询
    /// </summary>
    public class JMDRationQueryProc : Proc
    {
        public JMDRationQueryProc()
            : base("P_HH_JMDRationQuery")
        {
            this.Add("@mode", "mode");
            this.Add("@flag", "flag");
            this.Add("@PTYPEID", "ptypeid");
            // @KTYPEID1 takes the key ktypeid, so callers supply ktypeid without the trailing 1.
            this.Add("@KTYPEID1", "ktypeid");
            this.Add("@MenID", "menid");
            this.Add("@SZTYPEID", "sztypeid");
            this.Add("@BeginDate", "begindate");
            this.Add("@EndDate", "enddate");
            this.Add("@OperatorID", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
