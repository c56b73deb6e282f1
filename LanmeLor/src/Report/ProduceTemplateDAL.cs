/*
 * Reads and writes product template and bill data. The first three methods run on a DbHelper the
 * caller passes in and leave it open, so a caller can chain them on one connection; the others
 * open and dispose their own helper. Raw SQL handles the existence and stopped-product checks, the
 * price lookup and the bill total update. Procedure classes save the bill index and detail rows.
 */
using System.Data;
using System.Data.SqlClient;
using Galbenia.Web.Script;

namespace LanmeLor.Report
{
    [NeedLoginAttribute]
    public class ProduceTemplateDAL
    {
        public IHashObject GetPtypeProdure(DbHelper dbHelper, IHashObject queryParam)
        {
            GetPtypeProdureProc proc = new GetPtypeProdureProc();
            proc.Run(dbHelper, queryParam);
            // Returns the whole ReturnValues set rather than one "returnValue" entry, so callers
            // can read any output the procedure sets.
            return proc.ReturnValues;
        }

        public int CheckTemplateExist(DbHelper dbHelper, int id)
        {
            // Yields 1 when template id has at least one detail row in PtypeProdureDly.
            int existNum = dbHelper.ExecuteIntSQL(string.Format("select 1 from PtypeProdureDly d where d.NDXID = {0}", id));
            return existNum;
        }

        public int CheckPtype(DbHelper dbHelper, int id)
        {
            // Counts detail lines of template id whose product has isStop = 1. Because id is an
            // int, the formatted SQL holds only a number.
            int canSave = dbHelper.ExecuteIntSQL(string.Format(@"select COUNT(1) from ptype p,PtypeProdureDly d where p.ptypeid = d.PTYPEID and p.isStop = 1 and d.NDXID = {0}", id));
            return canSave;
        }

        /// <summary>
        /// 保存到生产订单索引表
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public int SaveToDlyNdx(IHashObject parms)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BillIndexProc dao = new BillIndexProc();
                dao.Run(dbHelper, parms);
                return dao.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public int SaveToDly(IHashObject parms)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                InsertBillDetailOldProc dao = new InsertBillDetailOldProc();
                dao.Run(dbHelper, parms);
                return dao.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public decimal GetLostPrice(string ptypeid)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                string strSql = @"SELECT price FROM dbo.xw_P_PtypePrice WHERE PRTypeId ='0102' and  unitid=0 and ptypeid=@ptypeid";

                dbHelper.AddParameter("@ptypeid", ptypeid);
                // A missing row becomes an empty HashObject, so the lookup below falls back to 0
                // instead of failing.
                IHashObject obj = dbHelper.SelectFirstRow(strSql) ?? new HashObject();

                return obj.GetValue<decimal>("price", 0);
            }
        }

        /// <summary>
        /// 更改订单总金额
        /// </summary>
        /// <param name="vchType"></param>
        /// <param name="vchCode"></param>
        /// <returns></returns>
        public bool UpdateNdxTotal(int vchType, int vchCode)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Sums every BakDly line of the voucher and writes that sum to its Dlyndx Total.
                // For example, lines of 10 and 15 give a Total of 25.
                string strSql = @"UPDATE dbo.Dlyndx SET Total = b.total FROM dbo.Dlyndx n,(SELECT SUM(total)total,Vchtype,Vchcode FROM dbo.BakDly GROUP BY Vchtype,Vchcode) b  WHERE n.Vchtype = b.Vchtype AND n.Vchcode = b.Vchcode AND n.Vchtype =@vchtype AND n.Vchcode =@vchcode ";

                dbHelper.AddParameter("@vchtype", vchType);
                dbHelper.AddParameter("@vchcode", vchCode);

                int row = dbHelper.ExecuteNonQuerySQL(strSql);
                // Returns false when no Dlyndx row was updated. That includes a voucher with no
                // BakDly lines, since the join then matches nothing.
                return row > 0;
            }
        }
    }
}
