/*
 * Runs z_ModiyApplyGoods for one vchcode and stores the procedure's integer return value under
 * Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ModiyApplyGoodsProc : Proc
    {
        public ModiyApplyGoodsProc() : base("z_ModiyApplyGoods")
        {
            // Uses the same single key as DeleteApplyGoodsNdxProc.
            this.Add("@vchcode", "vchcode");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int i = dbHelper.ExecuteReturnValueProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, i);
        }
    }
}
