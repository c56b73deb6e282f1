/*
 * Builds the row list the page stores in Context["data"] for a stock check before a bill is saved.
 * With isRetail and checkmode -514, rows sharing a ptypeid are merged into the first such row.
 * With retailLoadData, rows come from a database function, each given its unit name. Otherwise the
 * posted table is passed through unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Galbenia.Web.Script;
using Galbenia.Web.Ajax;

namespace DorneLix.CommonPages
{
    /// <summary>
    /// 单据保存前同步库存检查服务
    /// </summary>
    [NeedLogin]
    public class CheckSaveBillService : PageService
    {
        public override void Initialize()
        {
            base.Initialize();

            if (this.PageParams.ContainsKey("isRetail"))
            {
                int checkMode = this.PageParams.GetValue("checkmode", 0);
                if (checkMode == -514)//零售同商品不同单位先合并在判断
                {
                    IList list = this.PageParams.GetValue<IList>("table");
                    IHashObjectList listRslt = new HashObjectList();
                    int count;
                    foreach (IHashObject objD in list)
                    {
                        // count is a found flag, reset for each incoming row; it stays 0 if no
                        // earlier row has the same ptypeid.
                        count = 0;
                        foreach (IHashObject objT in listRslt)
                        {
                            if (objD.GetValue<string>("ptypeid") == objT.GetValue<string>("ptypeid"))
                            {
                                count = 1;
                                // Quantities add regardless of unit, e.g. qty 2 then qty 3 of one
                                // ptypeid leaves the kept row at 5.
                                objT["qty"] = System.Convert.ToDecimal(objD["qty"]) + System.Convert.ToDecimal(objT["qty"]);
                                if (objD.GetValue<int>("unit") != objT.GetValue<int>("unit"))//不同单位，需要置单位库存进货价
                                {
                                    // On a unit mismatch the kept row keeps its own costprice and
                                    // unit.
                                    break;
                                }
                                // Only reached when units match, so the later row's costprice
                                // replaces the kept one.
                                objT["costprice"] = objD.GetValue<decimal>("costprice");
                                break;
                            }
                        }
                        if (count == 0)
                        {
                            // The unit name is looked up once per ptypeid, for the first row,
                            // which is stored itself and later mutated by merges.
                            objD["uname"] = BillUtils.GetUnitBaseInfo("name", objD.GetValue<string>("ptypeid"), objD.GetValue<int>("unit"));
                            listRslt.Add(objD);
                        }
                    }
                    this.Context["data"] = listRslt;
                }
                else
                    this.Context["data"] = this.PageParams.GetValue<IList>("table");
            }
            else if (this.PageParams.ContainsKey("retailLoadData"))//零售接单载入数据时在过程中调用
            {
                this.Context["data"] = GetDataSource();//GetDataSource() 处理handzerocost = 0为零成本，前台校验根据该值判断零成本
            }
            else
                this.Context["data"] = this.PageParams.GetValue<IList>("table");
        }

        public IHashObjectList GetDataSource()
        {
            IHashObjectList listRslt;
            // The helper is disposed after both the query and the per-row unit lookups.
            using (DbHelper dbHelper = LanmeLor.GraspDbHelper.DbHelper)
            {
                //支持多单位，获得包装单位进货价
                string tableWhere = this.PageParams.GetValue<string>("tableWhere", string.Empty) ?? string.Empty;
                // Single quotes are doubled so tableWhere stays inside the SQL string literal;
                // every row gets the constant ptypeidtype 2.
                string sql = "SELECT ptypeid,unit,2 ptypeidtype,costprice,HandZeroCost,ColRowNo from Dbo.fn_GetInputcostPrice('" + tableWhere.Replace("'", "''") + "') ";

                listRslt = dbHelper.Select(sql);

                //取对应的单位名称
                foreach (IHashObject obj in listRslt)
                {
                    obj["uname"] = BillUtils.GetUnitBaseInfo("name", obj.GetValue<string>("ptypeid"), obj.GetValue<int>("unit"));
                }
            }
            return listRslt;
        }
    }
}
