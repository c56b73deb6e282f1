/*
 * Loads the login user list by executing proc_LoadLoginUser on a new helper, which is disposed
 * once the rows are returned.
 */
using Galbenia.Web.Script;

namespace LanmeLor.Base
{
    public class SysCheckDAL
    {
        public IHashObjectList GetEtypeInfo()
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                return dbHelper.Select(@"exec proc_LoadLoginUser");
            }
        }

    }
}
