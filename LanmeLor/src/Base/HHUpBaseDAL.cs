/*
 * Supports a database upgrade step. Two methods run wrappers that load the version information to
 * upgrade and apply the upgrade, and each returns the hash stored under "returnValue". The third
 * method decides, from one summed count query, whether the database holds no user-entered records
 * yet. Each method opens and disposes its own database helper.
 */
using System.Data;
using System.Text;
using Galbenia.Web.Script;

namespace LanmeLor.Base
{
    public class HHUpBaseDAL
    {

        /// <summary>
        /// 获取需要升级的数据库版本信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject GetOldDataBase(IHashObject obj)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                LoadDataBaseInfo pro = new LoadDataBaseInfo();
                pro.Run(db, obj);
                return pro.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 升级版本库数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject UpInformationData(IHashObject obj)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                UpEssentialInformation pro = new UpEssentialInformation();
                pro.Run(db, obj);
                return pro.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 判断是否新增数据
        /// </summary>
        /// <returns></returns>
        public bool CheckData()
        {
            StringBuilder countSql = new StringBuilder();
            // Counts non-deleted rows in six base tables, excluding each table's '00000' id, plus
            // sysdata rows that mark 'iniover' as '1'. UNION drops repeated counts, so the sum is
            // not a true total, but it is 0 exactly when every count is 0. That is all the check
            // needs.
            countSql.Append("select sum(cnt) cnt from( ");
            countSql.Append("select count(*) cnt from ptype where ptypeid <> '00000' and deleted = 0  union   ");
            countSql.Append("select count(*) cnt from btype where btypeid <> '00000' and deleted = 0  union   ");
            countSql.Append("select count(*) cnt from employee where etypeid <> '00000' and deleted = 0 union ");
            countSql.Append(" select count(*) cnt from stock where ktypeid <> '00000' and deleted = 0  union  ");
            countSql.Append(" select count(*) cnt from department where dtypeid <> '00000' and deleted = 0 union ");
            countSql.Append("select count(*) cnt from areatype where rtypeid <> '00000' and deleted = 0 union  ");
            countSql.Append(" select count(*) cnt from sysdata where subname = 'iniover' and subvalue = '1') a");

            using (var db = GraspDbHelper.DbHelper)
            {
                // Returns true only when the summed cnt in the first row, parsed from its text
                // form, is 0.
                return (int.Parse(db.ExecuteSQL(countSql.ToString()).Rows[0]["cnt"].ToString()) == 0);
            }
        }
    }
}
