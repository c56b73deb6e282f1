/*
 * Handles data access for bill audit flows. Some methods hand the caller's hash object to a Proc
 * wrapper and return its returnValue; others run SQL against AuditCondition, bill index tables or
 * the employee table. Each method opens its own DbHelper in a using block, so no connection or
 * state is shared between calls. CheckLevel is the only method that assembles its query from
 * several pieces: it chooses a base count query by table name and then narrows it by audit level.
 */
using System;
using System.Data;
using System.Text;
using Galbenia.Web.Script;

namespace LanmeLor
{
    [NeedLogin]
    public class BusinessFlowDAL
    {
        public DataTable GetBusinessFlow(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetBusinessFlowProc proc = new GetBusinessFlowProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        public void SetBusinessFlow(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                SetBusinessFlowProc proc = new SetBusinessFlowProc();
                proc.Run(dbHelper, obj);
            }
        }

        public bool CheckLevel(int AuditLevel, string NdxTable, string VchTypeRec)
        {
            StringBuilder selSql = new StringBuilder();

            // Table names match case-insensitively through ToLower. With AuditLevel -1 on dlyndx,
            // only drafts whose dbo.fn_getAuditState result is above -1 are counted. No InputNO
            // condition follows in that case, because the switch default only acts for 5 and
            // above.
            if (NdxTable.ToLower().Equals("dlyndx"))
            {
                if (AuditLevel == -1)
                {
                    selSql.Append("select count(1) cnt from (SELECT dbo.fn_getAuditState(VchType,vchcode) auditstate FROM dlyndx where draft = 1 and VchType = @vchtype) t WHERE auditstate >-1");
                }
                else
                {
                    selSql.Append("select count(1) cnt from dlyndx where draft = 1 and VchType = @vchtype");
                }
            }
            else if(NdxTable.ToLower().Equals("isorderndx")||NdxTable.ToLower().Equals("dlyndxorder"))
            {
                // NdxTable is concatenated only after its lowercase form matched isorderndx or
                // dlyndxorder, and the SQL keeps the caller's casing.
                selSql.Append("select count(1) cnt from " + NdxTable + " where OrderOver = 0 AND UserOver = 0 and AuditState = 1 and VchType = @vchtype");
            }
            else if (NdxTable.ToLower().Equals("stockdlyndx"))
            {
                selSql.Append("select count(1) cnt from StockDlyndx where  AuditState in (0,1) and VchType =@vchtype");
            }
            // 盘点单不根据单据所处级别进行筛选
            if (VchTypeRec != "163" && VchTypeRec != "164" && VchTypeRec != "165" && VchTypeRec != "166")
            {
                // Each higher level drops one more InputNO column from the check. Level 4 and any
                // level of 5 or more both test InputNO5 alone, and 0 or below adds nothing. Under
                // SQL Server's default null handling, a NULL in any concatenated column makes the
                // sum NULL, so that row is not counted.
                switch (AuditLevel)
                {
                    case 1:
                        selSql.Append(" and InputNO2 + InputNO3 + InputNO4 + InputNO5 <> '' ");
                        break;
                    case 2:
                        selSql.Append(" and InputNO3 + InputNO4 + InputNO5 <> '' ");
                        break;
                    case 3:
                        selSql.Append(" and  InputNO4 + InputNO5 <> ''");
                        break;
                    case 4:
                        selSql.Append(" and  InputNO5 <> '' ");
                        break;
                    default:
                        if (AuditLevel >= 5)
                        {
                            selSql.Append(" and  InputNO5 <> '' ");
                        }
                        break;
                }
            }

            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@vchtype", VchTypeRec);
                DataRow dr = dbHelper.ExecuteFirstRowSQL(selSql.ToString());
                // count(1) always yields exactly one row, so dr is read without a null check.
                return Convert.ToInt32(dr["cnt"]) > 0;
            }
        }
        public bool CheckLevelApplyGoods() {
            StringBuilder selSql = new StringBuilder();


            // True when any ApplyGoodsNdx row has state 0 and an AuditState of 0 or more.
            selSql.Append("select count(1) cnt from ApplyGoodsNdx where state = 0 and AuditState >= 0");
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                DataRow dr = dbHelper.ExecuteFirstRowSQL(selSql.ToString());
                return Convert.ToInt32(dr["cnt"]) > 0;
            }       
        }
        /// <summary>
        /// 查询机构下的员工信息
        /// </summary>
        public DataTable GetEtypeInfo(string parid) {
            string selsql = "select etypeid,efullname from employee where etypeid like @parid + '%' and esonnum = 0 and isStop =0 and deleted = 0";
            // A null parid throws here. The trimmed value is used as a prefix, so " 0001 " matches
            // etypeid 0001 and 00010002, limited to rows with esonnum 0, isStop 0 and deleted 0.
            string parValue = parid.Trim();

            using (DbHelper dbHelper = GraspDbHelper.DbHelper) {
                dbHelper.AddParameter("@parid", parValue);
                return dbHelper.ExecuteSQL(selsql);
            }
        }
        /// <summary>
        /// 取高级审核条件
        /// </summary>
        public DataTable HightAuditConditon(IHashObject data) {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper) {
                HightAuditConditonProc proc = new HightAuditConditonProc();
                proc.Run(dbHelper, data);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        public IHashObject GetHightAudit(int vchType,int level)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@vchtype", vchType);
                db.AddParameter("@level", level);
                string sql = "select top 1 * from AuditCondition where vchtype=@vchtype AND [LEVEL]=@level";
                IHashObject data = db.SelectFirstRow(sql);
                // An empty HashObject replaces a missing row, so callers never receive null. If
                // several rows match, top 1 without ORDER BY gives no fixed choice among them.
                if (data == null)
                {
                    data = new HashObject();
                }
                return data;
            }
        }

        public IHashObjectList GetHightAuditList(int vchType)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@vchtype", vchType);
                string sql = "select  * from AuditCondition where vchtype=@vchtype ";
                return db.Select(sql);
            }
        }

        public int GetHightAuditCount(int vchType)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // Rows whose ckall is 1 or NULL are not counted.
                string sql = "SELECT count(1) FROM dbo.AuditCondition where vchType=@vchtype and ckall<>1 ";
                db.AddParameter("@vchtype", vchType);
                return db.ExecuteIntSQL(sql);
            }
        }
        /// <summary>
        /// 删除比指定级数高的条件
        /// </summary>
        public int DeleteHightData(int level,int vchType)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // With level 2, rows of that vchtype at levels 3 and up are removed, and levels 1
                // and 2 are kept.
                string sql = "DELETE FROM AuditCondition WHERE Vchtype=@vchtype and [level]>@level";
                db.AddParameter("@vchtype", vchType);
                db.AddParameter("@level", level);
                return db.ExecuteIntSQL(sql);
            }
        }
        /// <summary>
        /// 判断是否存在未处理的草稿单
        /// </summary>
        public DataTable HasAuditDraft(IHashObject data) {
            using (DbHelper db = GraspDbHelper.DbHelper) {
                HasAuditDraftProc proc = new HasAuditDraftProc();
                proc.Run(db, data);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
    }
}
