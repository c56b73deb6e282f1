/*
 * Queries and checks for physical-stock bills. One method is a direct SQL test of the audit
 * setting on bill types 163 to 166. The others pass the caller's hash to a procedure wrapper and
 * return its "returnValue" as a table, a hash or an int.
 */
using System.Data;
using Galbenia.Web.Script;
using Galbenia.Web.Script.DbHelpers;

namespace LanmeLor.Report
{
    public class PhysicalStockDAL
    {
        /// <summary>
        /// 检查配货单审核状态
        /// </summary>
        /// <returns></returns>
        public bool CheckOrderAudit()
        {
            // A row exists only if at least one of types 163 to 166 has inputN above 1.
            string strsql = " select 1 as cnt from vchtype where vchtype in (163,164,165,166) and inputN > 1 ";
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // The ?? guard turns "no row" into an empty hash, so GetValue yields 0 and the
                // method returns false.
                IHashObject obj = helper.SelectFirstRow(strsql) ?? new HashObject();
                return obj.GetValue<int>("cnt", 0) == 1;
            }
        }
        /// <summary>
        /// 查询单据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public DataTable QryDataPhysicalStock(IHashObject data)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                QryDataPhysicalStockProc proc = new QryDataPhysicalStockProc();
                proc.Run(helper, data);
                // The query result is the DataTable the wrapper stores under returnValue.
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IHashObject DeleteStockBill(IHashObject data)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                DeleteStockBillProc proc = new DeleteStockBillProc();
                proc.Run(helper, data);
                // The delete reports back as a hash rather than an int.
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        /// <summary>
        /// 检查已经审核单据是否能删除
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public int CanModiPostStockBill(IHashObject data)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                CanModiPostStockBillProc proc = new CanModiPostStockBillProc();
                proc.Run(helper, data);
                // The int comes straight from the wrapper; its meaning is set by the procedure.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
    }
}
