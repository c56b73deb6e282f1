/*
 * Reads and updates login user records. CheckPassword returns the first LoginUser row for an
 * eTypeID. SavePassword runs DealLoginUserProc, the same procedure UserLimitDAL.DealLoginUser
 * runs, and returns its integer result.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ModifyUserPasswordDAL
    {
        /// <summary>
        /// 查询用户密码等信息
        /// </summary>
        /// <param name="etypeId">用户登录id</param>
        public IHashObject CheckPassword(string etypeId)
        {
            string sql = "Select * From LoginUser where [eTypeID]= @etypeid";

            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@etypeid", etypeId);
                // Select * returns every LoginUser column for the matched id; when no row matches,
                // the result is whatever SelectFirstRow gives.
                return db.SelectFirstRow(sql);
            }
        }

        /// <summary>
        /// 修改用户密码
        /// </summary>
        public int SavePassword(IHashObject obj)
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
