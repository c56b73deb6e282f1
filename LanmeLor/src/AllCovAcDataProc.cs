/*
 * Calls p_Ac_AllCovAcData with seven parameters paired with keys such as dealguid and vchcode, and
 * reports the procedure's integer return value instead of any rows.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class AllCovAcDataProc : Proc
    {
        public AllCovAcDataProc()
            : base("p_Ac_AllCovAcData")
        {

            this.Add("@DealOperID", "dealoperid");
            this.Add("@DealGUID", "dealguid");
            this.Add("@VchType", "vchtype");
            this.Add("@Vchcode","vchcode");
            this.Add("@OperatorID", "operatorid");
            this.Add("@VoucherDate", "voucherdate");
            this.Add("@ATypeID", "atypeid");

        }//定义参数

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // ExecuteReturnValueProcedure yields an int, so callers read a number, not a
            // DataTable, from Str_ReturnValue.
            int returnValue = dbHelper.ExecuteReturnValueProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, returnValue);
        }//过程执行
    }
}
