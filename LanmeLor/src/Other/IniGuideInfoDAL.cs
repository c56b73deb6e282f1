/**
 * 初始化向导
 **/

using Galbenia.Web;
using Galbenia.Web.Script;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;


namespace LanmeLor.Other
{
    /// <summary>
    /// Each method opens its own helper from GraspDbHelper and disposes it before returning, so no
    /// helper is shared between calls. The wizard steps read the template tables AccountModel and
    /// FtypeLevLenModel and write the live tables FtypeLevLen, Ftype and FPeriod.
    /// </summary>
    public class IniGuideInfoDAL
    {
        /// <summary>
        /// 获取账套模板信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetAccountModel()
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Returns each template's id and name ordered by id; IniFtypeAndTypeLen passes its
                // index to P_AC_InitFtype under the same actModelID key.
                return dbHelper.ExecuteSQL("select actModelID,actModelName FROM AccountModel order by actModelID");
            }
        }

        /// <summary>
        /// 获取档案编号规则
        /// </summary>
        /// <param name="state">是使用老的档案规则还是新建的档案规则</param>
        /// <returns></returns>
        public DataTable GetTypeLen(string state, int index)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Only the exact string "new" reads the template rules for index; any other state,
                // including null, reads the current FtypeLevLen rows and ignores index. Example:
                // GetTypeLen("new", 2) returns the FtypeLevLenModel rows whose actTemplateID is 2.
                if (state == "new")//使用模板的档案编号规则
                    return dbHelper.ExecuteSQL(string.Format("SELECT fid,flevel,flevelName,flen FROM FtypeLevLenModel WHERE actTemplateID = {0}",index));
                else//使用之前已有的档案编号规则
                    return dbHelper.ExecuteSQL("SELECT fid,flevel,flevelName,flen FROM FtypeLevLen");
            }
        }

        /// <summary>
        /// 根据向导步骤初始化相应数据
        /// </summary>
        public void IniAcMoubleData()
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs p_Ac_IniAcMoubleData with no parameters and discards its scalar result.
                dbHelper.ExecuteScalerProcedure("p_Ac_IniAcMoubleData");
            }
        }

        /// <summary>
        /// 选择账套模板后初始化档案信息和档案编号规则
        /// </summary>
        /// <param name="index">模拟账套ID</param>
        public void IniFtypeAndTypeLen(int index)
        {
            // Replaces the code rules first and then the archive rows. FtypeLevLen is emptied and
            // refilled from the template, then Ftype is emptied and rebuilt by P_AC_InitFtype for
            // the same template id. Example: index 3 copies every FtypeLevLenModel row with
            // actTemplateID 3.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.ExecuteScalerSQL("Delete FtypeLevLen");
                dbHelper.ExecuteScalerSQL(String.Format("INSERT INTO FtypeLevLen([fid],[flevel] ,[flevelName] ,[flen]) SELECT [fid],[flevel] ,[flevelName],[flen] FROM dbo.FtypeLevLenModel WHERE actTemplateID = {0}",index));
                dbHelper.ExecuteScalerSQL("Delete Ftype");//删除档案表
                var obj = new HashObject()
                {
                    ["actModelID"] = index
                };
                dbHelper.ExecuteScalerProcedure("P_AC_InitFtype", obj);//插入档案表
            }
        }

        /// <summary>
        /// 根据档案级别获取其对应的长度
        /// </summary>
        /// <param name="level"></param>
        /// <returns></returns>
        public int Getlen(int level)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                return dbHelper.ExecuteIntSQL(String.Format("select flen from FtypeLevLen where flevel = {0}", level));
            }
        }

        /// <summary>
        /// 检查编码修改之后档案数据是否会溢出
        /// </summary>
        public int CheckCutTypeLen(IHashObject parms)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Passes the hash straight to CheckCutTypeLenProc and returns the integer it
                // stores under returnValue; what that number means is decided by the procedure.
                CheckCutTypeLenProc proc = new CheckCutTypeLenProc();
                proc.Run(dbHelper, parms);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 修改档案编号规则
        /// </summary>
        public int ChangeFtypeLen(IHashObject parms, IList savelist)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // ChangeFtypeLenProc runs first. A result of -1 returns at once and leaves
                // FtypeLevLen untouched; any other result goes on to replace the table with
                // savelist and is then returned.
                ChangeFtypeLenProc proc = new ChangeFtypeLenProc();
                proc.Run(dbHelper, parms);
                int result = proc.ReturnValues.GetValue<int>("returnValue");
                if (result == -1)
                {
                    return result;
                }

                // The old rules are deleted and all rows of savelist are written in one INSERT ...
                // SELECT ... UNION ALL statement with numbered parameters. Example with two items:
                // insert into FtypeLevLen SELECT @id0,@level0,@name0,@len0 UNION ALL SELECT
                // @id1,@level1,@name1,@len1.
                dbHelper.ExecuteScalerSQL("Delete FtypeLevLen");
                StringBuilder newTypeSql = new StringBuilder();
                newTypeSql.Append("insert into FtypeLevLen ");
                for (int i = 0; i < savelist.Count; i++)
                {
                    // Each item must be an IHashObject; a missing id, len or level becomes 0 and a
                    // missing name becomes an empty string.
                    IHashObject g = (IHashObject)savelist[i];
                    int id = g.GetValue<int>("id", 0);
                    int len = g.GetValue<int>("len", 0);
                    int level = g.GetValue<int>("level", 0);
                    string name = g.GetValue<string>("name", string.Empty);
                    // No column list is given, so values map by position and must follow the
                    // table's column order fid, flevel, flevelName, flen, the same order the
                    // insert in IniFtypeAndTypeLen names.
                    newTypeSql.AppendFormat(" SELECT @id{0},@level{0},@name{0},@len{0} ", i);
                    dbHelper.AddParameter("@id" + i, id);
                    dbHelper.AddParameter("@level" + i, level);
                    dbHelper.AddParameter("@name" + i, name);
                    dbHelper.AddParameter("@len" + i, len);
                    if (i < savelist.Count - 1)
                    {
                        newTypeSql.Append(" UNION ALL ");
                    }
                }
                dbHelper.ExecuteScalerSQL(newTypeSql.ToString());
                return result;
            }
        }

        /// <summary>
        /// 账套初始化
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public IHashObject AcIniData(IHashObject parms)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Returns the IHashObject the procedure stores under returnValue rather than a
                // status code.
                AcIniDataProc proc = new AcIniDataProc();
                proc.Run(dbHelper, parms);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 加载会计期间
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public DataTable LoadPeriodDate(IHashObject parms)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                LoadPeriodDateProc proc = new LoadPeriodDateProc();
                proc.Run(dbHelper, parms);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 加载Fperiod表数据
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public DataTable LoadFPeriod(IHashObject parms)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                LoadFPeriodProc proc = new LoadFPeriodProc();
                proc.Run(dbHelper, parms);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 删除会计期间
        /// </summary>
        public void DelPeriod()
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Removes every FPeriod row, with no filter.
                dbHelper.ExecuteScalerSQL("delete FPeriod");
            }
        }

        /// <summary>
        /// 保存会计期间
        /// </summary>
        /// <param name="parms"></param>
        public void SavePeriod(IHashObject parms,bool IsMutiYearBill)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs SavePeriodProc with parms and discards its return values.
                SavePeriodProc proc = new SavePeriodProc();
                proc.Run(dbHelper, parms);
            }
        }

        /// <summary>
        /// 保存期初余额
        /// </summary>
        /// <param name="parms"></param>
        public void UpdateMonthAndYearDate(IHashObject parms)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs UpdateMonthAndYearDateProc and returns nothing to the caller.
                UpdateMonthAndYearDateProc proc = new UpdateMonthAndYearDateProc();
                proc.Run(dbHelper, parms);
            }
        }
    }
}
