/*
 * Runs one of two stock-check query procedure objects on a fresh DbHelper. It returns the
 * DataTable stored under Proc.Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;


namespace LanmeLor
{
    public class StockCheckQueryDAL
    {
        public DataTable GetStockCheckQuery(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                Proc proc = null;

                //增加库存盘点查询的盘盈模式
                if (queryParam.GetValue<string>("pdmode", string.Empty) == "PY")
                {
                    proc = new LanmeLor.StockCheckQueryPYProc();

                }
                else
                {
                    proc = new StockCheckQueryProc();

                }
                
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>(Proc.Str_ReturnValue);
            }
        }
    }
}
