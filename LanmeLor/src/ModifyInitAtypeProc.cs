/*
 * Runs ModifyAbsIniDbf with thirteen values from the caller's hash and stores the procedure's
 * integer return value under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ModifyInitAtypeProc : Proc
    {
        public ModifyInitAtypeProc()
            : base("ModifyAbsIniDbf")
        {
            // Several keys keep the parameter's mixed-case spelling, namely dQty, dTotal,
            // szBlockno, szProdate, nGoodsNo and dCostTotal. Other Proc classes here use
            // lower-case keys, so the caller's hash is read under these exact names.
            Add("@costmode", "costmode", null, null);
            Add("@szatypeid", "szatypeid", null, null);
            Add("@szptypeid", "szptypeid", null, null);
            Add("@szbtypeid", "szbtypeid", null, null);
            Add("@szetypeid", "szetypeid", null, null);
            Add("@szktypeid", "szktypeid", null, null);
            Add("@szperiod", "szperiod", null, null);
            Add("@dQty", "dQty", null, null);
            Add("@dTotal", "dTotal", null, null);
            Add("@szBlockno", "szBlockno", null, null);
            Add("@szProdate", "szProdate", null, null);
            Add("@nGoodsNo", "nGoodsNo", null, null);
            Add("@dCostTotal", "dCostTotal", null, null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            int _value = dbHelper.ExecuteReturnValueProcedure(this.Name);

            this.ReturnValues.Add(Str_ReturnValue, _value);
        }
    }
}
