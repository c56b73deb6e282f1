/*
 * Saves per-voucher-type print settings through a procedure with four paired inputs. Run calls
 * base.Run, executes by name and returns the integer return code.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>功能：存储过程封装：系统->医疗设置->保存打印笑票次数
    /// <para>时间：2014-07-29</para>
    /// </summary>
    public class SavePrintBillSetProc : Proc
    {
        public SavePrintBillSetProc() 
            : base("SavePrintBillSet")
        {
            Add("@VchType", "vchtype");
            Add("@MaxPrintNum", "maxprintnum");
            // @PPassWord and @isControl are paired with lower-case input names like the other two.
            Add("@PPassWord", "ppassword");
            Add("@isControl", "iscontrol");
            
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The integer return code is the whole result.
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
