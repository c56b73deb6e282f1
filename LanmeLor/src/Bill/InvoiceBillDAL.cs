/*
 * Reads, saves and deletes invoice write-off records. These consist of a header in invoiceNdx and
 * detail rows in invoiceVchDly (by voucher) or invoiceVchPtype (by product). Header and detail
 * reads and saves go through Proc subclasses. Invoice lookups, last-invoice queries and deletes
 * use SQL written here. Most methods open and dispose their own DbHelper. SaveInvoiceDly and
 * SaveInvoicePtype take the caller's helper instead, so several detail saves can run on the helper
 * the caller holds. Deleting a whole invoice needs both DeleteInvoiceDlyAndPtype and
 * DeleteInvoiceNdx, because neither removes the other's rows.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor.Bill
{
    /// <summary>
    /// 发票操作DAL容器
    /// </summary>
    public class InvoiceBillDAL
    {
        #region //获得发票核销单单头//
        /// <summary>
        /// 获得发票核销单单头
        /// </summary>
        /// <param name="data">查询条件</param>
        /// <returns>返回发票核销单单头</returns>
        public DataTable GetInvoiceVch(IHashObject data)
        {
            // The helper lives only for this call. The proc reads its query conditions from data
            // and stores the header table under "returnValue".
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetInvoiceVchProc proc = new GetInvoiceVchProc();
                proc.Run(dbHelper, data);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        #endregion

        #region //获得发票核销单单身//
        /// <summary>
        /// 获得发票核销单单身
        /// </summary>
        /// <param name="data">查询条件</param>
        /// <returns>返回发票核销单单身</returns>
        public DataTable GetInvoiceVchDly(IHashObject data)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Detail rows come from GetInvoiceDlyProc and are returned as a DataTable.
                GetInvoiceDlyProc proc = new GetInvoiceDlyProc();
                proc.Run(dbHelper, data);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        #endregion

        #region //根据发票主键获得发票单头单身//
        /// <summary>
        ///  根据发票主键获得发票单身
        /// </summary>
        /// <param name="invoiceCode">发票主键</param>
        /// <returns></returns>
        public DataTable GetInvoiceBill(string invoiceCode,string invoiceMode)
        {            
            StringBuilder sbr = new StringBuilder ();
            // Mode "0" selects the by-voucher layout. Any other value selects the by-product
            // layout. A null invoiceMode throws a NullReferenceException from Equals before any
            // SQL runs.
            if( invoiceMode.Equals ("0"))
            {
                // Joins each voucher detail row to its voucher header in Dlyndx on vchcode. Total
                // is renamed curtotal and the row comment dlyComment, so the header comment keeps
                // the plain name comment.
                sbr.Append (" SELECT ivd.invoicecode , ivd.vchcode , ivd.vchtype , ivd.taxtotal  ,");
                sbr.Append ("   ivd.Total curtotal , ivd.comment dlyComment , dn.Number , dn.[Date] , dn.summary,");
                sbr.Append ("  dn.comment  FROM invoiceVchDly ivd , Dlyndx dn WHERE ivd.vchcode = dn.Vchcode AND ivd.invoicecode = @invoicecode ");
            }
            else 
            {
                // The outer select renames the inner aliases again. For example, ivp.Qty becomes
                // allqty inside and qty outside, and ivp.CurQty becomes qty inside and curqty
                // outside. The final qty is therefore the full quantity and curqty is the current
                // write-off quantity.
                sbr.Append (" SELECT a.invoicecode,a.vchcode,a.dlyorder,a.vchtype,a.Ptypeid,a.kwtypeid,a.allqty qty,a.taxtotal,");
                sbr.Append (" a.qty curqty,a.price,a.total curtotal,a.comment,a.Number,a.[Date],a.summary,a.dlyComment,a.unit");
                sbr.Append (" FROM ( SELECT ivp.invoicecode,ivp.vchcode,ivp.dlyorder,ivp.vchtype,ivp.Ptypeid,ivp.kwtypeid,ivp.Qty AS allqty,ivp.taxtotal,ivp.finQty,");
                sbr.Append (" ivp.finNoQty,ivp.finNoTotal,ivp.CurQty AS qty,ivp.CurPrice AS price,ivp.CurTotal AS total,ivp.noqty,ivp.comment dlyComment,");
                // The unit column is looked up by vchcode and dlyorder in DlyBuy and DlySale
                // combined with UNION ALL. A line found in neither table gets a null unit.
                sbr.Append (" dn.Number,dn.[Date],dn.summary,dn.comment,( SELECT unit FROM dbo.DlyBuy WHERE Vchcode=ivp.vchcode ");
                sbr.Append (" AND DlyOrder = ivp.dlyorder UNION ALL SELECT unit FROM dbo.DlySale WHERE Vchcode=ivp.vchcode AND ");
                sbr.Append (" DlyOrder=ivp.dlyorder)unit  FROM dbo.invoiceVchPtype ivp,dbo.Dlyndx dn  WHERE ");
                sbr.Append (" ivp.vchcode=dn.Vchcode AND ivp.invoicecode=@invoicecode) a ");
            }
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The invoice code is sent as a parameter in both branches. The two SQL texts
                // differ only in their select list and tables.
                dbHelper.AddParameter("@invoicecode", invoiceCode);
                return dbHelper.ExecuteSQL(sbr.ToString ());
            }

        }
        #endregion

        #region //根据发票主键获取发票核销单头//
        /// <summary>
        /// 根据发票主键获取发票核销单头
        /// </summary>
        /// <param name="invoiceCode">发票主键</param>
        /// <returns></returns>
        public IHashObject GetInvoiceNdx(string invoiceCode)
        {
            using( DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Returns every column of the header whose invoicecode matches, taking only the
                // first row.
                string sql = "SELECT * FROM invoiceNdx WHERE invoicecode =@invoicecode";
                dbHelper.AddParameter("@invoicecode", invoiceCode);
                return dbHelper.SelectFirstRow(sql);
            }
        }

        #endregion

        #region //保存发票核销单单头//
        /// <summary>
        /// 保存发票核销单单头
        /// </summary>
        /// <param name="parms"></param>
        /// <returns>返回发票番号</returns>
        public int SaveInvoiceNdx(IHashObject parms)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The header save goes through SaveInvoiceNDXProc. Its integer result is what this
                // method returns.
                SaveInvoiceNDXProc proc = new SaveInvoiceNDXProc();
                proc.Run(dbHelper, parms);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion

        #region //保存发票核销单单身按往来//
        /// <summary>
        /// 保存发票核销单单身按往来
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public int SaveInvoiceDly(DbHelper dbHelper, IHashObject parms)
        {

            // Uses the caller's dbHelper and does not dispose it. The caller owns the helper and
            // must keep it open until all detail saves are done.
            SaveInvoiceDlyProc proc = new SaveInvoiceDlyProc();
            proc.Run(dbHelper, parms);
            return proc.ReturnValues.GetValue<int>("returnValue");

        }

        #endregion

        #region//保存发票核销单单身按品//
        /// <summary>
        /// 保存发票核销单单身按品
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public int SaveInvoicePtype(DbHelper dbHelper, IHashObject parms)
        {

            // Same pattern as SaveInvoiceDly, for by-product detail rows. The caller owns the
            // helper passed in.
            SaveInvoicePtypeProc proc = new SaveInvoicePtypeProc();
            proc.Run(dbHelper, parms);
            return proc.ReturnValues.GetValue<int>("returnValue");
        }
        #endregion

        #region //获得上次核销的发票核销单信息//
        /// <summary>
        /// 获得上次核销的发票核销单信息
        /// </summary>
        /// <param name="imode">核销方式 0：往来 1：商品</param>
        /// <param name="btypeid"></param>
        /// <returns></returns>
        public DataTable getLastInvoiceInfo(string imode,string btypeid)
        {
            using (DbHelper dbhelper = GraspDbHelper.DbHelper)
            {
                StringBuilder Sql = new StringBuilder();
                // dcount and pcount count the selected invoice's rows in the by-voucher and
                // by-product detail tables. The caller can tell from them which kind of detail the
                // last invoice holds.
                Sql.Append(" SELECT TOP 1 ( SELECT COUNT(1) FROM invoiceVchDly ivd WHERE ivd.invoicecode = nd.invoicecode ) dcount , ");
                Sql.Append(" ( SELECT COUNT(1) FROM dbo.invoiceVchPtype ivp WHERE ivp.invoicecode = nd.invoicecode ) ");
                // Descending invoicecode with TOP 1 picks the highest code for the given mode and
                // btypeid. If no invoice matches, the table comes back with no rows.
                Sql.Append(" pcount FROM invoiceNdx nd WHERE nd.Imode = @imode AND nd.btypeid = @btypeid ORDER BY invoicecode DESC ");
                dbhelper.AddParameter("@imode", imode);
                dbhelper.AddParameter("@btypeid", btypeid);
                return dbhelper.ExecuteSQL(Sql.ToString());
            }
        }
        #endregion
 
        #region//获得上次核销的发票类型//
        /// <summary>
        /// 获得上次核销的发票类型
        /// </summary>
        /// <param name="vchcode"></param>
        /// <returns></returns>
        public DataTable getLastInvoiceType(string vchcode)
        {
            using (DbHelper dbhelper = GraspDbHelper.DbHelper)
            {
                StringBuilder Sql = new StringBuilder();
                // Finds the type of an invoice that covers the voucher through either detail
                // table. The two IN lists are joined with OR.
                Sql.Append(" SELECT TOP 1 nd.invoicetype FROM dbo.invoiceNdx nd WHERE ");
                Sql.Append(" nd.invoicecode IN ( SELECT  vd.invoicecode  FROM  dbo.invoiceVchDly vd  WHERE   vd.vchcode = @vchcode ) ");
                // There is no ORDER BY, so when several invoices match, the server decides which
                // one TOP 1 returns.
                Sql.Append(" OR nd.invoicecode IN ( SELECT vp.invoicecode  FROM dbo.invoiceVchPtype vp WHERE  vp.vchcode = @vchcode ) ");
                dbhelper.AddParameter("@vchcode", vchcode);
                return dbhelper.ExecuteSQL(Sql.ToString());
            }
        }
        #endregion

        #region//删除发票核销单单头//
        /// <summary>
        /// 删除发票核销单单头
        /// </summary>
        /// <param name="invoiceCode"></param>
        /// <returns></returns>
        public int DeleteInvoiceNdx(int invoiceCode)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // invoiceCode is an int and is formatted straight into the statement text. Only
                // the header row is removed here.
                string sql = string.Format("DELETE  FROM dbo.invoiceNdx WHERE invoicecode ={0}", invoiceCode);
                return dbHelper.ExecuteNonQuerySQL(sql);
            }
        }
        #endregion

        #region//删除发票核销单单身和单品//
        /// <summary>
        /// 删除发票核销单单身和单品
        /// </summary>
        /// <param name="invoiceCode"></param>
        public void DeleteInvoiceDlyAndPtype(int invoiceCode)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The by-voucher detail rows are deleted first, then the by-product rows. Both run
                // on the same helper, and the header is left to DeleteInvoiceNdx.
                string sqlDly = string.Format("DELETE  FROM dbo.invoiceVchDly WHERE invoicecode ={0}", invoiceCode);
                dbHelper.ExecuteNonQuerySQL(sqlDly);
                string sqlPtype = string.Format("DELETE  FROM dbo.invoiceVchPtype WHERE invoicecode ={0}", invoiceCode);
                dbHelper.ExecuteNonQuerySQL(sqlPtype);
            }      
        }
        #endregion
    }
}
