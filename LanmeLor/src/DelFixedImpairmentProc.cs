/*
 * Runs p_hh_DelFixedImpairment for one FixedImpairmentID; the hash from the helper, extended with
 * the integer return under "result", becomes the return value.
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    /// <summary>
    /// 资产减值
    /// </summary>
    public class DelFixedImpairmentProc : Proc
    {
        public DelFixedImpairmentProc()
            : base("p_hh_DelFixedImpairment")
        {
            this.Add("@FixedImpairmentID", "FixedImpairmentID");
            // Registered as in DelFixedChangeProc, with "" rather than true as the third argument.
            this.Add("@RetMsg", "RetMsg", "");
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
