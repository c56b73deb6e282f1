/*
 * Saves an item-sale type through P_HH_ItemSaleInsert, passing a dealmode value alongside the
 * type's codes, names, unit and price. The call fills an output hash, which gets the return value
 * under "result" and is then stored under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ItemSaleInsertProc : Proc
    {
        public ItemSaleInsertProc()
            : base("P_HH_ItemSaleInsert")
        {
            Add("@OperatorID", "operatorid");
            Add("@DealMode", "dealmode");
            Add("@ISTypeId", "istypeid");
            Add("@Parid", "parid");
            // The key is spelled "leveal" to match the parameter name, so callers must use the
            // same spelling.
            Add("@leveal", "leveal");
            Add("@Barcode", "barcode");
            Add("@ISUserCode", "isusercode");
            Add("@ISFullName", "isfullname");
            Add("@ISNamePy", "isnamepy");
            Add("@Standard", "standard");
            Add("@TYPE", "type");
            Add("@Ucode", "ucode");
            Add("@Uname", "uname");
            Add("@price", "price");
            Add("@deleted", "deleted");
            Add("@ISComment", "iscomment");
            // retistypeid, retmsg and retfocus are mapped like the inputs, with no third argument,
            // unlike the result parameters in the other insert wrappers.
            Add("@retISTypeId", "retistypeid");
            Add("@retMsg", "retmsg");
            Add("@retFocus", "retfocus");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject param1;
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out param1);
            param1["result"] = result;
            ReturnValues.Add(Str_ReturnValue, param1);
        }
    }
}
