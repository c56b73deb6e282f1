/*
 * Reads and deletes year-end and month-end records. Each call opens its own DbHelper, and
 * GetYearMonthInfoDAL picks the year or month wrapper from the query's mode value.
 */
using System;
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class YearMonthEndInfoDAL
    {
        /// <summary>
        /// 删除年结信息
        /// </summary>
        public IHashObject DeleteYearInfo(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                DeleteYearInfo proc = new DeleteYearInfo();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        /// <summary>
        /// 获取
        /// </summary>
        public DataTable GetYearMonthInfoDAL(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The key is read with its @ prefix. Only the exact string "y" selects year-end
                // data; anything else, such as "Y" or "m", goes to the month-end wrapper.
                if (queryParam.GetValue<string>("@cmode") == "y")
                {
                    GetYearEndInfo proc = new GetYearEndInfo();
                    proc.Run(dbHelper, queryParam);
                    return proc.ReturnValues.GetValue<DataTable>("returnValue");
                }
                else
                {
                    GetMonthEndInfo proc = new GetMonthEndInfo();
                    proc.Run(dbHelper, queryParam);
                    return proc.ReturnValues.GetValue<DataTable>("returnValue");
                }
            }
        }

        public int GetMinYearPeriod()
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                System.Data.DataRow dr = dbHelper.ExecuteFirstRowSQL("SELECT Min(YearPeriod) AS minYearPeriod FROM YearInfo");
                // MIN over an empty YearInfo still returns one row holding NULL, which the DBNull
                // check turns into 0.
                if (dr == null || dr["minYearPeriod"] == DBNull.Value)
                {
                    return 0;
                }
                else
                {
                    return Convert.ToInt32(dr["minYearPeriod"]);
                }
            }
        }
    }
}
