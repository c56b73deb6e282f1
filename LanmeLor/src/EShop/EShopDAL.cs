/*
 * Data access for two procedure objects, each run on its own GraspDbHelper.DbHelper that is
 * disposed on return. InsertAccount hands back the IHashObject that InsertAccountProc stores under
 * "returnValue". GetOrderStockQty reads a single quantity from the table GetOrderStockProc
 * returns.
 */
using System;
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor.EShop
{
    public class EShopDAL
    {
        public IHashObject InsertAccount(IHashObject bill)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                InsertAccountProc procInsertHead = new InsertAccountProc();
                procInsertHead.Run(dbHelper, bill);

                return procInsertHead.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public double GetOrderStockQty(IHashObject queryParam)
        {

            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetOrderStockProc proc = new GetOrderStockProc();
                proc.Run(dbHelper, queryParam);
                DataTable _value = proc.ReturnValues.GetValue<DataTable>("returnValue");

                if (_value.Rows.Count > 0 && _value.Rows[0]["xyqty"] != DBNull.Value)
                {
                    // The value goes through a string before conversion; a DBNull cell falls
                    // through to 0.
                    return Convert.ToDouble(_value.Rows[0]["xyqty"].ToString());
                }

                return 0;
            }

        }
    }
}
