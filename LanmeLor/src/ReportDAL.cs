/*
 * Holds report queries on the partial ReportDAL class. Most methods open and dispose their own
 * DbHelper, but AllQueryForReport uses a helper the caller passes in and leaves it open. The
 * invoice checks run fixed SQL that joins Dlyndx with rows from DlyBuy and f_DlySaleItemsAll() and
 * with an invoice link table. They return true when the integer result is above 0.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    [NeedLogin]
    public partial class ReportDAL
    {
        public DataTable AllQueryForReport(DbHelper dbHelper, IHashObject queryParam
        )
        {
            // There is no using block here; the caller owns dbHelper and disposes it.
            AllQueryForReportProc proc = new AllQueryForReportProc();
            proc.Run(dbHelper, queryParam);
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }


        public DataTable SkyHhTaxGetHeadGlass(IHashObject queryParam
        )
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Calls the same P_HH_HTJS procedure as the next method. This one returns the
                // result table, while the other returns the output parameters.
                return dbHelper.ExecuteProcedure("P_HH_HTJS",queryParam);
            }
        }

        public IHashObject SkyHhTaxGetHeadReturnGlass(IHashObject queryParam
        )
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                return dbHelper.ExecuteOutputParameterProcedure("P_HH_HTJS", queryParam);
            }
        }

        /// <summary>
        /// 删除发票信息
        /// </summary>
        /// <param name="vchcode">单据编号</param>
        public void DelFpInfo(int vchcode)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // vchcode is passed directly to z_BillndxDelete, and the procedure's return value
                // is ignored.
                dbHelper.ExecuteReturnValueProcedure("z_BillndxDelete", vchcode);
            }
        }

        /// <summary>
        /// 是否已经制过单据明细----代垫费用
        /// </summary>
        /// <param name="vchcode">代垫费用 vchcode</param>
        /// <returns></returns>
        public bool IsCreatFpDetailDK(string vchcode)
        {
            // The union gathers Vchcode and DlyOrder from DlyBuy and f_DlySaleItemsAll(). A bill
            // therefore matches only if it has detail rows in either source and also a row in
            // invoiceVchDly.
            string strSql = @"SELECT dl.Vchcode,dl.Number,dl.[Date] FROM dbo.Dlyndx dl
      INNER JOIN (SELECT Vchcode,DlyOrder FROM dbo.DlyBuy UNION ALL SELECT Vchcode,DlyOrder FROM   dbo.f_DlySaleItemsAll()) a ON a.Vchcode = dl.Vchcode 
      INNER JOIN dbo.invoiceVchDly vd ON dl.Vchcode = vd.vchcode  WHERE dl.vchcode = @vchcode";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@vchcode", vchcode);
                int count = dbHelper.ExecuteIntSQL(strSql);

                return count > 0 ? true : false;
            }
        }

        /// <summary>
        /// 是否已经制过单据明细----商品
        /// </summary>
        /// <param name="vchcode">单据vchcode</param>
        /// <param name="dlyorder">明细dlyorder</param>
        /// <returns></returns>
        public bool IsCreatFpDetailSK(string vchcode, string dlyorder)
        {
            // Uses the same join as the method above, but against invoiceVchPtype and narrowed to
            // one detail row by DlyOrder.
            string strSql = @"SELECT dl.Vchcode,dl.Number,dl.[Date] FROM dbo.Dlyndx dl
      INNER JOIN (SELECT Vchcode,DlyOrder FROM dbo.DlyBuy UNION ALL SELECT Vchcode,DlyOrder FROM dbo.f_DlySaleItemsAll()) a ON a.Vchcode = dl.Vchcode 
      INNER JOIN dbo.invoiceVchPtype vd ON dl.Vchcode = vd.vchcode  WHERE dl.vchcode = @vchcode and vd.DlyOrder = @dlyorder";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@vchcode", vchcode);
                dbHelper.AddParameter("@dlyorder", dlyorder);
                int count = dbHelper.ExecuteIntSQL(strSql);

                return count > 0 ? true : false;
            }
        }
    }
}
