/*
 * Runs p_hh_baojincount for a date and an operator and returns its rows as a DataTable under
 * Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ExistWarningcountProc : Proc
    {
        public ExistWarningcountProc()
            : base("p_hh_baojincount")
        {
            // The keys here keep capitals, Curdate and OperatorID, unlike the lowercase keys of
            // most wrappers.
            this.Add("@Curdate", "Curdate");
            this.Add("@OperatorID", "OperatorID");

        }//定义参数

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }//过程执行
    }
}
