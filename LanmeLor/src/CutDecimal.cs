/*
 * Calls p_hh_CutDecimal with cmode, ditqty, ditprice, dittotal, ditdiscount and tablename. The
 * helper fills oRef with the procedure's output parameters, and the integer return value is added
 * to that same map under "result".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 根据指定的小数位补齐
    /// </summary>
    public class CutDecimal
        : Proc
    {
        public CutDecimal()
            : base("p_hh_CutDecimal")
        {
            Add("@cMode", "cmode");
            Add("@ditQty", "ditqty");
            Add("@ditPrice", "ditprice");
            Add("@ditTotal", "dittotal");
            Add("@ditDiscount", "ditdiscount");
            Add("@tableName", "tablename");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            IHashObject oRef=new HashObject();
            // The out argument replaces the map made on the previous line, so "result" is written
            // into the map the helper returns.
            var returnValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out oRef);
            oRef["result"] = returnValue;
            ReturnValues.Add(Str_ReturnValue, oRef);
        }

    }
}
