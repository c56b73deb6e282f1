/*
 * Binds p_hh_BasicUpdateFD's parameters, with @Typeid in place of the insert's @Parid and no
 * @RltTypeID. Run executes the procedure and adds the bare integer return value to ReturnValues.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BasicUpdateFDProc : Proc
    {
        public BasicUpdateFDProc()
            : base("p_hh_BasicUpdateFD")
        {
            Add("@Typeid", "typeid");
            Add("@FullName", "fixedtypename");
            Add("@UserCode", "fixedtypecode");
            Add("@Comment", "fixedcomment");
            Add("@Name", "fdname");
            Add("@Namepy", "fdnamepy");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int retVal = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, retVal);
        }
    }
}
