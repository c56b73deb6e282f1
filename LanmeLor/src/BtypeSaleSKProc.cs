/*
 * Executes P_HH_BtypeSK, whose name differs from the class name, with a cmode, a btypeid, a date
 * range and an operator id, and returns its rows as a DataTable.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 供应商欠款统计报表
    /// </summary>
    public class BtypeSaleSKProc:Proc
    {
        public BtypeSaleSKProc()
            : base("P_HH_BtypeSK")
        {
            this.Add("@cmode", "cmode");
            this.Add("@szBtypeId", "btypeid");
            this.Add("@szBegindate", "begindate");
            this.Add("@szEnddate", "enddate");
            this.Add("@OperatorID", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            // Order matters: base setup, then one ExecuteProcedure call, then the stored result.
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
