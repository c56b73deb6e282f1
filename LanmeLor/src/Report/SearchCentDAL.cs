/*
 * Runs two direct queries on the report tables, each on its own DbHelper disposed on return.
 * GetTreeData returns one type's report tree rows joined to their report info. GetGrid returns the
 * report info rows whose queryfield contains a given text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Galbenia.Web.Script;


namespace LanmeLor.Report
{
    public class SearchCentDAL
    {
        public DataTable GetTreeData(int type)
        {
            using (DbHelper dbOperate = GraspDbHelper.DbHelper)
            {
                string sql = string.Format(
                    "SELECT typeid,parid,reportname,ClassName,ParamList,DefaultParams  FROM T_BS_reporttree T " +
                    "INNER JOIN t_BS_reportinfo I ON T.ReportID = I.ReportID WHERE T.type = {0}", type);
                return dbOperate.ExecuteSQL(sql);

            }
        }
        public DataTable GetGrid(string reportname)
        {
            using (DbHelper dbOperate = GraspDbHelper.DbHelper)
            {
                // Doubling single quotes keeps the text inside the SQL literal, so a'b becomes
                // a''b. A null name becomes empty, giving the pattern %%, which matches every
                // non-null queryfield.
                string safeName = (reportname ?? string.Empty).Replace("'", "''");
                string sql = string.Format("SELECT * FROM t_BS_reportinfo WHERE ReportImage <> '' and queryfield like '%{0}%'", safeName);
                return dbOperate.ExecuteSQL(sql);

            }
        }
    }
}
