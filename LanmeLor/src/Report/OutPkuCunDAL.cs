/*
 * Runs three procedure wrappers for report queries and returns each one's table. Each method takes
 * a fresh DbHelper from GraspDbHelper, which the using block disposes once the method returns. It
 * then creates a new wrapper so ReturnValues starts empty, runs it with the caller's hash, and
 * reads the DataTable stored under "returnValue", the same string as Proc.Str_ReturnValue.
 */
using System.Data;
using System.Data.SqlClient;
using Galbenia.Web.Script;


namespace LanmeLor.Report
{
    public class OutPkuCunDAL
    {
        public DataTable GetComPkuCun(IHashObject queryParam)
        {
            // The helper is disposed only after the table has been read out of ReturnValues.
            using (DbHelper dbOperate = GraspDbHelper.DbHelper)
            {
                GetComPkuCunProc GetComPkuCunModel = new GetComPkuCunProc();
                GetComPkuCunModel.Run(dbOperate, queryParam);
                return GetComPkuCunModel.ReturnValues.GetValue<System.Data.DataTable>("returnValue");
            }
        }

        public DataTable GetComPkuCunList(IHashObject queryParam)
        {
            using (DbHelper dbOperate = GraspDbHelper.DbHelper)
            {
                GetComPkuCunListProc GetComPkuCunListModel = new GetComPkuCunListProc();
                GetComPkuCunListModel.Run(dbOperate, queryParam);
                return GetComPkuCunListModel.ReturnValues.GetValue<System.Data.DataTable>("returnValue");
            }
        }

        public DataTable GetComDlyMemo(IHashObject queryParam)
        {
            using (DbHelper dbOperate = GraspDbHelper.DbHelper)
            {
                P_HH_GetComDlyMemoProc GetComDlyMemoModel = new P_HH_GetComDlyMemoProc();
                GetComDlyMemoModel.Run(dbOperate, queryParam);
                return GetComDlyMemoModel.ReturnValues.GetValue<System.Data.DataTable>("returnValue");
            }
        }
    }
}
