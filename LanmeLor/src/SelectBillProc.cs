/*
 * Runs z_GetBillNdxInfo with eleven keys covering mode flags, btypeid, etypeid, invoice fields, a
 * number, a date range, typesort and operator, and returns the rows as a DataTable under
 * Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SelectBillProc : Proc
    {
        public SelectBillProc()
            : base("z_GetBillNdxInfo")
        {
            this.Add("@Imode", "imode");
            this.Add("@invoiceMode", "invoicemode");
            this.Add("@btypeid", "btypeid");
            this.Add("@etypeid", "etypeid");
            this.Add("@invoiceNo", "invoiceno");
            this.Add("@invoicetype", "invoicetype");
            this.Add("@Number", "number");
            // @StartDate and @EndDate are paired with begindate and enddate, the range keys also
            // used by the BOM and ration wrappers.
            this.Add("@StartDate", "begindate");
            this.Add("@EndDate", "enddate");
            this.Add("@TypeSort", "typesort");
            this.Add("@OperatorID", "operator");

        }//定义参数

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }//过程执行
    }
}
