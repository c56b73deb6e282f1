/*
 * Runs P_HH_SNDef with four pairs and stores the output-parameter values, read as one object,
 * under Str_ReturnValue.
 */
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor 
{
    /// <summary>
    /// SN码处理
    /// </summary>
	public class P_HH_SNDefProc : Proc
    {
        public P_HH_SNDefProc()
            : base("P_HH_SNDef")
        {
            Add("@Mode", "mode");
            Add("@SN", "sn");
            Add("@VchType", "vchtype");
            // @Result is the only pair here with a third argument, the boolean true;
            // SetComputerIDProc does the same for @CmpID and @Success.
            Add("@Result", "result", true);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject result = dbHelper.ExecuteOutputParameterProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
