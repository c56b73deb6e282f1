/*
 * Serves report, statistics, pricing, audit and document-check data from the database through one
 * class that has no fields. Most methods follow one path: take a DbHelper from
 * GraspDbHelper.DbHelper, create a procedure object for one report, call Run with the helper and
 * the caller's hash, then read the "returnValue" entry of ReturnValues as a DataTable, IHashObject
 * or int. The other methods build SQL text in the method, bind values with AddParameter, run it
 * with ExecuteSQL, ExecuteIntSQL, ExecuteNonQuerySQL or a first-row call, and turn the rows into a
 * bool, string, int or DataRow. Each method disposes the helper it took before returning, and no
 * method depends on another having run first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Galbenia.Web.Script;

namespace LanmeLor.Report
{
    /// <summary>
    /// NeedLogin comes from Galbenia.Web.Script. The class stores nothing between calls, so every
    /// public method can be called on its own.
    /// </summary>
    [NeedLogin]
    public class ReportStatistDAL
    {
        #region 要货统计
        /// <summary>
        /// Runs GetDlyMemoBProc with the caller's hash as given and returns the DataTable stored
        /// under "returnValue". Nothing in queryParam is checked or changed here, so every filter
        /// and its format is up to the procedure.
        /// </summary>
        public DataTable GetDlyMemoB(IHashObject queryParam) 
        {
            // Holds the result so it can be returned from inside the using block. The return value
            // is computed before the helper is disposed.
            DataTable dtMemoB;
            // Keeps a reference to the procedure's ReturnValues hash so the result entry can be
            // read by key.
            IHashObject hashRetVal;
            // The using statement disposes the helper when control leaves the block, on return or
            // when Run throws. A new helper is taken on every call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // A new procedure object is created for each call, so no result from an earlier
                // report is carried over.
                GetDlyMemoBProc dlyMemoBProc = new GetDlyMemoBProc();
                // Run is called before ReturnValues is read. Every wrapper in this class keeps
                // that order.
                dlyMemoBProc.Run(dbHelper, queryParam);
                // The whole ReturnValues hash is captured here. Only its "returnValue" entry is
                // passed back to the caller.
                hashRetVal = dlyMemoBProc.ReturnValues;
                // "returnValue" is the key that all procedure wrappers in this class read for
                // their main result. GetValue<DataTable> gives that entry typed as a table.
                dtMemoB = hashRetVal.GetValue<DataTable>("returnValue");
                // Returning inside the using block still runs Dispose after the value has been
                // taken.
                return dtMemoB;
            }
        }
        #endregion

        #region 采购订货统计
        /// <summary>
        /// Same steps as GetDlyMemoB, but the data comes from P_HH_GetDlyMemoBuyProc. The locals
        /// keep the dtMemoB and dlyMemoBProc names even though the procedure is different.
        /// </summary>
        public DataTable GetDlyMemoBuy(IHashObject queryParam) 
        {
            // Receives the buy-side memo table from the "returnValue" entry.
            DataTable dtMemoB;
            IHashObject hashRetVal;
            // One helper is used for the single Run call and is disposed when the block ends.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // P_HH_GetDlyMemoBuyProc decides what columns and rows the table has. This method
                // only forwards queryParam.
                P_HH_GetDlyMemoBuyProc dlyMemoBProc = new P_HH_GetDlyMemoBuyProc();
                // queryParam is passed by reference and is not copied. Anything Run writes into it
                // is visible to the caller.
                dlyMemoBProc.Run(dbHelper, queryParam);
                hashRetVal = dlyMemoBProc.ReturnValues;
                // The typed read returns the table that the procedure placed under "returnValue".
                dtMemoB = hashRetVal.GetValue<DataTable>("returnValue");
                return dtMemoB;
            }
        }
        #endregion

        #region 库存流转时效统计
        /// <summary>
        /// Returns the table that P_HH_GetDlyMemoProc produces for the query hash. No key is added
        /// to or removed from queryParam before the call.
        /// </summary>
        public DataTable GetDlyMemo(IHashObject queryParam)
        {
            DataTable dtMemoB;
            IHashObject hashRetVal;
            // The helper lives only for this call. Dispose runs after the return value is taken.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The procedure object is local and is not shared with the other memo reports.
                P_HH_GetDlyMemoProc dlyMemoBProc = new P_HH_GetDlyMemoProc();
                // The procedure is executed against the helper opened on the line above.
                dlyMemoBProc.Run(dbHelper, queryParam);
                hashRetVal = dlyMemoBProc.ReturnValues;
                // The result is taken from the standard "returnValue" slot.
                dtMemoB = hashRetVal.GetValue<DataTable>("returnValue");
                return dtMemoB;
            }
        }
        #endregion

        #region 要货统计对比（实体+虚仓）
        /// <summary>
        /// Wraps P_HH_GetDlyMemoPhysical. That class name has no Proc suffix, but it is used the
        /// same way: Run, then read "returnValue".
        /// </summary>
        public DataTable GetDlyMemoPhysical(IHashObject queryParam)
        {
            DataTable dtMemoB;
            IHashObject hashRetVal;
            // Disposal of the helper is tied to this block, as in the other wrappers.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Only the procedure type differs from GetDlyMemo. Filters and output shape come
                // from the procedure.
                P_HH_GetDlyMemoPhysical dlyMemoBProc = new P_HH_GetDlyMemoPhysical();
                // Run receives the caller's hash without any defaults filled in.
                dlyMemoBProc.Run(dbHelper, queryParam);
                hashRetVal = dlyMemoBProc.ReturnValues;
                // Reads the table result under the shared key.
                dtMemoB = hashRetVal.GetValue<DataTable>("returnValue");
                return dtMemoB;
            }
        }
        #endregion

        #region 要货统计(网站)
        /// <summary>
        /// Fetches the table produced by P_BS_GetDlyMemoProc. The local is named dtDlyMemoB, but
        /// the steps match the other memo wrappers.
        /// </summary>
        public DataTable GetDlyMemoBS(IHashObject queryParam) 
        {
            DataTable dtDlyMemoB;
            IHashObject hashRetVal;
            // Opens a helper for this single procedure call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // P_BS_GetDlyMemoProc is the data source of this report.
                P_BS_GetDlyMemoProc dlyMemoBProc = new P_BS_GetDlyMemoProc();
                // Executes with queryParam unchanged.
                dlyMemoBProc.Run(dbHelper, queryParam);
                hashRetVal = dlyMemoBProc.ReturnValues;
                // The DataTable under "returnValue" is the method's result.
                dtDlyMemoB = hashRetVal.GetValue<DataTable>("returnValue");
                return dtDlyMemoB;
            }
        }
        #endregion

        #region 采购订货统计(订货汇总)

        /// <summary>
        /// 采购订货统计(订货汇总)
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetBuyOrder(IHashObject queryParam) 
        {
            // Receives the order summary table from GetBuyOrderProc.
            DataTable dtOrder;
            IHashObject hashRetVal;
            // The helper is disposed when this block exits, including on exceptions from Run.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetBuyOrderProc builds the summary. This method adds no filtering of its own.
                GetBuyOrderProc buyOrderProc = new GetBuyOrderProc();
                // Runs the procedure with the caller's parameters exactly as passed.
                buyOrderProc.Run(dbHelper, queryParam);
                hashRetVal = buyOrderProc.ReturnValues;
                // Reads the table stored under "returnValue" after Run.
                dtOrder = hashRetVal.GetValue<DataTable>("returnValue");
                return dtOrder;
            }
        }
        #endregion

        #region 采购订货统计(订单汇总)
        /// <summary>
        /// 采购订货统计(订单汇总)
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetBuyOrderList(IHashObject queryParam)
        {
            // Receives the per-order list that GetBuyOrderListProc returns.
            DataTable dtOrder;
            IHashObject hashRetVal;
            // A fresh helper for this call only.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Uses the list variant of the buy-order procedure. GetBuyOrder uses the summary
                // variant.
                GetBuyOrderListProc buyOrderListProc = new GetBuyOrderListProc();
                // queryParam goes to Run unchanged.
                buyOrderListProc.Run(dbHelper, queryParam);
                hashRetVal = buyOrderListProc.ReturnValues;
                // The result table is read by the shared key.
                dtOrder = hashRetVal.GetValue<DataTable>("returnValue");
                return dtOrder;
            }
        }
        #endregion

        #region 销售订货统计(客户汇总)
        /// <summary>
        /// 销售订货统计(客户汇总)
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetSaleOrder(IHashObject queryParam)
        {
            // Receives the customer-grouped sale order table.
            DataTable dtOrder;
            IHashObject hashRetVal;
            // Helper scope ends with the block, so Dispose always follows the return.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetSaleOrderProc supplies the data. The method is a plain pass-through.
                GetSaleOrderProc getSaleOrderProc = new GetSaleOrderProc();
                // Runs with the caller's hash.
                getSaleOrderProc.Run(dbHelper, queryParam);
                hashRetVal = getSaleOrderProc.ReturnValues;
                // Typed read of the "returnValue" entry.
                dtOrder = hashRetVal.GetValue<DataTable>("returnValue");
                return dtOrder;
            }
        }
        #endregion

        #region 销售订货统计(订单汇总)
        /// <summary>
        /// 销售订货统计(订单汇总)
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetSaleOrderList(IHashObject queryParam)
        {
            // Receives the per-order sale list from GetSaleOrderListProc.
            DataTable dtOrder;
            IHashObject hashRetVal;
            // Opens the helper used by this one Run call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // List variant of the sale-order query, paired with GetSaleOrder.
                GetSaleOrderListProc saleOrderListProc = new GetSaleOrderListProc();
                // No parameter is added here. Anything the procedure needs must already be in
                // queryParam.
                saleOrderListProc.Run(dbHelper, queryParam);
                hashRetVal = saleOrderListProc.ReturnValues;
                // Reads the list table under the shared key.
                dtOrder = hashRetVal.GetValue<DataTable>("returnValue");
                return dtOrder;
            }
        }
        #endregion

        #region 销售商品汇总（HH）
        /// <summary>
        /// Runs GetSaleOrderHHProc and returns its table. The local keeps the getSaleOrderProc name
        /// from GetSaleOrder, but the type differs.
        /// </summary>
        public DataTable GetSaleOrderHH(IHashObject queryParam)
        {
            DataTable dtOrder;
            IHashObject hashRetVal;
            // The helper is disposed after the return value is evaluated.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetSaleOrderHHProc, not GetSaleOrderProc, is the source of this report.
                GetSaleOrderHHProc getSaleOrderProc = new GetSaleOrderHHProc();
                // Executes with the unchanged query hash.
                getSaleOrderProc.Run(dbHelper, queryParam);
                hashRetVal = getSaleOrderProc.ReturnValues;
                // Takes the table from "returnValue".
                dtOrder = hashRetVal.GetValue<DataTable>("returnValue");
                return dtOrder;
            }
        }
        #endregion

        #region 销售统计(商品汇总)（HH）
        /// <summary>
        /// Returns the table from GetSaleOrderListHHProc, the list counterpart of GetSaleOrderHH.
        /// </summary>
        public DataTable GetSaleOrderListHH(IHashObject queryParam)
        {
            DataTable dtOrder;
            IHashObject hashRetVal;
            // A helper for this call alone.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The procedure type is the only thing that separates this method from
                // GetSaleOrderHH.
                GetSaleOrderListHHProc getSaleOrderProc = new GetSaleOrderListHHProc();
                // Runs with queryParam as given.
                getSaleOrderProc.Run(dbHelper, queryParam);
                hashRetVal = getSaleOrderProc.ReturnValues;
                // Result is read with the shared key.
                dtOrder = hashRetVal.GetValue<DataTable>("returnValue");
                return dtOrder;
            }
        }
        #endregion
        #region 业务进度统计(订货进度)
        /// <summary>
        /// Returns the progress table produced by the GetVchStat procedure class. The method and
        /// the class have the same name.
        /// </summary>
        public DataTable GetVchStat(IHashObject queryParam) 
        {
            DataTable dtVchStat;
            IHashObject hashRetVal;
            // Disposal happens on leaving this block.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetVchStat here is the procedure type, not this method. Inside this class the
                // name is resolved as a type because it follows new.
                GetVchStat vchStatProc = new GetVchStat();
                // Runs against the helper with the caller's hash.
                vchStatProc.Run(dbHelper, queryParam);
                hashRetVal = vchStatProc.ReturnValues;
                // Table result from the standard key.
                dtVchStat = hashRetVal.GetValue<DataTable>("returnValue");
                return dtVchStat;
            }
        }
        #endregion
        #region 业务进度统计(明细整单)
        /// <summary>
        /// Returns the detail list from the GetVchStatList procedure class, the list counterpart of
        /// GetVchStat.
        /// </summary>
        public DataTable GetVchStatList(IHashObject queryParam)
        {
            DataTable dtVchStatList;
            IHashObject hashRetVal;
            // Helper lifetime is limited to this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Procedure type shares its name with this method. The new expression selects the
                // type.
                GetVchStatList vchStatList = new GetVchStatList();
                // Executes with the unchanged query hash.
                vchStatList.Run(dbHelper, queryParam);
                hashRetVal = vchStatList.ReturnValues;
                // Reads the detail table under "returnValue".
                dtVchStatList = hashRetVal.GetValue<DataTable>("returnValue");
                return dtVchStatList;
            }
        }
        #endregion

        #region 业务进度对比(往来单位)
        /// <summary>
        /// Returns the per-business-unit progress comparison from the GetVchBtypeStat procedure
        /// class.
        /// </summary>
        public DataTable GetVchBtypeStat(IHashObject queryParam)
        {
            DataTable dtVchBtypeStat;
            IHashObject hashRetVal;
            // The helper is disposed at the end of the block.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Same name as the method, used here as the procedure type.
                GetVchBtypeStat vchBtypeStatProc = new GetVchBtypeStat();
                // Runs with queryParam as passed.
                vchBtypeStatProc.Run(dbHelper, queryParam);
                hashRetVal = vchBtypeStatProc.ReturnValues;
                // Table read from the shared key.
                dtVchBtypeStat = hashRetVal.GetValue<DataTable>("returnValue");
                return dtVchBtypeStat;
            }
        }
        #endregion

        #region 客户价格资料查询
        /// <summary>
        /// Unlike the table wrappers, this returns an IHashObject taken from "returnValue", so the
        /// caller gets keyed values rather than rows.
        /// </summary>
        public IHashObject GetCustomerPrice(IHashObject queryParam) 
        {
            IHashObject returnValues;
            // One helper for the lookup, disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetCustomerPriceProc builds the keyed result.
                GetCustomerPriceProc getCustomerPriceProc = new GetCustomerPriceProc();
                // Executes with the caller's hash unchanged.
                getCustomerPriceProc.Run(dbHelper, queryParam);
                // ReturnValues is read inline, without a temporary, and cast to IHashObject.
                returnValues = getCustomerPriceProc.ReturnValues.GetValue<IHashObject>("returnValue");
                return returnValues;
            }
        }
        #endregion
        #region 更改客户价格资料
        /// <summary>
        /// Returns the int that ModifyCustomerPriceProc stores under "returnValue". What the number
        /// means is defined by the procedure.
        /// </summary>
        public int ModifyCustomerPrice(IHashObject queryParam) 
        {
            int retval;
            // The helper is disposed once the int has been read.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The modifying procedure is created per call.
                ModifyCustomerPriceProc modifyCustomerPriceProc = new ModifyCustomerPriceProc();
                // Runs the update with the caller's parameters.
                modifyCustomerPriceProc.Run(dbHelper, queryParam);
                // The typed read gives the procedure's integer result.
                retval = modifyCustomerPriceProc.ReturnValues.GetValue<int>("returnValue");
                return retval;
            }
        }
        #endregion
        #region 客户价格取样

        /// <summary>
        /// Returns the table from P_HH_BossInfoReport. The procedure type name does not match the
        /// method name.
        /// </summary>
        public DataTable GetBossInfoReport(IHashObject queryParam) 
        {
            DataTable dtResult;
            IHashObject hashRetVal;
            // A helper for this call only.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // P_HH_BossInfoReport is the data source. Edits to the report's contents belong
                // there.
                P_HH_BossInfoReport proc = new P_HH_BossInfoReport();
                // Runs with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                hashRetVal = proc.ReturnValues;
                // Reads the table result under the shared key.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 客户价格增加新值

        /// <summary>
        /// Returns the int from QueryNewCustomPriceProc directly, without a local variable.
        /// </summary>
        public int QueryNewCustomPrice(IHashObject queryParam) 
        {
            // Helper disposed after the return expression is evaluated.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Creates the procedure for this call.
                QueryNewCustomPriceProc queryNewCustomPriceProc = new QueryNewCustomPriceProc();
                // Executes with the caller's hash.
                queryNewCustomPriceProc.Run(dbHelper, queryParam);
                // The procedure's int result is returned as is.
                return queryNewCustomPriceProc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion

        #region 客户价格增加入库
        /// <summary>
        /// Returns the int from AddNewCustomPriceProc. Same shape as QueryNewCustomPrice, with a
        /// different procedure.
        /// </summary>
        public int AddNewCustomPrice(IHashObject queryParam)
        {
            // A helper for the insert procedure.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // AddNewCustomPriceProc carries out the addition.
                AddNewCustomPriceProc addNewCustomPriceProc = new AddNewCustomPriceProc();
                // Runs with queryParam unchanged.
                addNewCustomPriceProc.Run(dbHelper, queryParam);
                // Passes back the procedure's integer result.
                return addNewCustomPriceProc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion
        #region 删除客户价格管理资料
        /// <summary>
        /// Deletes price-follow rows whose PPtype is 6, choosing the filter by the "deleteMode"
        /// entry. 0 matches by product id prefix, 1 by business-unit id prefix, and 2 by both
        /// prefixes plus an exact unit id.
        /// </summary>
        public int DeleteCustomPrice(IHashObject queryParam) 
        {
            // deleteMode is read before the helper is opened. It only selects which SQL text and
            // parameters are used.
            int deleteMode = queryParam.GetValue<int>("deleteMode");
            int value;
            // All parameters are bound to this helper and executed on it, so the delete text and
            // its values stay together.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Stays empty unless one of the three cases assigns it.
                string SQL = "";
                // Values other than 0, 1 and 2 match no case, bind no parameters and leave SQL as
                // the empty string.
                switch (deleteMode)
                {
                    case 0:
                        // LIKE @ptypeid + '%' is a prefix match. For example, ptypeid "0001"
                        // deletes rows with PTYPEID "0001" or "000123", but not "100012".
                        SQL = "DELETE FROM xw_P_PriceFollow WHERE PTYPEID LIKE @ptypeid + '%' and PPtype = 6";
                        // A null ptypeid is bound as "", so the pattern becomes '%' and matches
                        // every non-null PTYPEID with PPtype 6.
                        dbHelper.AddParameter("@ptypeid", queryParam.GetValue<string>("ptypeid") ?? string.Empty);
                        break;
                    case 1:
                        // Same prefix rule applied to BTYPEID. An id of "A1" removes every row
                        // whose BTYPEID starts with "A1".
                        SQL = "DELETE FROM xw_P_PriceFollow WHERE BTYPEID LIKE @btypeid + '%' and PPtype = 6";
                        // A missing btypeid becomes "", which widens the delete to every PPtype 6
                        // row with a non-null BTYPEID.
                        dbHelper.AddParameter("@btypeid", queryParam.GetValue<string>("btypeid") ?? string.Empty);
                        break;
                    case 2:
                        // Combines both prefix matches with an exact UnitID equality. A row must
                        // satisfy all three plus PPtype 6.
                        SQL = "DELETE FROM xw_P_PriceFollow WHERE PTYPEID LIKE @ptypeid + '%' AND BTYPEID LIKE @btypeid + '%' AND PPtype = 6 AND UnitID = @ucode";
                        // Empty-string fallback as in mode 0.
                        dbHelper.AddParameter("@ptypeid", queryParam.GetValue<string>("ptypeid") ?? string.Empty);
                        // Empty-string fallback as in mode 1.
                        dbHelper.AddParameter("@btypeid", queryParam.GetValue<string>("btypeid") ?? string.Empty);
                        // ucode has no "" fallback, unlike the two ids. A null here is passed to
                        // AddParameter as null.
                        dbHelper.AddParameter("@ucode", queryParam.GetValue<string>("ucode"));
                        break;
                }
                // Runs the chosen statement with the parameters bound above and keeps the helper's
                // int result.
                value = dbHelper.ExecuteNonQuerySQL(SQL);
                return value;
            }
        }
        #endregion
        #region 往来单位业务汇总（往来单位）(往来单位) 
        /// <summary>
        /// Returns the table from the GetVchBtypeStatList procedure class, the list counterpart of
        /// GetVchBtypeStat.
        /// </summary>
        public DataTable GetVchBtypeStatList(IHashObject queryParam)
        {
            DataTable dtVchBtypeStat;
            IHashObject hashRetVal;
            // Helper disposed when the block ends.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The type shares the method's name. The local reuses the vchBtypeStatProc name
                // from GetVchBtypeStat.
                GetVchBtypeStatList vchBtypeStatProc = new GetVchBtypeStatList();
                // Runs with the caller's hash.
                vchBtypeStatProc.Run(dbHelper, queryParam);
                hashRetVal = vchBtypeStatProc.ReturnValues;
                // Table read from the shared key.
                dtVchBtypeStat = hashRetVal.GetValue<DataTable>("returnValue");
                return dtVchBtypeStat;
            }
        }
        #endregion

        #region ERP会飞单据统计
        /// <summary>
        /// Returns the table from the GetBuyDetailColletPtype procedure class. The method and the
        /// type have the same name.
        /// </summary>
        public DataTable GetBuyDetailColletPtype(IHashObject queryParam)
        {
            DataTable dtResult;
            IHashObject hashRetVal;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The new expression resolves GetBuyDetailColletPtype as the procedure type.
                GetBuyDetailColletPtype proc = new GetBuyDetailColletPtype();
                // Executes with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                hashRetVal = proc.ReturnValues;
                // Reads the result table.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 业务进度统计（业务员）
        /// <summary>
        /// Returns the salesperson progress table from the GetSaleVchStat procedure class.
        /// </summary>
        public DataTable GetSaleVchStat(IHashObject queryParam)
        {
            DataTable dtVchStat;
            IHashObject hashRetVal;
            // Helper scope is this block.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Procedure type named like the method.
                GetSaleVchStat vchStatProc = new GetSaleVchStat();
                // Runs with the caller's parameters.
                vchStatProc.Run(dbHelper, queryParam);
                hashRetVal = vchStatProc.ReturnValues;
                // Table from the "returnValue" entry.
                dtVchStat = hashRetVal.GetValue<DataTable>("returnValue");
                return dtVchStat;
            }
        }

        /// <summary>
        /// Detail counterpart of GetSaleVchStat. It uses the GetSaleVchStatList procedure class
        /// with the same steps.
        /// </summary>
        public DataTable GetSaleVchStatList(IHashObject queryParam)
        {
            DataTable dtVchStat;
            IHashObject hashRetVal;
            // A fresh helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The list procedure type. The local name vchStatProc is reused from the summary
                // method.
                GetSaleVchStatList vchStatProc = new GetSaleVchStatList();
                // Executes with queryParam as given.
                vchStatProc.Run(dbHelper, queryParam);
                hashRetVal = vchStatProc.ReturnValues;
                // Reads the detail table.
                dtVchStat = hashRetVal.GetValue<DataTable>("returnValue");
                return dtVchStat;
            }
        }
        #endregion

        #region 最低价记录表
        /// <summary>
        /// Returns the minimum-price table built by GetMinPricePrc. That type uses a Prc suffix
        /// rather than Proc.
        /// </summary>
        public DataTable GetMinPrice(IHashObject queryParam) 
        {
            DataTable dtMinPrice;
            IHashObject hashRetVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetMinPricePrc is the data source of this report.
                GetMinPricePrc getMinPricePrc = new GetMinPricePrc();
                // Runs with the caller's hash.
                getMinPricePrc.Run(dbHelper, queryParam);
                hashRetVal = getMinPricePrc.ReturnValues;
                // Typed read of the result.
                dtMinPrice = hashRetVal.GetValue<DataTable>("returnValue");
                return dtMinPrice;
            }
        }
        #endregion

        #region 最高价记录表
        /// <summary>
        /// Maximum-price counterpart of GetMinPrice, driven by GetMaxPricePrc.
        /// </summary>
        public DataTable GetMaxPrice(IHashObject queryParam) 
        {
            DataTable dtResult;
            IHashObject hashRetVal;
            // One helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetMaxPricePrc supplies the rows.
                GetMaxPricePrc getMaxPricePrc = new GetMaxPricePrc();
                // Executes with queryParam unchanged.
                getMaxPricePrc.Run(dbHelper, queryParam);
                hashRetVal = getMaxPricePrc.ReturnValues;
                // Reads the table under the shared key.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 最高价记录表
        /// <summary>
        /// Returns the table from GetDrawBarByVchTypePrc. The region label above it repeats the
        /// maximum-price label, but this method runs a different procedure.
        /// </summary>
        public DataTable GetDrawBarByVchType(IHashObject queryParam) 
        {
            DataTable dtGetDrawBarByVchType;
            IHashObject hashRetVal;
            // The helper is disposed after the return.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The bar-data procedure is created per call.
                GetDrawBarByVchTypePrc getDrawBarByVchType = new GetDrawBarByVchTypePrc();
                // Runs with the caller's parameters.
                getDrawBarByVchType.Run(dbHelper, queryParam);
                hashRetVal = getDrawBarByVchType.ReturnValues;
                // Reads the table result.
                dtGetDrawBarByVchType = hashRetVal.GetValue<DataTable>("returnValue");
                return dtGetDrawBarByVchType;
            }
        }
        #endregion

        #region 购销存流水账
        /// <summary>
        /// Returns the table from the GetOneBuyAnaly procedure class. The method and the type have
        /// the same name.
        /// </summary>
        public DataTable GetOneBuyAnaly(IHashObject queryParam)
        {
            DataTable dtOneBuyAnaly;
            IHashObject hashRetVal;
            // Helper scope limited to this block.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The type named GetOneBuyAnaly is the source. The local ends in Prcp.
                GetOneBuyAnaly oneBuyAnalyPrcp = new GetOneBuyAnaly();
                // Executes with queryParam unchanged.
                oneBuyAnalyPrcp.Run(dbHelper, queryParam);
                hashRetVal = oneBuyAnalyPrcp.ReturnValues;
                // Reads the table by the shared key.
                dtOneBuyAnaly = hashRetVal.GetValue<DataTable>("returnValue");
                return dtOneBuyAnaly;
            }
        }
        #endregion

        #region 购销存流水账(只计算库存分布准确的RetailPeriodTimeL)
        /// <summary>
        /// Same steps as GetOneBuyAnaly, driven by the GetOneWareAnaly procedure class.
        /// </summary>
        public DataTable GetOneWareAnaly(IHashObject queryParam) 
        {
            DataTable dtOneWareAnaly;
            IHashObject hashRetVal;
            // A new helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetOneWareAnaly decides which stock rows are included.
                GetOneWareAnaly oneWareAnalyPrcp = new GetOneWareAnaly();
                // Runs with the caller's hash.
                oneWareAnalyPrcp.Run(dbHelper, queryParam);
                hashRetVal = oneWareAnalyPrcp.ReturnValues;
                // Result table from "returnValue".
                dtOneWareAnaly = hashRetVal.GetValue<DataTable>("returnValue");
                return dtOneWareAnaly;
            }
        }
        #endregion

        #region 销售构成表 针对商品
        /// <summary>
        /// Runs SaleTypeConstrue. SaleTypeConstrueEtype runs the same class, so the two differ only
        /// by the queryParam each caller passes.
        /// </summary>
        public DataTable SaleTypeConstruePtype(IHashObject queryParam)
        {
            DataTable dtResult;
            IHashObject hashRetVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // SaleTypeConstrue is shared with SaleTypeConstrueEtype. A change to it affects
                // both reports.
                SaleTypeConstrue proc = new SaleTypeConstrue();
                // Executes with the caller's parameters.
                proc.Run(dbHelper, queryParam);
                hashRetVal = proc.ReturnValues;
                // Reads the table result.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 销售构成表 针对商品
        /// <summary>
        /// Runs SaleTypeConstrueList. SaleTypeConstrueEtypeList runs the same class.
        /// </summary>
        public DataTable SaleTypeConstruePtypeList(IHashObject queryParam)
        {
            DataTable dtResult;
            IHashObject hashRetVal;
            // One helper for the call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // SaleTypeConstrueList is also used by SaleTypeConstrueEtypeList.
                SaleTypeConstrueList proc = new SaleTypeConstrueList();
                // Runs with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                hashRetVal = proc.ReturnValues;
                // Typed read of the result.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 期间增长对比分析 针对客户
        /// <summary>
        /// Executes the same SaleTypeConstrue procedure as SaleTypeConstruePtype. The grouping
        /// therefore depends only on what the caller puts into queryParam.
        /// </summary>
        public DataTable SaleTypeConstrueEtype(IHashObject queryParam) 
        {
            DataTable dtResult;
            IHashObject hashRetVal;
            // Helper scope is this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Same type as in SaleTypeConstruePtype. No extra parameter is set here to tell
                // the two apart.
                SaleTypeConstrue proc = new SaleTypeConstrue();
                // Runs with the caller's hash as given.
                proc.Run(dbHelper, queryParam);
                hashRetVal = proc.ReturnValues;
                // Reads the table under the shared key.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 期间增长对比分析 针对客户
        /// <summary>
        /// Executes SaleTypeConstrueList, as SaleTypeConstruePtypeList does. Any difference comes
        /// from queryParam.
        /// </summary>
        public DataTable SaleTypeConstrueEtypeList(IHashObject queryParam)
        {
            DataTable dtResult;
            IHashObject hashRetVal;
            // A helper for this call only.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Shared list procedure type.
                SaleTypeConstrueList proc = new SaleTypeConstrueList();
                // Executes with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                hashRetVal = proc.ReturnValues;
                // Reads the result table.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 正销构成表、逆销构成表，针对商品
        /// <summary>
        /// Returns the table from the SaleZxCxPtype procedure class. The method and the type have
        /// the same name.
        /// </summary>
        public DataTable SaleZxCxPtype(IHashObject queryParam) 
        {
            DataTable dtResult;
            IHashObject hashRetVal;
            // Helper disposed after the return.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The new expression resolves SaleZxCxPtype as the procedure type.
                SaleZxCxPtype proc = new SaleZxCxPtype();
                // Runs with the caller's parameters.
                proc.Run(dbHelper, queryParam);
                hashRetVal = proc.ReturnValues;
                // Table from the shared key.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        
        #region 库存查询（实体）
        /// <summary>
        /// Method and procedure type are both named p_hh_PkuCunListPhysical. Inside the new
        /// expression the name means the type.
        /// </summary>
        public DataTable p_hh_PkuCunListPhysical(IHashObject queryParam)
        {
            DataTable dtResult;
            IHashObject hashRetVal;
            // One helper for the call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Creates the physical-stock procedure.
                p_hh_PkuCunListPhysical proc = new p_hh_PkuCunListPhysical();
                // Executes with queryParam as passed.
                proc.Run(dbHelper, queryParam);
                hashRetVal = proc.ReturnValues;
                // Reads the table result.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 库存查询（实体）
        /// <summary>
        /// List counterpart of p_hh_PkuCunListPhysical, again named the same as its procedure type.
        /// </summary>
        public DataTable p_hh_PkuCunListPhysicalList(IHashObject queryParam)
        {
            DataTable dtResult;
            IHashObject hashRetVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Creates the list procedure.
                p_hh_PkuCunListPhysicalList proc = new p_hh_PkuCunListPhysicalList();
                // Runs with the caller's hash.
                proc.Run(dbHelper, queryParam);
                hashRetVal = proc.ReturnValues;
                // Reads the result table.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 库存查询对比（实体，虚仓）
        /// <summary>
        /// Returns the comparison table from the P_HH_QryPhysicalCompare procedure class, which has
        /// the method's name.
        /// </summary>
        public DataTable P_HH_QryPhysicalCompare(IHashObject queryParam)
        {
            DataTable dtResult;
            IHashObject hashRetVal;
            // Scope of the helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local is named compareProc. The type matches the method name.
                P_HH_QryPhysicalCompare compareProc = new P_HH_QryPhysicalCompare();
                // Executes with queryParam unchanged.
                compareProc.Run(dbHelper, queryParam);
                hashRetVal = compareProc.ReturnValues;
                // Reads the comparison rows.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 库存查询
        /// <summary>
        /// Returns the table from the PkuCunListPtype procedure class.
        /// </summary>
        public DataTable PkuCunListPtype(IHashObject queryParam)
        {
            DataTable dtResult;
            IHashObject hashRetVal;
            // A fresh helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Same name as the method, used as a type.
                PkuCunListPtype proc = new PkuCunListPtype();
                // Runs with the caller's parameters.
                proc.Run(dbHelper, queryParam);
                hashRetVal = proc.ReturnValues;
                // Reads the table under "returnValue".
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }

        /// <summary>
        /// Returns the table from the PkuCunBSListPtype procedure class.
        /// </summary>
        public DataTable PkuCunBSListPtype(IHashObject queryParam) 
        {
            DataTable dtResult;
            IHashObject hashRetVal;
            // Helper disposed after the return.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The procedure type shares the method name.
                PkuCunBSListPtype proc = new PkuCunBSListPtype();
                // Runs with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                hashRetVal = proc.ReturnValues;
                // Typed read of the result.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }

        /// <summary>
        /// Returns the list table from the PkuCunListBSPtypeList procedure class.
        /// </summary>
        public DataTable PkuCunListBSPtypeList(IHashObject queryParam)
        {
            DataTable dtResult;
            IHashObject hashRetVal;
            // One helper for the call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The procedure type shares the method name.
                PkuCunListBSPtypeList proc = new PkuCunListBSPtypeList();
                // Executes with the caller's hash.
                proc.Run(dbHelper, queryParam);
                hashRetVal = proc.ReturnValues;
                // Reads the table result.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 库存查询
        /// <summary>
        /// Reads ReturnValues inline instead of through a hashRetVal local. The behaviour is the
        /// same as the longer wrappers.
        /// </summary>
        public DataTable PkuCunListPtypeList(IHashObject queryParam) {
            // Only the table local is needed, because ReturnValues is read in one expression.
            DataTable dtResult;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // PkuCunListPtypeList is the procedure type with the method's name.
                PkuCunListPtypeList proc = new PkuCunListPtypeList();
                // Runs with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                // Reads the table directly from ReturnValues.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 整单金额分布
        /// <summary>
        /// Returns the table from the GetOnePfenBu procedure class.
        /// </summary>
        public DataTable GetOnePfenBu(IHashObject queryParam)
        {
            DataTable dtResult;
            // A helper for this call only.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Procedure type named like the method.
                GetOnePfenBu proc = new GetOnePfenBu();
                // Runs with the caller's hash.
                proc.Run(dbHelper, queryParam);
                // Inline read of the result table.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 整单金额分布（实体）
        /// <summary>
        /// Physical-stock counterpart of GetOnePfenBu, driven by the GetOnePhysicalPfenBu class.
        /// </summary>
        public DataTable GetOnePhysicalPfenBu(IHashObject queryParam)
        {
            DataTable dtResult;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Procedure type named like the method.
                GetOnePhysicalPfenBu proc = new GetOnePhysicalPfenBu();
                // Executes with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                // Reads the table result.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 查询商品库存
        /// <summary>
        /// Returns the table from the GetPkGoodsStock procedure class.
        /// </summary>
        public DataTable GetPkGoodsStock(IHashObject queryParam)
        {
            DataTable dtResult;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Procedure type named like the method.
                GetPkGoodsStock proc = new GetPkGoodsStock();
                // Runs with the caller's parameters.
                proc.Run(dbHelper, queryParam);
                // Inline typed read.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 查询实体商品库存
        /// <summary>
        /// Physical counterpart of GetPkGoodsStock, driven by the GetPkPhysicalStock class.
        /// </summary>
        public DataTable GetPkPhysicalStock(IHashObject queryParam)
        {
            DataTable dtResult;
            // Helper scope is this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Procedure type named like the method.
                GetPkPhysicalStock proc = new GetPkPhysicalStock();
                // Executes with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                // Reads the table under the shared key.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 商品进销波动分析
        /// <summary>
        /// Returns the table from the GetPriceWaveByInPtype procedure class.
        /// </summary>
        public DataTable GetPriceWaveByInPtype(IHashObject queryParam)
        {
            DataTable dtResult;
            // A fresh helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Procedure type named like the method.
                GetPriceWaveByInPtype proc = new GetPriceWaveByInPtype();
                // Runs with the caller's hash.
                proc.Run(dbHelper, queryParam);
                // Inline read of the result.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 往来单位资料表
        /// <summary>
        /// Returns the table from GetAtypeInfoProc.
        /// </summary>
        public DataTable GetAtypeInfo(IHashObject queryParam)
        {
            DataTable dtResult;
            // Helper disposed after the return.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetAtypeInfoProc is the source. GetAllAtypeInfo uses a different procedure.
                GetAtypeInfoProc proc = new GetAtypeInfoProc();
                // Runs with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                // Reads the table result.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 往来单位资料表
        /// <summary>
        /// Same steps as GetAtypeInfo, but with GetAllAtypeInfoProc.
        /// </summary>
        public DataTable GetAllAtypeInfo(IHashObject queryParam)
        {
            DataTable dtResult;
            // One helper for the call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetAllAtypeInfoProc supplies the rows.
                GetAllAtypeInfoProc proc = new GetAllAtypeInfoProc();
                // Executes with the caller's parameters.
                proc.Run(dbHelper, queryParam);
                // Reads the table under "returnValue".
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 复合数据分析
        /// <summary>
        /// Unlike the other wrappers, this calls a stored procedure by name through
        /// ExecuteProcedure, passing the whole query hash and returning its table directly.
        /// </summary>
        public DataTable GoodsFbData(IHashObject queryParam) 
        {
            DataTable dtResult;
            // Helper disposed after the table is returned.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The procedure name is fixed text. How the hash entries become procedure
                // parameters is up to ExecuteProcedure.
                dtResult = dbHelper.ExecuteProcedure("P_HH_GoodsFB_Week", queryParam);
                return dtResult;
            }
        }
        #endregion

        #region 查询波动率分析
        /// <summary>
        /// Returns the table from QryDataWavezdyProc. QryDataWave uses QryDataWaveProc instead.
        /// </summary>
        public DataTable QryDataWaveZdy(IHashObject queryParam) 
        {
            DataTable dtResult;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The procedure class behind the custom-wave variant.
                QryDataWavezdyProc proc = new QryDataWavezdyProc();
                // Runs with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                // Inline read of the result.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 商品会飞提成统计（按小票统计）
        /// <summary>
        /// Returns the table from RetailptypeProc.
        /// </summary>
        public DataTable Retailptype(IHashObject queryParam) {
            DataTable dtResult;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // RetailptypeProc supplies the rows.
                RetailptypeProc proc = new RetailptypeProc();
                // Executes with the caller's hash.
                proc.Run(dbHelper, queryParam);
                // Reads the result table.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }

        }
        #endregion

        #region 会飞支付明细表

        #region 查询会飞支付账单
        /// <summary>
        /// Returns the bill table from MenPayQueryProc. PayDetailQuery returns the detail rows and
        /// DelMenPayBill deletes bills.
        /// </summary>
        public DataTable MenPayQuery(IHashObject queryParam)
        {
            DataTable dtResult;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // MenPayQueryProc is the data source.
                MenPayQueryProc proc = new MenPayQueryProc();
                // Runs with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                // Inline read of the result.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 查询会飞支付明细
        /// <summary>
        /// Returns the detail table from PayDetailQueryProc.
        /// </summary>
        public DataTable PayDetailQuery(IHashObject queryParam) 
        {
            DataTable dtResult;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // PayDetailQueryProc supplies the rows.
                PayDetailQueryProc proc = new PayDetailQueryProc();
                // Executes with the caller's parameters.
                proc.Run(dbHelper, queryParam);
                // Reads the table under the shared key.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 删除会飞支付账单
        /// <summary>
        /// Runs DelMenPayBillData and returns nothing. Any result the procedure reports is ignored,
        /// so only an exception from Run reaches the caller.
        /// </summary>
        public void DelMenPayBill(IHashObject param) 
        {
            // The helper is disposed after Run completes or throws.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // DelMenPayBillData is the procedure type. The name has no Proc suffix.
                DelMenPayBillData proc = new DelMenPayBillData();
                // The parameter here is named param rather than queryParam and is passed on
                // unchanged.
                proc.Run(dbHelper, param);
            }
        }
        #endregion

        #endregion

        #region 会飞零售统计表
        /// <summary>
        /// Returns the table from MDRetailAnalyProc.
        /// </summary>
        public DataTable MDRetailAnaly(IHashObject queryParam) 
        {
            DataTable dtResult;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // MDRetailAnalyProc is the data source.
                MDRetailAnalyProc proc = new MDRetailAnalyProc();
                // Runs with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                // Inline typed read.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 会飞销售统计表
        /// <summary>
        /// Returns the table from MDSaleStatisticProc.
        /// </summary>
        public DataTable MDSaleStatistic(IHashObject queryParam) 
        {
            DataTable dtResult;
            // Helper scope is this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // MDSaleStatisticProc supplies the rows.
                MDSaleStatisticProc proc = new MDSaleStatisticProc();
                // Executes with the caller's hash.
                proc.Run(dbHelper, queryParam);
                // Reads the result table.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 零售日明细查询(合并门店)
        /// <summary>
        /// Returns the table from RetailKtypeSumProc.
        /// </summary>
        public DataTable RetailKtypeSum(IHashObject queryParam)
        {
            DataTable dtResult;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // RetailKtypeSumProc is the data source.
                RetailKtypeSumProc proc = new RetailKtypeSumProc();
                // Runs with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                // Reads the table under "returnValue".
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 查询波动率分析
        /// <summary>
        /// Returns the table from QryDataWaveProc, the non-custom counterpart of QryDataWaveZdy.
        /// </summary>
        public DataTable QryDataWave(IHashObject queryParam)
        {
            DataTable dtResult;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // QryDataWaveProc supplies the rows.
                QryDataWaveProc proc = new QryDataWaveProc();
                // Executes with the caller's parameters.
                proc.Run(dbHelper, queryParam);
                // Inline read of the result.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 获取系统选项
        /// <summary>
        /// 获取系统一般选项
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject GetSysValue(IHashObject queryParam) 
        {
            // The keyed result of GetSysValueProc is returned without a local. The helper is
            // disposed after the value is read.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetSysValueProc performs the lookup.
                GetSysValueProc sysValueProc = new GetSysValueProc();
                // Runs with the caller's hash.
                sysValueProc.Run(dbHelper, queryParam);
                // Reads an IHashObject, not a table, from "returnValue".
                return sysValueProc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 设置系统参数
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public int SetSysValue(string name,string value) 
        {
            // Builds the parameter hash here instead of taking one from the caller, so the
            // procedure receives only the "name" and "value" entries.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // SetSysValueProc applies the change.
                SetSysValueProc sysValueProc = new SetSysValueProc();
                // A new HashObject is created on every call, so no entries from an earlier call
                // are carried over.
                IHashObject vals=new HashObject();
                // The key must be "name" for the procedure to find the option.
                vals["name"]=name;
                // The value is stored as the string passed in. No conversion is done here.
                vals["value"]=value;
                // Runs with the two-entry hash built above.
                sysValueProc.Run(dbHelper, vals);
                // Returns the procedure's int result.
                return sysValueProc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 设置系统参数
        /// </summary>
        /// <param name="order"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public int SetSysCon(int order, int value)
        {
            // Upserts one syscon row keyed by [Order]. If no row exists, it inserts the values
            // (order, 0, value, 0, 0) by column position; otherwise it sets [Stats] to value.
            // string.Format has no placeholders here, so the text passes through unchanged.
            string SQL = string.Format(
                                @"if not exists (select * from syscon where syscon.[Order] = @order)" +
                                @"begin " +
                                @" INSERT INTO syscon VALUES(@order,0,@value,0,0) end else update SysCon set [Stats] = @value where [order] = @order");
            // Both parameters are bound on this helper before the statement runs.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // @value is used both in the INSERT and in the UPDATE branch.
                dbHelper.AddParameter("@value", value);
                // @order is used three times in the statement and bound once.
                dbHelper.AddParameter("@order", order);
                // Returns the int that ExecuteNonQuerySQL reports for the batch.
                return dbHelper.ExecuteNonQuerySQL(SQL);
            }
        }

        /// <summary>
        /// Reads [stats] for one order and returns true only when the first row's value renders as
        /// "1". A missing row gives false, and so does any other value, for example 2 or 0.
        /// </summary>
        public bool GetSysCon(int order)
        {
            // The order number is concatenated into the text. Being an int, it can only contribute
            // digits and a minus sign.
            string SQL = string.Format(
                                @"select [stats] from syscon where [order] = " + order);
            // Helper disposed after the check.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // ExecuteSQL returns every matching row. Only the first is inspected.
                DataTable dt = dbHelper.ExecuteSQL(SQL);
                // An empty table is treated the same as a stats value other than "1".
                if (dt.Rows.Count > 0)
                    return dt.Rows[0]["stats"].ToString() == "1";
                else
                    return false;
            }
        }

        /// <summary>
        /// Ignores obj and returns 1 when no sysdata row has subname 'wave_type' with a non-empty
        /// subvalue, or 0 when such a row exists. The batch selects that constant and ExecuteIntSQL
        /// returns it.
        /// </summary>
        public int SetGoodsStop(IHashObject obj)
        {
            string SQL = string.Format(
                                @"if not exists (select * from sysdata where subname = 'wave_type' and subvalue <> '')" +
                                @"begin " +
                                @" select 1  end else select 0");
            // Helper disposed after the integer is read.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // ExecuteIntSQL reads the single value selected by whichever branch ran.
                return dbHelper.ExecuteIntSQL(SQL);
            }
        }
        #endregion
        #region 获取价格类型显示名称
        /// <summary>
        /// 获取价格类型显示名称
        /// </summary>
        /// <param name="rtypeid">价格类型</param>
        /// <returns></returns>
        public string GetPriceType(string rtypeid) 
        {
            // Looks up PRDisName for one price type id. string.Format does nothing here because
            // the text has no placeholders.
            string SQL = string.Format(
                        @"select PRDisName from xw_P_PriceType where PRTypeId = @rtypeid");
            // A helper for the single lookup.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // rtypeid is bound as given. There is no null fallback here, unlike GetPrtypeName.
                dbHelper.AddParameter("@rtypeid", rtypeid);
                // Only the first row is used. ToString on the PRDisName column gives the displayed
                // name.
                DataRow row = dbHelper.ExecuteFirstRowSQL(SQL);
                return row["PRDisName"].ToString();
            }
        }
        #endregion

        #region 查询//商品条码
        /// <summary>
        /// Returns the barcode table from GetPtypeBarCodeProc.
        /// </summary>
        public DataTable GetBarCode(IHashObject queryParam) 
        {
            DataTable dtResult;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetPtypeBarCodeProc supplies the rows.
                GetPtypeBarCodeProc getPtypeBarCode = new GetPtypeBarCodeProc();
                // Runs with queryParam unchanged.
                getPtypeBarCode.Run(dbHelper, queryParam);
                // Inline read of the table.
                dtResult = getPtypeBarCode.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 零售日明细查询
        /// <summary>
        /// Returns the table from RetailProc. QueryRetails uses QueryRetailProc instead.
        /// </summary>
        public DataTable QueryRetail(IHashObject queryParam)
        {
            DataTable dtResult;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // RetailProc is the data source of this query.
                RetailProc retailProc = new RetailProc();
                // Executes with the caller's hash.
                retailProc.Run(dbHelper, queryParam);
                // Reads the result table.
                dtResult = retailProc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region
        /// <summary>
        /// Counts leaf (asonnum = 0), non-deleted atype rows under a fixed id prefix that the
        /// fn_Atype function returns for the operator, and returns the count as an int.
        /// </summary>
        public int GetAtypeCount(string userId) 
        {
            // Joins atype with dbo.fn_Atype('N', @OperatorID, -1) on atypeid, so only ids the
            // function returns for this operator are counted.
            string SQL = string.Format(
                            @"select COUNT(*) as cnt" +
                            "  from  atype a,dbo.fn_Atype('N',@OperatorID,-1) fa" +
                             "  where a.atypeid = fa.atypeid and a.atypeid like '0000100004%' and a.asonnum = 0 and a.deleted = 0");
            // The helper is disposed after the count has been parsed.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // userId becomes @OperatorID. It is passed as given, with no null fallback.
                dbHelper.AddParameter("@OperatorID", userId);
                // COUNT(*) always yields one row, so the first row carries the count.
                DataRow row = dbHelper.ExecuteFirstRowSQL(SQL);
                // Starts at 0 so the result stays 0 if parsing fails.
                int cnt = 0;
                // TryParse sets cnt to 0 and does not throw when the text is not a valid int. A
                // count of 42 renders as "42" and parses to 42.
                int.TryParse(row["cnt"].ToString(), out cnt);
                return cnt;
            }
        }
        #endregion

        #region 获取客户列表
        /// <summary>
        /// 获取客户列表
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public DataTable GetAtype(string userId)
        {
            // Lists atypeid and aFullName for leaf, non-deleted accounts under a fixed prefix that
            // fn_Atype returns for the operator, ordered by id. GetAtypeTop150 uses a different
            // prefix and caps the rows.
            string SQL = string.Format(
                            @"Select a.atypeid,a.aFullName" +
                            " from atype a,dbo.fn_Atype('N',@OperatorID,-1) fa" +
                             " where a.atypeid = fa.atypeid and a.atypeid like '0000100003%' and a.asonnum = 0 and a.deleted = 0 order by a.atypeid");
            // One helper for the query.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // userId is bound as @OperatorID for the function call.
                dbHelper.AddParameter("@OperatorID", userId);
                // Every matching row is returned, with no row limit.
                return dbHelper.ExecuteSQL(SQL);
            }
        }

        public DataTable GetAtypeTop150(string userId) 
        {
            // Same shape as GetAtype with another fixed prefix. TOP 150 together with ORDER BY
            // atypeid keeps the 150 lowest ids.
            string SQL = string.Format(
                            @"Select top 150 a.atypeid,a.aFullName" +
                             " from atype a ,dbo.fn_Atype('N',@OperatorID,-1) fa" +
                             " where a.atypeid = fa.atypeid and a.atypeid like '0000100004%' and a.asonnum = 0 and a.deleted = 0 order by a.atypeid");
            // Helper disposed after the table is returned.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The operator id is bound exactly as in GetAtype.
                dbHelper.AddParameter("@OperatorID", userId);
                // Returns at most 150 rows.
                return dbHelper.ExecuteSQL(SQL);
            }
        }
        #endregion

        #region 零售期初统计更新表(新表)
        /// <summary>
        /// Returns the table from RetailPeriodTimeNProc.
        /// </summary>
        public DataTable RetailPeriodTimeN(IHashObject queryParam)
        {
            DataTable dtResult;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // RetailPeriodTimeNProc is the new-table counterpart of RetailPeriodTimeLProc.
                RetailPeriodTimeNProc retailProc = new RetailPeriodTimeNProc();
                // Runs with queryParam unchanged.
                retailProc.Run(dbHelper, queryParam);
                // Inline read of the result.
                dtResult = retailProc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 零售期初统计更新表(老表)
        /// <summary>
        /// Returns the table from RetailPeriodTimeLProc.
        /// </summary>
        public DataTable RetailPeriodTimeL(IHashObject queryParam)
        {
            DataTable dtResult;
            // Helper scope is this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // RetailPeriodTimeLProc supplies the rows.
                RetailPeriodTimeLProc retailProc = new RetailPeriodTimeLProc();
                // Executes with the caller's hash.
                retailProc.Run(dbHelper, queryParam);
                // Reads the result table.
                dtResult = retailProc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 销售统计导出分析

        #region 销售统计分析（导出汇总）
        /// <summary>
        /// Returns the summary table from QrySaleAnalyProc. QrySaleAnalyList gives the detail rows.
        /// </summary>
        public DataTable QrySaleAnaly(IHashObject queryParam)
        {
            DataTable dtResult;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // QrySaleAnalyProc is the data source.
                QrySaleAnalyProc proc = new QrySaleAnalyProc();
                // Runs with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                // Inline typed read.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 销售统计分析（导出明细）
        /// <summary>
        /// Detail counterpart of QrySaleAnaly, driven by QrySaleAnalyListProc.
        /// </summary>
        public DataTable QrySaleAnalyList(IHashObject queryParam)
        {
            DataTable dtResult;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // QrySaleAnalyListProc supplies the rows.
                QrySaleAnalyListProc proc = new QrySaleAnalyListProc();
                // Executes with the caller's parameters.
                proc.Run(dbHelper, queryParam);
                // Reads the table under "returnValue".
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #endregion

        #region 销售商品汇总（直配）
        /// <summary>
        /// Returns the table from QryDataGoodsSaleCostListProc.
        /// </summary>
        public DataTable QryDataGoodsSaleCostList(IHashObject queryParam)
        {
            DataTable dtResult;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The list procedure behind this report.
                QryDataGoodsSaleCostListProc proc = new QryDataGoodsSaleCostListProc();
                // Runs with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                // Inline read of the result.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 销售统计（商品汇总）（直配）
        /// <summary>
        /// Returns the table from QryDataGoodsSaleCostDetailProc, the detail counterpart of
        /// QryDataGoodsSaleCostList.
        /// </summary>
        public DataTable QryDataGoodsSaleCostDetail(IHashObject queryParam)
        {
            DataTable dtResult;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The detail procedure behind this report.
                QryDataGoodsSaleCostDetailProc proc = new QryDataGoodsSaleCostDetailProc();
                // Executes with the caller's hash.
                proc.Run(dbHelper, queryParam);
                // Reads the result table.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 采购订货统计（明细整单）
        /// <summary>
        /// Returns the table from QryDataBuyOrderDetailProc. The local keeps the vchStatList name
        /// from GetVchStatList.
        /// </summary>
        public DataTable QryDataBuyOrderDetail(IHashObject queryParam)
        {
            DataTable dtResult;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // QryDataBuyOrderDetailProc is the data source, whatever the local is called.
                QryDataBuyOrderDetailProc vchStatList = new QryDataBuyOrderDetailProc();
                // Runs with queryParam unchanged.
                vchStatList.Run(dbHelper, queryParam);
                // Inline read of the result.
                dtResult = vchStatList.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 订单统计(购销平台)
        /// <summary>
        /// Returns the table from QryDataOrderFormStatisticProc.
        /// </summary>
        public DataTable QryDataOrderFormStatistic(IHashObject queryParam)
        {
            DataTable dtResult;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local name vchStatList is reused, but the procedure is
                // QryDataOrderFormStatisticProc.
                QryDataOrderFormStatisticProc vchStatList = new QryDataOrderFormStatisticProc();
                // Executes with the caller's parameters.
                vchStatList.Run(dbHelper, queryParam);
                // Reads the table under the shared key.
                dtResult = vchStatList.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 订单执行统计(购销平台)(明细)
        /// <summary>
        /// Returns the detail table from QrySaleOrderProductionDetailProc.
        /// </summary>
        public DataTable QrySaleOrderProductionDetail(IHashObject queryParam)
        {
            DataTable dtResult;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The detail procedure for this report.
                QrySaleOrderProductionDetailProc vchStatList = new QrySaleOrderProductionDetailProc();
                // Runs with queryParam unchanged.
                vchStatList.Run(dbHelper, queryParam);
                // Inline typed read.
                dtResult = vchStatList.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 订单执行统计(购销平台)(汇总)
        /// <summary>
        /// Summary counterpart of QrySaleOrderProductionDetail. It uses
        /// QrySaleOrderProductionStatisticProc, whose name lacks the trailing s of the method name.
        /// </summary>
        public DataTable QrySaleOrderProductionStatistics(IHashObject queryParam)
        {
            DataTable dtResult;
            // Helper scope is this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // QrySaleOrderProductionStatisticProc supplies the rows.
                QrySaleOrderProductionStatisticProc vchStatList = new QrySaleOrderProductionStatisticProc();
                // Executes with the caller's hash.
                vchStatList.Run(dbHelper, queryParam);
                // Reads the result table.
                dtResult = vchStatList.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 是否能修改订单
        /// <summary>
        /// Returns the int from CanChangeOrderProc. What each value means is defined by that
        /// procedure.
        /// </summary>
        public int CanChangeOrder(IHashObject queryParam) 
        {
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The checking procedure is created for this call.
                CanChangeOrderProc canChangeOrderProc = new CanChangeOrderProc();
                // Runs with queryParam unchanged.
                canChangeOrderProc.Run(dbHelper, queryParam);
                // Returns the int stored under "returnValue".
                return canChangeOrderProc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion

        #region 删除直配订单
        /// <summary>
        /// Returns the int result of DeleteDlyOrderFormProc.
        /// </summary>
        public int DeleteDlyOrderForm(IHashObject queryParam)
        {
            // Helper disposed after the int is read.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The deleting procedure is created per call.
                DeleteDlyOrderFormProc deleteDlyOrderFormProc = new DeleteDlyOrderFormProc();
                // Executes with the caller's parameters.
                deleteDlyOrderFormProc.Run(dbHelper, queryParam);
                // Passes back the procedure's integer result.
                return deleteDlyOrderFormProc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion

        #region 获取订单信息
        /// <summary>
        /// 获取订单信息
        /// </summary>
        /// <param name="vchcode"></param>
        /// <returns></returns>
        public DataRow GetOrderInfo(int vchcode)
        {
            // Finds the document made from a given order: draft 2, neither RedWord nor RedOld
            // 'F'-negated, with FromOrderCode equal to vchcode. The int is concatenated into the
            // text.
            string SQL = "select vchCode,number,InputNo,PostNo from dlyndx where draft = 2 and RedWord = 'F' and RedOld = 'F' and FromOrderCode =" + vchcode;
            // A helper for this lookup.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Every matching row is fetched. Only the first is returned.
                DataTable dt = dbHelper.ExecuteSQL(SQL);
                // With several matches, the row returned is whichever the query lists first, since
                // there is no ORDER BY.
                if (dt.Rows.Count > 0)
                {
                    // Returns vchCode, number, InputNo and PostNo of that first row.
                    return dt.Rows[0];
                }
                else
                {
                    // No matching document gives null, so callers must check before reading
                    // columns.
                    return null;
                }
            }
        }
        #endregion

        #region 生成红单
        /// <summary>
        /// Builds the full parameter hash for CreateRedProc from vchcode, operatorid and an
        /// optional reason, and returns the keyed result under "returnValue". redReason defaults to
        /// "".
        /// </summary>
        public IHashObject CreateRed(int vchcode, string operatorid, string redReason = "")
        {
            // The helper is disposed after the result hash is read.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // A new hash per call. No entries of the caller's are used.
                IHashObject parameters = new HashObject();
                // The document to process.
                parameters["vchcode"] = vchcode;
                // The reason text, "" when the caller omits it.
                parameters["redreason"] = redReason;
                // The six id filters below are all set to "", so the procedure receives them as
                // empty strings rather than missing keys.
                parameters["ptypeid"] = "";
                parameters["btypeid"] = "";
                parameters["atypeid"] = "";
                parameters["ktypeid"] = "";
                parameters["kwtypeid"] = "";
                parameters["sltypeid"] = "";
                // The operator performing the action.
                parameters["operatorid"] = operatorid;
                // CreateRedProc does the work on the database side.
                CreateRedProc createRedProc = new CreateRedProc();
                // Runs with the hash built above.
                createRedProc.Run(dbHelper, parameters);
                // Returns the IHashObject result from "returnValue".
                return createRedProc.ReturnValues.GetValue<IHashObject>("returnValue");                
            }
        }
        #endregion

        #region 用户完成订单要货，处理是否自动制单
        /// <summary>
        /// 用户完成订单要货，处理是否自动制单
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int UserFinishOrderForm(IHashObject obj)
        {
            // Helper scope is this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // UserFinishOrderFormProc receives the caller's obj unchanged.
                UserFinishOrderFormProc dealProc = new UserFinishOrderFormProc();
                // Runs with obj as passed.
                dealProc.Run(dbHelper, obj);
                // Returns the procedure's int result.
                return dealProc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion

        #region 克隆订单
        /// <summary>
        /// Returns the keyed result of OrderCloneProc.
        /// </summary>
        public IHashObject OrderClone(IHashObject obj) 
        {
            // One helper for the clone.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // OrderCloneProc does the copy.
                OrderCloneProc orderCloneProc = new OrderCloneProc();
                // Executes with the caller's obj.
                orderCloneProc.Run(dbHelper, obj);
                // Reads an IHashObject from "returnValue".
                return orderCloneProc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        #endregion

        #region 订单执行情况
        /// <summary>
        /// 订单执行情况
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable OrderExec(IHashObject queryParam) 
        {
            // Holds the execution table from OrderExecProc.
            DataTable dtOrderExec;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // OrderExecProc supplies the rows.
                OrderExecProc orderExecProc = new OrderExecProc();
                // Runs with queryParam unchanged.
                orderExecProc.Run(dbHelper, queryParam);
                // Reads the table under the shared key.
                dtOrderExec = orderExecProc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtOrderExec;
            }
        }
        #endregion

        #region 查询初始要货金额
        /// <summary>
        /// 查询初始要货金额 仅仅适用于订单要货格式化传参
        /// </summary>
        /// <param name="tmpt">tmpt为临时表</param>
        /// <param name="vchcode">订单号</param>
        /// <returns></returns>
        public double GetInitialAmount(string tmpt, int vchcode) 
        {
            // Chooses the backup table. It is "bakdlyorder" unless tmpt names the sale variant.
            string tableBak = "bakdlyorder";
            // The comparison lowercases tmpt, so "IsDlySale" and "ISDLYSALE" both select
            // "IsOrderDlySale". A null tmpt makes ToLower throw.
            if (tmpt.ToLower() == "isdlysale")
            {
                tableBak = "IsOrderDlySale";
            }
            // The inner bak groups the backup rows of the order by line and taxPrice with
            // abs(sum(toqty)). b groups tmpt rows of the same order by line with abs(sum(qty)).
            // Each line gives round2(taxPrice*qty) - round2(taxPrice*toqty), and the absolute sum
            // is cast to numeric(18,2). Example: taxPrice 2.50, qty 4, toqty 1 gives 10.00 - 2.50
            // = 7.50. A line with no tmpt match counts qty as 0.
            string SQL = string.Format(@"select cast(abs(sum( cast(bak.taxPrice * isnull(qty,0) as numeric(18,2)) -  cast(bak.taxPrice * isnull(toqty,0) as numeric(18,2))))" +
                        @" as numeric(18,2))  total from " +
                        @"  (select bak.taxPrice,dlyorder,vchcode, abs(sum(toqty)) toqty from  " + tableBak + " bak  where vchcode = " + vchcode +
                        @" group by dlyorder,vchcode,taxPrice ) bak " +
                        @" left join (select OrderCode,orderdlycode,abs(sum(qty)) qty  from " + tmpt + " where OrderCode = " + vchcode + @"" +
                        @" group by  OrderCode,orderdlycode   ) b on b.OrderCode = bak.vchcode and bak.dlyorder  = b.orderdlycode ");

            // Helper disposed after the total is parsed.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // When no backup rows match, SUM yields NULL. If that arrives as DBNull.Value,
                // ToString renders it as "".
                string total = dbHelper.ExecuteScalerSQL(SQL).ToString();
                // An empty result is mapped to "0", so an order with no matching rows returns 0.
                total = total == "" ? "0" : total;
                // double.Parse follows the current culture's number format. Example: "7.50" gives
                // 7.5.
                return double.Parse(total.ToString());
            }
        }
        #endregion

        #region 进销存单据简单统计

        #region 订货、进、销、存统计
        /// <summary>
        /// 订货、进、销、存统计
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetVchStatistic(IHashObject queryParam)
        {
            // Holds the statistics table from GetVchStatisticProc.
            DataTable dtStatistic;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetVchStatisticProc is the data source.
                GetVchStatisticProc vchStatistic = new GetVchStatisticProc();
                // Executes with the caller's hash.
                vchStatistic.Run(dbHelper, queryParam);
                // Inline read of the table.
                dtStatistic = vchStatistic.ReturnValues.GetValue<DataTable>("returnValue");
                return dtStatistic;
            }
        }
        #endregion

        #region 订货、进、销、存统计(明细/整单)
        /// <summary>
        /// 订货、进、销、存统计(明细/整单)
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetVchStatisticList(IHashObject queryParam)
        {
            // Holds the detail table from GetVchStatisticListProc.
            DataTable dtVchStatistic;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // List counterpart of GetVchStatisticProc.
                GetVchStatisticListProc vchStatisticList = new GetVchStatisticListProc();
                // Runs with queryParam unchanged.
                vchStatisticList.Run(dbHelper, queryParam);
                // Reads the result table.
                dtVchStatistic = vchStatisticList.ReturnValues.GetValue<DataTable>("returnValue");
                return dtVchStatistic;
            }
        }
        #endregion
        #region 购销层次分析 GetBuySaleLay
        /// <summary>
        /// 购销层次分析
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetBuySaleLay(IHashObject queryParam)
        {
            // The local's name ends in Layr, but it holds the GetBuySaleLayProc table.
            DataTable dtBuySaleLayr;
            IHashObject hashRetVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetBuySaleLayProc supplies the rows.
                GetBuySaleLayProc buySaleLayProc = new GetBuySaleLayProc();
                // Executes with the caller's parameters.
                buySaleLayProc.Run(dbHelper, queryParam);
                hashRetVal = buySaleLayProc.ReturnValues;
                // Reads the table under "returnValue".
                dtBuySaleLayr = hashRetVal.GetValue<DataTable>("returnValue");
                return dtBuySaleLayr;
            }
        }
        #endregion
        #endregion

        #region 往来单位往来账统计QryDataDepartmentAPARStatistic

        /// <summary>
        /// 往来单位往来账统计(部门)
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QryDataDepartmentAPARStatistic(IHashObject queryParam)
        {
            // Holds the department-grouped table.
            DataTable dtResult;
            // Helper disposed after the return.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local starts with a capital letter but is an instance of
                // QryDataDepartmentAPARStatisticProc.
                QryDataDepartmentAPARStatisticProc DataDepartmentAPARStatistic = new QryDataDepartmentAPARStatisticProc();
                // Runs with queryParam unchanged.
                DataDepartmentAPARStatistic.Run(dbHelper, queryParam);
                // Inline read of the result.
                dtResult = DataDepartmentAPARStatistic.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 往来单位往来账统计(地区)QryDataAreaAPARStatistic
        /// <summary>
        /// 往来单位往来账统计(地区)
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QryDataAreaAPARStatistic(IHashObject queryParam)
        {
            // Holds the area-grouped table.
            DataTable dtResult;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // QryDataAreaAPARStatisticProc supplies the rows.
                QryDataAreaAPARStatisticProc DataAreaAPARStatistic = new QryDataAreaAPARStatisticProc();
                // Executes with the caller's hash.
                DataAreaAPARStatistic.Run(dbHelper, queryParam);
                // Reads the table result.
                dtResult = DataAreaAPARStatistic.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 往来单位往来账统计(部门)（业务BillTypePlus）
        /// <summary>
        /// 往来单位往来账统计(部门)（业务billtype）
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QryDataDepartmentAPARStatisticBDetail(IHashObject queryParam)
        {
            // Holds the table from the B-detail department procedure.
            DataTable dtResult;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // QryDataDepartmentAPARStatisticBDetailProc is the data source.
                QryDataDepartmentAPARStatisticBDetailProc proc = new QryDataDepartmentAPARStatisticBDetailProc();
                // Runs with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                // Inline typed read.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 往来单位往来账统计(部门)（往来单位）

        /// <summary>
        /// 往来单位往来账统计(部门)（往来单位）
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QryDataDepartmentAPARStatisticEDetail(IHashObject queryParam)
        {
            // Holds the table from the E-detail department procedure.
            DataTable dtResult;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // QryDataDepartmentAPARStatisticEDetailProc supplies the rows.
                QryDataDepartmentAPARStatisticEDetailProc proc = new QryDataDepartmentAPARStatisticEDetailProc();
                // Executes with the caller's parameters.
                proc.Run(dbHelper, queryParam);
                // Reads the result table.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 往来单位往来账统计(地区)（业务）
        /// <summary>
        /// 往来单位往来账统计(地区)（业务）
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QryDataAreaAPARStatisticBDetail(IHashObject queryParam)
        {
            // Holds the area B-detail table.
            DataTable dtResult;
            IHashObject hashRetVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // QryDataAreaAPARStatisticBDetailProc is the data source.
                QryDataAreaAPARStatisticBDetailProc DataAreaAPARStatisticBDetail = new QryDataAreaAPARStatisticBDetailProc();
                // Runs with queryParam unchanged.
                DataAreaAPARStatisticBDetail.Run(dbHelper, queryParam);
                hashRetVal = DataAreaAPARStatisticBDetail.ReturnValues;
                // Reads the table under the shared key.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 往来单位往来账统计(地区)（往来单位）
        /// <summary>
        /// 往来单位往来账统计(地区)（往来单位）
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QryDataAreaAPARStatisticEDetail(IHashObject queryParam)
        {
            // Holds the area E-detail table.
            DataTable dtResult;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // QryDataAreaAPARStatisticEDetailProc supplies the rows.
                QryDataAreaAPARStatisticEDetailProc DataAreaAPARStatisticEDetail = new QryDataAreaAPARStatisticEDetailProc();
                // Executes with the caller's hash.
                DataAreaAPARStatisticEDetail.Run(dbHelper, queryParam);
                // Inline read of the result.
                dtResult = DataAreaAPARStatisticEDetail.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 往来单位往来账统计(业务员)

        /// <summary>
        /// 往来单位往来账统计(业务员)
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QryDataEmployeeAPARStatistic(IHashObject queryParam)
        {
            // Holds the employee-grouped table.
            DataTable dtResult;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // QryDataEmployeeAPARStatisticProc is the data source.
                QryDataEmployeeAPARStatisticProc DataEmployeeAPARStatistic = new QryDataEmployeeAPARStatisticProc();
                // Runs with queryParam unchanged.
                DataEmployeeAPARStatistic.Run(dbHelper, queryParam);
                // Reads the result table.
                dtResult = DataEmployeeAPARStatistic.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 往来单位往来账统计(业务员)(往来单位)

        /// <summary>
        /// 往来单位往来账统计(业务员)(往来单位)
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QryDataEmployeeAPARStatisticList(IHashObject queryParam)
        {
            // Holds the employee list table.
            DataTable dtResult;
            IHashObject hashRetVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // List counterpart of QryDataEmployeeAPARStatisticProc.
                QryDataEmployeeAPARStatisticListProc DataEmployeeAPARStatisticList = new QryDataEmployeeAPARStatisticListProc();
                // Executes with the caller's parameters.
                DataEmployeeAPARStatisticList.Run(dbHelper, queryParam);
                hashRetVal = DataEmployeeAPARStatisticList.ReturnValues;
                // Reads the table under "returnValue".
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 查询往来单位应收应付(业务明细)
        /// <summary>
        /// 查询往来单位应收应付(业务明细)
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QueryEmployeeARAPByBType(IHashObject queryParam)
        {
            // Holds the table from QueryEmployeeARAPByBTypeProc.
            DataTable dtQueryEmployeeARAPByBType;
            IHashObject hashRetVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local has the method's name but holds the procedure instance.
                QueryEmployeeARAPByBTypeProc QueryEmployeeARAPByBType = new QueryEmployeeARAPByBTypeProc();//执行存储过程
                // Runs with queryParam unchanged.
                QueryEmployeeARAPByBType.Run(dbHelper, queryParam);
                hashRetVal = QueryEmployeeARAPByBType.ReturnValues;
                // Reads the result table.
                dtQueryEmployeeARAPByBType = hashRetVal.GetValue<DataTable>("returnValue");
                return dtQueryEmployeeARAPByBType;
            }
        }
        #endregion
        #region 单位往来账表BtypeIni2
        /// <summary>
        /// 单位往来账表
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetBTypeIni2(IHashObject queryParam)
        {
            // Holds the table from GetBTypeIni2Proc.
            DataTable dtBTypeIni2;
            IHashObject hashRetVal;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetBTypeIni2Proc supplies the rows.
                GetBTypeIni2Proc ini2Proc = new GetBTypeIni2Proc();
                // Executes with the caller's hash.
                ini2Proc.Run(dbHelper, queryParam);
                hashRetVal = ini2Proc.ReturnValues;
                // Reads the table under the shared key.
                dtBTypeIni2 = hashRetVal.GetValue<DataTable>("returnValue");
                return dtBTypeIni2;
            }
        }
        #endregion
        #region 单位往来账统计（业务员）
        /// <summary>
        /// 单位往来账统计（业务员）
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable HistoryUnitAnaly(IHashObject queryParam)
        {
            // Holds the table from HistoryUnitAnalyProc.
            DataTable dtHistoryUnitAnaly;
            IHashObject hashRetVal;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // HistoryUnitAnalyProc is the data source.
                HistoryUnitAnalyProc historyUnitAnalyProc = new HistoryUnitAnalyProc();
                // Runs with queryParam unchanged.
                historyUnitAnalyProc.Run(dbHelper, queryParam);
                hashRetVal = historyUnitAnalyProc.ReturnValues;
                // Reads the result table.
                dtHistoryUnitAnaly = hashRetVal.GetValue<DataTable>("returnValue");
                return dtHistoryUnitAnaly;
            }
        }
        #endregion

        #region 单位往来分析表(业务员)
        /// <summary>
        /// Returns an int rather than a table. The value comes from UnitAnalyBtypeProc under
        /// "returnValue".
        /// </summary>
        public int UnitAnalyBtype(IHashObject queryParam)
        {
            int retval;
            IHashObject hashRetVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // UnitAnalyBtypeProc does the work.
                UnitAnalyBtypeProc unitAnalyBtypeProc = new UnitAnalyBtypeProc();
                // Executes with the caller's parameters.
                unitAnalyBtypeProc.Run(dbHelper, queryParam);
                hashRetVal = unitAnalyBtypeProc.ReturnValues;
                // Typed int read of the procedure result.
                retval = hashRetVal.GetValue<int>("returnValue");
                return retval;
            }
        }

        #endregion

        #region 进销存汇总-商品汇总
        /// <summary>
        /// 商品汇总
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable JxcGroupReturnDataTable(IHashObject queryParam) 
        {
            // Holds the table from JxcGroupReturnDataTableProc.
            DataTable dtJxcGroupReturnDataTable;
            IHashObject hashRetVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local has the method's name but holds the procedure instance.
                JxcGroupReturnDataTableProc JxcGroupReturnDataTable = new JxcGroupReturnDataTableProc();
                // Runs with queryParam unchanged.
                JxcGroupReturnDataTable.Run(dbHelper, queryParam);
                hashRetVal = JxcGroupReturnDataTable.ReturnValues;
                // Reads the table under "returnValue".
                dtJxcGroupReturnDataTable = hashRetVal.GetValue<DataTable>("returnValue");
                return dtJxcGroupReturnDataTable;
            }
        }
        #endregion

        #region 进销存汇总-判断通用商品组是否自动汇总
        /// <summary>
        /// 通用商品组是否自动汇总
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject JxcGroupOutPut(IHashObject queryParam) 
        {
            // Captures the whole ReturnValues hash.
            IHashObject hashRetVal;
            // Receives the keyed result stored under "returnValue".
            IHashObject returnVal;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // JxcGroupOutPutProc decides the result.
                JxcGroupOutPutProc JxcGroupOutPut = new JxcGroupOutPutProc();
                // Executes with the caller's hash.
                JxcGroupOutPut.Run(dbHelper, queryParam);
                hashRetVal = JxcGroupOutPut.ReturnValues;
                // Reads an IHashObject rather than a table.
                returnVal = hashRetVal.GetValue<IHashObject>("returnValue");
                return returnVal;
            }
        }
        #endregion

        #region 返回是否有进销存自定义方案

        /// <summary>
        /// Returns the int from JxcGroupReturnProc under "returnValue".
        /// </summary>
        public int JxcGroupReturn(IHashObject queryParam) 
        {
            int retval;
            IHashObject hashRetVal;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // JxcGroupReturnProc does the check.
                JxcGroupReturnProc JxcGroupReturn = new JxcGroupReturnProc();
                // Runs with queryParam unchanged.
                JxcGroupReturn.Run(dbHelper, queryParam);
                hashRetVal = JxcGroupReturn.ReturnValues;
                // Typed int read.
                retval = hashRetVal.GetValue<int>("returnValue");
                return retval;
            }
        }
        #endregion

        #region  进销存多商品组查询商品条码检查
        /// <summary>
        /// 进销存多商品组查询商品条码检查
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject Checkbasecnt(IHashObject queryParam) 
        {
            // Captures ReturnValues for the keyed read below.
            IHashObject hashRetVal;
            // Receives the IHashObject result.
            IHashObject returnVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // CheckbasecntProc performs the check.
                CheckbasecntProc Checkbasecnt = new CheckbasecntProc();
                // Executes with the caller's parameters.
                Checkbasecnt.Run(dbHelper, queryParam);
                hashRetVal = Checkbasecnt.ReturnValues;
                // Reads the keyed result under "returnValue".
                returnVal = hashRetVal.GetValue<IHashObject>("returnValue");
                return returnVal;
            }
        }
        #endregion

        #region 往来单位销售统计报表-业务统计（按往来单位统计）
        /// <summary>
        /// 业务统计
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QryDataBETypeSaleStatistic(IHashObject queryParam) 
        {
            // Holds the business-unit sales table.
            DataTable dtBETypeSaleStatistic;
            IHashObject hashRetVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local is named DERetailFlow but is an instance of
                // QryDataBETypeSaleStatisticProc.
                QryDataBETypeSaleStatisticProc DERetailFlow = new QryDataBETypeSaleStatisticProc();
                // Runs with queryParam unchanged.
                DERetailFlow.Run(dbHelper, queryParam);
                hashRetVal = DERetailFlow.ReturnValues;
                // Reads the table result.
                dtBETypeSaleStatistic = hashRetVal.GetValue<DataTable>("returnValue");
                return dtBETypeSaleStatistic;
            }
        }
        #endregion
        #region 往来单位销售统计报表-商品分类统计
        /// <summary>
        ///商品分类统计
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QryDataBETypeSaleStatisticList(IHashObject queryParam) 
        {
            // Holds the list table.
            DataTable dtResult;
            IHashObject hashRetVal;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local has the same name as its type, QryDataBETypeSaleStatisticListProc.
                QryDataBETypeSaleStatisticListProc QryDataBETypeSaleStatisticListProc = new QryDataBETypeSaleStatisticListProc();
                // This call uses the local, not the type, because an instance method is invoked.
                QryDataBETypeSaleStatisticListProc.Run(dbHelper, queryParam);
                hashRetVal = QryDataBETypeSaleStatisticListProc.ReturnValues;
                // Reads the table under "returnValue".
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 寄销存库存查询-寄销存库存
        /// <summary>
        /// 寄销存库存
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable CommissionStockQuery(IHashObject queryParam) 
        {
            // Holds the commission stock table.
            DataTable dtResult;
            IHashObject hashRetVal;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Local and type share the name CommissionStockQueryProc.
                CommissionStockQueryProc CommissionStockQueryProc = new CommissionStockQueryProc();
                // Runs the instance with queryParam unchanged.
                CommissionStockQueryProc.Run(dbHelper, queryParam);
                hashRetVal = CommissionStockQueryProc.ReturnValues;
                // Reads the result table.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 寄销存库存查询-寄销存库存（汇总）
        /// <summary>
        /// 寄销存库存（汇总）
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable CommissionStockQueryList(IHashObject queryParam)
        {
            // Holds the summary commission stock table.
            DataTable dtResult;
            IHashObject hashRetVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Local and type share the name CommissionStockQueryListProc.
                CommissionStockQueryListProc CommissionStockQueryListProc = new CommissionStockQueryListProc();
                // Executes with the caller's hash.
                CommissionStockQueryListProc.Run(dbHelper, queryParam);
                hashRetVal = CommissionStockQueryListProc.ReturnValues;
                // Reads the table under the shared key.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 寄销存库存查询-寄销存库存（汇总）
        /// <summary>
        /// 是否寄销厂价存销
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject GetXSFHKCJC(IHashObject queryParam)
        {
            // Receives the keyed result of GetXSFHKCJCProc.
            IHashObject returnVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Local and type share the name GetXSFHKCJCProc.
                GetXSFHKCJCProc GetXSFHKCJCProc = new GetXSFHKCJCProc();
                // Runs with queryParam unchanged.
                GetXSFHKCJCProc.Run(dbHelper, queryParam);
                // Reads an IHashObject from "returnValue".
                returnVal = GetXSFHKCJCProc.ReturnValues.GetValue<IHashObject>("returnValue");
                return returnVal;
            }
        }
        #endregion
        #region 寄销余额统计-余额统计（汇总）
        /// <summary>
        /// 余额统计（汇总）
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable CommissionBalanceQuery(IHashObject queryParam)
        {
            // Holds the balance summary table.
            DataTable dtResult;
            IHashObject hashRetVal;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // CommissionBalanceQueryProc supplies the rows.
                CommissionBalanceQueryProc CommissionBalanceQueryProc = new CommissionBalanceQueryProc();
                // Executes with the caller's parameters.
                CommissionBalanceQueryProc.Run(dbHelper, queryParam);
                hashRetVal = CommissionBalanceQueryProc.ReturnValues;
                // Reads the result table.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 寄销余额统计-余额统计（明细）
        /// <summary>
        /// 余额统计（明细）
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable CommissionBalanceQuerylist(IHashObject queryParam)
        {
            // Holds the balance detail table.
            DataTable dtResult;
            IHashObject hashRetVal;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // CommissionBalanceQuerylistProc is the detail counterpart of
                // CommissionBalanceQueryProc.
                CommissionBalanceQuerylistProc CommissionBalanceQuerylistProc = new CommissionBalanceQuerylistProc();
                // Runs with queryParam unchanged.
                CommissionBalanceQuerylistProc.Run(dbHelper, queryParam);
                hashRetVal = CommissionBalanceQuerylistProc.ReturnValues;
                // Reads the table under "returnValue".
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 往来单位寄销余额统计-往来单位寄销余额统计（汇总）
        /// <summary>
        /// 往来单位寄销余额统计（汇总）
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable CommissionClientQuery(IHashObject queryParam)
        {
            // Holds the client balance summary table.
            DataTable dtResult;
            IHashObject hashRetVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // CommissionClientQueryProc supplies the rows.
                CommissionClientQueryProc CommissionClientQueryProc = new CommissionClientQueryProc();
                // Executes with the caller's hash.
                CommissionClientQueryProc.Run(dbHelper, queryParam);
                hashRetVal = CommissionClientQueryProc.ReturnValues;
                // Reads the result table.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 往来单位寄销余额统计-往来单位寄销余额统计（明细）
        /// <summary>
        /// 往来单位寄销余额统计（明细）
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable CommissionClientQuerylist(IHashObject queryParam)
        {
            // Holds the client balance detail table.
            DataTable dtResult;
            IHashObject hashRetVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // CommissionClientQuerylistProc is the detail counterpart.
                CommissionClientQuerylistProc CommissionClientQuerylistProc = new CommissionClientQuerylistProc();
                // Runs with queryParam unchanged.
                CommissionClientQuerylistProc.Run(dbHelper, queryParam);
                hashRetVal = CommissionClientQuerylistProc.ReturnValues;
                // Reads the table under the shared key.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 往来单位寄销销任务售后返利统计-往来单位寄销销任务售后返利
        /// <summary>
        /// 往来单位寄销销任务售后返利
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable CommissionReCommissionBTypeQuery(IHashObject queryParam)
        {
            // Holds the rebate table.
            DataTable dtResult;
            IHashObject hashRetVal;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // CommissionReCommissionBTypeQueryProc is the data source.
                CommissionReCommissionBTypeQueryProc CommissionReCommissionBTypeQueryProc = new CommissionReCommissionBTypeQueryProc();
                // Executes with the caller's parameters.
                CommissionReCommissionBTypeQueryProc.Run(dbHelper, queryParam);
                hashRetVal = CommissionReCommissionBTypeQueryProc.ReturnValues;
                // Reads the result table.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 商品追踪表-往来单位寄销销任务售后返利
        /// <summary>
        /// 往来单位寄销销任务售后返利
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetProductTrack(IHashObject queryParam) 
        {
            // Holds the tracking table. The summary above is copied from the rebate report, but
            // the data comes from GetProductTrackProc.
            DataTable dtResult;
            IHashObject hashRetVal;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetProductTrackProc supplies the rows.
                GetProductTrackProc GetProductTrackProc = new GetProductTrackProc();
                // Runs with queryParam unchanged.
                GetProductTrackProc.Run(dbHelper, queryParam);
                hashRetVal = GetProductTrackProc.ReturnValues;
                // Reads the table under "returnValue".
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 生产批次追踪表
        /// <summary>
        /// 生产批次追踪表
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetListByBatch(IHashObject queryParam)
        {
            // Holds the batch tracking table.
            DataTable dtResult;
            IHashObject hashRetVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetListByBatchProc is the data source.
                GetListByBatchProc GetListByBatchProc = new GetListByBatchProc();
                // Executes with the caller's hash.
                GetListByBatchProc.Run(dbHelper, queryParam);
                hashRetVal = GetListByBatchProc.ReturnValues;
                // Reads the result table.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 保质期表
        /// <summary>
        /// 保质期表
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable BaoZhiQi(IHashObject queryParam)
        {
            // Holds the table from BaoZhiQiProc.
            DataTable dtResult;
            IHashObject hashRetVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Local and type share the name BaoZhiQiProc.
                BaoZhiQiProc BaoZhiQiProc = new BaoZhiQiProc();
                // Runs with queryParam unchanged.
                BaoZhiQiProc.Run(dbHelper, queryParam);
                hashRetVal = BaoZhiQiProc.ReturnValues;
                // Reads the table under the shared key.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 库存分析表（按期间统计）
        /// <summary>
        /// 库存分析表
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable StockAnalysePeriod(IHashObject queryParam)
        {
            // Holds the period stock analysis table.
            DataTable dtResult;
            IHashObject hashRetVal;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // StockAnalysePeriodProc supplies the rows.
                StockAnalysePeriodProc StockAnalysePeriodProc = new StockAnalysePeriodProc();
                // Executes with the caller's parameters.
                StockAnalysePeriodProc.Run(dbHelper, queryParam);
                hashRetVal = StockAnalysePeriodProc.ReturnValues;
                // Reads the result table.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 超储统计
        /// <summary>
        /// 超储统计
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QryDataOverStockStat(IHashObject queryParam)
        {
            // Holds the overstock table.
            DataTable dtResult;
            IHashObject hashRetVal;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // QryDataOverStockStatProc is the data source.
                QryDataOverStockStatProc QryDataOverStockStatProc = new QryDataOverStockStatProc();
                // Runs with queryParam unchanged.
                QryDataOverStockStatProc.Run(dbHelper, queryParam);
                hashRetVal = QryDataOverStockStatProc.ReturnValues;
                // Reads the table under "returnValue".
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 负库存统计表
        /// <summary>
        /// 负库存统计表
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable MinusStockQuery(IHashObject queryParam)
        {
            // Holds the negative stock table.
            DataTable dtResult;
            IHashObject hashRetVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // MinusStockQueryProc supplies the rows.
                MinusStockQueryProc MinusStockQueryProc = new MinusStockQueryProc();
                // Executes with the caller's hash.
                MinusStockQueryProc.Run(dbHelper, queryParam);
                hashRetVal = MinusStockQueryProc.ReturnValues;
                // Reads the result table.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 往来业务员现金流统计-往来业务员现金流统计（汇总）
        /// <summary>
        /// 往来业务员现金流统计（汇总）
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QryDataEmployeeDayCashStatistic(IHashObject queryParam)
        {
            // Holds the employee cash summary.
            DataTable dtResult;
            IHashObject hashRetVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // QryDataEmployeeDayCashStatisticProc is the data source.
                QryDataEmployeeDayCashStatisticProc QryDataEmployeeDayCashStatisticProc = new QryDataEmployeeDayCashStatisticProc();
                // Runs with queryParam unchanged.
                QryDataEmployeeDayCashStatisticProc.Run(dbHelper, queryParam);
                hashRetVal = QryDataEmployeeDayCashStatisticProc.ReturnValues;
                // Reads the table under the shared key.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 往来账授信统计
        /// <summary>
        /// 授信统计
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable GetAtypeName1(IHashObject obj)
        {
            // The list parameters and @OperatorID are all bound on this one helper before the
            // query runs.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Turns the comma-separated "vera" entry into @vera0, @vera1 and so on. It returns
                // the names joined with commas, or "NULL" when the list is empty.
                string veraList = AddInListParameters(dbHelper, "@vera", obj.GetValue<string>("vera"));
                // Returns leaf, non-deleted accounts that fn_Atype returns for the operator and
                // that either appear in the list or fall under one of the two fixed prefixes,
                // ordered by id. Only parameter names, never the list values, are placed into the
                // text.
                string strSql = string.Format(@"Select a.atypeid,a.aFullName From atype a,dbo.fn_Atype('N',@OperatorID ,-1) fa WHERE a.atypeid = fa.atypeid AND (a.atypeid IN (" + veraList + @") or a.atypeid like '0000100004%' or a.atypeid like '0000100003%' ) and a.asonnum = 0 and a.deleted = 0 order by a.atypeid");
                // The operator comes from the "operator" entry.
                dbHelper.AddParameter("@OperatorID", obj.GetValue<string>("operator"));
                // Runs the assembled query and returns every row.
                return dbHelper.ExecuteSQL(strSql);
            }
        }
        #endregion
        #region 往来账授信统计
        /// <summary>
        /// 授信统计
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable GetAtypeName2(IHashObject obj)
        {
            // Same binding order as GetAtypeName1, with one more parameter for the group.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Builds the same parameter list from "vera" as GetAtypeName1.
                string veraList = AddInListParameters(dbHelper, "@vera", obj.GetValue<string>("vera"));
                // Same account filter as GetAtypeName1, further limited to ids present in
                // t_jxc_GroupDetail for @NewGroupID.
                string strSql = string.Format(@" Select a.atypeid,a.aFullName from atype a,t_jxc_GroupDetail GD,dbo.fn_Atype('N',@OperatorID,-1) fa WHERE a.atypeid = gd.TypeID AND a.atypeid = fa.atypeid AND gd.GroupID = @NewGroupID AND (a.atypeid IN (" + veraList + @") or a.atypeid like '0000100004%' or a.atypeid like '0000100003%') and a.asonnum = 0 and a.deleted = 0 order by a.atypeid");
                // The operator id for fn_Atype.
                dbHelper.AddParameter("@OperatorID", obj.GetValue<string>("operator"));
                // The group id from the "groupid" entry.
                dbHelper.AddParameter("@NewGroupID", obj.GetValue<string>("groupid"));
                // Returns all matching rows.
                return dbHelper.ExecuteSQL(strSql);
            }
        }

        /// <summary>
        /// Binds each item of a comma-separated list as its own parameter and returns the SQL list
        /// of parameter names. It does not touch SQL text itself.
        /// </summary>
        private static string AddInListParameters(DbHelper dbHelper, string prefix, string list)
        {
            // A null list is treated as "". RemoveEmptyEntries drops pieces from ",," or a
            // trailing comma, but keeps pieces made only of spaces.
            string[] items = (list ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // Accumulates the comma-joined parameter names.
            string names = string.Empty;
            for (int i = 0; i < items.Length; i++)
            {
                // The index is appended to the prefix. For example, prefix "@vera" gives "@vera0",
                // "@vera1".
                string name = prefix + i;
                // Each value is trimmed, stripped of surrounding single quotes, trimmed again, and
                // has doubled quotes collapsed. Example: " 'B''2' " becomes "B'2", and "'A1'"
                // becomes "A1".
                dbHelper.AddParameter(name, items[i].Trim().Trim('\'').Trim().Replace("''", "'"));
                // Adds a comma only between names. Example: three items give
                // "@vera0,@vera1,@vera2".
                names += (names.Length > 0 ? "," : "") + name;
            }
            // With no items, "NULL" is returned, so the caller's IN (NULL) matches no atypeid and
            // only the prefix conditions can select rows.
            return names.Length > 0 ? names : "NULL";
        }
        #endregion
        #region 授信余额统计-授信统计-客户
        /// <summary>
        /// 客户
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QryDataBEbackMoneyStatistic(IHashObject queryParam)
        {
            // Holds the customer table.
            DataTable dtResult;
            IHashObject hashRetVal;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {

                // QryDataBEbackMoneyStatisticProc supplies the rows.
                QryDataBEbackMoneyStatisticProc QryDataBEbackMoneyStatisticProc = new QryDataBEbackMoneyStatisticProc();
                // Runs with queryParam unchanged.
                QryDataBEbackMoneyStatisticProc.Run(dbHelper, queryParam);
                hashRetVal = QryDataBEbackMoneyStatisticProc.ReturnValues;
                // Reads the table under "returnValue".
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 授信余额统计-授信统计-客户列表
        /// <summary>
        /// 客户列表
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QryDataBEbackMoneyStatisticList(IHashObject queryParam)
        {
            // Holds the customer list table.
            DataTable dtResult;
            IHashObject hashRetVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {

                // List counterpart of QryDataBEbackMoneyStatisticProc.
                QryDataBEbackMoneyStatisticListProc QryDataBEbackMoneyStatisticListProc = new QryDataBEbackMoneyStatisticListProc();
                // Executes with the caller's hash.
                QryDataBEbackMoneyStatisticListProc.Run(dbHelper, queryParam);
                hashRetVal = QryDataBEbackMoneyStatisticListProc.ReturnValues;
                // Reads the result table.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 授信余额统计-授信统计-客户列表
        /// <summary>
        /// 业务员
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QryDataDRbackMoneyStatistic(IHashObject queryParam)
        {
            // Holds the salesperson table.
            DataTable dtResult;
            IHashObject hashRetVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {

                // QryDataDRbackMoneyStatisticProc is the data source.
                QryDataDRbackMoneyStatisticProc QryDataDRbackMoneyStatisticProc = new QryDataDRbackMoneyStatisticProc();
                // Runs with queryParam unchanged.
                QryDataDRbackMoneyStatisticProc.Run(dbHelper, queryParam);
                hashRetVal = QryDataDRbackMoneyStatisticProc.ReturnValues;
                // Reads the table under the shared key.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 授信余额统计-授信统计-业务员
        /// <summary>
        /// 业务员列表
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QryDataDRbackMoneyStatisticList(IHashObject queryParam)
        {
            // Holds the salesperson list table.
            DataTable dtResult;
            IHashObject hashRetVal;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {

                // List counterpart of QryDataDRbackMoneyStatisticProc.
                QryDataDRbackMoneyStatisticListProc QryDataDRbackMoneyStatisticListProc = new QryDataDRbackMoneyStatisticListProc();
                // Executes with the caller's parameters.
                QryDataDRbackMoneyStatisticListProc.Run(dbHelper, queryParam);
                hashRetVal = QryDataDRbackMoneyStatisticListProc.ReturnValues;
                // Reads the result table.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 授信余额统计-业务员-客户
        /// <summary>
        /// 业务员>客户
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable DataDRbackMoneyStatistic(IHashObject queryParam)
        {
            // Holds the salesperson-by-customer table.
            DataTable dtResult;
            IHashObject hashRetVal;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {

                // DataDRbackMoneyStatisticProc has no QryData prefix, unlike the similar procedure
                // above.
                DataDRbackMoneyStatisticProc DataDRbackMoneyStatisticProc = new DataDRbackMoneyStatisticProc();
                // Runs with queryParam unchanged.
                DataDRbackMoneyStatisticProc.Run(dbHelper, queryParam);
                hashRetVal = DataDRbackMoneyStatisticProc.ReturnValues;
                // Reads the table under "returnValue".
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 授信余额统计-业务员-客户
        /// <summary>
        /// 业务员>客户
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable DataDRbackMoneyStatisticList(IHashObject queryParam)
        {
            // Holds the detail table.
            DataTable dtResult;
            IHashObject hashRetVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {

                // List counterpart of DataDRbackMoneyStatisticProc.
                DataDRbackMoneyStatisticListProc DataDRbackMoneyStatisticListProc = new DataDRbackMoneyStatisticListProc();
                // Executes with the caller's hash.
                DataDRbackMoneyStatisticListProc.Run(dbHelper, queryParam);
                hashRetVal = DataDRbackMoneyStatisticListProc.ReturnValues;
                // Reads the result table.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 课本库存统计-按科目统计
        /// <summary>
        /// 按科目统计
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable WarnVchArtotal(IHashObject queryParam)
        {
            // Holds the table from WarnVchArtotalProc.
            DataTable dtResult;
            IHashObject hashRetVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {

                // WarnVchArtotalProc supplies the rows. WarningVchArtotal uses a separately named
                // procedure.
                WarnVchArtotalProc WarnVchArtotalProc = new WarnVchArtotalProc();
                // Runs with queryParam unchanged.
                WarnVchArtotalProc.Run(dbHelper, queryParam);
                hashRetVal = WarnVchArtotalProc.ReturnValues;
                // Reads the table under the shared key.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 课本销售统计-按科目统计
        /// <summary>
        /// 按科目统计
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable WarnVchAptotal(IHashObject queryParam)
        {
            // Holds the table from WarnVchAptotalProc.
            DataTable dtResult;
            IHashObject hashRetVal;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {

                // WarnVchAptotalProc is the data source.
                WarnVchAptotalProc WarnVchAptotalProc = new WarnVchAptotalProc();
                // Executes with the caller's parameters.
                WarnVchAptotalProc.Run(dbHelper, queryParam);
                hashRetVal = WarnVchAptotalProc.ReturnValues;
                // Reads the result table.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 课本库存统计-按班级科目统计
        /// <summary>
        /// 按班级科目统计
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable WarningVchArtotal(IHashObject queryParam)
        {
            // Holds the table from WarningVchArtotalProc.
            DataTable dtResult;
            IHashObject hashRetVal;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {

                // WarningVchArtotalProc, not WarnVchArtotalProc, supplies these rows.
                WarningVchArtotalProc WarningVchArtotalProc = new WarningVchArtotalProc();
                // Runs with queryParam unchanged.
                WarningVchArtotalProc.Run(dbHelper, queryParam);
                hashRetVal = WarningVchArtotalProc.ReturnValues;
                // Reads the table under "returnValue".
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 课本销售统计-按班级科目统计
        /// <summary>
        /// 按班级科目统计
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable WarningVchAptotal(IHashObject queryParam)
        {
            // Holds the table from WarningVchAptotalProc.
            DataTable dtResult;
            IHashObject hashRetVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {

                // WarningVchAptotalProc is the data source.
                WarningVchAptotalProc WarningVchAptotalProc = new WarningVchAptotalProc();
                // Executes with the caller's hash.
                WarningVchAptotalProc.Run(dbHelper, queryParam);
                hashRetVal = WarningVchAptotalProc.ReturnValues;
                // Reads the result table.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 课本销售统计-按班级科目统计
        /// <summary>
        /// 按班级科目统计
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public int ModifyUnWarnList(IHashObject queryParam)
        {
            // Receives the int from ModifyUnWarnListProc. The summary above is copied from the
            // report before it, but this method changes data.
            int retval;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // ModifyUnWarnListProc applies the change.
                ModifyUnWarnListProc ModifyUnWarnListProc = new ModifyUnWarnListProc();
                // Runs with queryParam unchanged.
                ModifyUnWarnListProc.Run(dbHelper, queryParam);
                // Typed int read of the result.
                retval = ModifyUnWarnListProc.ReturnValues.GetValue<int>("returnValue");
                return retval;
            }
        }
        #endregion
        #region 查询库存怅和库存超储
        /// <summary>
        /// 查询库存怅和库存超储
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable DisplayGoodsWar(IHashObject queryParam)
        {
            // Holds the table from DisplayGoodsWarProc.
            DataTable dtResult;
            IHashObject hashRetVal;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {

                // DisplayGoodsWarProc supplies the rows.
                DisplayGoodsWarProc DisplayGoodsWarProc = new DisplayGoodsWarProc();
                // Executes with the caller's parameters.
                DisplayGoodsWarProc.Run(dbHelper, queryParam);
                hashRetVal = DisplayGoodsWarProc.ReturnValues;
                // Reads the table under the shared key.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 查询商品是否已经删除
        /// <summary>
        /// 查询商品是否已经删除
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <returns></returns>
        public DataRow IsPtypeDeleted(string ptypeid)
        {
            // Matches only a leaf (psonnum = 0), non-deleted product. A null result means the id
            // is absent, deleted or has children.
            string SQL = "select ptypeid,pfullname from ptype where ptypeid = @ptypeid and deleted = 0 and psonnum = 0";
            // Helper scope for this lookup.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // A null id is bound as "", which matches no product whose id is non-empty.
                dbHelper.AddParameter("@ptypeid", ptypeid ?? string.Empty);
                // At most one row is expected per id. Only the first is used.
                DataTable dt = dbHelper.ExecuteSQL(SQL);
                if (dt.Rows.Count > 0)
                {
                    // Returns ptypeid and pfullname of the live product.
                    return dt.Rows[0];
                }
                else
                {
                    // null signals that no live leaf product has this id.
                    return null;
                }
            }
        }
        #endregion
        #region 课本库存预警
        /// <summary>
        /// 课本库存预警
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable PKuCunWarn(IHashObject queryParam)
        {
            // Holds the table from PKuCunWarnProc.
            DataTable dtResult;
            IHashObject hashRetVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {

                // PKuCunWarnProc is the data source.
                PKuCunWarnProc PKuCunWarnProc = new PKuCunWarnProc();
                // Runs with queryParam unchanged.
                PKuCunWarnProc.Run(dbHelper, queryParam);
                hashRetVal = PKuCunWarnProc.ReturnValues;
                // Reads the result table.
                dtResult = hashRetVal.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 课本预警列表统计
        /// <summary>
        /// 课本预警列表统计
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject GetKuCunWarningList(IHashObject queryParam)
        {
            // Receives the keyed result of GetKuCunWarningListProc.
            IHashObject returnVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetKuCunWarningListProc builds the result.
                GetKuCunWarningListProc GetKuCunWarningListProc = new GetKuCunWarningListProc();
                // Executes with the caller's hash.
                GetKuCunWarningListProc.Run(dbHelper, queryParam);
                // Reads an IHashObject from "returnValue".
                returnVal = GetKuCunWarningListProc.ReturnValues.GetValue<IHashObject>("returnValue");
                return returnVal;
            }
        }
        #endregion
        #region 添加库存预警商品
        /// <summary>
        /// 添加库存预警商品
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public int InsertWarn(IHashObject queryParam)
        {
            // Receives the int from InsertWarnProc.
            int retval;
            IHashObject hashRetVal;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // InsertWarnProc performs the insert.
                InsertWarnProc InsertWarnProc = new InsertWarnProc();
                // Runs with queryParam unchanged.
                InsertWarnProc.Run(dbHelper, queryParam);
                hashRetVal = InsertWarnProc.ReturnValues;
                // Typed int read.
                retval = hashRetVal.GetValue<int>("returnValue");
                return retval;
            }
        }
        #endregion
        #region 参数设置-进销存-库存预警
        /// <summary>
        /// 参数设置-进销存-库存预警
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject GetParamStockWarning(IHashObject queryParam)
        {
            // Captures ReturnValues for the keyed read.
            IHashObject hashRetVal;
            // Receives the IHashObject result.
            IHashObject returnVal;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetParamStockWarningProc supplies the settings.
                GetParamStockWarningProc GetParamStockWarningProc = new GetParamStockWarningProc();
                // Executes with the caller's parameters.
                GetParamStockWarningProc.Run(dbHelper, queryParam);
                hashRetVal = GetParamStockWarningProc.ReturnValues;
                // Reads the keyed result.
                returnVal = hashRetVal.GetValue<IHashObject>("returnValue");
                return returnVal;
            }
        }
        #endregion

        #region 往来查询-进销存-库存预警
        /// <summary>
        /// 往来查询-进销存-库存预警
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetPtypeFlow(IHashObject queryParam)
        {
            // Holds the flow table from GetPtypeFlowProc.
            DataTable dtGetPtypeFlow;
            IHashObject hashRetVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local has the method's name but holds the procedure instance.
                GetPtypeFlowProc GetPtypeFlow = new GetPtypeFlowProc();
                // Runs with queryParam unchanged.
                GetPtypeFlow.Run(dbHelper, queryParam);
                hashRetVal = GetPtypeFlow.ReturnValues;
                // Reads the result table.
                dtGetPtypeFlow = hashRetVal.GetValue<DataTable>("returnValue");
                return dtGetPtypeFlow;
            }
        }
        #endregion

        #region 进销存日报表-进销存-库存预警
        /// <summary>
        /// 进销存日报表-进销存-库存预警
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable JxcDayReport(IHashObject queryParam)
        {
            // Holds the daily report table.
            DataTable dtGetJxcDayReport;
            IHashObject hashRetVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // JxcDayReportProc is the data source.
                JxcDayReportProc GetJxcDayReport = new JxcDayReportProc();
                // Executes with the caller's hash.
                GetJxcDayReport.Run(dbHelper, queryParam);
                hashRetVal = GetJxcDayReport.ReturnValues;
                // Reads the table under the shared key.
                dtGetJxcDayReport = hashRetVal.GetValue<DataTable>("returnValue");
                return dtGetJxcDayReport;
            }
        }
        #endregion
        #region 采购可用库存查询-进销存-库存预警
        /// <summary>
        /// 采购可用库存查询-进销存-库存预警
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetOrderStock(IHashObject queryParam)
        {
            // Holds the table from GetOrderStockProc.
            DataTable dtGetOrderStock;
            IHashObject hashRetVal;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetOrderStockProc supplies the rows.
                GetOrderStockProc GetOrderStock = new GetOrderStockProc();
                // Runs with queryParam unchanged.
                GetOrderStock.Run(dbHelper, queryParam);
                hashRetVal = GetOrderStock.ReturnValues;
                // Reads the result table.
                dtGetOrderStock = hashRetVal.GetValue<DataTable>("returnValue");
                return dtGetOrderStock;
            }
        }

        #endregion
        #region 估价
        /// <summary>
        /// 估价
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public int ExecSql(IHashObject queryParam)
        {
            // Receives the int from ExecSqlProc. What runs is decided by that procedure from the
            // caller's hash.
            int retval;
            IHashObject hashRetVal;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // ExecSqlProc is created per call.
                ExecSqlProc ExecSqlProc = new ExecSqlProc();
                // Executes with the caller's parameters.
                ExecSqlProc.Run(dbHelper, queryParam);
                hashRetVal = ExecSqlProc.ReturnValues;
                // Typed int read of the result.
                retval = hashRetVal.GetValue<int>("returnValue");
                return retval;
            }
        }
        #endregion

        #region 分布统计-商品出入存统计
        /// <summary>
        /// 商品分布
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetGoodsStocksDistTable(IHashObject queryParam)
        {
            // Holds the distribution table.
            DataTable dtGetGoodsStocksDist;
            IHashObject hashRetVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetGoodsStocksDistTableProc supplies the rows.
                GetGoodsStocksDistTableProc GetGoodsStocksDist = new GetGoodsStocksDistTableProc();
                // Runs with queryParam unchanged.
                GetGoodsStocksDist.Run(dbHelper, queryParam);
                hashRetVal = GetGoodsStocksDist.ReturnValues;
                // Reads the table under "returnValue".
                dtGetGoodsStocksDist = hashRetVal.GetValue<DataTable>("returnValue");
                return dtGetGoodsStocksDist;
            }
        }
        #endregion
        #region 分布统计-实体商品出入存统计
        /// <summary>
        /// 实体商品分布
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetPhysicalStocksDistTable(IHashObject queryParam)
        {
            // Holds the physical distribution table.
            DataTable dtGetPhysicalStocksDist;
            IHashObject hashRetVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Physical counterpart of GetGoodsStocksDistTableProc.
                GetPhysicalStocksDistTableProc GetPhysicalStocksDist = new GetPhysicalStocksDistTableProc();
                // Executes with the caller's hash.
                GetPhysicalStocksDist.Run(dbHelper, queryParam);
                hashRetVal = GetPhysicalStocksDist.ReturnValues;
                // Reads the result table.
                dtGetPhysicalStocksDist = hashRetVal.GetValue<DataTable>("returnValue");
                return dtGetPhysicalStocksDist;
            }
        }
        #endregion
        #region 商品出入存详细
        /// <summary>
        /// 查询SN库存
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable GetSnStock(IHashObject obj)
        {
            // Holds the SN stock table, or null when the fallback applies.
            DataTable dtSnStock;
            IHashObject hashRetVal;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetSnStockProc supplies the rows.
                GetSnStockProc snProc = new GetSnStockProc();
                // Runs with obj unchanged.
                snProc.Run(dbHelper, obj);
                hashRetVal = snProc.ReturnValues;
                // Uses the GetValue overload with a fallback argument of null, unlike the
                // one-argument reads elsewhere.
                dtSnStock = hashRetVal.GetValue<DataTable>("returnValue", null);
                return dtSnStock;
            }
        }
        #endregion
        #region 商品出入存详细SN
        /// <summary>
        /// 查询SN库存
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable SNTrackQuery(IHashObject obj)
        {
            // Holds the SN tracking table.
            DataTable dtSNTrackQuery;
            IHashObject hashRetVal;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The procedure type has the method's name, SNTrackQuery. The local is called
                // snProc, as in GetSnStock.
                SNTrackQuery snProc = new SNTrackQuery();
                // Executes with obj unchanged.
                snProc.Run(dbHelper, obj);
                hashRetVal = snProc.ReturnValues;
                // Same null-fallback read as GetSnStock.
                dtSNTrackQuery = hashRetVal.GetValue<DataTable>("returnValue", null);
                return dtSNTrackQuery;
            }
        }
        #endregion

        #region 系统选项-会计年度选项-获取会计年度配置
        /// <summary>
        /// 获取会计年度配置
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetAccountYearCfg(IHashObject queryParam)
        {
            // Holds the configuration table.
            DataTable dtGetAccountYearCfg;
            IHashObject hashRetVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Local and type share the name GetAccountYearCfgProc.
                GetAccountYearCfgProc GetAccountYearCfgProc = new GetAccountYearCfgProc();
                // Runs with queryParam unchanged.
                GetAccountYearCfgProc.Run(dbHelper, queryParam);
                hashRetVal = GetAccountYearCfgProc.ReturnValues;
                // Reads the result table.
                dtGetAccountYearCfg = hashRetVal.GetValue<DataTable>("returnValue");
                return dtGetAccountYearCfg;
            }
        }
        #endregion

        #region 系统选项-会计年度选项-获取会计年度的返回值
        /// <summary>
        /// 获取会计年度配置
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public int GetAccountYearCfgReturnvalue(IHashObject queryParam)
        {
            // Receives the int result. This is the scalar counterpart of GetAccountYearCfg.
            int retval;
            IHashObject hashRetVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Local and type share the name GetAccountYearCfgReturnvalueProc.
                GetAccountYearCfgReturnvalueProc GetAccountYearCfgReturnvalueProc = new GetAccountYearCfgReturnvalueProc();
                // Executes with the caller's parameters.
                GetAccountYearCfgReturnvalueProc.Run(dbHelper, queryParam);
                hashRetVal = GetAccountYearCfgReturnvalueProc.ReturnValues;
                // Typed int read.
                retval = hashRetVal.GetValue<int>("returnValue");
                return retval;
            }
        }
        #endregion

        #region 系统选项-会计年度选项-查询内置会计年度
        /// <summary>
        /// 查询内置会计年度
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QueryAccountYear2(IHashObject queryParam)
        {
            // Holds the table from QueryAccountYear2Proc.
            DataTable dtGetQueryAccountYear2;
            IHashObject hashRetVal;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // QueryAccountYear2Proc supplies the rows.
                QueryAccountYear2Proc QueryAccountYear2 = new QueryAccountYear2Proc();
                // Runs with queryParam unchanged.
                QueryAccountYear2.Run(dbHelper, queryParam);
                hashRetVal = QueryAccountYear2.ReturnValues;
                // Reads the table under the shared key.
                dtGetQueryAccountYear2 = hashRetVal.GetValue<DataTable>("returnValue");
                return dtGetQueryAccountYear2;
            }
        }
        #endregion
        #region 单据检查-检查分布资料往来单位是否是分类客户
        /// <summary>
        /// 检查分布资料往来单位是否是分类客户
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable IsClass(IHashObject queryParam)
        {
            // Holds the table from IsClassProc. Despite the Is prefix, the method returns a table
            // and not a bool.
            DataTable dtGetIsClass;
            IHashObject hashRetVal;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // IsClassProc performs the check.
                IsClassProc IsClass = new IsClassProc();
                // Executes with the caller's hash.
                IsClass.Run(dbHelper, queryParam);
                hashRetVal = IsClass.ReturnValues;
                // Reads the result table. Callers judge the outcome from its rows.
                dtGetIsClass = hashRetVal.GetValue<DataTable>("returnValue");
                return dtGetIsClass;
            }
        }
        #endregion
        #region 单据检查-检查是否生成该单初始月份对应的财务数据
        /// <summary>
        /// 检查是否生成该单初始月份对应的财务数据
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable LEOWORKP(IHashObject queryParam)
        {
            // Holds the table from LEOWORKProc.
            DataTable dtGetLEOWORKP;
            IHashObject hashRetVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local is named LEOWORKP and the type LEOWORKProc.
                LEOWORKProc LEOWORKP = new LEOWORKProc();
                // Runs with queryParam unchanged.
                LEOWORKP.Run(dbHelper, queryParam);
                hashRetVal = LEOWORKP.ReturnValues;
                // Reads the result table.
                dtGetLEOWORKP = hashRetVal.GetValue<DataTable>("returnValue");
                return dtGetLEOWORKP;
            }
        }
        #endregion

        #region
        /// <summary>
        /// 批量添加往来单位档案
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable QueryAtype(IHashObject obj)
        {
            // Returns name and a rebuilt id for leaf, non-deleted accounts that match the @atypeid
            // LIKE pattern and that fn_Atype returns for the operator. The id keeps everything
            // after its first 10 characters and puts @v in front. Example: atypeid "ABCDEFGHIJ123"
            // with v "XY" gives "XY123".
            string SQL = string.Format(@"Select a.aFullName,@v + right(a.atypeid,len(a.atypeid) -  10) typeid from atype a,dbo.fn_Atype('N',@OperatorID,-1) fa where a.atypeid = fa.atypeid and a.atypeid like @atypeid and a.asonnum = 0 and a.deleted = 0 order by a.atypeid");
            // Helper disposed after the table is returned.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The replacement prefix, from the "v" entry. No null fallback is applied.
                dbHelper.AddParameter("@v", obj.GetValue<string>("v"));
                // The operator id for fn_Atype.
                dbHelper.AddParameter("@OperatorID", obj.GetValue<string>("operator"));
                // Bound as a LIKE pattern, so any wildcards it contains come from the caller.
                dbHelper.AddParameter("@atypeid", obj.GetValue<string>("atypeid"));
                return dbHelper.ExecuteSQL(SQL);
            }

        }
        #endregion
        #region 零售综合查询
        /// <summary>
        /// Returns the table from QueryRetailProc. QueryRetail uses RetailProc instead.
        /// </summary>
        public DataTable QueryRetails(IHashObject queryParam)
        {
            DataTable dtResult;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // QueryRetailProc supplies the rows.
                QueryRetailProc retailProc = new QueryRetailProc();
                // Runs with queryParam unchanged.
                retailProc.Run(dbHelper, queryParam);
                // Inline read of the result.
                dtResult = retailProc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 合并零售协议表
        /// <summary>
        /// Returns the keyed result of MergeRetailProc without a local.
        /// </summary>
        public IHashObject MergeRetail(IHashObject queryParam) 
        {
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // MergeRetailProc performs the merge.
                MergeRetailProc mergeRetailProc = new MergeRetailProc();
                // Executes with the caller's hash.
                mergeRetailProc.Run(dbHelper, queryParam);
                // Reads an IHashObject from "returnValue".
                return mergeRetailProc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        #endregion

        #region 零售计价方式调整

        #region 零售计价方式调整查询
        /// <summary>
        /// Returns the table from QueryDlyndxProc.
        /// </summary>
        public DataTable QueryDlyndx(IHashObject queryParam)
        {
            DataTable dtResult;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // QueryDlyndxProc supplies the rows.
                QueryDlyndxProc queryDlyndxProc = new QueryDlyndxProc();
                // Runs with queryParam unchanged.
                queryDlyndxProc.Run(dbHelper, queryParam);
                // Inline read of the result.
                dtResult = queryDlyndxProc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 还原零售挂起
        /// <summary>
        /// Returns the int from RestoreRetailNdxProc.
        /// </summary>
        public int RestoreRetailNdx(IHashObject queryParam)
        {
            // Helper disposed after the int is read.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // RestoreRetailNdxProc performs the restore.
                RestoreRetailNdxProc restoreRetailNdxProc = new RestoreRetailNdxProc();
                // Executes with the caller's parameters.
                restoreRetailNdxProc.Run(dbHelper, queryParam);
                // Returns the procedure's integer result.
                return restoreRetailNdxProc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion

        #region 会飞零售挂起
        /// <summary>
        /// Sets Deleted back to 0 for every DlyNdxRetail row with the given vchcode, whatever its
        /// Draft. This undoes SuspendBalance, which sets 1 only for Draft &lt;= 3.
        /// </summary>
        public int ResumeBalance(string avchCode)
        {
            // The only filter is vchcode.
            string SQL = "update DlyNdxRetail set Deleted = 0 where vchcode = @vchcode";
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The string vchcode is bound as given, with no null fallback.
                dbHelper.AddParameter("@vchcode", avchCode);
                // Returns the helper's int result for the update.
                return dbHelper.ExecuteNonQuerySQL(SQL);
            }
        }

        /// <summary>
        /// True when any DlyRetail line of the document has atypeid equal to saveId and a non-zero
        /// total. A zero total does not count.
        /// </summary>
        public bool IsSuspendBalance(string vchcode, string saveId)
        {
            // select 1 only tests for existence. The number of rows does not change the answer.
            string SQL = "select 1 from DlyRetail where vchcode = @vchcode and atypeid = @saveId and total <> 0";
            // Helper scope for this check.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Bound as given.
                dbHelper.AddParameter("@vchcode", vchcode);
                // A null saveId becomes "", which matches only rows with an empty atypeid.
                dbHelper.AddParameter("@saveId", saveId ?? string.Empty);
                // Every matching row is fetched.
                DataTable dt = dbHelper.ExecuteSQL(SQL);
                // One or more rows give true.
                return dt.Rows.Count > 0;
            }
        }
        #endregion

        #region 零售挂起
        /// <summary>
        /// 时间点突破
        /// </summary>
        /// <param name="vchcode"></param>
        /// <returns></returns>
        public DataTable IsCancelBalance(string vchcode)
        {
            // Returns Draft values above 100 for the document. An empty table means no such draft
            // state exists.
            string SQL = "select Draft from DlyNdxRetail where Draft >100 and Vchcode = @vchcode";
            // A helper for this query.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Bound as given.
                dbHelper.AddParameter("@vchcode", vchcode);
                // The caller inspects the rows. No bool is formed here.
                return dbHelper.ExecuteSQL(SQL);
            }
        }

        /// <summary>
        /// Marks the document Deleted = 1, but only while Draft is 3 or lower. A row with Draft 5,
        /// for example, is left unchanged.
        /// </summary>
        public int SuspendBalance(string vchcode)
        {
            // Both conditions must hold for the row to change.
            string SQL = "update DlyNdxRetail set Deleted = 1 where  Draft <= 3 and vchcode = @vchcode";
            // Helper disposed after the update.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Bound as given.
                dbHelper.AddParameter("@vchcode", vchcode);
                // Returns the helper's int result.
                return dbHelper.ExecuteNonQuerySQL(SQL);
            }
        }
        #endregion

        #region 更新小票暂时单号
        /// <summary>
        /// Writes a new Number for one Dlyndx row. This overload takes strings; the IHashObject
        /// overload of the same name runs UpdateDlyndxProc instead.
        /// </summary>
        public int UpdateDlyndx(string szNum, string nVchcode)
        {
            // Only the Number column changes.
            string SQL = "Update Dlyndx set Number = @number Where vchcode = @vchcode";
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // A null number is stored as "".
                dbHelper.AddParameter("@number", szNum ?? string.Empty);
                // The vchcode string is bound as given.
                dbHelper.AddParameter("@vchcode", nVchcode);
                // Returns the helper's int result.
                return dbHelper.ExecuteNonQuerySQL(SQL);
            }
        }
        #endregion

        #region 获取最大营业日
        /// <summary>
        /// Returns one row holding the latest Date among Dlyndx rows with Draft 2. With no such
        /// rows the aggregate still yields one row, whose Date is NULL.
        /// </summary>
        public DataTable SelectMaxDate()
        {
            // string.Format has no placeholders here. The text is used as written.
            string SQL = string.Format(@"SELECT MAX([Date]) AS Date FROM DlyNdx WHERE Draft = 2");
            // Helper scope for this query.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Returns the single-row table.
                return dbHelper.ExecuteSQL(SQL);
            }
        }
        #endregion
        #endregion

        #region 提成统计-会飞提成统计-提成统计
        /// <summary>
        /// Returns the table from GETPickUpStatProc.
        /// </summary>
        public DataTable GETPickUpStat(IHashObject queryParam)
        {
            DataTable dtResult;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GETPickUpStatProc supplies the rows.
                GETPickUpStatProc proc = new GETPickUpStatProc();
                // Runs with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                // Inline read of the result.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 提成统计-会飞提成统计-提成明细
        /// <summary>
        /// Detail counterpart of GETPickUpStat, driven by GETPickUpStatDetailProc.
        /// </summary>
        public DataTable GETPickUpStatDetail(IHashObject queryParam)
        {
            DataTable dtResult;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GETPickUpStatDetailProc is the data source.
                GETPickUpStatDetailProc proc = new GETPickUpStatDetailProc();
                // Executes with the caller's hash.
                proc.Run(dbHelper, queryParam);
                // Reads the result table.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region
        /// <summary>
        /// Searches meninfo for names containing menName anywhere, ordered by menId. A null or
        /// empty name gives the pattern '%%', which matches every row with a non-null menname.
        /// </summary>
        public DataTable QueryMen(string menName) 
        {
            // The wildcards are added in SQL around the bound value. A % or _ inside menName also
            // acts as a wildcard.
            string SQL = "select menId,mencode,menname from meninfo where menname like '%' + @menName + '%' order by menId";
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // A null name is bound as "".
                dbHelper.AddParameter("@menName", menName ?? string.Empty);
                // Returns every matching row.
                return dbHelper.ExecuteSQL(SQL);
            }
        }
        #endregion


        #region <<---库存检查---门店商品库存检查--->>
        /// <summary>
        /// 库存检查
        /// </summary>
        /// <returns></returns>
        public DataTable CheckKtype(IHashObject queryParam) 
        {
            // Holds the check table from CheckKtypeProc.
            DataTable dt;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // CheckKtypeProc performs the check.
                CheckKtypeProc ckProc = new CheckKtypeProc();
                // Runs with queryParam unchanged.
                ckProc.Run(dbHelper, queryParam);
                // Reads the result table.
                dt = ckProc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }
        #endregion

        #region<<---库存检查---往来价格库存检查-->>

        /// <summary>
        /// 往来价格库存检查
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject GetKTYPEWJGL(IHashObject queryParam)
        {
            // Receives the keyed result of GetKTYPEWJGLProc.
            IHashObject ret;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetKTYPEWJGLProc builds the result.
                GetKTYPEWJGLProc wjglProc = new GetKTYPEWJGLProc();
                // Executes with the caller's hash.
                wjglProc.Run(dbHelper, queryParam);
                // Reads an IHashObject from "returnValue".
                ret = wjglProc.ReturnValues.GetValue<IHashObject>("returnValue");
                return ret;
            }
        }


        /// <summary>
        /// 更新往来价格库存检查
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject UpdateWJGLPrice(IHashObject queryParam) 
        {
            // Receives the keyed result of the update.
            IHashObject ret;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // UpdateWJGLPriceProc applies the change. The local keeps the wjglProc name from
                // GetKTYPEWJGL.
                UpdateWJGLPriceProc wjglProc = new UpdateWJGLPriceProc();
                // Runs with queryParam unchanged.
                wjglProc.Run(dbHelper, queryParam);
                // Reads the IHashObject result.
                ret = wjglProc.ReturnValues.GetValue<IHashObject>("returnValue");
                return ret;
            }
        }
        #endregion

        #region<<---库存检查--往来库存检查-->>
        /// <summary>
        /// 往来库存检查
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject GetWJGL(IHashObject queryParam)
        {
            // Receives the keyed result of GetWJGLProc.
            IHashObject ret;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetWJGLProc builds the result.
                GetWJGLProc wJGLProc = new GetWJGLProc();
                // Executes with the caller's parameters.
                wJGLProc.Run(dbHelper, queryParam);
                // Reads an IHashObject from "returnValue".
                ret = wJGLProc.ReturnValues.GetValue<IHashObject>("returnValue");
                return ret;
            }
        }
        #endregion

        #region<<---初始化遥控器--->>

        #region <删除对应用户的信息(初始化遥控器信息)>
        /// <summary>
        /// 删除对应用户的信息(初始化遥控器信息)
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public int DeleteSaveTmptab(string guid) 
        {
            // Removes every SaveTmptab row with this GUID. Calling it before InsertSaveTmptab
            // leaves one row per GUID.
            string SQL = string.Format(
                            @"DELETE SaveTmptab where GUID = @guid");
            // Helper scope for the delete.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The GUID string is bound as given.
                dbHelper.AddParameter("@guid", guid);
                // Returns the helper's int result.
                return dbHelper.ExecuteNonQuerySQL(SQL);
            }
        }
        #endregion

        #region <插入对应用户的初始化信息(初始化遥控器信息)>
        /// <summary>
        /// Adds one SaveTmptab row. It does not check for an existing row with the same GUID.
        /// </summary>
        public int InsertSaveTmptab(string guid, string uvalues)
        {
            // Fixed column list, with both values bound as parameters.
            string SQL = string.Format(
                            @"INSERT INTO SaveTmptab (GUID,UValues) values (@guid,@uvalues)");
            // A helper for this insert.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Bound as given.
                dbHelper.AddParameter("@guid", guid);
                // The stored value text, bound as given.
                dbHelper.AddParameter("@uvalues", uvalues);
                // Returns the helper's int result.
                return dbHelper.ExecuteNonQuerySQL(SQL);
            }
        }
        #endregion

        #region <获取价格类型(初始化遥控器信息)>
        /// <summary>
        /// 获取价格类型
        /// </summary>
        /// <returns></returns>
        public DataTable SelectSaveTmptab(bool isKtype)
        {
            // Starts empty. Each branch below assigns it.
            string sql = string.Empty;
            // When isKtype is true, price type '0102' is left out of the list. Otherwise every
            // visible type is listed.
            if (isKtype) {
                // Visible types except '0102', ordered by id.
                sql = 
                    @" SELECT PRTypeId,PRName,PRDisName from xw_P_PriceType where IsVisible = 1 and PRTypeID not in ('0102') order by PRTypeID ";
            }
            else {
                // All visible types, ordered by id.
                sql = @" SELECT PRTypeId,PRName,PRDisName from xw_P_PriceType where IsVisible = 1 order by PRTypeID ";
            }
            
            // Helper disposed after the table is returned.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs the chosen query.
                return dbHelper.ExecuteSQL(sql);
            }
        }
        #endregion

        #endregion
        #region 价格审核-查询价格类型
        /// <summary>
        /// Lists ids of non-system price types in id order. SelectFromPriceType also returns their
        /// display names.
        /// </summary>
        public DataTable SelectPriceType()
        {
            // string.Format passes the placeholder-free text through unchanged.
            string SQL = string.Format(
                            @"select PRTypeId from xw_P_PriceType where IsSystem = 0 ORDER BY PRTypeId");
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Returns all matching rows.
                return dbHelper.ExecuteSQL(SQL);
            }
        }
        #endregion
        #region 获取价格类型显示
        /// <summary>
        /// Returns the display name for one price type, or "" when none is found. GetPriceType
        /// performs the same lookup through ExecuteFirstRowSQL and has no "" fallback.
        /// </summary>
        public string GetPrtypeName(string prtypeid)
        {
            // The only input is the bound id.
            string SQL = string.Format(@"select PRDisName from xw_P_PriceType where PRTypeId = @prtypeid");
            // Helper scope for the lookup.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // A null id becomes "".
                dbHelper.AddParameter("@prtypeid", prtypeid ?? string.Empty);
                // Every matching row is fetched. Only the first is used.
                DataTable dt = dbHelper.ExecuteSQL(SQL);
                // Both a null table and an empty one give "".
                if (dt == null || dt.Rows.Count < 1)
                {
                    // No match yields the empty string, not null.
                    return "";
                }
                else
                {
                    // The column is read by the lowercase name prdisname, while the query names it
                    // PRDisName. DataRow column lookup falls back to a case-insensitive match when
                    // no exact match exists.
                    return dt.Rows[0]["prdisname"].ToString();
                }
            }
        }
        #endregion
        #region 删除-价格类型
        /// <summary>
        /// Non-system price types with display names, in id order.
        /// </summary>
        public DataTable SelectFromPriceType()
        {
            // string.Format has no effect on this text.
            string SQL = string.Format(
                            @"select PRTYPEID,PRDisName from xw_P_PriceType where IsSystem = 0 ORDER BY PRTypeId");
            // A helper for this query.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {

                // Returns all matching rows.
                return dbHelper.ExecuteSQL(SQL);
            }

        }
        #endregion

        #region 款单据中显示价格类型文本框的显示
        /// <summary>
        ///获取价格 类型
        /// </summary>
        /// <returns></returns>
        public DataTable GetDefPriceType(int flag)
        {
            // Stays empty for any flag other than 0, 1 or 2.
            string SQL = string.Empty;
            // flag 0 lists the fixed set of ids together with every non-system type. Each row gets
            // a pricetype column mapped from the id.
            if (flag == 0)
            {
                // The CASE maps each fixed id to a column name, for example '0002' to 'preprice1'
                // and '0103' to 'minPrice'. Any other id is returned unchanged as pricetype.
                SQL = string.Format(
                            @"select PRTypeId,PRName,PRDisName,CASE PRTypeId
When '0001' then  'preprice4'
when '0002' then 'preprice1'
when '0003' then 'preprice2'
when '0004' then 'preprice3'
when '0101' then  'recPrice1'
when '0102' then 'recPrice'
when '0103' then 'minPrice'
else prtypeid end as pricetype From xw_P_PriceType where PRTypeId in (0001,0002,0003,0004,0102,0103) or IsSystem = 0 ORDER BY PRTypeId
");
            }
            else if (flag == 1)
            {
                // flag 1 lists only non-system types and has no pricetype column.
                SQL = string.Format(
                            @"select PRTypeId,PRName,PRDisName From xw_P_PriceType where IsSystem = 0 ORDER BY PRTypeId
");
            }
            else if (flag == 2)
            {
                // flag 2 keeps the CASE mapping but requires the fixed ids and IsSystem = 1, so
                // non-system types are excluded.
                SQL = string.Format(
                            @"select PRTypeId,PRName,PRDisName,CASE PRTypeId
When '0001' then  'preprice4'
when '0002' then 'preprice1'
when '0003' then 'preprice2'
when '0004' then 'preprice3'
when '0101' then  'recPrice1'
when '0102' then 'recPrice'
when '0103' then 'minPrice'
else prtypeid end as pricetype From xw_P_PriceType where PRTypeId in (0001,0002,0003,0004,0102,0103) and IsSystem = 1 ORDER BY PRTypeId
");
            }
            // Helper disposed after the table is returned.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {

                // Runs whichever text the flag selected.
                return dbHelper.ExecuteSQL(SQL);
            }

        }

        /// <summary>
        /// Returns every column of every GSCreatorConfig row.
        /// </summary>
        public DataTable GetGSCreatorConfig()
        {
            // Assigned right away on the next line.
            string SQL = string.Empty;
            // string.Format leaves the text unchanged.
            SQL = string.Format(
                        @"SELECT gsc.* FROM dbo.GSCreatorConfig gsc ");
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {

                // Returns the full table.
                return dbHelper.ExecuteSQL(SQL);
            }

        }

        #endregion
        #region 价格列表-查询价格列表
        /// <summary>
        /// 查询价格
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable SelectPriceType(IHashObject obj)
        {
            // The query text depends on the "mode" entry.
            string strSql = "";
            // Records whether the stock-specific table is used, so @ktypeid is bound only for that
            // query.
            bool byKtype = false;
            // mode 1 reads prices from xw_P_PtypePrice. Every other mode reads from
            // xw_P_PtypeKPrice with a stock filter.
            if (obj.GetValue<int>("mode") == 1)
            {
                // The LEFT JOIN lists every non-system price type. A type with no stored price for
                // this product and unit shows Price 0 through ISNULL.
                strSql = @"SELECT a.PRTypeId,ISNULL(Price,0)Price" +
                           @" FROM (select * from xw_P_PriceType )a" +
                           @"  LEFT JOIN (select Price,PRTypeId" +
                           @" FROM dbo.xw_P_PtypePrice WHERE PTypeId = @typeid" +
                           @" AND PRTypeId IN (select  PRTypeId from xw_P_PriceType where IsSystem = 0) and UnitID = @ucode)b" +
                           @" ON a.PRTypeId = b.PRTypeId WHERE a.IsSystem = 0 ORDER BY a.PRTypeId";
            }
            else
            {
                // Marks that @ktypeid must be bound.
                byKtype = true;
                // Same shape as the mode 1 query, with the extra condition KTypeID = @ktypeid
                // inside the joined subquery.
                strSql = @"SELECT a.PRTypeId,ISNULL(Price,0)Price" +
                           @" FROM (select * from xw_P_PriceType )a" +
                          @"  LEFT JOIN (select Price,PRTypeId" +
                          @" FROM dbo.xw_P_PtypeKPrice WHERE PTypeId = @typeid" +
                          @" AND PRTypeId IN (select  PRTypeId from xw_P_PriceType where IsSystem = 0) and UnitID = @ucode and KTypeID = @ktypeid)b" +
                          @" ON a.PRTypeId = b.PRTypeId WHERE a.IsSystem = 0 ORDER BY a.PRTypeId";
            }
            // Taken outside a using block. The finally clause below disposes it.
            DbHelper dbHelper = GraspDbHelper.DbHelper;
            // The try/finally does the same as the using blocks elsewhere.
            try
            {
                // A null product id becomes "".
                dbHelper.AddParameter("@typeid", obj.GetValue<string>("typeid") ?? string.Empty);
                // A null unit code becomes "".
                dbHelper.AddParameter("@ucode", obj.GetValue<string>("ucode") ?? string.Empty);
                // The stock id is bound only when the query references it.
                if (byKtype)
                    dbHelper.AddParameter("@ktypeid", obj.GetValue<string>("ktypeid") ?? string.Empty);
                // The return value is computed before finally runs.
                return dbHelper.ExecuteSQL(strSql);
            }
            finally
            {
                // Guards against a null helper before calling Dispose.
                if (dbHelper != null)
                    dbHelper.Dispose();
            }
        }
        #endregion
        #region 库存查询【订货、进、销、存综合统计】IntellectiveStock
        /// <summary>
        /// 订货、进、销、存综合统计
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable IntellectiveStock(IHashObject queryParam) 
        {
            // Holds the table from IntellectiveStockProc.
            DataTable dtGetIntellectiveStock;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Local and type share the name IntellectiveStockProc.
                IntellectiveStockProc IntellectiveStockProc = new IntellectiveStockProc();
                // Runs with queryParam unchanged.
                IntellectiveStockProc.Run(dbHelper, queryParam);
                // Inline read of the result.
                dtGetIntellectiveStock = IntellectiveStockProc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtGetIntellectiveStock;
            }
        }

        #endregion
        #region 单据调度QueryDsdf
        /// <summary>
        /// 单据调度
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QueryDsdf(IHashObject queryParam) 
        {
            // Holds the table from QueryDsdfProc.
            DataTable dtGetQueryDsdf;
            IHashObject hashRetVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local has the method's name but holds the procedure instance.
                QueryDsdfProc QueryDsdf = new QueryDsdfProc();
                // Executes with the caller's hash.
                QueryDsdf.Run(dbHelper, queryParam);
                hashRetVal = QueryDsdf.ReturnValues;
                // Reads the result table.
                dtGetQueryDsdf = hashRetVal.GetValue<DataTable>("returnValue");
                return dtGetQueryDsdf;
            }
        }
        #endregion
        #region 单据调度明细QueryDsdf
        /// <summary>
        /// 单据调度明细
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QueryDsdfPD(IHashObject queryParam) 
        {
            // Holds the detail table.
            DataTable dtGetQueryDsdf;
            IHashObject hashRetVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // QueryDsdfPDProc supplies the detail rows. The local keeps the QueryDsdf name.
                QueryDsdfPDProc QueryDsdf = new QueryDsdfPDProc();
                // Runs with queryParam unchanged.
                QueryDsdf.Run(dbHelper, queryParam);
                hashRetVal = QueryDsdf.ReturnValues;
                // Reads the table under the shared key.
                dtGetQueryDsdf = hashRetVal.GetValue<DataTable>("returnValue");
                return dtGetQueryDsdf;
            }
        }
        #endregion
        #region 单据调度Getzerotype
        /// <summary>
        /// 单据调度类型
        /// </summary>
        /// <returns></returns>
        public DataTable Getzerotype() 
        {
            // Holds the type table from GetzerotypeProc.
            DataTable dtGetzerotype;
            IHashObject hashRetVal;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetzerotypeProc takes no caller input.
                GetzerotypeProc Getzerotype = new GetzerotypeProc();
                // An empty HashObject is passed, so the procedure sees no parameters.
                Getzerotype.Run(dbHelper, new HashObject());
                hashRetVal = Getzerotype.ReturnValues;
                // Reads the result table.
                dtGetzerotype = hashRetVal.GetValue<DataTable>("returnValue");
                return dtGetzerotype;
            }
        }
        #endregion
        #region 商业通用查询BaseSelectorQuery
        /// <summary>
        /// 商业通用查询
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable BaseSelectorQuery(IHashObject queryParam, out int barcodeMatch) 
        {
            // The out value and the table both come from the same Run.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Local and type share the name BaseSelectorQueryProc.
                BaseSelectorQueryProc BaseSelectorQueryProc = new BaseSelectorQueryProc();
                // Executes with the caller's hash.
                BaseSelectorQueryProc.Run(dbHelper, queryParam);
                // barcodeMatch is read from the separate "BarcodeMatch" entry before the table is
                // read.
                barcodeMatch = BaseSelectorQueryProc.ReturnValues.GetValue<int>("BarcodeMatch");
                // A null table is replaced by a new empty DataTable, so callers always get a
                // non-null result.
                DataTable returnValue = BaseSelectorQueryProc.ReturnValues.GetValue<DataTable>("returnValue") ?? new DataTable();
                // Filtering happens only when "basetype" is "v" and "removetype" is "FPos".
                // Missing entries fall back to "" and skip the filter.
                if (queryParam.GetValue<string>("basetype", "") == "v" && queryParam.GetValue<string>("removetype", "") == "FPos")
                {
                    // The starting row count. Removal proceeds from the end.
                    int i = returnValue.Rows.Count;
                    // Iterating backwards keeps earlier indexes valid after RemoveAt. Example:
                    // vchtype values 13, 11, 13 are visited at indexes 2, 1, 0, and only the row
                    // with 11 remains.
                    for (int j = i - 1; j >= 0; j--)
                    {
                        // The comparison is on the text form, so a numeric 13 and the string "13"
                        // both match.
                        if (returnValue.Rows[j]["vchtype"].ToString() == "13")
                        {
                            // Removes the row from the table's collection.
                            returnValue.Rows.RemoveAt(j);
                        }
                    }
                }
                // The table is returned with any matching rows removed.
                return returnValue;
            }
        }
        #endregion
        #region 获取期间
        /// <summary>
        /// obj is optional. When omitted, a default request is built.
        /// </summary>
        public IHashObject GetPeriodOrDate(IHashObject obj = null) 
        {
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Only a null obj triggers the defaults. A non-null hash with missing keys is
                // passed on unchanged.
                if (obj == null)
                {
                    // The default request: mode 1, period 0, empty begin and end dates.
                    obj = new HashObject();
                    obj["mode"] = 1;
                    obj["period"] = 0;
                    obj["begindate"] = "";
                    obj["enddate"] = "";
                }
                // The local has the method's name but holds a GetPeriodOrDateProc instance.
                GetPeriodOrDateProc GetPeriodOrDate = new GetPeriodOrDateProc();
                // Runs with the caller's or the default hash.
                GetPeriodOrDate.Run(dbHelper, obj);
                // Returns an IHashObject from "returnValue".
                return GetPeriodOrDate.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        #endregion
        #region 查询单据调度明细QueryDsdfMX
        /// <summary>
        /// 单据调度明细
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject QueryDsdfMX(IHashObject queryParam) 
        {
            // Captures ReturnValues for the keyed read.
            IHashObject hashRetVal;
            // Receives the IHashObject result.
            IHashObject returnVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // QueryDsdfMXProc builds the result.
                QueryDsdfMXProc QueryDsdfMX = new QueryDsdfMXProc();
                // Executes with the caller's hash.
                QueryDsdfMX.Run(dbHelper, queryParam);
                hashRetVal = QueryDsdfMX.ReturnValues;
                // Reads the keyed result under "returnValue".
                returnVal = hashRetVal.GetValue<IHashObject>("returnValue");
                return returnVal;
            }
        }
        #endregion
        #region 更新单据号码
        /// <summary>
        /// 更新单据号码
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public int UpdateDlyndx(IHashObject queryParam) 
        {
            // This overload delegates to UpdateDlyndxProc. The string overload above runs its own
            // UPDATE.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local has the method's name but holds the procedure instance.
                UpdateDlyndxProc UpdateDlyndx = new UpdateDlyndxProc();
                // Runs with queryParam unchanged.
                UpdateDlyndx.Run(dbHelper, queryParam);
                // Returns the procedure's int result.
                return UpdateDlyndx.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion

        #region 反审核仓库检查
        /// <summary>
        /// 反审核仓库检查
        /// </summary>
        /// <param name="ktypeid"></param>
        /// <returns></returns>
        public DataTable SelectFromStock(string ktypeid)
        {
            // Returns ksonnum for the live (deleted = 0) stock with this id, so callers can see
            // whether it has children.
            string SQL = "select ksonnum from stock where Ktypeid = @ktypeid and deleted = 0";
            // Helper scope for the query.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // A null id becomes "".
                dbHelper.AddParameter("@ktypeid", ktypeid ?? string.Empty);
                // Returns the rows. An empty table means no live stock has this id.
                return dbHelper.ExecuteSQL(SQL);
            }
        }
        #endregion
        #region 反审核商品检查
        /// <summary>
        /// 反审核商品检查
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <returns></returns>
        public DataTable SelectFromPtype(string ptypeid)
        {
            // Same query as IsPtypeDeleted, but the table is returned instead of the first row or
            // null.
            string SQL = "select ptypeid,pfullname from ptype where ptypeid = @ptypeid and deleted = 0 and psonnum = 0";
            // A helper for the query.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // A null id becomes "".
                dbHelper.AddParameter("@ptypeid", ptypeid ?? string.Empty);
                // Returns all matching rows.
                return dbHelper.ExecuteSQL(SQL);
            }
        }
        #endregion
        #region 生产计划和工序选项
        /// <summary>
        /// 生产计划和工序选项
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject Spcx(IHashObject queryParam) 
        {
            // Captures ReturnValues for the keyed read.
            IHashObject hashRetVal;
            // Receives the IHashObject result.
            IHashObject returnVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local has the method's name but holds a SpcxProc instance.
                SpcxProc Spcx = new SpcxProc();
                // Executes with the caller's hash.
                Spcx.Run(dbHelper, queryParam);
                hashRetVal = Spcx.ReturnValues;
                // Reads the keyed result.
                returnVal = hashRetVal.GetValue<IHashObject>("returnValue");
                return returnVal;
            }
        }
        #endregion

        #region 生产订量查询往来账信息
        /// <summary>
        /// 生产订量查询往来账信息
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject Cxdwlwxx(IHashObject queryParam)
        {
            // Captures ReturnValues for the keyed read.
            IHashObject hashRetVal;
            // Receives the IHashObject result.
            IHashObject returnVal;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local has the method's name but holds a CxdwlwxxProc instance.
                CxdwlwxxProc Cxdwlwxx = new CxdwlwxxProc();
                // Runs with queryParam unchanged.
                Cxdwlwxx.Run(dbHelper, queryParam);
                hashRetVal = Cxdwlwxx.ReturnValues;
                // Reads the keyed result under "returnValue".
                returnVal = hashRetVal.GetValue<IHashObject>("returnValue");
                return returnVal;
            }
        }
        #endregion

        #region 生产订量查询往来账信息
        /// <summary>
        /// 通过slq语句查询信息
        /// </summary>
        /// <param name="sqlString"></param>
        /// <returns></returns>
        public DataTable ExecuteSQL(string sqlString)
        {
            // Runs the caller's text exactly as given and returns its rows. No parameters are
            // bound here.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The helper's method of the same name does the work. Dispose follows the return.
                return dbHelper.ExecuteSQL(sqlString);
            }
        }
        #endregion

        #region 判断单据是否删除检查
        /// <summary>
        /// 判断单据是否删除检查
        /// </summary>
        /// <param name="vchtype"></param>
        /// <returns></returns>
        public bool IsBillDelete(int vchtype, int vchcode)
        {
            // The table name and key column are appended after the switch chooses them.
            string SQL = "select 1 from ";
            // Set by each case. The default case covers every unlisted type.
            string strTableName = string.Empty;
            // The key column is vchcode unless a case below overrides it.
            string vchString = "vchcode";
            // Chooses the table by document type. Example: vchtype 167 gives "select 1 from
            // FixedAssets where FixedAssetsID=@vchcode ".
            switch (vchtype)
            {
                //要货
                case 7:
                // Types 7 and 8 share one table.
                case 8:
                    // Lookup table for types 7 and 8.
                    strTableName = "dlyndxOrder";
                    break;
                //销售
                case 12:
                // Types 12 and 13 share one table.
                case 13:
                    // Lookup table for types 12 and 13.
                    strTableName = "DlyNdxRetail";
                    break;

                //BOMptype
                case 155:
                    // Type 155 only.
                    strTableName = "BOM_ptype_Ndx";
                    break;
                //BOMplan
                case 156:
                    // Type 156 only.
                    strTableName = "BOM_Plan_Ndx";
                    break;
                //生产采购
                case 147:
                // Types 147 and 184 share one table.
                case 184:
                    // Lookup table for types 147 and 184.
                    strTableName = "ApplyGoodsNdx";
                    break;
                //采购订货
                case 160:
                    // Type 160 only.
                    strTableName = "IsOrderNdx";
                    break;
                //外仓补货进
                case 163:
                // Types 163 to 166 share one table.
                case 164:
                case 165:
                case 166:
                    // Lookup table for types 163 to 166.
                    strTableName = "StockDlyndx";
                    break;
                //商品调价
                case 162:
                    // Type 162 only.
                    strTableName = "DistNDX";
                    break;
                // Types 167 to 171 each use their own table and their own key column.
                case 167:
                    strTableName = "FixedAssets";
                    // The key column differs from vchcode for this table.
                    vchString = "FixedAssetsID";
                    break;
                case 168:
                    strTableName = "FixedMinus";
                    // Key column override for type 168.
                    vchString = "FixedMinusID";
                    break;
                case 169:
                    strTableName = "FixedImpairment";
                    // Key column override for type 169.
                    vchString = "FixedImpairmentID";
                    break;
                case 170:
                    strTableName = "FixedChange";
                    // Key column override for type 170.
                    vchString = "FixedChangeID";
                    break;
                case 171:
                    strTableName = "FixedDepreciation";
                    // Key column override for type 171.
                    vchString = "FixedVchcode";
                    break;
                case 996:
                // Types 996 and 997 share a table and use invoicecode as the key.
                case 997:
                    strTableName = "invoiceNdx";
                    // Key column override for invoices.
                    vchString = "invoicecode";
                    break;
                case 901:
                // Types 901 and 902 share one table and keep vchcode as the key.
                case 902:
                    strTableName = "AQPriceNdx";
                    break;
                default:
                    // Any other type is looked up in dlyndx.
                    strTableName = "dlyndx";
                    break;
            }
            // Only fixed table and column names from the switch enter the text. vchcode is bound
            // as @vchcode.
            SQL = SQL + strTableName + " where " + vchString + "=@vchcode ";
            // Disposed in the finally clause below.
            DbHelper dbHelper = GraspDbHelper.DbHelper;
            try
            {
                // The int vchcode is bound as a parameter.
                dbHelper.AddParameter("@vchcode", vchcode);
                // select 1 only tests for existence.
                DataTable dt = dbHelper.ExecuteSQL(SQL);
                // A found row means the document still exists.
                if (dt.Rows.Count > 0)
                {
                    // Returns false when the document is present.
                    return false;
                }
                else
                {
                    // Returns true when no row matches.
                    return true;
                }
            }
            finally
            {
                // Dispose runs after either return.
                if (dbHelper != null)
                    dbHelper.Dispose();
            }
        }
        #endregion
        #region 判断报价单是否删除检查
        /// <summary>
        /// 判断报价单是否删除检查
        /// </summary>
        /// <param name="vchcode"></param>
        /// <returns></returns>
        public bool IsAskQuoteDeleted(string vchcode)
        {
            // Same check as IsBillDelete for types 901 and 902, but vchcode is taken as a string.
            string SQL = "SELECT 1 FROM AQPriceNdx WHERE vchcode = @vchcode";
            // Helper scope for the check.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Bound as given.
                dbHelper.AddParameter("@vchcode", vchcode);
                // Fetches any matching rows.
                DataTable dt = dbHelper.ExecuteSQL(SQL);
                // A row means the quote still exists.
                if (dt.Rows.Count > 0)
                {
                    // Present, so false.
                    return false;
                }
                else
                {
                    // Absent, so true.
                    return true;
                }
            }
        }
        #endregion


        #region 定额管理
        /// <summary>
        /// Returns the table from RationQueryProc.
        /// </summary>
        public DataTable RationQuery(IHashObject queryParam)
        {
            DataTable dtResult;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // RationQueryProc supplies the rows.
                RationQueryProc proc = new RationQueryProc();
                // Runs with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                // Inline read of the result.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #region <查询>
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable SelectBill(IHashObject queryParam)
        {
            // Holds the table from SelectBillProc.
            DataTable dtResult;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // SelectBillProc is the data source.
                SelectBillProc proc = new SelectBillProc();
                // Executes with the caller's hash.
                proc.Run(dbHelper, queryParam);
                // Reads the result table.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region <查看>
        /// <summary>
        /// 查看
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable SelectBillList(IHashObject queryParam)
        {
            // Holds the table from SelectBillListProc.
            DataTable dtResult;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // List counterpart of SelectBillProc.
                SelectBillListProc proc = new SelectBillListProc();
                // Runs with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                // Reads the table under "returnValue".
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region <生成单据>
        /// <summary>
        /// 生成单据
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable BuyMakeInvoice(IHashObject queryParam) 
        {
            // Holds the table returned by BuyMakeInvoiceProc.
            DataTable dtResult;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local is named MakeInvoiceProc but is an instance of BuyMakeInvoiceProc.
                BuyMakeInvoiceProc MakeInvoiceProc = new BuyMakeInvoiceProc();
                // Executes with the caller's parameters.
                MakeInvoiceProc.Run(dbHelper, queryParam);
                // Reads the result table.
                dtResult = MakeInvoiceProc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region <检查是否安装了财务进销存组件，AdvSysCon>
        /// <summary>
        /// 检查是否安装了财务进销存组件
        /// </summary>
        /// <returns></returns>
        public DataTable AdvSysCon() 
        {
            // Holds the table from AdvSysConProc.
            DataTable dtResult;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local is named rationManage but is an instance of AdvSysConProc.
                AdvSysConProc rationManage = new AdvSysConProc();
                // Passes an empty HashObject, so the procedure gets no caller input.
                rationManage.Run(dbHelper, new HashObject());
                // Reads the result table.
                dtResult = rationManage.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region<SaleRationManage>
        /// <summary>
        /// Returns the table from RationManageProc.
        /// </summary>
        public DataTable RationManage(IHashObject queryParam)
        {
            DataTable dtResult;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // RationManageProc supplies the rows.
                RationManageProc rationManage = new RationManageProc();
                // Runs with queryParam unchanged.
                rationManage.Run(dbHelper, queryParam);
                // Inline read of the result.
                dtResult = rationManage.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region<
        /// <summary>
        /// Returns the table from GetRationManageProc, a separate procedure from RationManageProc.
        /// </summary>
        public DataTable GetRationManage(IHashObject queryParam)
        {
            DataTable dtResult;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetRationManageProc is the data source. The local keeps the rationManage name.
                GetRationManageProc rationManage = new GetRationManageProc();
                // Executes with the caller's hash.
                rationManage.Run(dbHelper, queryParam);
                // Reads the result table.
                dtResult = rationManage.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region<审核>
        /// <summary>
        /// 审核定额
        /// </summary>
        /// <param name="queryParam"></param>
        public void SaveRationCheck(IHashObject queryParam)
        {
            // Nothing is returned. Only an exception from Run tells the caller that the check
            // failed.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // SaveRationCheckProc performs the save.
                SaveRationCheckProc saveRationCheck = new SaveRationCheckProc();
                // Runs with queryParam unchanged. Any result it sets is not read.
                saveRationCheck.Run(dbHelper, queryParam);
            }
        }
        #endregion

        #region<判断审核级次>
        /// <summary>
        /// Returns the highest inputlevel for the document type as an int. What ExecuteIntSQL gives
        /// when no row exists or the max is NULL is up to the helper.
        /// </summary>
        public int GetAuditLevel(int vchtype)
        {
            // The int vchtype is concatenated into the text.
            string SQL = "select max(inputlevel)  as cnt from inputlevel where vchtype = " + vchtype;
            // Helper scope for the query.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Reads the single aggregate value.
                return dbHelper.ExecuteIntSQL(SQL);
            }
        }
        #endregion
        #region<判断审核级次>
        /// <summary>
        /// Same as GetAuditLevel, further limited to one etypeid.
        /// </summary>
        public int GetEtypeAuditLevel(string etypeid, int vchtype)
        {
            // vchtype is concatenated. etypeid is bound as a parameter.
            string SQL = "select max(inputlevel)  as cnt from inputlevel where vchtype = " + vchtype + " and etypeid = @etypeid";
            // Disposed in the finally clause.
            DbHelper dbHelper = GraspDbHelper.DbHelper;
            try
            {
                // A null etypeid becomes "".
                dbHelper.AddParameter("@etypeid", etypeid ?? string.Empty);
                // Reads the single aggregate value.
                return dbHelper.ExecuteIntSQL(SQL);
            }
            finally
            {
                // Dispose runs after the value is read.
                if (dbHelper != null)
                    dbHelper.Dispose();
            }
        }
        #endregion

        #region 查询是否需要审核
        /// <summary>
        /// Returns a row with cnt = 1 when the vchtype row exists and satisfies the extra condition
        /// text in mode.
        /// </summary>
        public DataTable GetAudit(string mode, int vchtype)
        {
            // mode is appended verbatim after the vchtype condition. It must be empty or a
            // complete continuation of the WHERE clause.
            string SQL = "select 1  as cnt from vchtype where vchtype = " + vchtype + " " + mode;
            // Disposed in the finally clause.
            DbHelper dbHelper = GraspDbHelper.DbHelper;
            try
            {
                // The caller judges the result by whether any row came back.
                return dbHelper.ExecuteSQL(SQL);
            }
            finally
            {
                // Dispose follows the return.
                if (dbHelper != null)
                    dbHelper.Dispose();
            }
        }
        #endregion

        #region 定额审核
        /// <summary>
        /// Returns a row only when the document type has inputN greater than 1. Example: inputN 2
        /// gives one row, inputN 1 gives none.
        /// </summary>
        public DataTable GetRationAudit(int vchtype)
        {
            // vchtype is concatenated into the text.
            string SQL = "select 1  as cnt from vchtype where vchtype = " + vchtype + @" and inputN > 1";
            // Helper scope for the query.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // An empty table means the condition was not met.
                return dbHelper.ExecuteSQL(SQL);
            }
        }
        #endregion

        #region 取得单据是否可以编辑状态
        /// <summary>
        /// Returns one row per detail line of the apply-goods document, each carrying header state
        /// and the result of dbo.fn_getAuditStateFinished for the given type.
        /// </summary>
        public DataTable CanBillModefy(int vchcode, int vchtype)
        {
            // Both ints are concatenated. The join repeats the header columns for every detail
            // row.
            string SQL = "select state,auditstate,rationqty,isfaxed, auditfinished =dbo.fn_getAuditStateFinished(" + vchtype + ",ndx.vchcode) from applygoodsndx ndx,applygoodsdly  dly where ndx.vchcode = dly.vchcode and ndx.vchcode = " + vchcode;
            // Disposed in the finally clause.
            DbHelper dbHelper = GraspDbHelper.DbHelper;
            try
            {
                // Returns all joined rows.
                return dbHelper.ExecuteSQL(SQL);
            }
            finally
            {
                // Dispose follows the return.
                if (dbHelper != null)
                    dbHelper.Dispose();
            }
        }
        #endregion

        #region<>
        /// <summary>
        /// Returns the int from DeleteApplyGoodsNdxProc.
        /// </summary>
        public int DeleteApplyGoodsNdx(IHashObject queryParam)
        {
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local is named dealProc. DeleteApplyGoodsNdxProc does the deletion.
                DeleteApplyGoodsNdxProc dealProc = new DeleteApplyGoodsNdxProc();
                // Runs with queryParam unchanged.
                dealProc.Run(dbHelper, queryParam);
                // Returns the procedure's int result.
                return dealProc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion

        #region<修改定额单>
        /// <summary>
        /// Returns the int from ModiyApplyGoodsProc.
        /// </summary>
        public int ModiyApplyGoods(IHashObject queryParam)
        {
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // ModiyApplyGoodsProc applies the change.
                ModiyApplyGoodsProc dealProc = new ModiyApplyGoodsProc();
                // Executes with the caller's hash.
                dealProc.Run(dbHelper, queryParam);
                // Returns the int under "returnValue".
                return dealProc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion

        #region<>
        /// <summary>
        /// Returns the int from InsertDrafProc.
        /// </summary>
        public int InsertDraf(IHashObject queryParam)
        {
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // InsertDrafProc performs the insert.
                InsertDrafProc dealProc = new InsertDrafProc();
                // Runs with queryParam unchanged.
                dealProc.Run(dbHelper, queryParam);
                // Returns the procedure's int result.
                return dealProc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion

        #region<检查定额库存是否足够>
        /// <summary>
        /// 检查定额库存是否足够
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public int ApplyGoodsAudit(IHashObject queryParam)
        {
            // Helper disposed after the int is read.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // ApplyGoodsAuditProc performs the check.
                ApplyGoodsAuditProc dealProc = new ApplyGoodsAuditProc();
                // Executes with the caller's parameters.
                dealProc.Run(dbHelper, queryParam);
                // Returns the int under "returnValue".
                return dealProc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion

        #region<发货还原定额Create_Dly>
        /// <summary>
        /// 发货还原定额Create_Dly
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject CreateDly(IHashObject queryParam)
        {
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // CreateDlyProc does the work.
                CreateDlyProc dealProc = new CreateDlyProc();
                // Runs with queryParam unchanged.
                dealProc.Run(dbHelper, queryParam);
                // Returns an IHashObject from "returnValue".
                return dealProc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        #endregion
        #endregion


        #region 组装拆卸 Bom_ptype
        /// <summary>
        /// Returns the table from the GetBom_PtypeStat procedure class, which has the method's
        /// name.
        /// </summary>
        public DataTable GetBom_PtypeStat(IHashObject data) 
        {
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The new expression resolves GetBom_PtypeStat as the procedure type.
                GetBom_PtypeStat proc = new GetBom_PtypeStat();
                // The parameter here is named data and is passed on unchanged.
                proc.Run(dbHelper, data);
                // Returns the table without a local.
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// List counterpart of GetBom_PtypeStat, driven by the GetBom_PtypeStatList class.
        /// </summary>
        public DataTable GetBom_PtypeStatList(IHashObject data) 
        {
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Procedure type with the method's name.
                GetBom_PtypeStatList proc = new GetBom_PtypeStatList();
                // Executes with data unchanged.
                proc.Run(dbHelper, data);
                // Returns the result table.
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        #endregion

        #region bom_ptype
        /// <summary>
        /// Returns the table from BomPtypeProc.
        /// </summary>
        public DataTable BomPtype(IHashObject data)
        {
            // Helper disposed after the return.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // BomPtypeProc supplies the rows.
                BomPtypeProc proc = new BomPtypeProc();
                // Runs with data unchanged.
                proc.Run(dbHelper, data);
                // Returns the table under "returnValue".
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// Returns the table from the BomPtypeCollect procedure class. That type has no Proc suffix
        /// and shares the method's name.
        /// </summary>
        public DataTable BomPtypeCollect(IHashObject data)
        {
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The new expression resolves BomPtypeCollect as the type.
                BomPtypeCollect proc = new BomPtypeCollect();
                // Executes with data unchanged.
                proc.Run(dbHelper, data);
                // Returns the result table.
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// Returns the detail table from BomPtypeDetProc.
        /// </summary>
        public DataTable BomPtypeDet(IHashObject data)
        {
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // BomPtypeDetProc supplies the rows.
                BomPtypeDetProc proc = new BomPtypeDetProc();
                // Runs with data unchanged.
                proc.Run(dbHelper, data);
                // Returns the table under the shared key.
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 删除组装拆卸单
        /// </summary>
        /// <param name="vchcode">单据号 </param>
        /// <returns>1：表示成功 0:未知错误； -1:单据不存在； -2:已审核，不能删除； -3:单据已删除，不能删除</returns>
        public int DelBomPtype(int vchcode)
        {
            // The helper is disposed after the result code is read.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The procedure receives a hash built here, holding only "vchcode".
                IHashObject data = new HashObject();
                // The document number, stored as an int.
                data["vchcode"] = vchcode;
                // DelBomPtypeProc performs the deletion.
                DelBomPtypeProc proc = new DelBomPtypeProc();
                // Runs with the one-entry hash.
                proc.Run(dbHelper, data);
                // The int under "returnValue" is the result code described in the summary.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion


        #region ExecuteNonQuerySQL
        /// <summary>
        /// Runs the caller's statement as given, with no parameters bound, and returns the helper's
        /// int result.
        /// </summary>
        public int ExecuteNonQuerySQL(string szSql) 
        {
            // A helper for this statement only.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Delegates to the helper method of the same name.
                return dbHelper.ExecuteNonQuerySQL(szSql);
            }
        }
        #endregion


        #region 年月日销售报表-年月日销售报表-年月日销售报表统计  
        /// <summary>
        /// Holds the table from QryDataYMDSaleReportStatisticProc.
        /// </summary>
        public DataTable QryDataYMDSaleReportStatistic(IHashObject queryParam)
        {
            DataTable dt;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // QryDataYMDSaleReportStatisticProc supplies the rows.
                QryDataYMDSaleReportStatisticProc proc = new QryDataYMDSaleReportStatisticProc();
                // Runs with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                // Inline read of the result.
                dt = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }
        #endregion


        #region 检查期初单据转入错误-单据检查-检查期初单据转入错误
        /// <summary>
        /// 检查期初单据转入错误
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject CheckPullInPeriod(IHashObject queryParam)
        {
            // Captures ReturnValues for the keyed read.
            IHashObject hashRetVal;
            // Receives the IHashObject result.
            IHashObject returnVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local has the method's name but holds a CheckPullInPeriodProc instance.
                CheckPullInPeriodProc CheckPullInPeriod = new CheckPullInPeriodProc();
                // Executes with the caller's hash.
                CheckPullInPeriod.Run(dbHelper, queryParam);
                hashRetVal = CheckPullInPeriod.ReturnValues;
                // Reads the keyed result.
                returnVal = hashRetVal.GetValue<IHashObject>("returnValue");
                return returnVal;
            }
        }
        #endregion
        #region 检查期初单据转入错误-单据检查-检查期初单据转入错误
        /// <summary>
        /// 检查期初单据转入错误
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject CheckFixedPullInPeriod(IHashObject queryParam)
        {
            // Captures ReturnValues for the keyed read.
            IHashObject hashRetVal;
            // Receives the IHashObject result.
            IHashObject returnVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Fixed-asset counterpart of CheckPullInPeriodProc.
                CheckFixedPullInPeriodProc CheckFixedPullInPeriod = new CheckFixedPullInPeriodProc();
                // Runs with queryParam unchanged.
                CheckFixedPullInPeriod.Run(dbHelper, queryParam);
                hashRetVal = CheckFixedPullInPeriod.ReturnValues;
                // Reads the keyed result under "returnValue".
                returnVal = hashRetVal.GetValue<IHashObject>("returnValue");
                return returnVal;
            }
        }
        #endregion
        #region 全部转移到明细账
        /// <summary>
        /// 全部转移到明细账
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public int AllCovAcData(IHashObject queryParam)
        {
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local is named cqqjtransProc but is an instance of AllCovAcDataProc.
                AllCovAcDataProc cqqjtransProc = new AllCovAcDataProc();
                // Executes with the caller's parameters.
                cqqjtransProc.Run(dbHelper, queryParam);
                // Returns the int under "returnValue".
                return cqqjtransProc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion

        #region 计算转账记录数
        /// <summary>
        /// 计算转账记录数
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public int CountCovAcData(IHashObject queryParam)
        {
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // CountCovAcDataProc computes the count.
                CountCovAcDataProc proc = new CountCovAcDataProc();
                // Runs with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                // Returns the int result.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion

        #region 转移到明细账
        /// <summary>
        /// 查看进销存单据和上期结存
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public int CovAcData(IHashObject queryParam)
        {
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // CovAcDataProc does the work. The local keeps the cqqjtransProc name from
                // AllCovAcData.
                CovAcDataProc cqqjtransProc = new CovAcDataProc();
                // Executes with the caller's hash.
                cqqjtransProc.Run(dbHelper, queryParam);
                // Returns the int under "returnValue".
                return cqqjtransProc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion

        #region 固定资产日常项目检查
        /// <summary>
        /// Returns the keyed result of FixedAssetsChargeProc.
        /// </summary>
        public IHashObject FixedAssetsCharge(IHashObject queryParam) 
        {
            // Captures ReturnValues for the keyed read.
            IHashObject hashRetVal;
            IHashObject returnVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // FixedAssetsChargeProc performs the check.
                FixedAssetsChargeProc fixAssetsProc = new FixedAssetsChargeProc();
                // Runs with queryParam unchanged.
                fixAssetsProc.Run(dbHelper, queryParam);
                hashRetVal = fixAssetsProc.ReturnValues;
                // Reads the IHashObject result.
                returnVal = hashRetVal.GetValue<IHashObject>("returnValue");
                return returnVal;
            }
        }
        #endregion
        #region 固定资产减少日常项目
        /// <summary>
        /// Same shape as FixedAssetsCharge, driven by FixedMinusChargeProc.
        /// </summary>
        public IHashObject FixedMinusCharge(IHashObject queryParam)
        {
            // Captures ReturnValues.
            IHashObject hashRetVal;
            IHashObject returnVal;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local keeps the fixAssetsProc name, but the type is FixedMinusChargeProc.
                FixedMinusChargeProc fixAssetsProc = new FixedMinusChargeProc();
                // Executes with the caller's hash.
                fixAssetsProc.Run(dbHelper, queryParam);
                hashRetVal = fixAssetsProc.ReturnValues;
                // Reads the keyed result.
                returnVal = hashRetVal.GetValue<IHashObject>("returnValue");
                return returnVal;
            }
        }
        #endregion
        #region 固定资产减值日常项目
        /// <summary>
        /// Same shape as FixedAssetsCharge, driven by FixedImpairmentChargeProc.
        /// </summary>
        public IHashObject FixedImpairmentCharge(IHashObject queryParam)
        {
            // Captures ReturnValues.
            IHashObject hashRetVal;
            IHashObject returnVal;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // FixedImpairmentChargeProc performs the check.
                FixedImpairmentChargeProc fixAssetsProc = new FixedImpairmentChargeProc();
                // Runs with queryParam unchanged.
                fixAssetsProc.Run(dbHelper, queryParam);
                hashRetVal = fixAssetsProc.ReturnValues;
                // Reads the IHashObject result.
                returnVal = hashRetVal.GetValue<IHashObject>("returnValue");
                return returnVal;
            }
        }
        #endregion
        #region 固定资产变动日常项目
        /// <summary>
        /// Same shape as FixedAssetsCharge, driven by FixedChangeChargeProc.
        /// </summary>
        public IHashObject FixedChangeCharge(IHashObject queryParam)
        {
            // Captures ReturnValues.
            IHashObject hashRetVal;
            IHashObject returnVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // FixedChangeChargeProc performs the check.
                FixedChangeChargeProc fixAssetsProc = new FixedChangeChargeProc();
                // Executes with the caller's parameters.
                fixAssetsProc.Run(dbHelper, queryParam);
                hashRetVal = fixAssetsProc.ReturnValues;
                // Reads the keyed result.
                returnVal = hashRetVal.GetValue<IHashObject>("returnValue");
                return returnVal;
            }
        }
        #endregion
        #region 固定资产折旧日常项目
        /// <summary>
        /// Same shape as FixedAssetsCharge, driven by FixedDepreciationChargeProc.
        /// </summary>
        public IHashObject FixedDepreciationCharge(IHashObject queryParam)
        {
            // Captures ReturnValues.
            IHashObject hashRetVal;
            IHashObject returnVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // FixedDepreciationChargeProc performs the check.
                FixedDepreciationChargeProc fixAssetsProc = new FixedDepreciationChargeProc();
                // Runs with queryParam unchanged.
                fixAssetsProc.Run(dbHelper, queryParam);
                hashRetVal = fixAssetsProc.ReturnValues;
                // Reads the IHashObject result.
                returnVal = hashRetVal.GetValue<IHashObject>("returnValue");
                return returnVal;
            }
        }
        #endregion

        #region 锁定四舍五入
        /// <summary>
        /// Returns RedOld for the document matching both vchcode and vchtype in the
        /// f_gs_getorderandndx function's rows.
        /// </summary>
        public DataTable IsCanPullIn(int vchcode, int vchtype)
        {
            // Both ints are placed into the text through string.Format placeholders {0} and {1}.
            string SQL = string.Format(@"SELECT RedOld FROM dbo.f_gs_getorderandndx() WHERE VchCode = {0}  and vchtype = {1}", vchcode, vchtype);
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Returns the rows. An empty table means the document was not found.
                return dbHelper.ExecuteSQL(SQL);
            }
        }
        #endregion

        #region 判断是否有下游单据
        /// <summary>
        /// Counts documents created from this one across fdlyndx and FVchcodeDlyNdx. UNION ALL
        /// keeps duplicates, so a vchcode found in both tables is counted twice. Example: one row
        /// in each gives CNT 2.
        /// </summary>
        public DataTable IsVchcodeFVchcode(int vchcode, int vchtype)
        {
            // {0} and {1} are each used twice, and string.Format fills every occurrence.
            string SQL = string.Format(@"SELECT COUNT(1) AS CNT from ( select vchcode from fdlyndx where FromVchcode ={0} and FromVchtype = {1} union all select vchcode from FVchcodeDlyNdx where FromVchcode ={0} and FromVchtype = {1} ) a", vchcode, vchtype);
            // Helper scope for the query.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Returns a one-row table. The caller reads the CNT column.
                return dbHelper.ExecuteSQL(SQL);
            }
        }
        #endregion
        #region  设置凭证编码
        /// <summary>
        /// Returns the table from the CashPrepareUp procedure class, which has the method's name.
        /// </summary>
        public DataTable CashPrepareUp(IHashObject queryParam)
        {
            DataTable dtResult;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The new expression resolves CashPrepareUp as the type.
                CashPrepareUp cashPrepareUp = new CashPrepareUp();
                // Runs with queryParam unchanged.
                cashPrepareUp.Run(dbHelper, queryParam);
                // Inline read of the result.
                dtResult = cashPrepareUp.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region  一键生成工资凭证
        /// <summary>
        /// Returns the table from the CashPrepareDown procedure class. CashRunFP runs the same
        /// class.
        /// </summary>
        public DataTable CashPrepareDown(IHashObject queryParam)
        {
            DataTable dtResult;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Procedure type with the method's name.
                CashPrepareDown cashPrepareDown = new CashPrepareDown();
                // Executes with the caller's hash.
                cashPrepareDown.Run(dbHelper, queryParam);
                // Reads the result table.
                dtResult = cashPrepareDown.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region  一键处理返点
        /// <summary>
        /// Runs the CashPrepareDown procedure, the same class as CashPrepareDown, so the two
        /// methods differ only by what the caller puts in queryParam.
        /// </summary>
        public DataTable CashRunFP(IHashObject queryParam)
        {
            DataTable dtResult;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The type is CashPrepareDown, not a separate class for this method.
                CashPrepareDown cashPrepareDown = new CashPrepareDown();
                // Runs with queryParam unchanged.
                cashPrepareDown.Run(dbHelper, queryParam);
                // Reads the table under "returnValue".
                dtResult = cashPrepareDown.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion
        #region 查询单据序时账
        /// <summary>
        /// 查询单据序时账
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable ACQueryDlyndx(IHashObject queryParam)
        {
            // Holds the journal table.
            DataTable dtACQueryDlyndx;
            IHashObject hashRetVal;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local has the method's name but holds an ACQueryDlyndxProc instance.
                ACQueryDlyndxProc ACQueryDlyndx = new ACQueryDlyndxProc();
                // Executes with the caller's hash.
                ACQueryDlyndx.Run(dbHelper, queryParam);
                hashRetVal = ACQueryDlyndx.ReturnValues;
                // Reads the result table.
                dtACQueryDlyndx = hashRetVal.GetValue<DataTable>("returnValue");
                return dtACQueryDlyndx;
            }
        }
        #endregion
        #region  辅助明细账
        /// <summary>
        /// 辅助明细账
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable AccountBalanceAssist(IHashObject queryParam)
        {
            // Holds the assist balance table.
            DataTable dtAccountBalanceAssist;
            IHashObject hashRetVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // AccountBalanceAssistProc supplies the rows.
                AccountBalanceAssistProc AccountBalanceAssist = new AccountBalanceAssistProc();
                // Runs with queryParam unchanged.
                AccountBalanceAssist.Run(dbHelper, queryParam);
                hashRetVal = AccountBalanceAssist.ReturnValues;
                // Reads the table under the shared key.
                dtAccountBalanceAssist = hashRetVal.GetValue<DataTable>("returnValue");
                return dtAccountBalanceAssist;
            }
        }
        #endregion

        #region 辅助总账
        /// <summary>
        /// 辅助总账
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable frmAssistantLedger(IHashObject queryParam)
        {
            // The local name is reused from AccountBalanceAssist, but the data comes from
            // frmAssistantLedgerProc.
            DataTable dtAccountBalanceAssist;
            IHashObject hashRetVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // frmAssistantLedgerProc is the data source.
                frmAssistantLedgerProc AccountBalanceAssist = new frmAssistantLedgerProc();
                // Executes with the caller's parameters.
                AccountBalanceAssist.Run(dbHelper, queryParam);
                hashRetVal = AccountBalanceAssist.ReturnValues;
                // Reads the result table.
                dtAccountBalanceAssist = hashRetVal.GetValue<DataTable>("returnValue");
                return dtAccountBalanceAssist;
            }
        }
        #endregion
        #region  辅助明细账
        /// <summary>
        /// 辅助明细账
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable SubsidiaryLedgerAssist(IHashObject queryParam)
        {
            // Holds the subsidiary ledger table.
            DataTable dtSubsidiaryLedgerAssist;
            IHashObject hashRetVal;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // SubsidiaryLedgerAssistProc supplies the rows.
                SubsidiaryLedgerAssistProc SubsidiaryLedgerAssist = new SubsidiaryLedgerAssistProc();
                // Runs with queryParam unchanged.
                SubsidiaryLedgerAssist.Run(dbHelper, queryParam);
                hashRetVal = SubsidiaryLedgerAssist.ReturnValues;
                // Reads the table under "returnValue".
                dtSubsidiaryLedgerAssist = hashRetVal.GetValue<DataTable>("returnValue");
                return dtSubsidiaryLedgerAssist;
            }
        }
        #endregion
        #region  辅助明细账
        /// <summary>
        /// 辅助明细账
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetFtypeInfoAssist(IHashObject queryParam)
        {
            // Holds the table from GetFtypeInfoAssistProc. The summary above matches the ledger
            // reports, but the procedure differs.
            DataTable dtGetFtypeInfoAssist;
            IHashObject hashRetVal;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetFtypeInfoAssistProc is the data source.
                GetFtypeInfoAssistProc GetFtypeInfoAssist = new GetFtypeInfoAssistProc();
                // Executes with the caller's hash.
                GetFtypeInfoAssist.Run(dbHelper, queryParam);
                hashRetVal = GetFtypeInfoAssist.ReturnValues;
                // Reads the result table.
                dtGetFtypeInfoAssist = hashRetVal.GetValue<DataTable>("returnValue");
                return dtGetFtypeInfoAssist;
            }
        }
        #endregion
        #region  商品类别组
        /// <summary>
        ///商品类别组
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GroupPtypeList(IHashObject queryParam)
        {
            // Holds the group list table.
            DataTable dtGroupPtypeList;
            IHashObject hashRetVal;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GroupPtypeListProc supplies the rows.
                GroupPtypeListProc GroupPtypeList = new GroupPtypeListProc();
                // Runs with queryParam unchanged.
                GroupPtypeList.Run(dbHelper, queryParam);
                hashRetVal = GroupPtypeList.ReturnValues;
                // Reads the table under the shared key.
                dtGroupPtypeList = hashRetVal.GetValue<DataTable>("returnValue");
                return dtGroupPtypeList;
            }
        }
        #endregion
        #region  查询会员日
        /// <summary>
        ///查询会员日
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject ItemSaleDel(IHashObject queryParam)
        {
            // Captures ReturnValues for the keyed read.
            IHashObject hashRetVal;
            // Receives the IHashObject result.
            IHashObject returnVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // ItemSaleDelProc builds the result.
                ItemSaleDelProc ItemSaleDel = new ItemSaleDelProc();
                // Executes with the caller's hash.
                ItemSaleDel.Run(dbHelper, queryParam);
                hashRetVal = ItemSaleDel.ReturnValues;
                // Reads the keyed result.
                returnVal = hashRetVal.GetValue<IHashObject>("returnValue");
                return returnVal;
            }
        }
        #endregion
        #region  查询促销
        /// <summary>
        /// 查询促销
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject ItemSaleStop(IHashObject queryParam)
        {
            // Captures ReturnValues for the keyed read.
            IHashObject hashRetVal;
            // Receives the IHashObject result.
            IHashObject returnVal;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // ItemSaleStopProc builds the result.
                ItemSaleStopProc ItemSaleStop = new ItemSaleStopProc();
                // Runs with queryParam unchanged.
                ItemSaleStop.Run(dbHelper, queryParam);
                hashRetVal = ItemSaleStop.ReturnValues;
                // Reads the keyed result under "returnValue".
                returnVal = hashRetVal.GetValue<IHashObject>("returnValue");
                return returnVal;
            }
        }
        #endregion

        #region  查询期间
        /// <summary>
        /// 查询期间
        /// </summary>
        /// <param name="acPeriod"></param>
        /// <param name="acYearPeriod"></param>
        /// <returns></returns>
        public DataTable GetFirstDate(string acPeriod, string acYearPeriod)
        {
            // Returns FBegin for the row whose period and year match. Both values are bound as
            // strings.
            string SQL = "SELECT FBegin FROM dbo.FPeriod WHERE FPeriod = @acPeriod And FYear = @acYearPeriod";
            // Helper scope for the query.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // A null period becomes "".
                dbHelper.AddParameter("@acPeriod", acPeriod ?? string.Empty);
                // A null year becomes "".
                dbHelper.AddParameter("@acYearPeriod", acYearPeriod ?? string.Empty);
                // Returns the rows. An empty table means no such period exists.
                return dbHelper.ExecuteSQL(SQL);
            }
        }
        #endregion

        #region 分布中心查询
        /// <summary>
        /// Returns the table from DistCenterQueryProc.
        /// </summary>
        public DataTable DistCenterQuery(IHashObject queryParam) 
        {
            DataTable dt;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // DistCenterQueryProc supplies the rows.
                DistCenterQueryProc dcProc = new DistCenterQueryProc();
                // Runs with queryParam unchanged.
                dcProc.Run(dbHelper, queryParam);
                // Inline read of the result.
                dt = dcProc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }
        #endregion

        #region 调度单查询
        /// <summary>
        /// 调度单查询
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QueryBillDist(IHashObject queryParam) 
        {
            // Holds the table from QueryBillDistProc.
            DataTable dt;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local is named Proc. QueryBillDistProc is the source.
                QueryBillDistProc Proc = new QueryBillDistProc();
                // Executes with the caller's hash.
                Proc.Run(dbHelper, queryParam);
                // Reads the result table.
                dt = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }
        #endregion

        #region 作废调度单
        /// <summary>
        /// 作废调度单
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject DealDistBillDel(IHashObject queryParam) 
        {
            // Receives the keyed result.
            IHashObject ret;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // DealDistBillDelProc performs the action.
                DealDistBillDelProc Proc = new DealDistBillDelProc();
                // Runs with queryParam unchanged.
                Proc.Run(dbHelper, queryParam);
                // Reads an IHashObject from "returnValue".
                ret = Proc.ReturnValues.GetValue<IHashObject>("returnValue");
                return ret;
            }
        }
        #endregion

        #region 是否已经存在该调度单明细 
        /// <summary>
        /// 是否已经存在该调度单明细
        /// </summary>
        /// <param name="vchcode"></param>
        /// <returns></returns>
        public IHashObject IsHasDistNdx(int vchcode) 
        {
            // Counts DistNdx rows for the document. COUNT always yields one row.
            string SQL = string.Format(
                            @"SELECT count(1) as cnt FROM DistNdx  WHERE vchcode =@vchcode");
            // Helper scope for the query.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The int is bound as a parameter.
                dbHelper.AddParameter("@vchcode", vchcode);
                // SelectFirstRow returns the row as an IHashObject, so the count is read by the
                // key "cnt".
                return dbHelper.SelectFirstRow(SQL);
            }
        }
        #endregion

        #region 增加DistDly
        /// <summary>
        /// 增加DistDly
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject DistDlyBillAdd(IHashObject queryParam) 
        {
            // Receives the keyed result.
            IHashObject ret;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // DistDlyBillAddProc performs the addition.
                DistDlyBillAddProc Proc = new DistDlyBillAddProc();
                // Executes with the caller's hash.
                Proc.Run(dbHelper, queryParam);
                // Reads the IHashObject result.
                ret = Proc.ReturnValues.GetValue<IHashObject>("returnValue");
                return ret;
            }
        }
        #endregion

        #region 
        /// <summary>
        /// Returns the keyed result of DealTmpDistDlyBillProc.
        /// </summary>
        public IHashObject DealTmpDistDlyBill(IHashObject queryParam) 
        {
            // Receives the keyed result.
            IHashObject ret;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // DealTmpDistDlyBillProc does the work.
                DealTmpDistDlyBillProc Proc = new DealTmpDistDlyBillProc();
                // Runs with queryParam unchanged.
                Proc.Run(dbHelper, queryParam);
                // Reads an IHashObject from "returnValue".
                ret = Proc.ReturnValues.GetValue<IHashObject>("returnValue");
                return ret;
            }
        }
        #endregion

        #region 调度单临时表批量增加明细分布方案单商品检查
        /// <summary>
        /// 调度单临时表批量增加明细分布方案单商品检查
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject DistDlyPtypeBatchAdd(IHashObject queryParam) 
        {
            // Receives the keyed result.
            IHashObject ret;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // DistDlyPtypeBatchAddProc performs the check.
                DistDlyPtypeBatchAddProc Proc = new DistDlyPtypeBatchAddProc();
                // Executes with the caller's parameters.
                Proc.Run(dbHelper, queryParam);
                // Reads the IHashObject result.
                ret = Proc.ReturnValues.GetValue<IHashObject>("returnValue");
                return ret;
            }
        }
        #endregion

        #region 批量增加明细分布方案单商品检查
        /// <summary>
        /// 批量增加明细分布方案单商品检查
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject DistNDXAdd(IHashObject queryParam) 
        {
            // Receives the keyed result.
            IHashObject ret;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // DistNDXAddProc performs the addition.
                DistNDXAddProc Proc = new DistNDXAddProc();
                // Runs with queryParam unchanged.
                Proc.Run(dbHelper, queryParam);
                // Reads the keyed result.
                ret = Proc.ReturnValues.GetValue<IHashObject>("returnValue");
                return ret;
            }
        }
        #endregion

        #region 删除DistNdx
        public void DeleteDistNdx(int newVchcode) 
        {
            // Deletes the DistNDX rows of one document if any exist. Both placeholders receive the
            // same int.
            string SQL = string.Format(@"IF EXISTS(SELECT 1 FROM DistNDX WHERE VchCode = {0} )  DELETE FROM DistNDX WHERE VchCode = {1}", newVchcode, newVchcode);
            // A helper for the statement.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The helper's int result is discarded. The method returns nothing.
                dbHelper.ExecuteNonQuerySQL(SQL);
            }
        }
        #endregion

        #region 检查是否已经存在临时档案
        /// <summary>
        /// 检查是否已经存在临时档案
        /// </summary>
        /// <param name="vchcode"></param>
        /// <returns></returns>
        public bool IsHasDist(int vchcode) 
        {
            // Counts dlyndx rows with draft 1 for the document. The int is placed into the text
            // through {0}.
            string SQL = string.Format("SELECT count(1) as cnt  FROM dlyndx WHERE draft=1 and vchcode = {0}",vchcode);
            // Helper scope for the query.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // COUNT yields one row, so the null and empty branch below covers only a helper
                // that returns nothing.
                DataTable dt = dbHelper.ExecuteSQL(SQL);
                // A null or empty table gives false.
                if (dt == null || dt.Rows.Count < 1)
                {
                    // Nothing was returned, so no draft is assumed.
                    return false;
                }
                else
                {
                    // int.Parse reads the count text. Example: "1" gives true, "0" gives false.
                    return int.Parse(dt.Rows[0]["cnt"].ToString()) > 0;
                }
            }
        }
        #endregion

        #region 检查单据是否是限制往来单位往来业务员的单据
        /// <summary>
        /// 检查单据是否是限制往来单位往来业务员的单据
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject UserLimitBill(IHashObject queryParam) 
        {
            // Captures ReturnValues for the keyed read.
            IHashObject hashRetVal;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local has the method's name but holds a UserLimitBillProc instance.
                UserLimitBillProc UserLimitBill = new UserLimitBillProc();
                // Runs with queryParam unchanged.
                UserLimitBill.Run(dbHelper, queryParam);
                hashRetVal = UserLimitBill.ReturnValues;
                // Returns an IHashObject from "returnValue".
                return hashRetVal.GetValue<IHashObject>("returnValue");
            }
        }
        #endregion


        #region 判断是否分款定价
        /// <summary>
        /// Returns the keyed result of CheckPtypeModeProc without a local.
        /// </summary>
        public IHashObject CheckPtypeMode(IHashObject obj) 
        {
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local has the method's name but holds the procedure instance.
                CheckPtypeModeProc CheckPtypeMode = new CheckPtypeModeProc();
                // Executes with obj unchanged.
                CheckPtypeMode.Run(dbHelper, obj);
                // Returns the IHashObject result.
                return CheckPtypeMode.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        #endregion


        #region 销售计划执行统计SalePlanFinishL
        /// <summary>
        /// 销售计划执行统计
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable SalePlanFinishL(IHashObject queryParam)
        {
            // Holds the table from SalePlanFinishLProc.
            DataTable dt;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // SalePlanFinishLProc supplies the rows.
                SalePlanFinishLProc Proc = new SalePlanFinishLProc();
                // Runs with queryParam unchanged.
                Proc.Run(dbHelper, queryParam);
                // Inline read of the result.
                dt = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }
        #endregion


        #region 已制单未审核的价格单WaitForPriceAudit
        /// <summary>
        /// 已制单未审核的价格单
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable WaitForPriceAudit(IHashObject queryParam) 
        {
            // Holds the table from the WaitForPriceAudit procedure class.
            DataTable dt;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The type has the method's name and is resolved as a type after new.
                WaitForPriceAudit Proc = new WaitForPriceAudit();
                // Executes with the caller's hash.
                Proc.Run(dbHelper, queryParam);
                // Reads the result table.
                dt = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }
        #endregion

        #region 审核前取数据
        /// <summary>
        /// 审核前取数据
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable LoadPriceAuditDetailData(IHashObject queryParam)
        {
            // Holds the table from the LoadPriceAuditDetailData procedure class.
            DataTable dt;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Procedure type with the method's name. LoadPriceAuditDetail uses
                // PriceAuditHisTory instead.
                LoadPriceAuditDetailData Proc = new LoadPriceAuditDetailData();
                // Runs with queryParam unchanged.
                Proc.Run(dbHelper, queryParam);
                // Reads the table under "returnValue".
                dt = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }
        #endregion

        #region 查询单品价格审核审核状态
        /// <summary>
        /// 审核标志
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="ketypeid"></param>
        /// <param name="vchcode"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        public int GetAuditDlyState(string ptypeid, string ketypeid, string vchcode, string mode)
        {
            // Reads State for one detail line, matched on product, stock, document and mode.
            string SQL = "select State from PriceAuditDly where ptypeid = @ptypeid  and ktypeid = @ktypeid and vchcode = @vchcode and mode = @mode";
            // Disposed in the finally clause.
            DbHelper dbHelper = GraspDbHelper.DbHelper;
            try
            {
                // A null product id becomes "".
                dbHelper.AddParameter("@ptypeid", ptypeid ?? string.Empty);
                // The parameter is named ketypeid but is bound as @ktypeid. A null becomes "".
                dbHelper.AddParameter("@ktypeid", ketypeid ?? string.Empty);
                // A null document id becomes "".
                dbHelper.AddParameter("@vchcode", vchcode ?? string.Empty);
                // mode has no null fallback and is bound as given.
                dbHelper.AddParameter("@mode", mode);
                // Reads the State value as an int.
                return dbHelper.ExecuteIntSQL(SQL);
            }
            finally
            {
                // Dispose follows the return.
                if (dbHelper != null)
                    dbHelper.Dispose();
            }
        }
        #endregion

        #region 查询价格单审核状态
        /// <summary>
        /// 查询价格单审核状态
        /// </summary>
        /// <param name="vchcode"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        public int CanAuditcancel(string vchcode, string mode)
        {
            // Reads AuditState for the document header with this mode.
            string SQL = "select AuditState from PriceAuditNdx where vchcode = @vchcode and mode = @mode";
            // Helper scope for the query.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Bound as given.
                dbHelper.AddParameter("@vchcode", vchcode);
                // Bound as given.
                dbHelper.AddParameter("@mode", mode);
                // Returns the value as an int.
                return dbHelper.ExecuteIntSQL(SQL);
            }
        }

        #endregion

        #region 修改或审核核价审核
        /// <summary>
        /// 修改或审核核价审核
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public int ModifyOrAuditPriceAudit(IHashObject queryParam) 
        {
            // Helper disposed after the int is read.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The procedure type has the method's name, ModifyOrAuditPriceAudit.
                ModifyOrAuditPriceAudit Proc = new ModifyOrAuditPriceAudit();
                // Runs with queryParam unchanged.
                Proc.Run(dbHelper, queryParam);
                // Returns the int under "returnValue".
                return Proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion

        #region  查询表是否存在
        /// <summary>
        /// 查询表是否存在
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="ptypeid"></param>
        /// <param name="unitid"></param>
        /// <param name="ktypeid"></param>
        /// <returns>ture or false</returns>
        public bool IsExistPriceAuditEx(int mode, string ptypeid, string unitid, string ktypeid)
        {
            // Chosen by mode below.
            string SQL = "";
            // mode 1 matches on product only. Any other mode also requires the stock id and uses
            // detail mode 2.
            if (mode == 1)
            {
                // Both queries already require n.AuditState = 0 and d.state = 0, so any row
                // returned has AuditState 0.
                SQL = @"SELECT distinct n.AuditState FROM PriceAuditNdx n,PriceAuditDly d WHERE n.vchcode = d.vchcode and  d.ptypeid = @ptypeid and  n.AuditState = 0 and d.mode = 1 and d.state= 0 ";
            }
            else
            {
                // Adds d.ktypeid = @ktypeid and d.mode = 2 to the conditions of the mode 1 query.
                SQL = @"SELECT distinct n.AuditState FROM PriceAuditNdx n,PriceAuditDly d WHERE n.vchcode = d.vchcode and d.ptypeid = @ptypeid and  d.ktypeid = @ktypeid and  n.AuditState = 0 and  d.mode = 2 and d.state= 0";
            }
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // A null product id becomes "".
                dbHelper.AddParameter("@ptypeid", ptypeid ?? string.Empty);
                // @ktypeid is bound only when the query references it.
                if (mode != 1)
                    dbHelper.AddParameter("@ktypeid", ktypeid ?? string.Empty);
                // Fetches the distinct states.
                DataTable dt = dbHelper.ExecuteSQL(SQL);
                // No rows gives false.
                if (dt == null || dt.Rows.Count == 0)
                {
                    return false;
                }
                else
                {
                    // The column is read as auditstate. DataRow lookup falls back to a
                    // case-insensitive match for AuditState.
                    if (dt.Rows[0]["auditstate"].ToString() == "0")
                    {
                        // True means an unaudited pending line exists for the product, and for the
                        // stock too when mode is not 1.
                        return true;
                    }
                }
            }
            // Reached only when the first row's state text is not "0".
            return false;
        }
        /// <summary>
        /// 查询表是否存在
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="vchcode"></param>
        /// <param name="ptypeid"></param>
        /// <param name="unitid"></param>
        /// <param name="ktypeid"></param>
        /// <returns>ture or false</returns>
        public bool IsExistPriceAudit(int mode, int vchcode, string ptypeid, string unitid, string ktypeid)
        {
            // Chosen by mode below.
            string SQL = "";
            // mode 1 matches product, unit and document. Other modes also match the stock.
            if (mode == 1)
            {
                // select 1 only tests whether a matching line exists.
                SQL = @"SELECT 1 FROM PriceAuditDly WHERE ptypeid = @ptypeid and UnitId = @unitid  and vchcode = @vchcode";
            }
            else
            {
                // The same query with an added ktypeid condition.
                SQL = @"SELECT 1 FROM PriceAuditDly WHERE ptypeid = @ptypeid and UnitId = @unitid  and vchcode = @vchcode  and ktypeid = @ktypeid";
            }
            // Disposed in the finally clause.
            DbHelper dbHelper = GraspDbHelper.DbHelper;
            try
            {
                // A null product id becomes "".
                dbHelper.AddParameter("@ptypeid", ptypeid ?? string.Empty);
                // A null unit id becomes "".
                dbHelper.AddParameter("@unitid", unitid ?? string.Empty);
                // The int document id is bound as a parameter.
                dbHelper.AddParameter("@vchcode", vchcode);
                // @ktypeid is bound only for modes other than 1.
                if (mode != 1)
                    dbHelper.AddParameter("@ktypeid", ktypeid ?? string.Empty);
                // Fetches any matching lines.
                DataTable dt = dbHelper.ExecuteSQL(SQL);
                // The result is inverted relative to the name: no matching line gives true.
                if (dt == null || dt.Rows.Count == 0)
                {
                    return true;
                }
            }
            finally
            {
                // Dispose runs on both paths.
                if (dbHelper != null)
                    dbHelper.Dispose();
            }
            // A matching line was found, so false.
            return false;
        }
        #endregion

        #region 获取价格类型
        /// <summary>
        /// 查询价格
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable SelectAuditPriceType(IHashObject obj)
        {
            // A missing "vchcode" falls back to 0, which is bound as the document id.
            int vchcode = obj.GetValue<int>("vchcode", 0);
            // mode 1 adds no stock filter. Any other mode appends the condition on @ktypeid.
            string strWhere = (obj.GetValue<int>("mode", 0) == 1 ? "" : @"AND KTypeID = @ktypeid");
            string strSql = "";
            // Lists every non-system price type with its price from the audit detail of this
            // document. ISNULL turns missing prices into 0.
            strSql = @"SELECT a.PRTypeId,ISNULL(Price,0)Price" +
                       @" FROM (select * from xw_P_PriceType )a" +
                       @"  LEFT JOIN (select Price,PRTypeId" +
                       @" FROM dbo.PriceAuditDly WHERE PTypeId = @typeid" +
                       @" AND PRTypeId IN (select  PRTypeId from xw_P_PriceType where IsSystem = 0) and UnitID = @ucode" +
                       @"  AND vchcode = @vchcode " + strWhere + @")b" +
                       @" ON a.PRTypeId = b.PRTypeId WHERE a.IsSystem = 0 ORDER BY a.PRTypeId";
            // Disposed in the finally clause.
            DbHelper dbHelper = GraspDbHelper.DbHelper;
            try
            {
                // A null product id becomes "".
                dbHelper.AddParameter("@typeid", obj.GetValue<string>("typeid") ?? string.Empty);
                // A null unit code becomes "".
                dbHelper.AddParameter("@ucode", obj.GetValue<string>("ucode") ?? string.Empty);
                // The int document id.
                dbHelper.AddParameter("@vchcode", vchcode);
                // @ktypeid is bound only when strWhere references it.
                if (strWhere != "")
                    dbHelper.AddParameter("@ktypeid", obj.GetValue<string>("ktypeid", string.Empty) ?? string.Empty);
                // The return value is computed before finally runs.
                return dbHelper.ExecuteSQL(strSql);
            }
            finally
            {
                // Guarded Dispose.
                if (dbHelper != null)
                    dbHelper.Dispose();
            }
        }
        #endregion

        #region 核价单价格类型非空
        /// <summary>
        /// 核价单价格类型非空
        /// </summary>
        /// <param name="prtypeid">价格类型</param>
        /// <returns></returns>
        public int GetAuditDlyCount(string prtypeid, int vchcode)
        {
            // COUNT always yields one row, so reading the first cell is valid even for zero
            // matches.
            string SQL = @"SELECT COUNT(1)count FROM PriceAuditDly where PRTypeId = @prtypeid AND vchcode = @vchcode";
            // Helper scope for the query.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // A null price type id becomes "".
                dbHelper.AddParameter("@prtypeid", prtypeid ?? string.Empty);
                // The int document id.
                dbHelper.AddParameter("@vchcode", vchcode);
                // Fetches the single count row.
                DataTable dt = dbHelper.ExecuteSQL(SQL);
                // Convert.ToInt32 turns the count cell into an int.
                return Convert.ToInt32(dt.Rows[0][0]);
            }
        }
        #endregion

        #region 核价单
        /// <summary>
        /// 核价价格类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable GetAuditBasePrice(IHashObject obj)
        {
            // A missing "vchcode" falls back to 0. The value is not used in either query below.
            int vchcode = obj.GetValue<int>("vchcode", 0);
            // Chosen by mode below.
            string SQL = "";
            // Records whether @ktypeid must be bound.
            bool byKtype = false;

            // mode 1 reads the base price table. Any other mode reads the stock-specific table.
            if (obj.GetValue<int>("mode", 0) == 1)
            {
                // Pivots one product and unit into a single row. Each SUM(CASE) picks the price of
                // one type id into a named column, for example '0103' into minPrice. A type with
                // no row gives NULL.
                SQL = @"SELECT 
                        SUM(CASE PRTypeId WHEN  '0001' THEN Price END) AS preprice4, 
                        SUM(CASE PRTypeId WHEN  '0002' THEN Price END) AS preprice1, 
                        SUM(CASE PRTypeId WHEN  '0003' THEN Price END) AS preprice2, 
                        SUM(CASE PRTypeId WHEN '0004' THEN Price END) AS preprice3, 
                        SUM(CASE PRTypeId WHEN  '0013' THEN Price END) AS rationPrice,
                        SUM(CASE PRTypeId WHEN  '0102' THEN Price END) AS recprice,
                        SUM(CASE PRTypeId WHEN  '0103' THEN Price END) AS minPrice
                        FROM xw_P_PtypePrice WHERE PTypeId = @typeid AND UnitID = @ucode";
            }
            else
            {
                // Marks that @ktypeid is needed.
                byKtype = true;
                // Same pivot over the stock-specific table, with KTypeID = @ktypeid added.
                SQL = @"select
                        SUM(CASE PRTypeId WHEN  '0001' THEN Price END) AS preprice4, 
                        SUM(CASE PRTypeId WHEN  '0002' THEN Price END) AS preprice1, 
                        SUM(CASE PRTypeId WHEN  '0003' THEN Price END) AS preprice2, 
                        SUM(CASE PRTypeId WHEN  '0004' THEN Price END) AS preprice3, 
                        SUM(CASE PRTypeId WHEN  '0013' THEN Price END) AS rationPrice,
                        SUM(CASE PRTypeId WHEN  '0102' THEN Price END) AS recprice,
                        SUM(CASE PRTypeId WHEN  '0103' THEN Price END) AS minPrice
                        FROM xw_P_PtypeKPrice WHERE PTypeId = @typeid AND UnitID = @ucode  AND KTypeID = @ktypeid";
            }
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // A null product id becomes "".
                dbHelper.AddParameter("@typeid", obj.GetValue<string>("typeid") ?? string.Empty);
                // A null unit code becomes "".
                dbHelper.AddParameter("@ucode", obj.GetValue<string>("ucode") ?? string.Empty);
                // Bound only for the stock-specific query.
                if (byKtype)
                    dbHelper.AddParameter("@ktypeid", obj.GetValue<string>("ktypeid") ?? string.Empty);
                // An aggregate without GROUP BY returns exactly one row, even when nothing
                // matches.
                return dbHelper.ExecuteSQL(SQL);
            }
        }
        #endregion

        #region 审核前取数据
        /// <summary>
        /// 审核前取数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable LoadPriceAuditDetail(IHashObject obj)
        {
            // Holds the table from PriceAuditHisTory.
            DataTable dt;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // PriceAuditHisTory is the procedure class that supplies these rows.
                PriceAuditHisTory Proc = new PriceAuditHisTory();
                // Runs with obj unchanged.
                Proc.Run(dbHelper, obj);
                // Reads the result table.
                dt = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }
        #endregion

        #region 核价单

        /// <summary>
        /// 核价单
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool CheckPriceAudit(IHashObject obj)
        {
            // Missing "mode" falls back to 0, which takes the stock-specific branch.
            int mode = obj.GetValue<int>("mode", 0);
            // Read from the "ptypeid" key, with a fallback of "".
            string typeid = obj.GetValue<string>("ptypeid", string.Empty);
            // Unit code, with a fallback of "".
            string ucode = obj.GetValue<string>("ucode", string.Empty);
            // Document id read as a string, with a fallback of "".
            string vchcode = obj.GetValue<string>("vchcode", string.Empty);
            // Stock id, used only when mode is not 1.
            string ktypeid = obj.GetValue<string>("ktypeid", string.Empty);

            // Chosen by mode below.
            string SQL = "";
            // mode 1 matches product, unit and document only.
            if (mode == 1)
            {
                // Reads the state of one detail line.
                SQL = @"SELECT state FROM PriceAuditDly WHERE ptypeid = @ptypeid and UnitId = @ucode and vchcode = @vchcode";
            }
            else
            {
                // Adds the stock condition for other modes.
                SQL = @"SELECT state FROM PriceAuditDly WHERE ptypeid = @ptypeid and ktypeid = @ktypeid and UnitId = @ucode and vchcode = @vchcode";
            }

            // Disposed in the finally clause.
            DbHelper dbHelper = GraspDbHelper.DbHelper;
            // Assigned inside the try block and used after finally.
            int retValue;
            try
            {
                // The second fallback keeps a null from reaching AddParameter.
                dbHelper.AddParameter("@ptypeid", typeid ?? string.Empty);
                // Same fallback for the unit.
                dbHelper.AddParameter("@ucode", ucode ?? string.Empty);
                // Same fallback for the document.
                dbHelper.AddParameter("@vchcode", vchcode ?? string.Empty);
                // @ktypeid is bound only when the query references it.
                if (mode != 1)
                    dbHelper.AddParameter("@ktypeid", ktypeid ?? string.Empty);
                // Reads state as an int.
                retValue = dbHelper.ExecuteIntSQL(SQL);
            }
            finally
            {
                // Dispose runs before the comparison below.
                if (dbHelper != null)
                    dbHelper.Dispose();
            }
            // Only state 1 gives true. Example: 0 or 2 give false.
            return retValue == 1;
        }
        #endregion
        #region 核价单表头检查
        /// <summary>
        /// 核价单表头检查
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool CheckPriceAuditEx(IHashObject obj)
        {
            // Missing "mode" falls back to 0, which selects the mode 2 query.
            int mode = obj.GetValue<int>("mode", 0);
            // The document id as a string, with a fallback of "".
            string vchcode = obj.GetValue<string>("vchcode", string.Empty);

            // Chosen by mode below.
            string SQL = "";
            // Any mode other than 1 is treated as mode 2.
            if (mode == 1)
            {
                // Header audit state for mode 1.
                SQL = @"SELECT AuditState FROM PriceAuditNdx  WHERE  mode = 1 and vchcode = @vchcode";
            }
            else
            {
                // Header audit state for mode 2.
                SQL = @"SELECT AuditState FROM PriceAuditNdx  WHERE  mode = 2 and vchcode = @vchcode ";
            }
            // Assigned inside the using block.
            int retValue;
            // Helper disposed before the comparison.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // A null becomes "".
                dbHelper.AddParameter("@vchcode", vchcode ?? string.Empty);
                // Reads AuditState as an int.
                retValue = dbHelper.ExecuteIntSQL(SQL);
            }

            // True only when AuditState is 1.
            return retValue == 1;
        }
        #endregion
        #region 改价单审核
        /// <summary>
        /// 改价单审核
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject PriceAuditInserNDX(IHashObject obj)
        {
            // Receives the keyed result.
            IHashObject ret;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The procedure type has the method's name, PriceAuditInserNDX.
                PriceAuditInserNDX Proc = new PriceAuditInserNDX();
                // Runs with obj unchanged.
                Proc.Run(dbHelper, obj);
                // Reads an IHashObject from "returnValue".
                ret = Proc.ReturnValues.GetValue<IHashObject>("returnValue");
                return ret;
            }
        }
        #endregion
        #region 核价单表头检查
        /// <summary>
        /// 核价单表头检查
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool CheckAutoCreatePrice(IHashObject obj)
        {
            // The document id as a string, with a fallback of "".
            string vchcode = obj.GetValue<string>("vchcode", string.Empty);

            // Assigned on the line below.
            string SQL = "";

            // Counts mode 1 detail lines of the document whose state is 1.
            SQL = @"SELECT count(state)state FROM PriceAuditDly WHERE vchcode = @vchcode and state = 1 and mode = 1";

            // Assigned inside the using block.
            int retValue;
            // Helper disposed before the comparison.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // A null becomes "".
                dbHelper.AddParameter("@vchcode", vchcode ?? string.Empty);
                // Reads the count as an int.
                retValue = dbHelper.ExecuteIntSQL(SQL);
            }
            // True only when exactly one such line exists. Example: a count of 2 gives false.
            return retValue == 1;
        }
        #endregion
        #region 核价单表头检查
        /// <summary>
        /// 核价单表头检查
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool CheckAutoCreatePriceEX(IHashObject obj)
        {
            // The document id as a string, with a fallback of "".
            string vchcode = obj.GetValue<string>("vchcode", string.Empty);
            // Assigned on the line below.
            string SQL = "";
            // Joins header and detail rows, so the same AuditState appears once per detail line of
            // a mode 1 document.
            SQL = @"SELECT n.AuditState FROM PriceAuditNdx n,PriceAuditDly d WHERE n.vchcode = d.vchcode and n.mode = 1 and  n.vchcode = @vchcode";

            // Assigned inside the using block.
            int retValue;
            // Helper scope for the query.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // A null becomes "".
                dbHelper.AddParameter("@vchcode", vchcode ?? string.Empty);
                // Reads AuditState as an int.
                retValue = dbHelper.ExecuteIntSQL(SQL);
            }

            // True only when the value read is 1.
            return retValue == 1;
        }
        #endregion
        #region  口味选项
        /// <summary>
        /// 口味选项
        /// </summary>
        /// <returns></returns>
        public int SetDefaultKwTypeName()
        {
            // Overwrites SubValue and SubComment of the KwTypeName row in sysdata with fixed text.
            // Other rows are untouched.
            string SQL = string.Format(
                @"UPDATE sysdata SET SubValue = '口味',SubComment='口味管理名称' WHERE SubName = 'KwTypeName'");
            // A helper for the update.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Returns the helper's int result.
                return dbHelper.ExecuteNonQuerySQL(SQL);
            }
        }
        #endregion
        #region 往来单位进销分析
        /// <summary>
        /// 往来单位进销分析
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetBtypeBuyAndSaleAnalysis(IHashObject queryParam) 
        {
            // Holds the table from BuySaleAnalyProc.
            DataTable dt;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // BuySaleAnalyProc is the procedure behind this report.
                BuySaleAnalyProc Proc = new BuySaleAnalyProc();
                // Runs with queryParam unchanged.
                Proc.Run(dbHelper, queryParam);
                // Inline read of the result.
                dt = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }
        #endregion

        #region 往来单位商品分析
        /// <summary>
        /// 往来单位商品分析
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetBtypePtype(IHashObject queryParam)
        {
            // Holds the table from BtypePtypeProc.
            DataTable dt;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // BtypePtypeProc supplies the rows.
                BtypePtypeProc Proc = new BtypePtypeProc();
                // Executes with the caller's hash.
                Proc.Run(dbHelper, queryParam);
                // Reads the result table.
                dt = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }
        #endregion

        #region 商品销售网点分析
        /// <summary>
        /// 商品销售网点分析
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetPtypeStockoutAnalysis(IHashObject queryParam)
        {
            // Holds the table from SelStockPurchaseProc.
            DataTable dt;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // SelStockPurchaseProc, whose name differs from the method's, is the source of
                // this report.
                SelStockPurchaseProc Proc = new SelStockPurchaseProc();
                // Runs with queryParam unchanged.
                Proc.Run(dbHelper, queryParam);
                // Reads the table under "returnValue".
                dt = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }
        #endregion

        #region 单位往来页面单位往来信息汇总
        /// <summary>
        /// 单位往来页面单位往来信息汇总
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetBorrowAndOwePtypeCollet(IHashObject queryParam)
        {
            // Holds the table from BorrowLendProc.
            DataTable dt;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // BorrowLendProc supplies the rows.
                BorrowLendProc Proc = new BorrowLendProc();
                // Executes with the caller's parameters.
                Proc.Run(dbHelper, queryParam);
                // Reads the result table.
                dt = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }
        #endregion

        #region 业务员网点分析
        /// <summary>
        /// 业务员网点分析
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetBtypeSaleSKStatistics(IHashObject queryParam) 
        {
            // Holds the table from BtypeSaleSKProc.
            DataTable dt;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // BtypeSaleSKProc is the data source.
                BtypeSaleSKProc Proc = new BtypeSaleSKProc();
                // Runs with queryParam unchanged.
                Proc.Run(dbHelper, queryParam);
                // Inline read of the result.
                dt = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }

        #endregion

        #region 往来单位月结表
        /// <summary>
        /// 往来单位月结表
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetBtypeYSMonthAnalysis(IHashObject queryParam) 
        {
            // Holds the table from ArApMonthProc.
            DataTable dt;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // ArApMonthProc supplies the monthly rows.
                ArApMonthProc Proc = new ArApMonthProc();
                // Executes with the caller's hash.
                Proc.Run(dbHelper, queryParam);
                // Reads the result table.
                dt = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }

        #endregion

        #region 年月日销售统计表
        /// <summary>
        /// 年月日统计表
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable JMDSaleStatistic(IHashObject queryParam)
        {
            // Holds the table from JMDSaleStatisticProc.
            DataTable dt;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // JMDSaleStatisticProc is the data source.
                JMDSaleStatisticProc Proc = new JMDSaleStatisticProc();
                // Runs with queryParam unchanged.
                Proc.Run(dbHelper, queryParam);
                // Reads the table under the shared key.
                dt = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }

        #endregion

        #region 门店库存统计表
        /// <summary>
        /// 门店库存表
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable JMDkuCun(IHashObject queryParam) 
        {
            // Holds the table from JMDkuCunProc.
            DataTable dt;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // JMDkuCunProc supplies the rows.
                JMDkuCunProc Proc = new JMDkuCunProc();
                // Executes with the caller's parameters.
                Proc.Run(dbHelper, queryParam);
                // Reads the result table.
                dt = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }

        #endregion

        #region 门店库存统计表(明细门店)
        /// <summary>
        /// 门店库存统计表(明细门店)
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable JMDkuCunList(IHashObject queryParam)
        {
            // Holds the detail table from JMDkuCunListProc.
            DataTable dt;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // List counterpart of JMDkuCunProc.
                JMDkuCunListProc Proc = new JMDkuCunListProc();
                // Runs with queryParam unchanged.
                Proc.Run(dbHelper, queryParam);
                // Reads the table under "returnValue".
                dt = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }

        #endregion


        #region 获取实时数据
        /// <summary>
        /// Returns the table from the GetMainPageGrid procedure class, which has the method's name.
        /// </summary>
        public DataTable GetMainPageGrid(IHashObject queryParam)
        {
            // Holds the grid table.
            DataTable dtGetMainPageGrid;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The new expression resolves GetMainPageGrid as the type.
                GetMainPageGrid Proc = new GetMainPageGrid();
                // Executes with the caller's hash.
                Proc.Run(dbHelper, queryParam);
                // Reads the result table.
                dtGetMainPageGrid = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtGetMainPageGrid;
            }
        }
        #endregion

        #region 跑马灯数据
        /// <summary>
        /// Returns the table from the GetMainPageData procedure class. The local keeps the grid
        /// name from GetMainPageGrid.
        /// </summary>
        public DataTable GetMainPageData(IHashObject queryParam)
        {
            // Holds the data table despite its name.
            DataTable dtGetMainPageGrid;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Procedure type with the method's name.
                GetMainPageData Proc = new GetMainPageData();
                // Runs with queryParam unchanged.
                Proc.Run(dbHelper, queryParam);
                // Reads the table under "returnValue".
                dtGetMainPageGrid = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtGetMainPageGrid;
            }
        }
        #endregion

        #region 获取实时数据字段
        /// <summary>
        /// Returns the keyed captions from the GetMainPageCaption procedure class, not a table.
        /// </summary>
        public IHashObject GetMainPageCaption(IHashObject queryParam)
        {
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Procedure type with the method's name.
                GetMainPageCaption Proc = new GetMainPageCaption();
                // Executes with the caller's hash.
                Proc.Run(dbHelper, queryParam);
                // Returns an IHashObject from "returnValue".
                return  Proc.ReturnValues.GetValue<IHashObject>("returnValue");                
            }            
        }
        #endregion

        #region 提成明细查询(按门店汇总)
        /// <summary>
        /// 提成明细查询(按门店汇总)
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable JMDRationQuery(IHashObject queryParam)
        {
            // Holds the table from JMDRationQueryProc.
            DataTable dtResult;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // JMDRationQueryProc supplies the rows.
                JMDRationQueryProc proc = new JMDRationQueryProc();
                // Runs with queryParam unchanged.
                proc.Run(dbHelper, queryParam);
                // Inline read of the result.
                dtResult = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtResult;
            }
        }
        #endregion

        #region 获取加盟店管理
        /// <summary>
        /// Returns the table from the GetFranchiserManage procedure class, which has the method's
        /// name.
        /// </summary>
        public DataTable GetFranchiserManage(IHashObject queryParam) 
        {
            // Holds the result table.
            DataTable dt;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The new expression resolves GetFranchiserManage as the type.
                GetFranchiserManage Proc = new GetFranchiserManage();
                // Executes with the caller's hash.
                Proc.Run(dbHelper, queryParam);
                // Reads the result table.
                dt = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }
        #endregion
        #region 保存加盟店管理
        /// <summary>
        /// Returns the table that FranchiserManageProc produces after saving.
        /// </summary>
        public DataTable FranchiserManage(IHashObject queryParam) 
        {
            // Holds the returned table.
            DataTable dt;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // FranchiserManageProc performs the save.
                FranchiserManageProc Proc = new FranchiserManageProc();
                // Runs with queryParam unchanged.
                Proc.Run(dbHelper, queryParam);
                // Reads the table under "returnValue".
                dt = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }
        #endregion

        #region 收银机上传单据
        /// <summary>
        /// 处理加盟店单据
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public int InsertJMDPSDraf(IHashObject queryParam)
        {
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The local is named dealProc. InsertJMDPSDrafProc does the work.
                InsertJMDPSDrafProc dealProc = new InsertJMDPSDrafProc();
                // Executes with the caller's parameters.
                dealProc.Run(dbHelper, queryParam);
                // Returns the int under "returnValue".
                return dealProc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion
        #region 寄存品清理
        /// <summary>
        /// 寄存品清理
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable BookResaleGoods(IHashObject queryParam)
        {
            // Holds the table from BookResaleGoodsProc.
            DataTable ret;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // BookResaleGoodsProc supplies the rows.
                BookResaleGoodsProc Proc = new BookResaleGoodsProc();
                // Runs with queryParam unchanged.
                Proc.Run(dbHelper, queryParam);
                // Reads the result table.
                ret = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return ret;
            }
        }
        #endregion

        #region 根据商品ID取得商品存放位置
        /// <summary>
        /// 根据商品ID取得商品存放位置
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetStockLocation(IHashObject queryParam) 
        {
            // Holds the location table.
            DataTable dt;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetStockLocationProc supplies the rows. GetStockLocationChange uses its own
                // procedure.
                GetStockLocationProc Proc = new GetStockLocationProc();
                // Executes with the caller's hash.
                Proc.Run(dbHelper, queryParam);
                // Reads the table under the shared key.
                dt = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }
        #endregion

        #region 根据商品ID取得商品存放位置(排除未审核的出库单与采购募集单商品)
        /// <summary>
        /// 根据商品ID取得商品存放位置(排除未审核的出库单与采购募集单商品)
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetStockLocationChange(IHashObject queryParam)
        {
            // Holds the filtered location table.
            DataTable dt;
            // Helper scope for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetStockLocationChangeProc applies the exclusions named in the summary.
                GetStockLocationChangeProc Proc = new GetStockLocationChangeProc();
                // Runs with queryParam unchanged.
                Proc.Run(dbHelper, queryParam);
                // Reads the result table.
                dt = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }
        #endregion

        #region 根据单据与商品ID取得单品商品存放位置
        /// <summary>
        /// 根据单据与商品ID取得单品商品存放位置
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetOneStockLocation(IHashObject queryParam)
        {
            // Holds the single-product location table.
            DataTable dt;
            // A helper for this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetOneStockLocationProc supplies the rows.
                GetOneStockLocationProc Proc = new GetOneStockLocationProc();
                // Executes with the caller's parameters.
                Proc.Run(dbHelper, queryParam);
                // Reads the table under "returnValue".
                dt = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }
        #endregion

        #region 获取某商品存放位置库存
        /// <summary>
        /// 获取某商品存放位置库存
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetStockLocationDist(IHashObject queryParam)
        {
            // Holds the location stock table.
            DataTable dt;
            // Helper disposed at block end.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // GetStockLocationDistProc supplies the rows.
                GetStockLocationDistProc Proc = new GetStockLocationDistProc();
                // Runs with queryParam unchanged.
                Proc.Run(dbHelper, queryParam);
                // Reads the result table.
                dt = Proc.ReturnValues.GetValue<DataTable>("returnValue");
                return dt;
            }
        }
        #endregion

        #region 要货统计(打单统计)
        /// <summary>
        /// Returns the table from P_HH_GetDlyMemoSProc, with the same steps as the other memo
        /// reports at the top of the class.
        /// </summary>
        public DataTable GetDlyMemoS(IHashObject queryParam)
        {
            // Holds the memo table. The name is reused from the other memo wrappers.
            DataTable dtDlyMemoB;
            // One helper per call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // P_HH_GetDlyMemoSProc is the data source. The local keeps the dlyMemoBProc name.
                P_HH_GetDlyMemoSProc dlyMemoBProc = new P_HH_GetDlyMemoSProc();
                // Executes with the caller's hash.
                dlyMemoBProc.Run(dbHelper, queryParam);
                // Inline read of the result.
                dtDlyMemoB = dlyMemoBProc.ReturnValues.GetValue<DataTable>("returnValue");
                return dtDlyMemoB;
            }
        }
        #endregion
    }
}
