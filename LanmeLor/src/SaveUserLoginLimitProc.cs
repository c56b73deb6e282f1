/*
 * Saves a login-limit record through P_HH_UserLoginLimit and returns the output hash filled by the
 * call, with the procedure's return value added under "result".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveUserLoginLimitProc : Proc
    {
        public SaveUserLoginLimitProc()
            : base("P_HH_UserLoginLimit")
        {
            // These keys keep the parameter's mixed case, such as "EtypeidId" and "StrMac", unlike
            // the lowercase keys of most wrappers. retID and retMsg get an empty-string third
            // argument.
            Add("@ID", "ID");
            Add("@EtypeidId", "EtypeidId");
            Add("@StrMac", "StrMac");
            Add("@HardDiskID", "HardDiskID");
            Add("@IsLimit", "IsLimit");
            Add("@Comment", "Comment");
            Add("@retID", "retID", "");
            Add("@retMsg", "retMsg", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject param1;
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out param1);
            param1["result"] = result;
            ReturnValues.Add(Str_ReturnValue, param1);
        }
    }
}
