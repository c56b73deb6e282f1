/*
 * Queries p_erp_GetStcokQty with the keys uid, ptypeid and ktypeid bound to @UID, @ptypeid and
 * @ktypeid, and returns the resulting table under Str_ReturnValue.
 */
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class ErpGetStcokQtyProc : Proc
    {
        public ErpGetStcokQtyProc()
            : base("p_erp_GetStcokQty")
        {
            Add("@UID", "uid");
            Add("@ptypeid", "ptypeid");
            Add("@ktypeid", "ktypeid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
