/*
 * Runs ChangePasswordProc on a fresh helper with the caller's input and returns its int
 * "returnValue".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 修改密码
    /// </summary>
    [NeedLogin]
    public class VipPasswordAlterDAL
    {
        public int ChangePassword(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                ChangePasswordProc proc = new ChangePasswordProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
    }
}
