/*
 * Wraps P_HH_GetCustomerPrice. Its twelve parameters cover mode, product, partner, cost and sale
 * prices, discounts, dates, a print flag, a code and an operator, each paired with a param key.
 * Run keeps both the result table and the procedure's return code and hands them back together as
 * one HashObject under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 存储过程P_HH_GetCustomerPrice
    /// </summary>
    public class GetCustomerPriceProc : Proc
    {
        /// <summary>
        /// 初始化存储过程P_HH_GetCustomerPrice
        /// </summary>
        public GetCustomerPriceProc()
            : base("P_HH_GetCustomerPrice")
        {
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
            int returnValue = 0;
            // ExecuteProcedureAndReturnValue returns the table and writes the return code into
            // returnValue. The initial 0 is overwritten by that call.
            DataTable dt = dbHelper.ExecuteProcedureAndReturnValue(Name, out returnValue);
            // The two outputs are packed into one HashObject: "dt" holds the table and "result"
            // holds the return code. A caller reads Str_ReturnValue and then these two keys.
            IHashObject hobj = new HashObject();
            hobj["dt"] = dt;
            hobj["result"] = returnValue;
            ReturnValues.Add(Str_ReturnValue, hobj);
        }
    }
}
