/*
 * Runs p_hh_RationManage with mode, audtype, ptypeid, two ktypeid values, etypeid, a date range
 * and operator, and returns its rows as a DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;
/// <summary>
/// 配给管理存储过程
/// </summary>
namespace LanmeLor
{
    public class RationManageProc : Proc
    {
        public RationManageProc() : base("p_hh_RationManage")
        {
            this.Add("@mode", "mode");
            this.Add("@Audtype", "audtype");
            this.Add("@ptypeid", "ptypeid");
            // @ktypeid1 is paired with the key ktypeid, while @ktypeid2 is paired with ktypeid2.
            this.Add("@ktypeid1", "ktypeid");
            this.Add("@ktypeid2", "ktypeid2");
            this.Add("@etypeid", "etypeid");
            this.Add("@begindate", "begindate");
            this.Add("@endDate", "enddate");
            this.Add("@OperatorID", "operator");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper,param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue,dt);
        }
    }
}
