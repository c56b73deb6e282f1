/*
 * Executes p_hh_FranchiserManage with mode, audtype, several type ids, a date range and an
 * operator, and stores the returned DataTable in ReturnValues under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class FranchiserManageProc : Proc
    {
        public FranchiserManageProc()
            : base("p_hh_FranchiserManage")
        {
            this.Add("@mode", "mode");
            this.Add("@Audtype", "audtype");
            this.Add("@ptypeid", "ptypeid");
            // The SQL name is @ktypeid1, while the request key is plain ktypeid.
            this.Add("@ktypeid1", "ktypeid");
            this.Add("@mdtypeid", "mdtypeid");
            this.Add("@etypeid", "etypeid");
            this.Add("@begindate", "begindate");
            // The SQL names differ in case here (@begindate, @endDate), but both map to lower-case
            // keys.
            this.Add("@endDate", "enddate");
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
