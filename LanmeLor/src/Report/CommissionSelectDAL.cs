/*
 * Runs RoyaltySchemeManagerProc with the caller's filters on a short-lived DbHelper and returns
 * the table stored under returnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor.Report
{
    /// <summary>
    /// 业务员提成查看
    /// </summary>
    public class CommissionSelectDAL
    {

        public DataTable CommissionManagement(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                var dal = new RoyaltySchemeManagerProc();
                dal.Run(dbHelper,obj);

                return dal.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
    }
}
