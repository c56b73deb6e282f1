/*
 * Reads and saves standard product quantities through Procs, and counts stopped products among a
 * list of ids. Each method opens and disposes its own helper.
 */
using System.Linq;
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Report
{
    public class ProduceTemplateEditServiceDAL
    {
        /// <summary>
        /// 获取商品所有的标准产量
        /// </summary>
        /// <returns></returns>
        public DataTable GetPtypeQty(IHashObject data)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                var proc = new GetPtypeQtyProc();
                proc.Run(dbHelper, data);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        /// <summary>
        /// 保存商品标准产量
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public int SavePtypeQty(IHashObject data)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                var proc = new GetPtypeProdureProc();
                proc.Run(dbHelper, data);
                // The saved result is read under the key value, not returnValue, and comes from
                // GetPtypeProdureProc.
                return proc.ReturnValues.GetValue<int>("value");
            }
        }

        public int CheckPtype(string ptypeid)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Each comma-separated id is trimmed of spaces and single quotes and bound as its
                // own parameter. Example: "'12', 34" binds @ptypeid0 = 12 and @ptypeid1 = 34 and
                // counts the stopped rows among them; null becomes one empty id.
                string[] ids = (ptypeid ?? string.Empty).Split(',');
                string[] names = new string[ids.Length];
                for (int i = 0; i < ids.Length; i++)
                {
                    names[i] = "@ptypeid" + i;
                    dbHelper.AddParameter(names[i], ids[i].Trim().Trim('\''));
                }
                return dbHelper.ExecuteIntSQL(string.Format("select count(1) from ptype where isStop = 1 and ptypeID in ({0})", string.Join(",", names)));
            }
        }
    }
}
