/*
 * Runs z_deleteApplyGoodsNdx for a single vchcode and stores the procedure's integer return value
 * under Str_ReturnValue.
 */
using Galbenia.Web.Script;


/// <summary>
/// 删除草稿直接调 好系统的
/// </summary>
namespace LanmeLor
{
    public class DeleteApplyGoodsNdxProc : Proc
    {
        public DeleteApplyGoodsNdxProc() : base("z_deleteApplyGoodsNdx")
        {
            this.Add("@vchcode","vchcode");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper,param);
            // Callers get only this int back, not a DataTable.
            int i = dbHelper.ExecuteReturnValueProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue,i);
        }
    }
}
