/*
 * Binds p_hh_BasicUpdateKW's parameters to the same keys as the KW insert, except that typeid
 * replaces parid and there is no relttypeid. Run publishes the procedure's bare integer return
 * value.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BasicUpdateKWProc : Proc
    {
        public BasicUpdateKWProc()
            : base("p_hh_BasicUpdateKW")
        {
            Add("@Typeid", "typeid");
            Add("@FullName", "kwfullname");
            Add("@UserCode", "kwusercode");
            Add("@NamePy", "kwnamepy");
            Add("@Name", "kwname");
            Add("@IsStop", "isstop");
            Add("@Comment", "kwcomment");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int retVal = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, retVal);
        }    }
}
