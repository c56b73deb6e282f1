/*
 * Binds three parameters to p_hh_BasicUpdateLX. On Run it executes the procedure and adds its
 * integer return value directly to ReturnValues.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BasicUpdateLXProc : Proc
    {
        public BasicUpdateLXProc()
            : base("p_hh_BasicUpdateLX")
        {
            Add("@Typeid", "typeid");
            Add("@FullName", "lxfullname");
            Add("@UserCode", "lxusercode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int retVal = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, retVal);
        }
    }
}
