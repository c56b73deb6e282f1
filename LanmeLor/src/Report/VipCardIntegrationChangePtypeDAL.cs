/*
 * Fetches VIP card data, bill index data and a voucher type's serial-number format. The Proc-based
 * methods read their result from the Proc's own ReturnValues after the helper's using block has
 * ended. GetSNFormat goes through AppDAL.DbSelect and uses no DbHelper.
 */
using System.Linq;
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Report
{
    public class VipCardIntegrationChangePtypeDAL
    {
        /// <summary>
        /// 获取会员卡信息
        /// </summary>
        public DataTable VipInfo(IHashObject queryParam)
        {
            VipInfoProc proc = new VipInfoProc();
            using (var db = GraspDbHelper.DbHelper)
            {
                proc.Run(db,queryParam);
            }
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }

        /// <summary>
        /// 取单据编号格式
        /// </summary>
        public string GetSNFormat(int vchtype)
        {
            // The int vchtype is formatted straight into the SQL. With no matching Vchtype row an
            // empty string is returned; otherwise the first row's snformat value is used.
            IHashObjectList hashObject = AppDAL.DbSelect(string.Format("Select SNFormat from Vchtype where VchType= {0}", vchtype));

            if (hashObject.Count==0)
            {
                return string.Empty;
            }

            return hashObject[0].GetValue<string>("snformat", string.Empty);
        }

        public IHashObject LoadBillNdx(IHashObject parms)
        {
            VipCardIntegrationChangePtypeLoadBillNdxProc proc = new VipCardIntegrationChangePtypeLoadBillNdxProc();
            using (var db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }

            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }
    }
}
