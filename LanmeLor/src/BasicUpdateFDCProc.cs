/*
 * Binds p_hh_BasicUpdateFDC's parameters, taking @Typeid where the insert takes @Parid. On Run it
 * executes the procedure and publishes only its integer return value.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BasicUpdateFDCProc : Proc
    {
        public BasicUpdateFDCProc()
            : base("p_hh_BasicUpdateFDC")
        {
            Add("@Typeid", "typeid");
            Add("@FullName", "fixedchangename");
            Add("@UserCode", "fixedchangecode");
            Add("@ChangeMode", "changemode");
            Add("@Ftypeid", "ftypeid", string.Empty);
            Add("@Atypeid", "atypeid", string.Empty);
            Add("@Name", "fdcname");
            Add("@Namepy", "fdcnamepy");
            Add("@Comment", "fixedchangecomment");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // No output parameters are read, and unlike the insert, no @RltTypeID is registered.
            int retVal = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, retVal);
        }
    }
}
