/*
 * Wraps P_HH_BomBillCopy with five registered parameters. Only the nVchType key is not all
 * lowercase. Run stores the procedure's integer return value under Proc.Str_ReturnValue.
 */
using System.Data.Common;
using Galbenia.Web;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BomBillCopyProc : Proc
    {
        public BomBillCopyProc()
            : base("P_HH_BomBillCopy")
        {
            this.Add("@nVchCode", "vchCode");
            this.Add("@nVchType", "nVchType");
            this.Add("@number", "number");
            this.Add("@billDate", "billdate");
            this.Add("@InputNo", "inputNo");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            // base.Run gets param before the procedure executes by name.
            base.Run(dbHelper, param);
            int ret = dbHelper.ExecuteReturnValueProcedure(this.Name);

            this.ReturnValues.Add(Proc.Str_ReturnValue, ret);
        }
    }
}
