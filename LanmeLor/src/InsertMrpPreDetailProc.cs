/*
 * Inserts one MRP pre-detail row through P_HH_InsertMrpPreDetail from nine request fields,
 * including orderCode, orderDlyCode and orderVchtype, and returns the selected rows with the
 * return code.
 */
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class InsertMrpPreDetailProc:Proc
    {
        public InsertMrpPreDetailProc():base("P_HH_InsertMrpPreDetail")
        {
            this.Add("@szRowId","rowid",null);//输入参数的方法，两个引号之间的为存储过程的参数名，第一个为请求来拼装的参数，第2个为默认值
            this.Add("@vchcode","vchcode",null);
            this.Add("@ptypeid","ptypeid",null);
            // The procedure parameter is @Qty while the request key is lower-case qty; the two
            // names are matched only through this mapping.
            this.Add("@Qty","qty",null);
            this.Add("@date","date",null);
            this.Add("@todate","todate",null);
            this.Add("@orderCode","ordercode",null);
            this.Add("@orderDlyCode","orderdlycode",null);
            this.Add("@orderVchtype","ordervchtype",null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);//先调用父类的Run方法
            int returnValue = 0;
            IHashObjectList result= dbHelper.ProcedureSelectAndReturnValue(this.Name,out returnValue);
            IHashObject ho = new HashObject();
            ho[Str_ReturnValue] = returnValue;
            ho["outPutData"] = result;
            this.ReturnValues.Add(Str_ReturnValue,ho);
        }
    }
}
