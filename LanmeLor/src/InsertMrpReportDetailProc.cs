/*
 * Inserts one MRP report row through P_HH_InsertMrpReportDetail, sending fourteen request fields
 * with the quantity figures of one product, and returns the selected rows with the procedure's
 * return code.
 */
using Galbenia.Web.Script;
namespace LanmeLor
{
	/// <summary>
	/// 新增MRP报表明细
	/// </summary>
    public class InsertMrpReportDetailProc:Proc
    {
        public InsertMrpReportDetailProc():base("P_HH_InsertMrpReportDetail")
        {
            // Every field here defaults to null, so a key missing from the request reaches the
            // procedure as null.
            this.Add("@szRowId","rowid",null);//输入参数的方法，两个引号之间的为存储过程的参数名，第一个为请求来拼装的参数，第2个为默认值
            this.Add("@vchcode","vchcode",null);
            this.Add("@todate","todate",null);
            this.Add("@ptypeid","ptypeid",null);
            this.Add("@unit","unit",null);
            this.Add("@stockqty","stockqty",null);//库存数量
            this.Add("@buyorderqty","buyorderqty",null);//采购计划数量
            this.Add("@saleorderqty","saleorderqty",null);//销售计划数量
            this.Add("@planqty","planqty",null);//计划产量
            this.Add("@proinstockqty","proinstockqty",null);//在制入库数量
            this.Add("@usefulqty","usefulqty",null);//可用库存
            this.Add("@qty","qty",null);//净需求数量
            this.Add("@lackqty","lackqty",null);//欠套数
            this.Add("@usedtype","usedtype",null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);//先调用父类的Run方法
            int returnValue = 0;
            // The 0 given to returnValue is always overwritten by the out argument; rows and
            // return code are then packed into one object, rows under outPutData.
            IHashObjectList result= dbHelper.ProcedureSelectAndReturnValue(this.Name,out returnValue);
            IHashObject ho = new HashObject();
            ho[Str_ReturnValue] = returnValue;
            ho["outPutData"] = result;
            this.ReturnValues.Add(Str_ReturnValue,ho);
        }
    }
}
