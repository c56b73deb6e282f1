/*
 * Data access for stock counting: most methods open a DbHelper, pick a Proc or procedure name, run
 * it with the caller's hash and read back "returnValue", while the rest build SQL inline against
 * the counting tables. A pdmode of exactly "PY" switches to the p_py_/P_PY_ procedures, the PY
 * Proc classes or the py_-prefixed tables; any other value uses the default ones. SaveCheckTemp
 * stores count fields as rows under a guid, and SaveCheckCount passes that same guid value to its
 * procedure. UpdateCheckHistory copies the current rows of three counting tables into their _old
 * history tables, replacing earlier copies on partial submits.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Galbenia.Web.Script;
namespace LanmeLor
{
    /// <summary>
    /// 库存盘点DAL层
    /// </summary>
    public class GoodsStockCheckDAL
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' literal, e.g. a'b
            // becomes a''b; null becomes an empty string, so the literal is '' rather than the
            // word null.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// 获取盘点商品库存数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetGoodsCheckData(IHashObject queryParam)
        {
            // The using block disposes the DbHelper obtained from GraspDbHelper.DbHelper once the
            // DataTable has been read from the Proc.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                string proceName = "p_hh_QueryGoodsStocks";
                // The comparison is case-sensitive, so only "PY" selects p_py_QueryGoodsStocks; a
                // missing pdmode or any other value keeps the p_hh_ procedure.
                if (queryParam.GetValue<string>("pdmode", string.Empty) == "PY")
                    proceName = "p_py_QueryGoodsStocks";
                GoodsStockCheckProc proc = new GoodsStockCheckProc(proceName);
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        /// <summary>
        /// 无库存商品查询
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetGoodsNoCheckData(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // There is no pdmode switch here; the same Proc serves both modes.
                GoodsStockNoCheckProc proc = new GoodsStockNoCheckProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        /// <summary>
        /// 合并盘点数据
        /// </summary>
        /// <param name="queryParam"></param>
        public void PartCheckMerge(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                Proc proc = null;
                // The Proc class is chosen instead of a procedure name; both run with the same
                // queryParam and nothing is read back.
                if (queryParam.GetValue<string>("pdmode", string.Empty) == "PY")
                    proc = new PartCheckMergePYProc();
                else
                    proc = new PartCheckMergeProc();
                proc.Run(dbHelper, queryParam);
            }
        }
        /// <summary>
        /// 保存盘点商品至历史表
        /// </summary>
        public void UpdateCheckHistory(IHashObject pageParams)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // updateTag is the key for deleting earlier history rows, while sign and
                // updateTagSign are the SQL expressions that tag the new rows; both apply the same
                // 1000000 offset for non-zero checkmode. Example: updatetag -5, checkmode 1,
                // allover 0 gives updateTag 1000005, and (-updatetag)+1000000 also writes 1000005,
                // so the next partial submit deletes exactly these rows. With checkmode 0, both
                // give 5.
                var mode = pageParams.GetValue<int>("checkmode");
                //获取此次盘点商品条数
                var updateTag = mode == 0 ? Math.Abs(pageParams.GetValue<int>("updatetag")).ToString() : (Math.Abs(pageParams.GetValue<int>("updatetag")) + 1000000).ToString();
                //全部完成不能重复,部分完成时第N次提交生成新的updatetag
                string strSQL;
                //新增的未盘点商品批量插入一条,DICheckedCountOld 为批发商品，DI_py_CheckedCountOld为采购商品
                var sign = (mode == 0 || pageParams.GetValue<int>("allover") == 1) ? "-updatetag" : "(-updatetag) + 1000000";
                //单据的updateTag总需要区分主表updateTag
                var updateTagSign = mode == 0 ? "-a.updatetag" : "-a.updatetag + 1000000";
                // Only ktypeid and operatorid go through SqlText, because they sit inside quoted
                // literals; checkUpdateTag is an int formatted as text and is written unquoted.
                var ktypeId = SqlText(pageParams.GetValue<string>("ktypeid"));
                var operatorId = SqlText(pageParams.GetValue<string>("operatorid"));
                var checkUpdateTag = pageParams.GetValue<int>("updatetag").ToString();
                var lastCounts = string.Empty;
                var saveHis = string.Empty;
                // prePDCode prefixes every table name below, so PY mode reads and writes the py_
                // counterparts of the same tables.
                var pdMode = pageParams.GetValue<string>("pdmode", string.Empty);
                var prePDCode = pdMode == "PY" ? "py_" : string.Empty;
                // Any allover other than 1 counts as a partial submit, which replaces earlier
                // history for the same tag; allover 1 only appends.
                if (pageParams.GetValue<int>("allover") != 1)
                {
                    //部分盘点提交
                    //批发盘点主表历史数据
                    lastCounts = "delete " +prePDCode+"CheckedCount_old where UpdateTag= " + updateTag + " and ktypeid = '" + ktypeId + "' ";
                    // A non-zero checkmode limits the delete to the current operator's rows,
                    // matching the etypeid filter on the insert that follows.
                    if (mode != 0)
                        lastCounts += " and etypeid = '" + operatorId + "' ";
                    // Copies the counted rows of the current tag into history with checkedmode
                    // fixed at 3 and the source id stored as checkorderid. Rows whose ptypeid is
                    // empty are left out, which excludes the rows IsCheckMode looks for.
                    saveHis = "insert into " + prePDCode + "checkedcount_old(ktypeid,ptypeid,kwtypeid,sltypeid,goodsorder,costmode,checkednumber,updatetag,stockqty, [date],"
                                 + "jobnumber,outfactorydate,usefulenddate,goodsbatchid,total,etypeid,checkedmode,checkSideQty,pgholqty,pgholInqty,stockpgholinqty,checkorderid)  "
                                 + "select ktypeid,ptypeid,kwtypeid,sltypeid,goodsorder,costmode,checkednumber," + sign + ",stockqty,[date],jobnumber,outfactorydate,usefulenddate,goodsbatchid,"
                                 + "  total,etypeid,3,checkSideQty,pgholqty,pgholInqty,stockpgholinqty,id from " + prePDCode + "checkedcount where "
                                 + "ptypeid<>'' and  updatetag=" + checkUpdateTag + (mode == 0 ? "" : " and etypeid = '" + operatorId + "' ") + " order by [Id] ";
                    // The delete and the insert are concatenated and sent in one call, so the old
                    // copy for this tag is removed before the new copy is written.
                    dbHelper.ExecuteNonQuerySQL(lastCounts + saveHis);
                    //批发效期商品表历史数据
                    lastCounts = "delete from " + prePDCode + "pgcheckedcount_old  where updatetag= " + updateTag + " and ktypeid = '" + ktypeId + "' ";
                    // Same operator restriction as for the main history table.
                    if (mode != 0)
                        lastCounts += " and etypeid = '" + operatorId + "' ";
                    // Batch rows are copied only when they join to a counted row of the current
                    // tag on product, store, operator, tag and checkedorderid = id. The new tag
                    // comes from updateTagSign, which adds 1000000 only for non-zero checkmode.
                    saveHis = " Insert into " + prePDCode + "pgcheckedcount_old(ptypeid, ktypeid,etypeid,date,UpdateTag, pgDetail, pgQty, checkpgqty, IsCut, checkedorderid)  "
                             + "select a.ptypeid, a.ktypeid,a.etypeid,a.date," + updateTagSign + ",a.pgDetail,a.pgQty,a.checkpgqty,a.IsCut,a.checkedorderid from " + prePDCode + "pgcheckedcount a"
                             + "," + prePDCode + "checkedcount b  where a.ptypeid =b.ptypeid and a.ktypeid = b.ktypeid and a.etypeid = b.etypeid and a.checkedorderid = b.id "
                             + "and a.updatetag = b.updatetag and b.updatetag=" + checkUpdateTag
                             + (mode == 0 ? "" : " and a.etypeid = '" + operatorId + "' ");
                    // Again one batch: the earlier pgcheckedcount history for this tag is removed,
                    // then the current rows are inserted.
                    dbHelper.ExecuteNonQuerySQL(lastCounts + saveHis);

                    //批发串号商品表历史数据
                    lastCounts = " delete from " + prePDCode + "Sn_checkSerial_old  where updatetag= " + updateTag + " and ktypeid = '" + ktypeId + "' ";
                    // Same operator restriction for the serial history.
                    if (mode != 0)
                        lastCounts += " and etypeid = '" + operatorId + "' ";
                    // Serial rows must also match on sltypeid and Checkedorderid = ID, so only
                    // serials attached to a counted row of this tag are archived.
                    saveHis = " Insert into " + prePDCode + "Sn_checkSerial_old(Checkedorderid,ptypeid, ktypeid,sltypeid,etypeid,snNO,SnDemo,SnOrderID,updatetag,checkdate)  "
                            + "select a.Checkedorderid,a.ptypeid, a.ktypeid,a.sltypeid,a.etypeid,a.snNO,a.SnDemo,a.SnOrderID,"
                            + updateTagSign + ",a.checkdate from  " + prePDCode + "Sn_checkSerial a," + prePDCode + "checkedcount b  where a.ptypeid =b.ptypeid and a.ktypeid = b.ktypeid "
                            + "and a.sltypeid = b.sltypeid and a.etypeid = b.etypeid and a.updatetag = b.updatetag and a.Checkedorderid=b.ID "
                            + "and b.updatetag=" + checkUpdateTag
                            + (mode == 0 ? "" : " and a.etypeid = '" + operatorId + "' ");
                    // Sends the serial delete and insert as one batch, like the two tables above.
                    dbHelper.ExecuteNonQuerySQL(lastCounts + saveHis);
                }
                else
                {
                    //全部完成
                    //插入到历史表
                    saveHis = "insert into " + prePDCode + "checkedcount_old(ktypeid,ptypeid,kwtypeid,sltypeid,goodsorder,costmode,checkednumber,updatetag,stockqty, [date],"
                            + "jobnumber,outfactorydate,usefulenddate,goodsbatchid,total,etypeid,checkedmode,checkSideQty,pgholqty,pgholInqty,stockpgholinqty,checkorderid)  "
                            + "select ktypeid,ptypeid,kwtypeid,sltypeid,goodsorder,costmode,checkednumber,-updatetag,stockqty,[date],jobnumber,outfactorydate,usefulenddate,goodsbatchid,"
                            + "  total,etypeid,3,checkSideQty,pgholqty,pgholInqty,stockpgholinqty,id from " + prePDCode + "checkedcount where "
                            + "ptypeid<>'' and  updatetag=" + checkUpdateTag + " order by [Id] ";
                    // When counting is complete, nothing is deleted first. Every row of the
                    // current tag is appended with -updatetag, with no ktypeid, etypeid or
                    // checkmode filter and no 1000000 offset.
                    dbHelper.ExecuteNonQuerySQL(saveHis);
                    //批发效期商品表历史数据
                    saveHis = " Insert into " + prePDCode + "pgcheckedcount_old(ptypeid, ktypeid,etypeid,date,UpdateTag, pgDetail, pgQty, checkpgqty, IsCut,checkedorderid)  "
                             + "select a.ptypeid, a.ktypeid,a.etypeid,a.date,-updatetag,a.pgDetail,a.pgQty,a.checkpgqty,a.IsCut,a.checkedorderid from  "
                             + prePDCode + "pgcheckedcount a  where updatetag=" + checkUpdateTag;
                    // Batch rows are copied straight from pgcheckedcount by tag, without the join
                    // to checkedcount used on a partial submit.
                    dbHelper.ExecuteNonQuerySQL(saveHis);
                    //批发串号商品表历史数据
                    saveHis = " Insert into " + prePDCode + "Sn_checkSerial_old(ptypeid, ktypeid,sltypeid,etypeid,[checkdate],UpdateTag, SnNo, SnDemo,SnorderID,Checkedorderid)  "
                            + "select DISTINCT a.ptypeid,a.ktypeid,a.sltypeid,a.etypeid,[checkdate],-updatetag,a.SnNo,a.SnDemo,a.SnorderID,Checkedorderid from  "
                            + prePDCode + "Sn_checkSerial a  where updatetag=" + checkUpdateTag;
                    // DISTINCT collapses serial rows that are identical in every copied column, so
                    // each of them is stored once in history.
                    dbHelper.ExecuteNonQuerySQL(saveHis);
                }
            }
        }
        /// <summary>
        /// 盘点刷新新的库存量
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable RefurbishGoods(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Same "PY" switch as GetGoodsCheckData, here choosing p_py_stockspdsx.
                string proceName = "p_hh_stockspdsx";
                if (queryParam.GetValue<string>("pdmode",string.Empty) == "PY")
                    proceName = "p_py_stockspdsx";
                RefurbishGoodsProc proc = new RefurbishGoodsProc(proceName);
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        /// <summary>
        /// 盘点查询库存量
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable CheckGoodsBatch(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The procedure name is chosen by pdmode, and CheckGoodsBatchProc is built with
                // whichever name results.
                string proceName = "P_HH_QueryOneGoodsStocks";
                if (queryParam.GetValue<string>("pdmode", string.Empty) == "PY")
                    proceName = "P_PY_QueryOneGoodsStocks";
                CheckGoodsBatchProc proc = new CheckGoodsBatchProc(proceName);
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        /// <summary>
        /// 采购盘点查询单商品
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable CheckGoodsBatch_PY(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // There is no pdmode check; this method always runs CheckGoodsBatch_PYProc.
                CheckGoodsBatch_PYProc proc = new CheckGoodsBatch_PYProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        /// <summary>
        /// 中止盘点删除盘点数据
        /// </summary>
        /// <param name="param"></param>
        public void DeleteCheckData(IHashObject param)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // DeleteCheckData here is a Proc type of the same name; it runs with the caller's
                // hash and no result is read back.
                DeleteCheckData proc = new DeleteCheckData();
                proc.Run(dbHelper, param);
            }
        }
        /// <summary>
        /// 查询盘点单商品
        /// </summary>
        /// <param name="updatetag"></param>
        /// <param name="ktypeid"></param>
        /// <param name="pdmode"></param>
        /// <returns></returns>
        public bool QueryCheckCount(string updatetag, string ktypeid,string pdmode)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Only the table name is concatenated; updatetag and ktypeid are bound as
                // parameters, with null replaced by an empty string.
                var prefix = pdmode == "PY" ? "py_" : string.Empty;
                var sql = "select checkedmode from " + prefix + "CheckedCount where UpdateTag= @updatetag"
                                               + " and KTypeID=@ktypeid ";
                dbHelper.AddParameter("@updatetag", updatetag ?? string.Empty);
                dbHelper.AddParameter("@ktypeid", ktypeid ?? string.Empty);
                var dataTable = dbHelper.ExecuteSQL(sql);
                //如果是全部盘点则不保存
                if (dataTable.Rows.Count == 1 && dataTable.Rows[0][0].ToString() == "3")
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// 保存盘点临时数据
        /// </summary>
        /// <param name="param"></param>
        /// <param name="pdmode"></param>
        public void SaveCheckTemp(IHashObject param, string pdmode)
        {
            // In PY mode the rows go to py_SaveTmptab.
            var prefix = pdmode == "PY" ? "py_" : string.Empty;
            var sb = new StringBuilder();
            var guid = SqlText(param.GetValue<string>("guid"));
            // Builds one INSERT ... SELECT whose 26 SELECTs, joined by union all, write one (GUID,
            // UName, UValues) row per field. The @ names are quoted text stored in UName, not SQL
            // parameters, and every value passes through SqlText. Example: qty 12 yields the row
            // (guid, '@dQty', '12').
            sb.AppendLine(string.Format(" insert into {0}SaveTmptab(GUID,UName,UValues) ", prefix));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all", guid, "@szKtypeid", SqlText(param.GetValue<string>("krec"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@szPtypeid", SqlText(param.GetValue<string>("prec"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@szKWtypeid", SqlText(param.GetValue<string>("kwtypeid"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@dQty", SqlText(param.GetValue<string>("qty"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@lGoodsNo", SqlText(param.GetValue<string>("goodsno"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@lCostMode", SqlText(param.GetValue<string>("costmode"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@Date", SqlText(param.GetValue<string>("date"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@StockQty", SqlText(param.GetValue<string>("stockqty"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@nUpdateTag", SqlText(param.GetValue<string>("updatetag"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@JobNumber", SqlText(param.GetValue<string>("jobnumber"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@OutFactoryDate", SqlText(param.GetValue<string>("outfactorydate"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@GoodsBatchID", SqlText(param.GetValue<string>("goodsbatchid"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@TotaL", SqlText(param.GetValue<string>("total"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@etypeid", SqlText(param.GetValue<string>("etypeid"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@checkedmode", SqlText(param.GetValue<string>("checkmode"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@sqlGoodsorder", SqlText(param.GetValue<string>("goodsorder"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@checkSideQty", SqlText(param.GetValue<string>("checksideqty"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@Sqlpgholnqty", SqlText(param.GetValue<string>("pgholinqty"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@SqlStockpgHolInqt", SqlText(param.GetValue<string>("stockpgholinqty"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@pgholqty", SqlText(param.GetValue<string>("pgholqty"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@sqlIsNew", SqlText(param.GetValue<string>("isnew"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@sqlSnManCode", SqlText(param.GetValue<string>("snmancode"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@sqlPgManCode", SqlText(param.GetValue<string>("pgmancode"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@sqlKwManCode", SqlText(param.GetValue<string>("kwmancode"))));
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' union all ", guid, "@UsefulEndDate", SqlText(param.GetValue<string>("usefulenddate"))));
            // The last SELECT carries no trailing union all, which ends the statement; a new field
            // has to be added above it, with union all.
            sb.AppendLine(string.Format("select '{0}','{1}','{2}' ", guid, "@szSLtypeid", SqlText(param.GetValue<string>("sltypeid"))));
            // The connection is taken only after the statement text is complete, and the whole
            // insert runs in a single call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.ExecuteNonQuerySQL(sb.ToString());
            }
        }

        /// <summary>
        /// 保存盘点单商品
        /// </summary>
        public IHashObject SaveCheckCount(string guid, string pdmode, int checkedOrderID = 0)
        {
            // The procedure receives only guid and checkedid, which defaults to 0; the field
            // values SaveCheckTemp writes are keyed by the same guid value.
            IHashObject param = new HashObject();
            param["guid"] = guid;
            param["checkedid"] = checkedOrderID;
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                Proc proc = null;
                // pdmode here is a separate argument, not a hash key; "PY" selects
                // SaveCheckCountPY.
                if (pdmode == "PY")
                    proc = new SaveCheckCountPY();
                else
                    proc = new SaveCheckCount();
                proc.Run(dbHelper, param);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        /// <summary>
        /// 进出货商品转调拨
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject StockToDly(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                Proc proc = null;
                // The whole queryParam goes to StockToDlyPY or StockToDly, and the resulting
                // IHashObject is returned.
                if (queryParam.GetValue<string>("pdmode", string.Empty) == "PY")
                    proc = new StockToDlyPY();
                else
                    proc = new StockToDly();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 更新采购转调拨单的主表保存状态
        /// </summary>
        /// <param name="pageParams"></param>
        /// <param name="saved"></param>
        public void UpdatePYStockToDlyStatus(IHashObject pageParams, string saved)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
               // Upsert keyed by ktypeid and updatetag: saved is updated when the pair exists,
               // otherwise a row is inserted, so sequential calls for one pair update that row
               // rather than add another.
               var sql = @"if exists (select 1 from PY_StockToDlyStatus where ktypeid=@ktypeid and updatetag=@updatetag)
                    update PY_StockToDlyStatus set saved=@saved where ktypeid=@ktypeid and updatetag=@updatetag
                else
                    insert into PY_StockToDlyStatus(ktypeid, updatetag, saved) values (@ktypeid, @updatetag, @saved)";
                // All three values are bound as parameters, with null turned into an empty string.
                dbHelper.AddParameter("@ktypeid", pageParams.GetValue<string>("ktypeid") ?? string.Empty);
                dbHelper.AddParameter("@updatetag", pageParams.GetValue<string>("updatetag") ?? string.Empty);
                dbHelper.AddParameter("@saved", saved ?? string.Empty);
                dbHelper.ExecuteNonQuerySQL(sql);
            }
        }

        public bool BillSaved(string ktypeid, string updatetag)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // True only when the saved value returned by ExecuteIntSQL equals 1; any other
                // value gives false.
                var sql = "select saved from PY_StockToDlyStatus where ktypeid=@ktypeid and updatetag=@updatetag";
                dbHelper.AddParameter("@ktypeid", ktypeid ?? string.Empty);
                dbHelper.AddParameter("@updatetag", updatetag ?? string.Empty);
                return dbHelper.ExecuteIntSQL(sql) == 1;
            }
        }
        #region 判断商品是不是本单据盘点
        /// <summary>
        /// 判断商品是不是本单据盘点,需要判断这个商品是不是盘点过了，盘点过了从中断位置开始盘点，
        /// 需要判断是不是按商品在盘点时不能全部盘点是不是切换了盘点模式
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public bool IsPtypeChecked(IHashObject parms)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Counts rows in CheckedCount (py_CheckedCount for PY) for this store, product,
                // goodsorder and operator, whatever their UpdateTag; any match returns true.
                string prefix = parms.GetValue<string>("pdmode", string.Empty) == "PY" ? "py_" : string.Empty;

                // goodsorder is read as an int (default 0) and written into the SQL as a number;
                // the other three values are bound parameters.
                string sql = "SELECT COUNT(*) FROM " + prefix + "CheckedCount "
                            + "WHERE KTypeID = @ktypeid"
                            + " AND PTypeID = @ptypeid"
                            + " AND GoodsOrder = " + parms.GetValue<int>("goodsorder", 0) + " AND ETypeid = @etypeid";
                dbHelper.AddParameter("@ktypeid", parms.GetValue<string>("ktypeid", string.Empty) ?? string.Empty);
                dbHelper.AddParameter("@ptypeid", parms.GetValue<string>("ptypeid", string.Empty) ?? string.Empty);
                dbHelper.AddParameter("@etypeid", parms.GetValue<string>("etypeid", string.Empty) ?? string.Empty);
                return dbHelper.ExecuteIntSQL(sql) > 0;
            }
        }
        /// <summary>
        /// 判断商品是不是本单据盘点,需要判断这个商品是不是盘点过了，盘点过了从中断位置开始盘点，
        /// 需要判断是不是按商品在盘点时不能全部盘点是不是切换了盘点模式
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public bool IsCheckMode(IHashObject parms)
        {
            // A checkmode of 0, including a missing one, returns true without touching the
            // database.
            if (parms.GetValue<int>("checkmode", 0) == 0)
            {
                return true;
            }

            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                string prefix = parms.GetValue<string>("pdmode", string.Empty) == "PY" ? "py_" : string.Empty;

                //流标前的商品盘点还是按商品盘点
                string sql = "SELECT * FROM " + prefix + "CheckedCount "
                             + "WHERE KTypeID = @ktypeid"
                             + " AND PTypeID = '' AND UpdateTag = @updatetag"
                             + " AND CHECKEDMODE = 1";
                // Other modes return true only if CheckedCount holds a row for this store and
                // updatetag with an empty PTypeID and CHECKEDMODE 1; without such a row the result
                // is false.
                dbHelper.AddParameter("@ktypeid", parms.GetValue<string>("ktypeid") ?? string.Empty);
                dbHelper.AddParameter("@updatetag", parms.GetValue<string>("updatetag") ?? string.Empty);

                DataTable data = dbHelper.ExecuteSQL(sql);
                return !(data.Rows.Count == 0);
            }
        }
        #endregion

        /// <summary>
        /// 盘点加载串号明细
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable LoadSnDetailData(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs LoadSnDetailDataProc with the caller's hash and returns its DataTable;
                // there is no pdmode switch.
                LoadSnDetailDataProc proc = new LoadSnDetailDataProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 查询效期商品盘点条码
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetpgCheckedCount(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Same pattern: GetpgCheckedCountProc runs unchanged for every pdmode.
                GetpgCheckedCountProc proc = new GetpgCheckedCountProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        /// <summary>
        /// 查询单效期商品库存量
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable QueryOnePgGoodsStocks(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Same pattern with QueryOnePgGoodsStocksProc, again without a PY variant.
                QueryOnePgGoodsStocksProc proc = new QueryOnePgGoodsStocksProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 插入效期商品
        /// </summary>
        /// <param name="queryParam"></param>
        public int InsertCheckPgDetail(IHashObject queryParam)
        {
            // Unlike the other methods, this one calls p_hh_InsertCheckPgDetail by name with the
            // whole queryParam and returns the procedure's int return value; there is no PY
            // variant.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                //插入批发商品的效期品对应条码到临时条码表
                return dbHelper.ExecuteReturnValueProcedure("p_hh_InsertCheckPgDetail", queryParam);
            }
        }
    }
}
