/*
 * Inserts one MRP bill-of-materials row through P_HH_InsertMrpBomDetail from ten request fields,
 * including the BOM document code, BOM quantity and order ID, and returns the selected rows with
 * the return code.
 */
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class InsertMrpBomDetailProc:Proc
    {
        public InsertMrpBomDetailProc():base("P_HH_InsertMrpBomDetail")
		{
            this.Add("@szRowId","rowid",null);//输入参数的方法，两个引号之间的为存储过程的参数名，第一个为请求来拼装的参数，第2个为默认值
            this.Add("@vchcode","vchcode",null);
            this.Add("@bomvchcode","bomvchcode",null);
            this.Add("@todate","todate",null);
            this.Add("@ptypeid","ptypeid",null);
            this.Add("@bomqty","bomqty",null);
            this.Add("@qty","qty",null);
            this.Add("@unit","unit",null);
            this.Add("@orderid","orderid",null);
            this.Add("@usedtype","usedtype",null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);//先调用父类的Run方法
            int returnValue = 0;
            IHashObjectList result= dbHelper.ProcedureSelectAndReturnValue(this.Name,out returnValue);
            // The result has the same shape as the other MRP detail inserts: return code under
            // Str_ReturnValue, rows under outPutData.
            IHashObject ho = new HashObject();
            ho[Str_ReturnValue] = returnValue;
            ho["outPutData"] = result;
            this.ReturnValues.Add(Str_ReturnValue,ho);
        }
    }
}
