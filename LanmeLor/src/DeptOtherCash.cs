/*
 * Calls p_HH_GetDeptOtherCash for an atypeid over a date range and returns the rows as a
 * DataTable.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class DeptOtherCash : Proc
    {
        public DeptOtherCash()
            : base("p_HH_GetDeptOtherCash")
        {
            Add("@atypeid", "atypeid");

            // The caller supplies the start date under "begindate", not "startdate".
            Add("@startdate", "begindate");

            Add("@enddate", "enddate");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            var dt = dbHelper.ExecuteProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
