/*
 * Wraps database checks and rebuild jobs behind short calls, each opening its own DbHelper from
 * GraspDbHelper and disposing it when the call ends. CanSaleDraft picks a query by mode letter and
 * turns the rows it gets back into a yes/no answer. The other methods pass their parameter object
 * to a procedure class, run it on that helper and return the procedure's "returnValue" entry. No
 * state is kept between calls, so they can be made in any order.
 */
using Galbenia.Web.Script;

namespace LanmeLor.Base
{
    public class SysReBuildDAL
    {
        /// <summary>
        /// Returns true when the query chosen by cMode finds matching data. Only the case-sensitive
        /// letters "A" to "E" select a query.
        /// </summary>
        public bool CanSaleDraft(string cMode)
        {
            bool isCanReBuild = false;
            string sql = string.Empty;
            switch (cMode)
            {
                case "A":
                    sql = "select count(1) Num from dlyndx where draft = 1 and lsRetail = 1";//检查有否草稿零售单
                    break;
                case "B":
                    sql = "SELECT 1 FROM LEOWORK WHERE OFFWORK = ''";
                    break;
                case "C":
                    sql = "select 1 from DlyNdxRetail where draft <= 3";
                    break;
                case "D":
                    sql = "SELECT 1 FROM dbo.DlyNdx dn,DlyRation dr where dn.vchcode = dr.vchcode and dn.isAccept = 0 and dn.redold = 'F' and dn.VchType in (149, 151) ";
                    break;
                case "E":
                    sql = "SELECT 1 FROM dbo.Dlyndx WHERE VchType IN (187,188) AND isAccept =0";
                    break;
                default:
                    //无效
                    break;
            }
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                System.Data.DataTable dt = dbHelper.ExecuteSQL(sql);
                switch (cMode)
                {
                    case "A":
                        // Mode A reads the count from the single row that an ungrouped count(1)
                        // always returns, so Rows[0] exists. For example, two matching draft rows
                        // give Num = 2 and a true result.
                        isCanReBuild = int.Parse(dt.Rows[0]["Num"].ToString()) > 0;
                        break;
                    case "B":
                        // Modes B to E only test whether at least one row came back, so their
                        // queries select a constant instead of counting.
                        isCanReBuild = dt.Rows.Count > 0;
                        break;
                    case "C":
                        isCanReBuild = dt.Rows.Count > 0;
                        break;
                    case "D":
                        isCanReBuild = dt.Rows.Count > 0;
                        break;
                    case "E":
                        isCanReBuild = dt.Rows.Count > 0;
                        break;
                    default:
                        break;
                }
                return isCanReBuild;
            }
        }

        public IHashObject ReSysReBuild(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs SysReBuild with the caller's parameters. The result is read before the
                // using block disposes the helper.
                SysReBuild dao = new SysReBuild();
                dao.Run(dbHelper, obj);
                return dao.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 1年库存余额重建 
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject OneYearReBuild(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                SystemYearReBuild dao = new SystemYearReBuild();
                dao.Run(dbHelper, obj);
                return dao.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        
        /// <summary>
        /// 1年库存余额重建 
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject OneYearReBuildToEndDate(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Same flow as OneYearReBuild but runs SystemYearReBuildToEndDate, so the fields
                // obj needs are set by that procedure.
                SystemYearReBuildToEndDate dao = new SystemYearReBuildToEndDate();
                dao.Run(dbHelper, obj);
                return dao.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 财务年库存余额重建 
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject MoneYearReBuild(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The work is done by SystemYearClose. This method only forwards obj and returns
                // its "returnValue" entry.
                SystemYearClose dao = new SystemYearClose();
                dao.Run(dbHelper, obj);
                return dao.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public IHashObject DealVipProjExpir(IHashObject param)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Forwards param to DealVipProjExpirProc on a fresh helper and returns the
                // procedure's "returnValue" entry.
                DealVipProjExpirProc dao = new DealVipProjExpirProc();
                dao.Run(dbHelper, param);
                return dao.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        
    }
}
