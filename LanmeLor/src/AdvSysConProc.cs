/*
 * Runs F_AdvSysCon with no registered parameters and returns its rows as a DataTable under
 * Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class AdvSysConProc : Proc
    {
        public AdvSysConProc()
            : base("F_AdvSysCon")
        {

        }//定义参数

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            // The caller's param is not used here; base.Run always gets a fresh, empty HashObject.
            base.Run(dbHelper, new HashObject());
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }//过程执行
    }
}
