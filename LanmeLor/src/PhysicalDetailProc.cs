/*
 * Executes P_HH_PhysicalDetail with ptypeid, ktypeid, kwtypeid, a date range and an operator, and
 * returns the rows as a DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 商品盘点数量分析
    /// </summary>
    public class PhysicalDetailProc:Proc
    {
        public PhysicalDetailProc()
            : base("P_HH_PhysicalDetail")
        {
            this.Add("@szPtypeId", "ptypeid");
            this.Add("@szKtypeId", "ktypeid");
            // kwtypeid is the only parameter registered with string.Empty, as in
            // GetCurrentPhysicalQtyProc.
            this.Add("@szKwtypeId", "kwtypeid", string.Empty);
            this.Add("@szBeginDate", "begindate");
            this.Add("@szEndDate", "enddate");
            this.Add("@OPERATORID", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
