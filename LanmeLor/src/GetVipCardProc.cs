/*
 * Wraps P_BS_GETVIPSELECT with card, name and operator-id parameters; Run executes it as a select
 * and stores the resulting row list under Str_ReturnValue.
 */
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class GetVipCardProc : Proc
    {
        public GetVipCardProc()
            : base("P_BS_GETVIPSELECT")
        {
            Add("@SZCARD", "szcard", null);
            Add("@SZNAME", "szname", null);
            Add("@OperatorID", "userid", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObjectList ret = dbHelper.ProcedureSelect(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, ret);
        }
    }
}
