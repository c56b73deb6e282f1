/*
 * Wraps database procedures and a few raw SQL statements for MRP documents: loading lists and
 * lookups, saving a header and four kinds of detail rows, reading, deleting and checking saved
 * documents, marking advice rows done, and generating a follow-on document (header plus detail
 * lines). Every method opens its own DbHelper from GraspDbHelper inside a using block, so no
 * connection or state is shared between calls and the class keeps no fields. The detail savers
 * share one scheme. Each walks an IList of IHashObject rows and appends every column's value to
 * its own StringBuilder behind a separator. Every 200 rows, and at the last row, it sends the
 * joined strings plus the vchcode to an insert procedure and throws MessageException if the
 * procedure reports a negative result. Header savers return an integer code from their procedure,
 * and the detail savers take a vchcode that they attach to every batch they send.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Galbenia.Web.Script;
using System.Data;
using LanmeLor.LinqModel;
using LanmeLor.Common;

namespace LanmeLor.Report
{
    /// <summary>
    /// The class holds no state: each public method is self-contained and pairs one DbHelper with
    /// one procedure or SQL statement. Callers sequence the steps, such as saving a header and then
    /// its details, or checking before saving.
    /// </summary>
    [NeedLogin]
    public class MRPOperationDAL
    {
        /// <summary>
        /// Runs BomMrpListProc with the caller's query parameters as given and returns the
        /// DataTable that the procedure leaves under the "returnValue" key of its ReturnValues.
        /// </summary>
        public DataTable LoadMrpList(IHashObject queryParam)
        {
            // The helper is disposed when the using block ends, including when Run throws, so each
            // call gets and releases its own connection helper.
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                BomMrpListProc proc = new BomMrpListProc();
                proc.Run(helper, queryParam);
                // The table is read before the using block closes, so it comes back to the caller
                // after the helper has been disposed.
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// Runs BomInfoByPtypeProc and returns nothing. Whatever the procedure places in
        /// ReturnValues is not read here, so a caller only sees its effect on the database.
        /// GetBomInfoByPtypeDeal is the variant that hands back a table.
        /// </summary>
        public void GetBomInfoByPtype(IHashObject queryParam)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                BomInfoByPtypeProc proc = new BomInfoByPtypeProc();
                proc.Run(helper, queryParam);
            }
        }

        /// <summary>
        /// Same pattern as LoadMrpList but with BomInfoByPtypeDealProc: the query parameters pass
        /// through unchanged and the "returnValue" DataTable is returned.
        /// </summary>
        public DataTable GetBomInfoByPtypeDeal(IHashObject queryParam)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                BomInfoByPtypeDealProc proc = new BomInfoByPtypeDealProc();
                proc.Run(helper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// Runs PtypeQtyInMrpProc for its effect only; no result is read from ReturnValues.
        /// GetPtypeQtyInMrpDeal is the counterpart that returns a DataTable.
        /// </summary>
        public void GetPtypeQtyInMrp(IHashObject queryParam)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                PtypeQtyInMrpProc proc = new PtypeQtyInMrpProc();
                proc.Run(helper, queryParam);
            }
        }

        /// <summary>
        /// Runs PtypeQtyInMrpDealProc with the caller's parameters and returns the DataTable stored
        /// under "returnValue".
        /// </summary>
        public DataTable GetPtypeQtyInMrpDeal(IHashObject queryParam)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                PtypeQtyInMrpDealProc proc = new PtypeQtyInMrpDealProc();
                proc.Run(helper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        #region 保存数据
        #region MRP主表

        /// <summary>
        /// MRP主表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public int SaveMrpNdx(IHashObject param)
        {
            // Inserts the header record in one procedure call, with no batching. The detail savers
            // below take a vchcode that they stamp onto every batch.
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                InsertMrpNdxProc proc = new InsertMrpNdxProc();
                proc.Run(helper, param);
                // The integer is returned as the procedure reports it; unlike SaveNdxData, no
                // check for a negative value is made here, so the caller must inspect it.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion

        #region MRP预处理表

        /// <summary>
        /// MRP预处理表
        /// </summary>
        /// <param name="details"></param>
        /// <param name="vchcode"></param>
        public void SavePreDetails(IList details, int vchcode)
        {
            // Saves pre-processing rows in batches. Each of the eight columns is collected in its
            // own StringBuilder, and every value is prefixed by the separator. Up to 200 rows go
            // into one call of InsertMrpPreDetailProc, and the nth segment of every column string
            // belongs to the same row. An empty list never enters the loop, so no procedure call
            // is made at all.
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // rowNo is never reset between batches, so row ids keep counting across calls:
                // with 450 rows the second batch carries ids 201 to 400, not 1 to 200.
                int rowNo = 0;

                // For 450 rows the loop sends three calls of 200, 200 and 50 rows. For exactly 200
                // rows it sends one call. Changing this value changes how many calls are made and
                // how long each column string gets.
                int batchSize = 200; // 设定一次保存条数  
                // batchRows counts rows in the batch being built and batchNo counts batches
                // already sent, so batchRows + batchNo * batchSize is the number of rows consumed
                // so far; the loop compares it with details.Count to detect the last row.
                int batchRows = 0;
                int batchNo = 0;

                // The separator is written before each value, including the first, so every column
                // string starts with it. Because every column gets exactly one segment per row,
                // the segments of different columns stay aligned by position.
                string separation = "ǎǒǜ"; // 表示分隔符  
                // vch is filled inside the loop from vchcode, so it holds the same text for every
                // batch.
                string vch = string.Empty;

                #region 定义差分参数 
                // Parallel builders, one per column sent to the procedure. Every row appends to
                // each of them, so they always hold the same number of segments.
                StringBuilder sb_rowid = new StringBuilder();
                StringBuilder sb_date = new StringBuilder();
                StringBuilder sb_todate = new StringBuilder();
                StringBuilder sb_ptypeid = new StringBuilder();
                StringBuilder sb_qty = new StringBuilder();
                StringBuilder sb_ordercode = new StringBuilder();
                StringBuilder sb_orderdlycode = new StringBuilder();
                StringBuilder sb_ordervchtype = new StringBuilder();

                #endregion

                foreach (IHashObject o in details)
                {
                    // At the top of an iteration the batch has room because it is reset after each
                    // send, and the consumed count is below details.Count while items remain. The
                    // row is then appended before the flush check.
                    if (batchRows < batchSize && batchRows + batchNo * batchSize < details.Count)
                    {
                        rowNo++;
                        vch = vchcode.ToString();

                        sb_rowid.Append(separation + rowNo);
                        // The "date" value is copied as text, unlike "todate" on the next line,
                        // which is parsed and reformatted.
                        sb_date.Append(separation + o.GetValue<string>("date"));
                        // "todate" is parsed with Convert.ToDateTime and written as yyyy-MM-dd. A
                        // null string parses to DateTime.MinValue (0001-01-01). Text that cannot
                        // be parsed throws FormatException, which ends the method, and batches
                        // already sent stay sent.
                        sb_todate.Append(separation + Convert.ToDateTime(o.GetValue<string>("todate")).ToString("yyyy-MM-dd"));
                        sb_ptypeid.Append(separation + o.GetValue<string>("ptypeid"));
                        // Values are read as strings and concatenated unchanged. A null result
                        // adds only the separator, which keeps that row's position in the column
                        // string.
                        sb_qty.Append(separation + o.GetValue<string>("qty"));
                        sb_ordercode.Append(separation + o.GetValue<string>("ordercode"));
                        sb_orderdlycode.Append(separation + o.GetValue<string>("orderdlycode"));
                        sb_ordervchtype.Append(separation + o.GetValue<string>("ordervchtype"));
                        batchRows++;
                        // Skips the send while the batch has fewer than 200 rows and rows remain.
                        // With 450 rows, the send happens after rows 200 (batch full), 400 (batch
                        // full) and 450 (consumed count equals Count).
                        if (batchRows + batchNo * batchSize < details.Count && batchRows < batchSize)
                        {
                            continue;
                        }
                    }

                    #region 保存
                    // Reached only when a batch is full or the last row has been appended. A new
                    // procedure and parameter object are built for every batch.
                    InsertMrpPreDetailProc proc = new InsertMrpPreDetailProc();
                    IHashObject param = new HashObject();
                    // Each parameter is one joined string for a whole column of the batch. vchcode
                    // is sent once as a single value, not per row.
                    param["rowid"] = sb_rowid.ToString();
                    param["vchcode"] = vch.ToString();
                    param["ptypeid"] = sb_ptypeid.ToString();
                    param["qty"] = sb_qty.ToString();

                    param["date"] = sb_date.ToString();
                    param["todate"] = sb_todate.ToString();
                    param["ordercode"] = sb_ordercode.ToString();
                    param["orderdlycode"] = sb_orderdlycode.ToString();
                    param["ordervchtype"] = sb_ordervchtype.ToString();

                    proc.Run(helper, param);
                    // The result is nested: ReturnValues holds an IHashObject under "returnValue",
                    // and that object holds the integer status under its own "returnValue" key.
                    IHashObject resultM = proc.ReturnValues.GetValue<IHashObject>("returnValue");

                    // A negative status aborts the method with a user-facing message. Remaining
                    // rows are not sent, and earlier batches are not rolled back here.
                    if (resultM.GetValue<int>("returnValue") < 0)
                    {
                        throw new MessageException("保存失败，请稍后重试！");
                    }

                    #region 重置参数

                    // Resetting batchRows and increasing batchNo keeps batchRows + batchNo *
                    // batchSize equal to the rows consumed, which the guards above depend on.
                    batchRows = 0;
                    batchNo++;
                    // Every builder is cleared so the next batch starts without segments from the
                    // previous one; a builder left uncleared would send rows twice and misalign
                    // the columns.
                    sb_rowid.Clear();
                    sb_ptypeid.Clear();
                    sb_qty.Clear();

                    sb_date.Clear();
                    sb_todate.Clear();
                    sb_ordercode.Clear();
                    sb_orderdlycode.Clear();
                    sb_ordervchtype.Clear();

                    #endregion
                    #endregion

                }

            }
        }
        #endregion

        #region MRP明细表

        /// <summary>
        /// 明细表
        /// </summary>
        /// <param name="details"></param>
        /// <param name="vchcode"></param>
        public void SaveBomDetails(IList details, int vchcode)
        {
            // Saves BOM detail rows with the same 200-row batching and separator scheme as
            // SavePreDetails, collecting eight columns, and sends each batch to
            // InsertMrpBomDetailProc. An empty list makes no calls.
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // As in the other savers, the row id keeps counting across batches rather than
                // restarting at 1.
                int rowNo = 0;

                int batchSize = 200; // 设定一次保存条数  
                int batchRows = 0;
                int batchNo = 0;

                string separation = "ǎǒǜ"; // 表示分隔符  
                string vch = string.Empty;

                #region 定义差分参数 
                StringBuilder sb_rowid = new StringBuilder();
                StringBuilder sb_todate = new StringBuilder();
                StringBuilder sb_ptypeid = new StringBuilder();
                StringBuilder sb_qty = new StringBuilder();
                StringBuilder sb_bomvchcode = new StringBuilder();
                StringBuilder sb_bomqty = new StringBuilder();
                StringBuilder sb_usedtype = new StringBuilder();
                StringBuilder sb_orderid = new StringBuilder();

                #endregion

                foreach (IHashObject o in details)
                {
                    if (batchRows < batchSize && batchRows + batchNo * batchSize < details.Count)
                    {
                        rowNo++;
                        vch = vchcode.ToString();

                        sb_rowid.Append(separation + rowNo);
                        // todate is normalised to yyyy-MM-dd, so every row must carry a parseable
                        // date or a null, which becomes 0001-01-01; other text throws and stops
                        // the save.
                        sb_todate.Append(separation + Convert.ToDateTime(o.GetValue<string>("todate")).ToString("yyyy-MM-dd"));
                        sb_ptypeid.Append(separation + o.GetValue<string>("ptypeid"));
                        // bomvchcode and bomqty are passed through as text; the procedure receives
                        // them exactly as the row object returns them.
                        sb_bomvchcode.Append(separation + o.GetValue<string>("bomvchcode"));
                        sb_bomqty.Append(separation + o.GetValue<string>("bomqty"));
                        sb_qty.Append(separation + o.GetValue<string>("qty"));
                        sb_usedtype.Append(separation + o.GetValue<string>("usedtype"));
                        sb_orderid.Append(separation + o.GetValue<string>("orderid"));

                        batchRows++;
                        // Sends when 200 rows are gathered or the last row was appended: for 201
                        // rows, one call of 200 and then one of 1.
                        if (batchRows + batchNo * batchSize < details.Count && batchRows < batchSize)
                        {
                            continue;
                        }
                    }

                    #region 保存
                    // The parameter keys match the builder names one to one; the append order
                    // above does not matter, only that each row appends once to every builder.
                    InsertMrpBomDetailProc proc = new InsertMrpBomDetailProc();
                    IHashObject param = new HashObject();
                    param["rowid"] = sb_rowid.ToString();
                    param["vchcode"] = vch.ToString();
                    param["todate"] = sb_todate.ToString();

                    param["ptypeid"] = sb_ptypeid.ToString();
                    param["bomvchcode"] = sb_bomvchcode.ToString();
                    param["qty"] = sb_qty.ToString();
                    param["bomqty"] = sb_bomqty.ToString();

                    param["usedtype"] = sb_usedtype.ToString();
                    param["orderid"] = sb_orderid.ToString();

                    proc.Run(helper, param);
                    // Status comes from the nested "returnValue" object as in the other savers.
                    IHashObject resultM = proc.ReturnValues.GetValue<IHashObject>("returnValue");

                    // A negative status throws MessageException; batches sent before it are left
                    // as they are.
                    if (resultM.GetValue<int>("returnValue") < 0)
                    {
                        throw new MessageException("保存失败，请稍后重试！");
                    }

                    #region 重置参数

                    // Reset keeps the consumed-row count (batchRows + batchNo * 200) accurate for
                    // the last-row check.
                    batchRows = 0;
                    batchNo++;
                    sb_rowid.Clear();
                    sb_todate.Clear();
                    sb_ptypeid.Clear();

                    sb_bomvchcode.Clear();
                    sb_qty.Clear();
                    sb_bomqty.Clear();
                    sb_usedtype.Clear();
                    sb_orderid.Clear();
                    #endregion
                    #endregion

                }
            }
        }

        #endregion

        #region MRP运算结果表

        /// <summary>
        /// 明细表
        /// </summary>
        /// <param name="details"></param>
        /// <param name="vchcode"></param>
        public void SaveReportDetails(IList details, int vchcode)
        {
            // Saves calculation result rows, thirteen columns per row, using the same 200-row
            // batching and separator scheme, with each batch going to InsertMrpReportDetailProc.
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // Row ids run on across batches, so the procedure sees ids 1 to N for the whole
                // list.
                int rowNo = 0;

                int batchSize = 200; // 设定一次保存条数  
                int batchRows = 0;
                int batchNo = 0;

                string separation = "ǎǒǜ"; // 表示分隔符  
                string vch = string.Empty;

                #region 定义差分参数 
                StringBuilder sb_rowid = new StringBuilder();
                StringBuilder sb_todate = new StringBuilder();
                StringBuilder sb_ptypeid = new StringBuilder();
                StringBuilder sb_unit = new StringBuilder();
                StringBuilder sb_stockqty = new StringBuilder();
                StringBuilder sb_buyorderqty = new StringBuilder();
                StringBuilder sb_saleorderqty = new StringBuilder();
                StringBuilder sb_planqty = new StringBuilder();
                StringBuilder sb_proinstockqty = new StringBuilder();
                StringBuilder sb_usefulqty = new StringBuilder();
                StringBuilder sb_qty = new StringBuilder();
                StringBuilder sb_lackqty = new StringBuilder();
                StringBuilder sb_usedtype = new StringBuilder();

                #endregion

                foreach (IHashObject o in details)
                {
                    if (batchRows < batchSize && batchRows + batchNo * batchSize < details.Count)
                    {
                        rowNo++;
                        vch = vchcode.ToString();

                        sb_rowid.Append(separation + rowNo);
                        // Only todate is parsed and reformatted; the quantity columns below are
                        // copied as text with no numeric check here.
                        sb_todate.Append(separation + Convert.ToDateTime(o.GetValue<string>("todate")).ToString("yyyy-MM-dd"));
                        sb_ptypeid.Append(separation + o.GetValue<string>("ptypeid"));
                        sb_unit.Append(separation + o.GetValue<string>("unit"));
                        sb_stockqty.Append(separation + o.GetValue<string>("stockqty"));
                        sb_buyorderqty.Append(separation + o.GetValue<string>("buyorderqty"));
                        sb_saleorderqty.Append(separation + o.GetValue<string>("saleorderqty"));
                        sb_planqty.Append(separation + o.GetValue<string>("planqty"));
                        sb_proinstockqty.Append(separation + o.GetValue<string>("proinstockqty"));
                        sb_usefulqty.Append(separation + o.GetValue<string>("usefulqty"));
                        sb_qty.Append(separation + o.GetValue<string>("qty"));
                        sb_lackqty.Append(separation + o.GetValue<string>("lackqty"));
                        sb_usedtype.Append(separation + o.GetValue<string>("usedtype"));

                        batchRows++;
                        // Flushes on a full batch or on the last row. For 600 rows that gives
                        // exactly three calls of 200, since each 200th row is also the end of a
                        // batch.
                        if (batchRows + batchNo * batchSize < details.Count && batchRows < batchSize)
                        {
                            continue;
                        }
                    }

                    #region 保存
                    // Built fresh for every batch, so no values from an earlier call carry over.
                    InsertMrpReportDetailProc proc = new InsertMrpReportDetailProc();
                    IHashObject param = new HashObject();
                    param["rowid"] = sb_rowid.ToString();
                    param["vchcode"] = vch.ToString();
                    param["todate"] = sb_todate.ToString();

                    param["ptypeid"] = sb_ptypeid.ToString();
                    param["unit"] = sb_unit.ToString();
                    param["stockqty"] = sb_stockqty.ToString();
                    param["buyorderqty"] = sb_buyorderqty.ToString();
                    param["saleorderqty"] = sb_saleorderqty.ToString();
                    param["planqty"] = sb_planqty.ToString();
                    param["proinstockqty"] = sb_proinstockqty.ToString();
                    param["usefulqty"] = sb_usefulqty.ToString();
                    param["qty"] = sb_qty.ToString();
                    param["lackqty"] = sb_lackqty.ToString();

                    param["usedtype"] = sb_usedtype.ToString();

                    proc.Run(helper, param);
                    // Reads the nested status object from ReturnValues, as in the other batch
                    // savers.
                    IHashObject resultM = proc.ReturnValues.GetValue<IHashObject>("returnValue");

                    // A negative status stops the loop with an exception; rows of later batches
                    // are not saved.
                    if (resultM.GetValue<int>("returnValue") < 0)
                    {
                        throw new MessageException("保存失败，请稍后重试！");
                    }

                    #region 重置参数

                    // All thirteen builders must be cleared here. Adding a column means adding its
                    // builder to the declarations, the append block, the parameter block and this
                    // reset.
                    batchRows = 0;
                    batchNo++;
                    sb_rowid.Clear();
                    sb_todate.Clear();
                    sb_ptypeid.Clear();

                    sb_unit.Clear();
                    sb_stockqty.Clear();
                    sb_buyorderqty.Clear();
                    sb_saleorderqty.Clear();
                    sb_planqty.Clear();

                    sb_proinstockqty.Clear();
                    sb_usefulqty.Clear();
                    sb_qty.Clear();
                    sb_lackqty.Clear();
                    sb_usedtype.Clear();

                    #endregion
                    #endregion

                }
            }
        }

        #endregion

        #region 运算建议表

        /// <summary>
        /// 明细表
        /// </summary>
        /// <param name="details"></param>
        /// <param name="vchcode"></param>
        public void SaveAdviseDetails(IList details, int vchcode)
        {
            // Saves advice rows, twelve columns, in 200-row batches through
            // InsertMrpAdviseDetailProc with the same separator-joined column strings.
            // UpdateAdviseFlag later changes single rows of this table.
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // Row numbering continues across batches, as in the other savers.
                int rowNo = 0;

                int batchSize = 200; // 设定一次保存条数  
                int batchRows = 0;
                int batchNo = 0;

                string separation = "ǎǒǜ"; // 表示分隔符  
                string vch = string.Empty;

                #region 定义差分参数 
                StringBuilder sb_rowid = new StringBuilder();
                StringBuilder sb_todate = new StringBuilder();
                StringBuilder sb_ptypeid = new StringBuilder();
                StringBuilder sb_unit = new StringBuilder();
                StringBuilder sb_usefulqty = new StringBuilder();
                StringBuilder sb_qty = new StringBuilder();
                StringBuilder sb_lackqty = new StringBuilder();
                StringBuilder sb_advisetype = new StringBuilder();
                StringBuilder sb_adviseordercode = new StringBuilder();
                StringBuilder sb_isover = new StringBuilder();
                StringBuilder sb_overdate = new StringBuilder();
                StringBuilder sb_usedtype = new StringBuilder();

                #endregion

                foreach (IHashObject o in details)
                {
                    if (batchRows < batchSize && batchRows + batchNo * batchSize < details.Count)
                    {
                        rowNo++;
                        vch = vchcode.ToString();

                        sb_rowid.Append(separation + rowNo);
                        sb_todate.Append(separation + Convert.ToDateTime(o.GetValue<string>("todate")).ToString("yyyy-MM-dd"));
                        sb_ptypeid.Append(separation + o.GetValue<string>("ptypeid"));
                        sb_unit.Append(separation + o.GetValue<string>("unit"));
                        sb_usefulqty.Append(separation + o.GetValue<string>("usefulqty"));
                        sb_qty.Append(separation + o.GetValue<string>("qty"));
                        // The row's "lackqty" value is collected here, and the parameter block
                        // below sends it under the key "adviseqty".
                        sb_lackqty.Append(separation + o.GetValue<string>("lackqty"));
                        sb_advisetype.Append(separation + o.GetValue<string>("advisetype"));
                        sb_adviseordercode.Append(separation + o.GetValue<string>("adviseordercode"));
                        // isover and overdate are passed as raw text; overdate is not normalised,
                        // unlike todate.
                        sb_isover.Append(separation + o.GetValue<string>("isover"));
                        sb_overdate.Append(separation + o.GetValue<string>("overdate"));
                        sb_usedtype.Append(separation + o.GetValue<string>("usedtype"));

                        batchRows++;
                        // Sends after the 200th row of a batch or after the final row of the list.
                        if (batchRows + batchNo * batchSize < details.Count && batchRows < batchSize)
                        {
                            continue;
                        }
                    }

                    #region 保存
                    InsertMrpAdviseDetailProc proc = new InsertMrpAdviseDetailProc();
                    IHashObject param = new HashObject();
                    param["rowid"] = sb_rowid.ToString();
                    param["vchcode"] = vch.ToString();
                    param["todate"] = sb_todate.ToString();

                    param["ptypeid"] = sb_ptypeid.ToString();
                    param["unit"] = sb_unit.ToString();
                    param["usefulqty"] = sb_usefulqty.ToString();
                    param["qty"] = sb_qty.ToString();
                    // The key is adviseqty while the builder holds lackqty values.
                    // UpdateAdviseFlag follows the same mapping, writing the caller's "lackqty"
                    // into AdviseQty.
                    param["adviseqty"] = sb_lackqty.ToString();
                    param["advisetype"] = sb_advisetype.ToString();
                    param["adviseordercode"] = sb_adviseordercode.ToString();
                    param["isover"] = sb_isover.ToString();
                    param["overdate"] = sb_overdate.ToString();

                    param["usedtype"] = sb_usedtype.ToString();

                    proc.Run(helper, param);
                    // Status is read from the nested result object, as in the other savers.
                    IHashObject resultM = proc.ReturnValues.GetValue<IHashObject>("returnValue");

                    // Negative status raises MessageException; earlier batches are already saved.
                    if (resultM.GetValue<int>("returnValue") < 0)
                    {
                        throw new MessageException("保存失败，请稍后重试！");
                    }

                    #region 重置参数

                    // Resetting the counters and builders starts the next batch empty while
                    // batchNo keeps the running total correct.
                    batchRows = 0;
                    batchNo++;
                    sb_rowid.Clear();
                    sb_todate.Clear();
                    sb_ptypeid.Clear();

                    sb_unit.Clear();
                    sb_usefulqty.Clear();
                    sb_qty.Clear();
                    sb_lackqty.Clear();
                    sb_advisetype.Clear();

                    sb_adviseordercode.Clear();
                    sb_isover.Clear();
                    sb_overdate.Clear();
                    sb_usedtype.Clear();
                    #endregion
                    #endregion

                }
            }
        }

        #endregion

        #endregion

        #region  查询保存单据

        /// <summary>
        /// 获取MRP单据信息
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetMrpInfo(IHashObject queryParam)
        {
            // Runs GetMrpInfoProc with the caller's query parameters and returns the "returnValue"
            // DataTable.
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                GetMrpInfoProc proc = new GetMrpInfoProc();
                proc.Run(helper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 删除MRP单据信息
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public int DeleteMrp(IHashObject param)
        {
            // Runs DeleteMrpProc and returns its integer result unchecked; the caller decides what
            // a negative or zero value means.
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                DeleteMrpProc proc = new DeleteMrpProc();
                proc.Run(helper, param);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 检测单据是否存在
        /// </summary>
        /// <returns></returns>
        public bool IsExistMrp(int vchcode)
        {
            // Counts header rows in MRP_Oper_Ndx with the given vchcode and reports whether any
            // exist.
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // vchcode is an int, so its text holds only digits and an optional minus sign, and
                // no quoting is needed in the SQL.
                string sql = string.Format("SELECT COUNT(*) FROM MRP_Oper_Ndx WHERE vchcode = {0}", vchcode.ToString());

                // Any count above zero is true; a duplicate vchcode still yields true.
                return helper.ExecuteIntSQL(sql) > 0;
            }
        }
        #endregion

        #region 单据转单专用方法

        /// <summary>
        /// 保存主体单据
        /// </summary>
        /// <param name="billModel"></param>
        /// <returns></returns>
        public int SaveNdxData(IHashObject billModel)
        {
            // Inserts the header of a generated document. The procedure is chosen by the model's
            // vchtype, and the new code is written back into the caller's billModel.
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // A missing vchtype reads as 0.
                int vchtype = billModel.GetValue<int>("vchtype", 0);

                Proc proc = null;
                switch (vchtype)
                {
                    #region 备货通知单
                    // vchtype 7 selects InsertDlyNdxOrderProc.
                    case 7:
                        {
                            proc = new LanmeLor.InsertDlyNdxOrderProc();
                            break;
                        }
                        #endregion
                }

                // The whole billModel is passed as the procedure's parameters, so all header
                // fields come from it.
                proc.Run(helper, billModel);
                int returnValue = proc.ReturnValues.GetValue<int>("returnValue");

                // A negative code means the insert failed and raises a user-facing exception
                // before billModel is touched.
                if (returnValue < 0)
                {
                    throw new MessageException("生成单据失败，请稍后重试！");
                }

                // After a successful insert, the model is updated in place: oldvchcode is set to 0
                // and vchcode to the new code. Code that keeps using the same billModel sees the
                // new document's code.
                billModel["oldvchcode"] = 0;
                billModel["vchcode"] = returnValue;

                return returnValue;
            }
        }

        /// <summary>
        /// 保存明细单据
        /// </summary>
        public void SaveDlyData(IList details, int vchcode, int vchtype)
        {
            // Saves the detail lines of a generated document: about seventy columns per row, 200
            // rows per call, with the procedure chosen by vchtype. The same separator and flush
            // rules as the MRP detail savers apply, and an empty list makes no call.
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // rowid counts rows over the whole list, while colrowno is copied from each row as
                // given.
                int rowNo = 0;

                int batchSize = 200; // 设定一次保存条数  
                int batchRows = 0;
                int batchNo = 0;
                string separation = "ǎǒǜ"; // 表示分隔符  
                string vch = string.Empty;
                // vtype, like vch, is filled inside the loop and sent once per batch as a single
                // value, not per row.
                string vtype = string.Empty;

                #region 定义差分参数
                // One builder per parameter column. Each is appended once per row, written into
                // param once per batch, and cleared afterwards; all four places must be kept in
                // step.
                StringBuilder sb_rowid = new StringBuilder();
                StringBuilder sb_colrowno = new StringBuilder();
                StringBuilder sb_atypeid = new StringBuilder();
                StringBuilder sb_btypeid = new StringBuilder();
                StringBuilder sb_etypeid = new StringBuilder();
                StringBuilder sb_ktypeid = new StringBuilder();
                StringBuilder sb_ktypeid2 = new StringBuilder();
                StringBuilder sb_kwtypeid = new StringBuilder();
                StringBuilder sb_ptypeid = new StringBuilder();
                StringBuilder sb_qty = new StringBuilder();
                StringBuilder sb_discount = new StringBuilder();
                StringBuilder sb_discountprice = new StringBuilder();
                StringBuilder sb_costtotal = new StringBuilder();
                StringBuilder sb_costprice = new StringBuilder();
                StringBuilder sb_blockno = new StringBuilder();
                StringBuilder sb_goodsno = new StringBuilder();
                StringBuilder sb_price = new StringBuilder();
                StringBuilder sb_total = new StringBuilder();
                StringBuilder sb_prodate = new StringBuilder();
                StringBuilder sb_jhdate = new StringBuilder();
                StringBuilder sb_taxprice = new StringBuilder();
                StringBuilder sb_taxtotal = new StringBuilder();
                StringBuilder sb_comment = new StringBuilder();
                StringBuilder sb_date = new StringBuilder();
                StringBuilder sb_usedtype = new StringBuilder();
                StringBuilder sb_period = new StringBuilder();
                StringBuilder sb_tax_total = new StringBuilder();
                StringBuilder sb_tax = new StringBuilder();
                StringBuilder sb_discounttotal = new StringBuilder();
                StringBuilder sb_assqty = new StringBuilder();
                StringBuilder sb_assprice = new StringBuilder();
                StringBuilder sb_assdiscountprice = new StringBuilder();
                StringBuilder sb_asstaxprice = new StringBuilder();
                StringBuilder sb_unitrate = new StringBuilder();
                StringBuilder sb_costmode = new StringBuilder();
                StringBuilder sb_unit = new StringBuilder();
                StringBuilder sb_ordercode = new StringBuilder();
                StringBuilder sb_orderdlycode = new StringBuilder();
                StringBuilder sb_ordervchtype = new StringBuilder();
                StringBuilder sb_invocetotal = new StringBuilder();
                StringBuilder sb_projectid = new StringBuilder();
                StringBuilder sb_usefulenddate = new StringBuilder();
                StringBuilder sb_retailprice = new StringBuilder();
                StringBuilder sb_handinputzero = new StringBuilder();
                StringBuilder sb_pstatus = new StringBuilder();
                StringBuilder sb_vipcardid = new StringBuilder();
                StringBuilder sb_promovchcode = new StringBuilder();
                StringBuilder sb_pdummycode = new StringBuilder();
                StringBuilder sb_promotype = new StringBuilder();
                StringBuilder sb_feetotal = new StringBuilder();
                StringBuilder sb_stufftotal = new StringBuilder();
                StringBuilder sb_mentotal = new StringBuilder();
                StringBuilder sb_produretotal = new StringBuilder();
                StringBuilder sb_inprice = new StringBuilder();
                StringBuilder sb_intotal = new StringBuilder();
                StringBuilder sb_sideqty = new StringBuilder();
                StringBuilder sb_pgmancode = new StringBuilder();
                StringBuilder sb_snmancode = new StringBuilder();
                StringBuilder sb_pgholqty = new StringBuilder();
                StringBuilder sb_pgholinqty = new StringBuilder();
                StringBuilder sb_dlyorder = new StringBuilder();
                StringBuilder sb_orderuniqueid = new StringBuilder();

                // rationqty and menid are appended in the reverse order of their declaration,
                // which has no effect because each builder is written to its own key.
                StringBuilder sb_rationqty = new StringBuilder();
                StringBuilder sb_menid = new StringBuilder();

                StringBuilder sb_handzerocost = new StringBuilder();
                StringBuilder sb_inputcostprice = new StringBuilder();
                StringBuilder sb_istypeid = new StringBuilder();
                StringBuilder sb_tmpdlyorder = new StringBuilder();
                StringBuilder sb_typestate = new StringBuilder();
                StringBuilder sb_yearperiod = new StringBuilder();
                StringBuilder sb_invocetotal1 = new StringBuilder();
                StringBuilder sb_dlyorder1 = new StringBuilder();

                #endregion

                // Each row is an IHashObject. Values are read by key as strings, and most columns
                // accept whatever the row returns, including null, which leaves only the
                // separator.
                foreach (IHashObject o in details)
                {
                    if (batchRows < batchSize && batchRows + batchNo * batchSize < details.Count)
                    {
                        rowNo++;
                        sb_rowid.Append(separation + rowNo);
                        // colrowno comes from the row object, unlike rowid, which is generated
                        // here.
                        sb_colrowno.Append(separation + o.GetValue<string>("colrowno"));
                        vch = vchcode.ToString();
                        vtype = vchtype.ToString();

                        sb_atypeid.Append(separation + o.GetValue<string>("atypeid"));
                        sb_btypeid.Append(separation + o.GetValue<string>("btypeid"));
                        sb_etypeid.Append(separation + o.GetValue<string>("etypeid"));
                        sb_ktypeid.Append(separation + o.GetValue<string>("ktypeid"));
                        sb_ktypeid2.Append(separation + o.GetValue<string>("ktypeid2"));
                        sb_kwtypeid.Append(separation + o.GetValue<string>("kwtypeid"));
                        sb_ptypeid.Append(separation + o.GetValue<string>("ptypeid"));
                        sb_qty.Append(separation + o.GetValue<string>("qty"));
                        sb_discount.Append(separation + o.GetValue<string>("discount"));
                        sb_discountprice.Append(separation + o.GetValue<string>("discountprice"));
                        sb_costtotal.Append(separation + o.GetValue<string>("costtotal"));
                        sb_costprice.Append(separation + o.GetValue<string>("costprice"));
                        sb_blockno.Append(separation + o.GetValue<string>("blockno"));
                        sb_goodsno.Append(separation + o.GetValue<string>("goodsno"));
                        sb_price.Append(separation + o.GetValue<string>("price"));
                        sb_total.Append(separation + o.GetValue<string>("total"));
                        sb_prodate.Append(separation + o.GetValue<string>("prodate"));
                        sb_jhdate.Append(separation + o.GetValue<string>("jhdate"));
                        sb_taxprice.Append(separation + o.GetValue<string>("taxprice"));
                        sb_taxtotal.Append(separation + o.GetValue<string>("taxtotal"));
                        sb_comment.Append(separation + o.GetValue<string>("comment"));
                        sb_date.Append(separation + o.GetValue<string>("date"));
                        sb_usedtype.Append(separation + o.GetValue<string>("usedtype"));
                        sb_period.Append(separation + o.GetValue<string>("period"));
                        sb_tax_total.Append(separation + o.GetValue<string>("tax_total"));
                        sb_tax.Append(separation + o.GetValue<string>("tax"));
                        sb_discounttotal.Append(separation + o.GetValue<string>("discounttotal"));
                        sb_assqty.Append(separation + o.GetValue<string>("assqty"));
                        sb_assprice.Append(separation + o.GetValue<string>("assprice"));
                        sb_assdiscountprice.Append(separation + o.GetValue<string>("assdiscountprice"));
                        sb_asstaxprice.Append(separation + o.GetValue<string>("asstaxprice"));
                        sb_unitrate.Append(separation + o.GetValue<string>("unitrate"));
                        sb_costmode.Append(separation + o.GetValue<string>("costmode"));
                        sb_unit.Append(separation + o.GetValue<string>("unit"));
                        sb_ordercode.Append(separation + o.GetValue<string>("ordercode"));
                        sb_orderdlycode.Append(separation + o.GetValue<string>("orderdlycode"));
                        sb_ordervchtype.Append(separation + o.GetValue<string>("ordervchtype"));
                        sb_invocetotal.Append(separation + o.GetValue<string>("invocetotal"));
                        sb_projectid.Append(separation + o.GetValue<string>("projectid"));
                        sb_usefulenddate.Append(separation + o.GetValue<string>("usefulenddate"));
                        sb_retailprice.Append(separation + o.GetValue<string>("retailprice"));
                        sb_handinputzero.Append(separation + o.GetValue<string>("handinputzero"));
                        sb_pstatus.Append(separation + o.GetValue<string>("pstatus"));
                        sb_vipcardid.Append(separation + o.GetValue<string>("vipcardid"));
                        sb_promovchcode.Append(separation + o.GetValue<string>("promovchcode"));
                        sb_pdummycode.Append(separation + o.GetValue<string>("pdummycode"));
                        sb_promotype.Append(separation + o.GetValue<string>("promotype"));
                        sb_feetotal.Append(separation + o.GetValue<string>("feetotal"));
                        sb_stufftotal.Append(separation + o.GetValue<string>("stufftotal"));
                        sb_mentotal.Append(separation + o.GetValue<string>("mentotal"));
                        sb_produretotal.Append(separation + o.GetValue<string>("produretotal"));
                        sb_inprice.Append(separation + o.GetValue<string>("inprice"));
                        sb_intotal.Append(separation + o.GetValue<string>("intotal"));
                        sb_sideqty.Append(separation + o.GetValue<string>("sideqty"));
                        sb_pgmancode.Append(separation + o.GetValue<string>("pgmancode"));
                        sb_snmancode.Append(separation + o.GetValue<string>("snmancode"));
                        sb_pgholqty.Append(separation + o.GetValue<string>("pgholqty"));
                        sb_pgholinqty.Append(separation + o.GetValue<string>("pgholinqty"));
                        sb_dlyorder.Append(separation + o.GetValue<string>("dlyorder"));
                        sb_orderuniqueid.Append(separation + o.GetValue<string>("orderuniqueid"));
                        sb_menid.Append(separation + o.GetValue<string>("menid"));
                        sb_rationqty.Append(separation + o.GetValue<string>("rationqty"));

                        sb_handzerocost.Append(separation + o.GetValue<string>("handzerocost"));
                        // This builder gets no separator, so its string is the plain concatenation
                        // of each row's inputcostprice. Missing values default to the empty
                        // string.
                        sb_inputcostprice.Append(o.GetValue<string>("inputcostprice", string.Empty)); //输入成本单价,不设置加上分隔符
                        // These four fields read with an empty-string default, so a row lacking
                        // the key still adds a separator-only segment.
                        sb_istypeid.Append(separation + o.GetValue<string>("istypeid", string.Empty));
                        sb_tmpdlyorder.Append(separation + o.GetValue<string>("tmpdlyorder", string.Empty));
                        sb_typestate.Append(separation + o.GetValue<string>("typestate", string.Empty));
                        sb_yearperiod.Append(separation + o.GetValue<string>("yearperiod", string.Empty));
                        // The invocetotal and dlyorder values are collected a second time into
                        // separate builders, which are written last to the same keys.
                        sb_invocetotal1.Append(separation + o.GetValue<string>("invocetotal"));
                        sb_dlyorder1.Append(separation + o.GetValue<string>("dlyorder"));


                        batchRows++;
                        // Flush rule as elsewhere: after 200 rows in the batch or after the last
                        // row of the list.
                        if (batchRows + batchNo * batchSize < details.Count && batchRows < batchSize)
                        {
                            continue;
                        }
                    }

                    #region 保存

                    // The procedure is chosen on every flush from the method's vchtype, so all
                    // batches of one call go to the same procedure.
                    Proc proc = null;
                    switch (vchtype)
                    {
                        // vchtype 7 maps to InsertbakdlyorderProc, matching the header procedure
                        // SaveNdxData picks for the same type.
                        case 7:
                            {
                                proc = new LanmeLor.InsertbakdlyorderProc();
                                break;
                            }
                    }
                    IHashObject param = new HashObject();
                    param["handzerocost"] = sb_handzerocost.ToString();

                    param["inputcostprice"] = sb_inputcostprice.ToString();
                    param["rowid"] = sb_rowid.ToString();
                    param["colrowno"] = sb_colrowno.ToString();
                    // modivchcode is sent as the single value "0" for every batch rather than as a
                    // column string.
                    param["modivchcode"] = "0"; //保存时统一设置为0
                    param["vchcode"] = vch.ToString();
                    param["atypeid"] = sb_atypeid.ToString();
                    param["btypeid"] = sb_btypeid.ToString();
                    param["etypeid"] = sb_etypeid.ToString();
                    param["ktypeid"] = sb_ktypeid.ToString();
                    param["ktypeid2"] = sb_ktypeid2.ToString();
                    param["kwtypeid"] = sb_kwtypeid.ToString();
                    param["ptypeid"] = sb_ptypeid.ToString();
                    param["qty"] = sb_qty.ToString();
                    param["discount"] = sb_discount.ToString();
                    param["discountprice"] = sb_discountprice.ToString();
                    param["costtotal"] = sb_costtotal.ToString();
                    param["costprice"] = sb_costprice.ToString();
                    param["blockno"] = sb_blockno.ToString();
                    param["goodsno"] = sb_goodsno.ToString();
                    param["price"] = sb_price.ToString();
                    param["total"] = sb_total.ToString();
                    param["prodate"] = sb_prodate.ToString();
                    param["jhdate"] = sb_jhdate.ToString();
                    param["taxprice"] = sb_taxprice.ToString();
                    param["taxtotal"] = sb_taxtotal.ToString();
                    param["comment"] = sb_comment.ToString();
                    param["date"] = sb_date.ToString();
                    param["usedtype"] = sb_usedtype.ToString();
                    param["period"] = sb_period.ToString();
                    param["tax_total"] = sb_tax_total.ToString();
                    param["tax"] = sb_tax.ToString();
                    param["discounttotal"] = sb_discounttotal.ToString();
                    param["assqty"] = sb_assqty.ToString();
                    param["assprice"] = sb_assprice.ToString();
                    param["assdiscountprice"] = sb_assdiscountprice.ToString();
                    param["asstaxprice"] = sb_asstaxprice.ToString();
                    param["unitrate"] = sb_unitrate.ToString();
                    // vchtype travels as one value per batch, like vchcode.
                    param["vchtype"] = vtype.ToString();
                    param["costmode"] = sb_costmode.ToString();
                    param["unit"] = sb_unit.ToString();
                    param["ordercode"] = sb_ordercode.ToString();
                    param["orderdlycode"] = sb_orderdlycode.ToString();
                    param["ordervchtype"] = sb_ordervchtype.ToString();
                    param["invocetotal"] = sb_invocetotal.ToString();
                    param["projectid"] = sb_projectid.ToString();
                    param["usefulenddate"] = sb_usefulenddate.ToString();
                    param["retailprice"] = sb_retailprice.ToString();
                    param["handinputzero"] = sb_handinputzero.ToString();
                    param["pstatus"] = sb_pstatus.ToString();
                    param["vipcardid"] = sb_vipcardid.ToString();
                    param["promovchcode"] = sb_promovchcode.ToString();
                    param["pdummycode"] = sb_pdummycode.ToString();
                    param["promotype"] = sb_promotype.ToString();
                    param["feetotal"] = sb_feetotal.ToString();
                    param["stufftotal"] = sb_stufftotal.ToString();
                    param["mentotal"] = sb_mentotal.ToString();
                    param["produretotal"] = sb_produretotal.ToString();
                    param["inprice"] = sb_inprice.ToString();
                    param["intotal"] = sb_intotal.ToString();
                    param["sideqty"] = sb_sideqty.ToString();
                    param["pgmancode"] = sb_pgmancode.ToString();
                    param["snmancode"] = sb_snmancode.ToString();
                    param["pgholqty"] = sb_pgholqty.ToString();
                    param["pgholinqty"] = sb_pgholinqty.ToString();
                    param["dlyorder"] = sb_dlyorder.ToString();
                    param["orderuniqueid"] = sb_orderuniqueid.ToString();
                    param["rationqty"] = sb_rationqty.ToString();
                    param["menid"] = sb_menid.ToString();

                    param["istypeid"] = sb_istypeid.ToString();
                    param["tmpdlyorder"] = sb_tmpdlyorder.ToString();
                    param["typestate"] = sb_typestate.ToString();
                    param["yearperiod"] = sb_yearperiod.ToString();
                    // Assigning these keys again replaces the strings set earlier for invocetotal
                    // and dlyorder; both builders were filled from the same row keys, so the text
                    // is the same.
                    param["invocetotal"] = sb_invocetotal1.ToString();
                    param["dlyorder"] = sb_dlyorder1.ToString();

                    proc.Run(helper, param);
                    // Status is taken from the nested result object, as in the MRP detail savers.
                    IHashObject resultM = proc.ReturnValues.GetValue<IHashObject>("returnValue");

                    // A negative status throws with the document-generation message; the header
                    // from SaveNdxData and any earlier detail batches are not removed here.
                    if (resultM.GetValue<int>("returnValue") < 0)
                    {
                        throw new MessageException("生成单据失败，请稍后重试！");
                    }

                    #region 重置参数

                    // Reset before the next batch. Every builder declared above has a matching
                    // Clear here; a missed one would resend the previous batch's segments and
                    // shift that column against the others.
                    batchRows = 0;
                    batchNo++;
                    sb_rowid.Clear();
                    sb_colrowno.Clear();
                    sb_atypeid.Clear();
                    sb_btypeid.Clear();
                    sb_etypeid.Clear();
                    sb_ktypeid.Clear();
                    sb_ktypeid2.Clear();
                    sb_kwtypeid.Clear();
                    sb_ptypeid.Clear();
                    sb_qty.Clear();
                    sb_discount.Clear();
                    sb_discountprice.Clear();
                    sb_costtotal.Clear();
                    sb_costprice.Clear();
                    sb_blockno.Clear();
                    sb_goodsno.Clear();
                    sb_price.Clear();
                    sb_total.Clear();
                    sb_prodate.Clear();
                    sb_jhdate.Clear();
                    sb_taxprice.Clear();
                    sb_taxtotal.Clear();
                    sb_comment.Clear();
                    sb_date.Clear();
                    sb_usedtype.Clear();
                    sb_period.Clear();
                    sb_tax_total.Clear();
                    sb_tax.Clear();
                    sb_discounttotal.Clear();
                    sb_assqty.Clear();
                    sb_assprice.Clear();
                    sb_assdiscountprice.Clear();
                    sb_asstaxprice.Clear();
                    sb_unitrate.Clear();
                    sb_costmode.Clear();
                    sb_unit.Clear();
                    sb_ordercode.Clear();
                    sb_orderdlycode.Clear();
                    sb_ordervchtype.Clear();
                    sb_invocetotal.Clear();
                    sb_projectid.Clear();
                    sb_usefulenddate.Clear();
                    sb_retailprice.Clear();
                    sb_handinputzero.Clear();
                    sb_pstatus.Clear();
                    sb_vipcardid.Clear();
                    sb_promovchcode.Clear();
                    sb_pdummycode.Clear();
                    sb_promotype.Clear();
                    sb_feetotal.Clear();
                    sb_stufftotal.Clear();
                    sb_mentotal.Clear();
                    sb_produretotal.Clear();
                    sb_inprice.Clear();
                    sb_intotal.Clear();
                    sb_sideqty.Clear();
                    sb_pgmancode.Clear();
                    sb_snmancode.Clear();
                    sb_pgholqty.Clear();
                    sb_pgholinqty.Clear();
                    sb_dlyorder.Clear();
                    sb_orderuniqueid.Clear();

                    sb_handzerocost.Clear();
                    sb_inputcostprice.Clear();
                    sb_rationqty.Clear();
                    sb_menid.Clear();

                    sb_istypeid.Clear();
                    sb_tmpdlyorder.Clear();
                    sb_typestate.Clear();
                    sb_yearperiod.Clear();
                    sb_invocetotal1.Clear();
                    sb_dlyorder1.Clear();
                    #endregion
                    #endregion
                }
            }
        }
        #endregion
        /// <summary>
        /// 更新MRP单据标记
        /// </summary>
        /// <param name="param"></param>
        public void UpdateAdviseFlag(IHashObject param)
        {
            // Marks one advice row as done through a raw UPDATE. It sets IsOver to 1 and writes
            // the over date, quantity, advice type and order code. The row is matched by vchcode,
            // ptypeid and Dlyorder.
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // Missing numeric keys default to 0 and missing text keys to the empty string, so
                // a sparse param can still produce a statement that matches no rows.
                int vchcode = param.GetValue<int>("vchcode", 0);
                string ptypeid = param.GetValue<string>("ptypeid", string.Empty);
                // The quantity written to AdviseQty is read from the "lackqty" key, the same
                // mapping SaveAdviseDetails uses.
                decimal qty = param.GetValue<decimal>("lackqty", 0);
                string overdate = param.GetValue<string>("overdate", string.Empty);
                int advisetype = param.GetValue<int>("advisetype", 0);
                int adviseordercode = param.GetValue<int>("adviseordercode", 0);
                // The "dlyorder" value selects the row together with vchcode and ptypeid; without
                // it, default 0 is used in the match.
                int dlyNo = param.GetValue<int>("dlyorder", 0);

                // Single quotes in ptypeid and overdate are doubled because both are placed inside
                // quoted SQL literals. A value such as O'Neil becomes O''Neil inside the string.
                ptypeid = (ptypeid ?? string.Empty).Replace("'", "''");
                overdate = (overdate ?? string.Empty).Replace("'", "''");

                // The numeric values are formatted into the statement unquoted, while overdate and
                // ptypeid are quoted.
                string sql = string.Format("UPDATE MRP_Oper_AdviseDetail SET IsOver = 1, OverDate = '{0}', AdviseQty = {1}, AdviseType = {2}, AdviseOrderCode = {3} WHERE vchcode = {4} AND ptypeid = '{5}' AND Dlyorder = {6}",
                    overdate, qty, advisetype, adviseordercode, vchcode, ptypeid, dlyNo);

                // The affected-row count is not examined, so an update that matches nothing
                // returns silently.
                helper.ExecuteNonQuerySQL(sql);
            }
        }

        /// <summary>
        /// Runs CheckMrpBakDlyProc with the caller's parameters and returns the IHashObject found
        /// under "returnValue". The caller reads the check's outcome from that object before
        /// saving.
        /// </summary>
        public IHashObject CheckBeforeSave(IHashObject param)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                CheckMrpBakDlyProc proc = new CheckMrpBakDlyProc();
                proc.Run(helper, param);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

    }
}
