/*
 * Binds p_hh_BasicUpdateZC's parameters, using the ZC insert's keys with typeid in place of parid
 * and no relttypeid. On Run it executes the procedure and publishes the integer return value
 * alone.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BasicUpdateZCProc : Proc
    {
        public BasicUpdateZCProc()
            : base("p_hh_BasicUpdateZC")
        {
            Add("@Typeid", "typeid");
            Add("@FullName", "zcfullname");
            Add("@UserCode", "zcusercode");
            Add("@PYM", "zcpym");
            Add("@PHR", "phr");
            Add("@PlateNumber", "platenumber");
            Add("@Comment", "zccomment");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int retVal = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, retVal);
        }
    }
}
