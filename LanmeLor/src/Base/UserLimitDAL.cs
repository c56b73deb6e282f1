/*
 * Runs DealLoginUserProc with the caller's hash object on a DbHelper that is disposed after the
 * call, and returns the integer the wrapper stored under returnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor.Base
{
    public class UserLimitDAL
    {
        /// <summary>
        /// 处理权限
        /// </summary>
        public int DealLoginUser(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                DealLoginUserProc proc = new DealLoginUserProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }

        }
    }
}
