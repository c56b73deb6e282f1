/*
 * Runs the p_ac_QueryDlyndx stored procedure and hands back its rows as a DataTable stored under
 * Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ACQueryDlyndxProc : Proc
    {
        public ACQueryDlyndxProc()
            : base("p_ac_QueryDlyndx")
        {
            this.Add("@uID", "uid");
            this.Add("@OperatorID", "operatorid");
        }//定义参数

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            // base.Run receives param before the procedure is executed on the same dbHelper, so
            // this call has to come first.
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }//过程执行
    }
}
