/*
 * Calls the same P_HH_GetCustomerPrice procedure with the same twelve parameters and keys as
 * GetCustomerPriceProc. Run keeps only the procedure's integer return code, with no result table,
 * and stores it under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 存储过程P_HH_GetCustomerPrice
    /// </summary>
    public class ModifyCustomerPriceProc : Proc
    {
        /// <summary>
        /// 初始化存储过程P_HH_GetCustomerPrice
        /// </summary>
        public ModifyCustomerPriceProc()
            : base("P_HH_GetCustomerPrice")
        {
            // The parameter list and keys match GetCustomerPriceProc one for one, so the same
            // param object works for either class.
            Add("@cMode", "mode");
            Add("@szPTypeID", "ptypeid");
            Add("@szBtypeID", "btypeid");
            Add("@dCostPrice", "costprice");
            Add("@dSalePrice", "saleprice");
            Add("@dBuyDiscount", "buydiscount");
            Add("@dSaleDiscount", "salediscount");
            Add("@szBuyDate", "buydate");
            Add("@szSaleDate", "saledate");
            Add("@bPrint", "print");
            Add("@Ucode", "code");
            Add("@OperatorID", "operator");
        }

        /// <summary>
        /// 运行存储过程P_HH_GetCustomerPrice
        /// </summary>
        /// <param name="dbHelper">数据库帮助器</param>
        /// <param name="param">参数</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // Only the return code is kept. Any rows the procedure returns are not read here.
            int returnValue = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, returnValue);
        }
    }
}
