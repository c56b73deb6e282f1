/*
 * Runs p_hh_DelFixedMinus for one FixedMinusID and returns the helper's out hash, with the
 * procedure's return code added as "result".
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    /// <summary>
    /// 固定资产报废列表
    /// </summary>
    public class DelFixedMinusProc : Proc
    {
        public DelFixedMinusProc()
            : base("p_hh_DelFixedMinus")
        {
            // @RetMsg is registered before the id and with true, the same pattern the charge and
            // save procedures use.
            this.Add("@RetMsg", "RetMsg", true);
            this.Add("@FixedMinusID", "FixedMinusID");
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject retObj = new HashObject();
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out retObj);
            retObj["result"] = result;
            ReturnValues.Add(Str_ReturnValue, retObj);
        }
    }
}
