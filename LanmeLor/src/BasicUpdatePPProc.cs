/*
 * Binds p_hh_BasicUpdatePP's parameters to the PP insert's keys, with typeid replacing parid and
 * relttypeid left out. Run executes the procedure and publishes only the integer return value.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BasicUpdatePPProc : Proc
    {
        public BasicUpdatePPProc()
            : base("p_hh_BasicUpdatePP")
        {
            Add("@Typeid", "typeid");
            Add("@FullName", "ppfullname");
            Add("@UserCode", "ppusercode");
            Add("@NamePy", "ppnamepy");
            Add("@Name", "ppname");
            Add("@IsStop", "isstop");
            Add("@Comment", "ppcomment");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int retVal = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, retVal);
        }    }
}
