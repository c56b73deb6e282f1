/*
 * Runs T_SetComputerID with four pairs and stores the output-parameter values, read as one object,
 * under Str_ReturnValue.
 */
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor 
{
	public class SetComputerIDProc : Proc
    {
        public SetComputerIDProc():base("T_SetComputerID")
        {
            Add("@cMode", "cMode");
            Add("@ComputerID", "ComputerID");
            // @CmpID and @Success carry a third argument, the boolean true; @cMode and @ComputerID
            // have none.
            Add("@CmpID", "CmpID", true);
            Add("@Success", "Success", true);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper,param);
            IHashObject result = dbHelper.ExecuteOutputParameterProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
