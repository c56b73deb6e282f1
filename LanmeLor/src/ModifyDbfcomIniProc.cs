/*
 * Runs ModifyDbfcomIni with ten values from the caller's hash and stores the procedure's integer
 * return value under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ModifyDbfcomIniProc : Proc
    {
        public ModifyDbfcomIniProc()
            : base("ModifyDbfcomIni")
        {
             
            // Keys here keep the prefixed parameter spelling in lower case, such as szptypeid and
            // dqty. GetdbfProc reads the plain ptypeid and qty instead.
            Add("@szptypeid", "szptypeid", null, null);
            Add("@szbtypeid", "szbtypeid", null, null);
            Add("@dQty", "dqty", null, null);
            Add("@dTotal", "dtotal", null, null);
            Add("@szBlockno", "szblockno", null, null);
            Add("@szProdate", "szprodate", null, null);
            Add("@dCostTotal", "dcosttotal", null, null);
            Add("@type", "type", null, null);
            Add("@tax", "tax", null, null);
            Add("@taxtotal", "taxtotal", null, null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            int _value = dbHelper.ExecuteReturnValueProcedure(this.Name);

            this.ReturnValues.Add(Str_ReturnValue, _value);
        }

    }
}
