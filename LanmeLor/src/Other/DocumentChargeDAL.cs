/*
 * Supplies the voucher-type choice list and runs the multi-document charge proc, each method in
 * its own helper that is disposed on return.
 */
using System.Data;
using Galbenia.Web.Script;
using Galbenia.Web.Script.Schema;

namespace LanmeLor.Other
{
    public class DocumentChargeDAL
    {
        /// <summary>
        /// 获取帐单类型
        /// </summary>
        /// <returns></returns>
        public DataTable GetDocumentTypeDataSource()
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
              
                // The group comes from the AcVoucherTypeGroup row of sysdata, and an empty
                // SubValue is read as group 1.
                DataTable dt = dbHelper.ExecuteSQL("SELECT ordno,vname FROM VoucherType WHERE VoucherTypeGroup = (SELECT CASE WHEN SubValue = '' THEN 1 ELSE SubValue END FROM dbo.sysdata WHERE SubName = 'AcVoucherTypeGroup')");
                // A "全部" row with ordno 0 is inserted at index 0 so that it heads the list, ahead
                // of the types the query returned.
                DataRow dr=dt.NewRow();
                dr["vname"] = "全部";
                dr["ordno"] = 0;
                dt.Rows.InsertAt(dr, 0);
                return dt;
            }
        }

        public IHashObject DocumentChargeMul(IHashObject parms)
        {
            using (DbHelper dbHelper=GraspDbHelper.DbHelper)
            {
                DocumentChargeMulProc proc = new DocumentChargeMulProc();
                proc.Run(dbHelper, parms);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
    }
}
