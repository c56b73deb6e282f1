/*
 * Runs p_hh_SetAccounts and, unlike the report procedures, reads output parameters and the return
 * code instead of a result table.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /*修改科目名称*/
   public class SetAccountsProc:Proc
    {
       public SetAccountsProc()
           : base("p_hh_SetAccounts")
        {
            Add("@cMode", "cMode");
            Add("@ColID", "ColID");
            Add("@ColName", "ColName");
            Add("@PColFtypeID", "PColFtypeID");
            Add("@CColFtypeID", "CColFtypeID");
            Add("@NewID", "NewID", 0);
        }
       public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject output;
           // The return code is copied into the output object under result, so callers get the
           // outputs and the code in one IHashObject stored under Str_ReturnValue.
           int returnValueCode= dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out output);
           output["result"] = returnValueCode;
           ReturnValues.Add(Str_ReturnValue, output);
        }
    }

}
