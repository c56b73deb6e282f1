/*
 * Runs P_HH_HOTKEY_DEFAULT for an operator and returns the @retMsg output text, but only when the
 * procedure's return value is non-zero.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 默认快捷键
    /// </summary>
    public class HotKeyDefaultProc : Proc
    {
        public HotKeyDefaultProc()
            : base("P_HH_HOTKEY_DEFAULT")
        {
            Add("@OperatorID", "userid", null);
            Add("@retMsg", "msg", string.Empty);           
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The out argument replaces param with the output-parameter hash. The read below
            // therefore uses the parameter name (@retMsg), not the request key (msg).
            int count = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(
                Name, out param);
            // When the return value is 0, no entry is added to ReturnValues.
            if (count != 0)
            {
                ReturnValues.Add(Str_ReturnValue, param.GetValue<string>("@retMsg"));
            }
        }
    }
}
