/*
 * Runs p_hh_CashRun with mode, vchcode and atypeid values, operator and dlyorder, returning the
 * rows as a DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CashPrepareDown : Proc
    {
        public CashPrepareDown()
            : base("p_hh_CashRun")
        {
            this.Add("@Mode","mode");
            // @vchcode and @atypeid are paired with the keys vchcodestr and atypeidstr, not
            // vchcode and atypeid.
            this.Add("@vchcode","vchcodestr");
            this.Add("@Operator","operator");
            this.Add("@atypeid","atypeidstr");
            this.Add("@DlyOrder","dlyorder");
        }//定义参数

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }//过程执行
    }
}
