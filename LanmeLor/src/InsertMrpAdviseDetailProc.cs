/*
 * Inserts one MRP advice row through P_HH_InsertMrpAdviseDetail from thirteen request fields, and
 * returns the rows the procedure selects together with its integer return code.
 */
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class InsertMrpAdviseDetailProc:Proc
    {
        public InsertMrpAdviseDetailProc():base("P_HH_InsertMrpAdviseDetail")
        {
            this.Add("@szRowId","rowid",null);//输入参数的方法，两个引号之间的为存储过程的参数名，第一个为请求来拼装的参数，第2个为默认值
            this.Add("@vchcode","vchcode",null);
            this.Add("@todate","todate",null);
            this.Add("@ptypeid","ptypeid",null);
            this.Add("@unit","unit",null);
            this.Add("@usefulqty","usefulqty",null);
            this.Add("@qty","qty",null);
            this.Add("@adviseqty","adviseqty",null);
            this.Add("@advisetype","advisetype",null);
            this.Add("@adviseordercode","adviseordercode",null);
            this.Add("@isover","isover",null);
            this.Add("@overdate","overdate",null);
            this.Add("@usedtype","usedtype",null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);//先调用父类的Run方法
            int returnValue = 0;
            // The out argument always receives the return code, replacing the 0 set above.
            IHashObjectList result= dbHelper.ProcedureSelectAndReturnValue(this.Name,out returnValue);
            IHashObject ho = new HashObject();
            // Rows go under outPutData and the code under Str_ReturnValue, so callers must use
            // that exact key spelling; the whole object is then stored under Str_ReturnValue as
            // well.
            ho[Str_ReturnValue] = returnValue;
            ho["outPutData"] = result;
            this.ReturnValues.Add(Str_ReturnValue,ho);
        }
    }
}
