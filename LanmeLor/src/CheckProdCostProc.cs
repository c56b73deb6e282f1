/*
 * Wraps p_hh_CheckProdCostDly. It follows the same pattern as the other check procedures: seven
 * parameters are mapped, and Run returns a hash of outputs with the return code merged in under
 * "returnvalue".
 */
using Galbenia.Web.Attributes;
using Galbenia.Web.Script;
namespace LanmeLor
{
    /// <summary>
    /// 判断是否生成过订单
    /// </summary>
    public class CheckProdCostProc : Proc
    {
        /// <summary>
        /// 判断是否生成过订单
        /// </summary>
        public CheckProdCostProc()
            : base("p_hh_CheckProdCostDly")
        {
            Add("@VCHCODE", "vchcode", null);
            Add("@DLYCODE", "dlycode", null);
            Add("@tDate", "tdate",null);
            Add("@OrderNumber", "ordernumber", null);
            Add("@CreateFlag", "createflag", null);
            Add("@RowID", "rowid", null);
            Add("@MSG", "msg", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            IHashObject retParam = new HashObject();


            int value = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out retParam);

            // The return code is stored beside the output values, such as the one for "@MSG",
            // instead of being published separately.
            retParam["returnvalue"] = value;
            ReturnValues.Add(Str_ReturnValue, retParam);
        }
    }
}
