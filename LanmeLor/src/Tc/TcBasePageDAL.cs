/*
 * Gathers small lookups and updates for the Tc pages. Some methods take a caller-owned DbHelper
 * and leave disposing it to the caller, while the rest open and dispose their own. Proc-based
 * methods return the value each wrapper stored under returnValue. The SQL-based ones turn a
 * missing row into false or an empty string.
 */
using System.Data;
using System.Linq;
using Galbenia.Web.Script;

namespace LanmeLor.Tc
{
    /// <summary>
    /// 生产时间段设置相关
    /// </summary>
    public class TcBasePageDAL
    {
        /// <summary>
        /// 获取组内所有商品
        /// </summary>
        public DataTable GetPtypeAll(DbHelper db, IHashObject pageParams)
        {
            // db comes from the caller and is not disposed here, so the caller decides its
            // lifetime.
            GetPtypeAll proc = new GetPtypeAll();
            proc.Run(db, pageParams);
            return proc.ReturnValues.GetValue<DataTable>("returnValue",null);
        }
        public bool GetTcMultSel()
        {
            using(DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                DataRow dr = dbHelper.ExecuteFirstRowSQL("SELECT SubValue FROM dbo.sysdata WHERE SubName = 'TcMutSel'");
                // True only when SubValue reads exactly "1". A missing TcMutSel row, "0" or " 1"
                // all give false.
                if (dr == null)
                {
                    return false;
                }
                else
                { return dr["SubValue"].ToString() == "1" ? true : false; }
            }
        }
        public void SetTcMultSel(DbHelper db,int value)
        {
            // value is an int formatted into the statement, so it is written as plain digits such
            // as 1 or 0. If no TcMutSel row exists, nothing is updated and no row is added.
            string SelSql = string.Format("UPDATE dbo.sysdata SET SubValue = {0} WHERE SubName = 'TcMutSel'",value);            
                db.ExecuteScalerSQL(SelSql);
        }
        public string GetSelfBtName(string selfBtID) {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper) {
                string sql = "Select name from Xw_SelfBT where SelfBtID = @selfbtid";
                // A null selfBtID is sent as an empty string, and an empty string is returned when
                // no row matches.
                dbHelper.AddParameter("@selfbtid", selfBtID ?? string.Empty);
                DataTable dt = dbHelper.ExecuteSQL(sql);
                if (dt != null && dt.Rows.Count > 0) {
                    return dt.Rows[0]["name"].ToString();
                }
                else {
                    return "";
                }
            }
        }
        /// <summary>
        /// 机构路径
        /// </summary>
        public string GetBasePath(DbHelper db, IHashObject pageParams) {
            GetBasePath proc = new GetBasePath();
            proc.Run(db, pageParams);
            return proc.ReturnValues.GetValue<string>("returnValue", "");
        }
        /// <summary>
        /// 机构路径
        /// </summary>
        public string TcBasePageDoQuery(DbHelper db, IHashObject pageParams)
        {
            // Runs the same GetBasePath wrapper with the same steps as GetBasePath above.
            GetBasePath proc = new GetBasePath();
            proc.Run(db, pageParams);
            return proc.ReturnValues.GetValue<string>("returnValue", "");
        }
        public string GetReplaceTypeid(string ptypeid)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // A null ptypeid is sent as an empty string, and an empty string is returned when
                // no ptype row matches.
                db.AddParameter("@ptypeid", ptypeid ?? string.Empty);
                IHashObject hashObj = db.SelectFirstRow("select RepPtypeid from ptype where ptypeid = @ptypeid");
                if (hashObj == null)
                {
                    return "";
                }
                else
                {
                    return hashObj.GetValue<string>("repptypeid","");
                }
            }
        }
        /// <summary>
        /// 零售订单实收录入
        /// </summary>
        public DataTable GetPtypeSNInput(IHashObject param)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetPtypeSNInput proc = new GetPtypeSNInput();
                proc.Run(dbHelper, param);
                return proc.ReturnValues.GetValue<DataTable>("returnValue",null);
            }
        }
    }
}
