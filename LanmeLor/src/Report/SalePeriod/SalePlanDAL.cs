/*
 * Reads and writes sale plans held in three tables keyed by VchCode: SalePlanNdx, SalePlanDetail
 * and SalePlanPeriodAmount. Queries and saves go through procedure objects whose result is taken
 * from Proc.Str_ReturnValue. Deletes and the existence check use inline SQL instead. Every method
 * opens and disposes its own DbHelper, so calls such as BeforeSave and Save share no helper within
 * this class.
 */
using System.Data;
using Galbenia.Web.Script;
using System.Text;

namespace LanmeLor.Report.SalePeriod
{
    public class SalePlanDAL
    {
        public DataTable GetSalePlan(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetSalePlanNdxProc proc = new GetSalePlanNdxProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>(Proc.Str_ReturnValue);
            }
        }

        /// <summary>
        /// GetSalePlanEditDataSource and GetSalePlanEditPageParams differ only in which procedure
        /// object they run. Both return the table stored under Proc.Str_ReturnValue.
        /// </summary>
        public DataTable GetSalePlanEditDataSource(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                SalePlanEditProc proc = new SalePlanEditProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>(Proc.Str_ReturnValue);

            }
        }

        public DataTable GetSalePlanEditPageParams(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                SalePlanEditPageProc proc = new SalePlanEditPageProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>(Proc.Str_ReturnValue);

            }
        }

        public void DeleteData(string vchcode)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                StringBuilder sb = new StringBuilder();
                // The three deletes run as one batch bound to the same @vchcode parameter. The
                // trailing space on each piece keeps the statements apart once they are
                // concatenated.
                sb.Append("Delete from SalePlanNdx where VchCode = @vchcode ");
                sb.Append("Delete from SalePlanDetail where VchCode = @vchcode ");
                sb.Append("Delete from SalePlanPeriodAmount where VchCode = @vchcode ");
                dbHelper.AddParameter("@vchcode", vchcode);
                dbHelper.ExecuteScalerSQL(sb.ToString());
            }
        }

        public int SaveHead(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                SalePlanEditSaveHead proc = new SalePlanEditSaveHead();
                proc.Run(dbHelper, queryParam);
                // 0 is passed as GetValue's fallback, as it is in Save and
                // SaveSalePlanPeriodAmount.
                return proc.ReturnValues.GetValue<int>(Proc.Str_ReturnValue, 0);
            }
        }

        public int Save(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                SalePlanDetailEditSave proc = new SalePlanDetailEditSave();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<int>(Proc.Str_ReturnValue, 0);
            }
        }

        public int SaveSalePlanPeriodAmount(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                SaveSalePlanPeriodAmountProc proc = new SaveSalePlanPeriodAmountProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<int>(Proc.Str_ReturnValue, 0);
            }
        }

        public void BeforeSave(int vchcode)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                StringBuilder sb = new StringBuilder();
                // Clears the detail and period-amount rows but leaves the SalePlanNdx head row,
                // unlike DeleteData. vchcode is an int written into the SQL text, so 15 gives
                // "Delete from SalePlanDetail where VchCode = 15".
                sb.AppendFormat("Delete from SalePlanDetail where VchCode = {0} ", vchcode);
                sb.AppendFormat("Delete from SalePlanPeriodAmount where VchCode = {0} ", vchcode);
                dbHelper.ExecuteScalerSQL(sb.ToString());
            }
        }

        public bool IsSalePlanDeleted(string vchcode)
        {
            string sql = "SELECT 1 FROM SalePlanNdx WHERE vchcode = @vchcode";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@vchcode", vchcode);
                DataTable dt = dbHelper.ExecuteSQL(sql);
                // Returns true whenever SalePlanNdx has no row for vchcode, so a voucher that was
                // never saved also counts as deleted.
                if (dt.Rows.Count > 0)
                {
                    return false;
                }

                return true;
            }
        }
    }
}
