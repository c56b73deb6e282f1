/*
 * Binds p_hh_BasicUpdateSL's parameters and, on Run, executes the procedure and returns the bare
 * integer return value.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BasicUpdateSLProc : Proc
    {
        public BasicUpdateSLProc()
            : base("p_hh_BasicUpdateSL")
        {
            // Unlike the SL insert, this registers no @RltTypeID, @errorValue or @uErueMode, and
            // it takes @Typeid instead of @Parid.
            Add("@Typeid", "typeid");
            Add("@FullName", "slfullname");
            Add("@UserCode", "slusercode");
            Add("@Name", "slname");
            Add("@NamePy", "slnamepy");
            Add("@Comment", "slcomment");
            Add("@ktypeid", "ktypeid");
            Add("@IsStop", "isstop");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int retVal = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, retVal);
        }
    }    
}
