/*
 * Data access for initialisation settings: reading a settings table through one proc, saving
 * changes through another, and reading one goods item's pgmancode directly. The proc methods use
 * one DbHelper per call and read the result under "returnValue". GetPgManCode runs its own
 * parameterised select.
 */
using System.Linq;
using System.Data;
using Galbenia.Web.Script;


namespace LanmeLor.Init
{
    public class IniWtDAL
    {

        /// <summary>
        /// IniWt表的数据
        /// </summary>
        /// <returns>由传过来的OBJ确定搜索条件，返回结果集</returns>
        public DataTable GetIniWt(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                GetIniCommissionProc proc = new GetIniCommissionProc();
                proc.Run(db, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 修改dbfcom.ini信息
        /// </summary>
        /// <param name="obj">obj</param>
        /// <returns>return</returns>
        public int ModInitWt(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                ModifyDbfcomIniProc proc = new ModifyDbfcomIniProc();
                proc.Run(dbHelper, obj);
                // The int is whatever the modify proc returned. No code is interpreted here.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 返回pgmancode值
        /// </summary>
        /// <param name="ptypeid">货品编码</param>
        /// <returns>返回 Objval</returns>
        public int GetPgManCode(string ptypeid)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                string str = "select pgmancode from ptype where ptypeid = @ptypeid";
                // A null id is bound as an empty string, so it matches only a ptype row whose id
                // is empty.
                dbHelper.AddParameter("@ptypeid", ptypeid ?? string.Empty);
                DataRow row = dbHelper.ExecuteFirstRowSQL(str);
                if (row == null)
                {
                    // -1 is returned when no ptype row matches. A stored value of -1 would look
                    // the same to the caller.
                    return -1;
                }
                // The direct cast requires the column to arrive as a boxed Int32. A NULL pgmancode
                // (DBNull) makes the cast throw.
                return (int)row["pgmancode"];
            }
        }
    }
}
