/*
 * Runs the DelayPromoPlan stored procedure for one document code, end date and type, and returns
 * its output parameters with the return code added.
 */
using Galbenia.Web.Script;
namespace LanmeLor
{
    /// <summary>
    /// 促销方案的延期操作
    /// </summary>
    public class DelayPromoPlan : Proc
    {
        #region 构造函数
        public DelayPromoPlan()
            : base("DelayPromoPlan")
        {
            this.Add("@vchcode", "vchcode", null);//促销单号
            this.Add("@endDate", "enddate", null);//截至日期
            this.Add("@type", "type", null); //0延期 1延期并修改价格
            this.Add("@ErrorStr", "errorstr", "");//错误提示
        }
        #endregion

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject outputData = new HashObject();
            int returnvalue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out  outputData);
            // The return code joins the output values under the key result, so the caller reads
            // both from one object.
            outputData["result"] = returnvalue;
            ReturnValues.Add(Str_ReturnValue, outputData);
        }
    }
}
