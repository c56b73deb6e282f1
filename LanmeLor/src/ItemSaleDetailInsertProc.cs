/*
 * Inserts one item-sale detail line through P_HH_ItemSaleDetailInsert. The output-parameter hash
 * filled by the call is returned to the caller with the procedure's return value added under
 * "result".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ItemSaleDetailInsertProc : Proc
    {
        public ItemSaleDetailInsertProc()
            : base("P_HH_ItemSaleDetailInsert")
        {
            Add("@OperatorID", "operatorid");
            Add("@ISTypeId", "istypeid");
            Add("@Ptypeid", "ptypeid");
            Add("@Ucode", "ucode");
            Add("@Qty", "qty");
            Add("@price", "price");
            Add("@total", "total");
            Add("@Comment", "comment");
            Add("@ordid", "ordid");
            Add("@retMsg", "retmsg");
            // Only @kwtypeid is registered with a third argument, an empty string; @retMsg is
            // mapped by key alone.
            Add("@kwtypeid", "kwtypeid", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject param1;
            var result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out param1);
            param1["result"] = result;
            ReturnValues.Add(Str_ReturnValue, param1);
        }
    }
}
