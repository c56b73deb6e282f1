/*
 * Runs GetAccountYearFee with the caller's query hash on a fresh DbHelper. It returns the
 * DataTable stored under Proc.Str_ReturnValue, and the helper is disposed on return.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor.Report
{
    public class AccountYearFeeDAL
    {
        public DataTable GetYearFeeInfo(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetAccountYearFee proc = new GetAccountYearFee();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>(Proc.Str_ReturnValue);
            }
        }

    }
}
