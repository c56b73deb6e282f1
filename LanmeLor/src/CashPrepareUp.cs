/*
 * Runs p_hh_CashRunPreUp for an operator, a datestart to dateend range, a chk flag and a vchcode,
 * returning the rows as a DataTable.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CashPrepareUp : Proc
    {
        public CashPrepareUp()
            : base("p_hh_CashRunPreUp")
        {
            this.Add("@Operator","operator");
            // Unlike most range queries here, the keys are datestart and dateend rather than
            // begindate and enddate.
            this.Add("@DateStart","datestart");
            this.Add("@DateEnd","dateend");
            this.Add("@chk","chk");
            this.Add("@Vchcode","vchcode");
        }//定义参数

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }//过程执行
    }
}
