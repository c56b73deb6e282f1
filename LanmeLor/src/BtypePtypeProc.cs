/*
 * Calls p_hh_BtypePtype with cmode, vchtype, a date range, the ptypeid, btypeid, etypeid and
 * ktypeid keys and an operator, and returns the procedure's table through ReturnValues under
 * Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class BtypePtypeProc:Proc
    {
        public BtypePtypeProc()
            : base("p_hh_BtypePtype")
        {
            this.Add("@cMode", "cmode");
            // Of the nine registrations, only vchtype is given a third argument, string.Empty.
            this.Add("@vchtype", "vchtype", string.Empty);
            this.Add("@BEGINDATE", "begindate");
            this.Add("@ENDDATE", "enddate");
            this.Add("@ptypeid", "ptypeid");
            this.Add("@btypeid", "btypeid");
            this.Add("@etypeid", "etypeid");
            this.Add("@ktypeid", "ktypeid");
            this.Add("@Operator", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
