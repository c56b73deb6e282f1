/*
 * Runs P_HH_UpdateDlyndx with a condition value, a new value and a reserve value. It returns only
 * the integer return value, which the code stores as a row count.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 对账功能更新每日终端单表存储过程
    /// </summary>
    public class UpdateDlyndxProc : Proc
    {
        public UpdateDlyndxProc()
            : base("P_HH_UpdateDlyndx")
        {
            Add("@CndValue", "cndvalue");
            Add("@NewValue", "newvalue");
            Add("@Reserve", "reserve");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int RowsProfected = dbHelper.ExecuteReturnValueProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, RowsProfected);
        }
    }
}
