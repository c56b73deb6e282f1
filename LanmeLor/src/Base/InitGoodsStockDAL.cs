/*
 * Data access for initial stock adjustment, covering book stock and physical stock, each with its
 * own stock, serial-number and SL tables. Most methods get a DbHelper from GraspDbHelper.DbHelper
 * in a using block, run one procedure class with the caller's IHashObject, and read the result
 * from ReturnValues under "returnValue". Others run short SQL with bound parameters.
 * UpdateSNGoodsData and UpdateSLGoodsData instead build SQL text, pass every string value through
 * SqlText, and choose their table from a mode string. The class has no fields, so calls share no
 * state beyond the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor.Base
{
    /// <summary>
    /// 库存调节数据访问类
    /// </summary>
    public class InitGoodsStockDAL
    {
        /// <summary>
        /// 正式版0,基础版1,标准版2
        /// </summary>
        private string GetTraDevVersion()
        {
            // Asks ReportStatistDAL.GetSysValue for the system value named TRADEVERSION, with
            // "return" seeded as "0", and reads the answer from the "@szreturn" entry; a missing
            // entry yields an empty string, not null.
            LanmeLor.Report.ReportStatistDAL statistdal = new LanmeLor.Report.ReportStatistDAL();
            IHashObject qt = new HashObject();
            qt["name"] = "TRADEVERSION";
            qt["return"] = "0";
            return statistdal.GetSysValue(qt).GetValue<string>("@szreturn", "");
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a '...' literal in concatenated
        /// SQL, e.g. a'b becomes a''b. Null passes through as null, which string concatenation then
        /// renders as nothing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }


        #region -- 账面库存调节专用 --

        /// <summary>
        /// 获取初始库存信息,如果入参ptypeid为空获取当前仓库的所有初始库存信息,如果当前仓库为空返回所有有货仓库库存信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable GetIniGoodsStock(ref IHashObject obj)
        {
            // Runs the procedure with the caller's hash as input, then points the caller's
            // reference at the procedure's "outStr" hash, so after the call obj is the output
            // hash, not the one passed in.
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                GetIniGoodsStockBsProc proc = new GetIniGoodsStockBsProc();
                proc.Run(myDbHelper, obj);
                obj = proc.ReturnValues.GetValue<IHashObject>("outStr");
                // stockNumber is written after the reassignment, so it lands in the output hash;
                // it defaults to 0 when the procedure returns none.
                obj["stockNumber"] = proc.ReturnValues.GetValue<int>("stockNumber", 0);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 获取初始物理库存信息,如果入参ptypeid为空获取当前仓库的所有初始库存信息,如果当前仓库为空返回所有有货仓库库存信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable GetIniPhysicalStock(ref IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                // Same flow as GetIniGoodsStock, against the physical-stock procedure: obj is
                // swapped for "outStr", gains stockNumber, and the table is returned.
                GetIniPhysicalStockProc proc = new GetIniPhysicalStockProc();
                proc.Run(myDbHelper, obj);
                obj = proc.ReturnValues.GetValue<IHashObject>("outStr");
                obj["stockNumber"] = proc.ReturnValues.GetValue<int>("stockNumber", 0);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 获取初始库存信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable GetIniGoodsStockList(ref IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                // List variant with the same out-hash swap and stockNumber handling as
                // GetIniGoodsStock.
                GetIninGoodsStockListBsProc proc = new GetIninGoodsStockListBsProc();
                proc.Run(myDbHelper, obj);
                obj = proc.ReturnValues.GetValue<IHashObject>("outStr");
                obj["stockNumber"] = proc.ReturnValues.GetValue<int>("stockNumber", 0);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 获取初始物理库存信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable GetIniPhysicalStockList(ref IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                // Physical list variant, same shape as the three methods above.
                GetIniPhysicalStockListProc proc = new GetIniPhysicalStockListProc();
                proc.Run(myDbHelper, obj);
                obj = proc.ReturnValues.GetValue<IHashObject>("outStr");
                obj["stockNumber"] = proc.ReturnValues.GetValue<int>("stockNumber", 0);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 获取商品的类别
        /// </summary>
        /// <param name="ptypeId"></param>
        /// <returns></returns>
        public int GetPtypetype(string ptypeId)
        {
            // Looks up the product's ptypetype by id, with the id bound as a parameter.
            string sql = "select ptypetype from ptype where ptypeid = @ptypeid";
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                myDbHelper.AddParameter("@ptypeid", ptypeId);
                DataRow value = myDbHelper.ExecuteFirstRowSQL(sql);
                if (value == null)
                {
                    // -1 is returned when no ptype row matches the id.
                    return -1;
                }
                return (int)value["ptypetype"];
            }
        }

        /// <summary>
        /// 获取物理库存数据中的总数
        /// </summary>
        /// <returns></returns>
        public decimal GetPSQty()
        {
            // SUM over an empty table is NULL, so ISNULL turns it into 0. An aggregate without
            // GROUP BY always yields one row, so the -1 branch covers only a null row from the
            // helper.
            string sql = "SELECT ISNULL(SUM(Qty), 0) as sumQty FROM dbo.IniPhysicalStocks ";
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                DataRow value = myDbHelper.ExecuteFirstRowSQL(sql);
                if (value == null)
                {
                    return -1;
                }
                return (decimal)value["sumQty"];
            }
        }

        /// <summary>
        /// 物理调节1入库
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int PhysicalInVchIni(IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                // Passes obj to PhysicalInVchIniProc and returns its integer "returnValue".
                PhysicalInVchIniProc proc = new PhysicalInVchIniProc();
                proc.Run(myDbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 修改初始库存
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject ModInitGoodsStocks(IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                // Returns the procedure's "returnValue" hash; obj is not taken by ref here, so the
                // caller's input hash stays as it was.
                ModInitGoodsStocksProc proc = new ModInitGoodsStocksProc();
                proc.Run(myDbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 修改初始库存
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject ModInitPhysicalStocks(IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                // Physical counterpart of ModInitGoodsStocks, with the same call and result shape.
                ModInitPhysicalStocksProc proc = new ModInitPhysicalStocksProc();
                proc.Run(myDbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        //删除物理库存的记录
        public void DelInitPhysicalStocks(string ktypeid, string ptypeid)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                // Removes every IniPhysicalStocks row for this product and warehouse pair,
                // whatever the order id. The arguments come in as ktypeid then ptypeid, the
                // reverse of DeleteSn and DeleteSl.
                string sql = "DELETE FROM IniPhysicalStocks WHERE PTYPEID=@ptypeid AND KTYPEID=@ktypeid";
                myDbHelper.AddParameter("@ptypeid", ptypeid);
                myDbHelper.AddParameter("@ktypeid", ktypeid);
                myDbHelper.ExecuteNonQuerySQL(sql);
            }
        }

        /// <summary>
        /// 修改相关表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject ModifyDbf(IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                // Runs ModifyDbfProc and returns its result hash; the food and physical variants
                // below differ only in which procedure they run.
                ModifyDbfProc proc = new ModifyDbfProc();
                proc.Run(myDbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// Same pattern as ModifyDbf, but runs ModifyFoodDbfProc.
        /// </summary>
        public IHashObject ModifyFoodDbf(IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                ModifyFoodDbfProc proc = new ModifyFoodDbfProc();
                proc.Run(myDbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 修改物理库存的相关表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject ModifyDbfPhysical(IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                ModifyDbfPhysicalProc proc = new ModifyDbfPhysicalProc();
                proc.Run(myDbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// Same pattern again, with ModifyDbfFoodPhysicalProc.
        /// </summary>
        public IHashObject ModifyDbfFoodPhysical(IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                ModifyDbfFoodPhysicalProc proc = new ModifyDbfFoodPhysicalProc();
                proc.Run(myDbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 修改期初单关联的表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject ModifyOldIniStock(IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                // Runs ModifyOldIniStockProc on obj and returns its result hash; the physical
                // variant below mirrors it.
                ModifyOldIniStockProc proc = new ModifyOldIniStockProc();
                proc.Run(myDbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 修改物理库存期初单关联的表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject ModifyPhysicalOldIniStock(IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                ModifyPhysicalOldIniStockProc proc = new ModifyPhysicalOldIniStockProc();
                proc.Run(myDbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        //库存调节删除序列号
        public void DeleteSn(string ptypeid, string ktypeid)
        {
            // Deletes all Sn_IniSerial rows for the product and warehouse across every
            // goodsorderid, unlike the empty-list delete in UpdateSNGoodsData, which is limited to
            // one order. ExecuteScalerSQL only runs the statement, and its result is dropped.
            string sql = string.Format(" Delete from Sn_IniSerial where  ptypeid = @ptypeid and ktypeid = @ktypeid");
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                myDbHelper.AddParameter("@ptypeid", ptypeid);
                myDbHelper.AddParameter("@ktypeid", ktypeid);
                myDbHelper.ExecuteScalerSQL(sql);
            }
        }

        /// <summary>
        ///  库存调节删除物理库存的序列号
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="ktypeid"></param>
        public void DeleteSnPhysical(string ptypeid, string ktypeid)
        {
            // Same delete on Sn_IniSerialPhysical, the table UpdateSNGoodsData uses for mode
            // "iniP".
            string sql = string.Format(" Delete from Sn_IniSerialPhysical where  ptypeid = @ptypeid and ktypeid = @ktypeid");
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                myDbHelper.AddParameter("@ptypeid", ptypeid);
                myDbHelper.AddParameter("@ktypeid", ktypeid);
                myDbHelper.ExecuteScalerSQL(sql);
            }
        }

        /// <summary>
        /// 删除账面库存单头信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject DeleteROnePKGoodsStock(IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                // Both header-delete methods pass obj to their procedure and return its result
                // hash; the C# side issues no DELETE itself.
                OnePKGoodsStockProc proc = new OnePKGoodsStockProc();
                proc.Run(myDbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 删除物理库存单头信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject DeleteROnePKPhysicalStock(IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                OnePKPhysicalStockProc proc = new OnePKPhysicalStockProc();
                proc.Run(myDbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 库存调节备份数据dbf文件
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject Getdbf(IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                // Returns the hash produced by GetdbfProc; GetDbfPhysical below does the same with
                // the physical procedure.
                GetdbfProc proc = new GetdbfProc();
                proc.Run(myDbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 库存调节备份数据dbf文件
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject GetDbfPhysical(IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                GetDbfPhysicalProc proc = new GetDbfPhysicalProc();
                proc.Run(myDbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 修改商品的库存即商品总库存
        /// </summary>
        /// <param name="ptypeid">产品ID</param>
        /// <param name="ktypeid">库房（货区）</param>
        /// <param name="qty">产品数量</param>
        public int ModSideQty(string ptypeid, string ktypeid, decimal qty)
        {
            // Calls p_hh_ModSideQty with positional arguments (product id, warehouse id, quantity)
            // and takes the procedure's return code.
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                int res = myDbHelper.ExecuteReturnValueProcedure(
                    "p_hh_ModSideQty",
                    ptypeid,
                    ktypeid,
                    qty);
                // Two codes become a MessageException with user-facing text: -5 when the product
                // has been deleted or turned into a class, -7 the same for the warehouse. Every
                // other code, other negatives included, goes back to the caller.
                switch (res)
                {
                    case -5: throw new MessageException("该商品已经被删除或者分类！");
                    case -7: throw new MessageException("该仓库已经被删除或者分类！");
                    default: return res;
                }
            }
        }

        /// <summary>
        /// 修改商品的库存即商品总库存
        /// </summary>
        public int ModSideQtySL(string ptypeid, string ktypeid, string slsidestr)
        {

            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                // Same as ModSideQty, except the quantities travel as the slsidestr string to
                // p_hh_ModSideQtySL; this method does not parse that string.
                int res = myDbHelper.ExecuteReturnValueProcedure(
                    "p_hh_ModSideQtySL",
                    ptypeid,
                    ktypeid,
                    slsidestr);
                switch (res)
                {
                    case -5: throw new MessageException("该商品已经被删除或者分类！");
                    case -7: throw new MessageException("该仓库已经被删除或者分类！");
                    default: return res;
                }
            }
        }

        /// <summary>
        /// 修改物理库存商品的总数
        /// </summary>
        /// <param name="ptypeid">产品ID</param>
        /// <param name="ktypeid">库房（货区）</param>
        /// <param name="qty">产品数量</param>
        /// <returns></returns>
        public int ModSideQtyPhysical(string ptypeid, string ktypeid, decimal qty)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                // Physical variant with the same arguments and the same -5/-7 mapping, via
                // p_hh_ModSideQtyPhysical.
                int res = myDbHelper.ExecuteReturnValueProcedure(
                    "p_hh_ModSideQtyPhysical",
                    ptypeid,
                    ktypeid,
                    qty);
                switch (res)
                {
                    case -5: throw new MessageException("该商品已经被删除或者分类！");
                    case -7: throw new MessageException("该仓库已经被删除或者分类！");
                    default: return res;
                }
            }
        }

        /// <summary>
        /// 修改物理库存商品的总数
        /// </summary>
        /// <param name="ptypeid">产品ID</param>
        /// <param name="ktypeid">库房（货区）</param>
        /// <param name="slsidestr">分色分码数量</param>
        /// <returns></returns>
        public int ModSideQtySLPhysical(string ptypeid, string ktypeid, string slsidestr)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                // Physical SL variant, again with the -5/-7 mapping.
                int res = myDbHelper.ExecuteReturnValueProcedure(
                    "p_hh_ModSideQtySLPhysical",
                    ptypeid,
                    ktypeid,
                    slsidestr);                
                switch (res)
                {
                    case -5: throw new MessageException("该商品已经被删除或者分类！");
                    case -7: throw new MessageException("该仓库已经被删除或者分类！");
                    default: return res;
                }
            }
        }

        /// <summary>
        /// 修改账面库存商品详细表序列号
        /// </summary>
        /// <param name="cMode">期初库存ini,物理期初库存iniP,其他为商品序列号表</param>
        /// <param name="snlist">单据中录入的序列号列表</param>
        /// <param name="GoodsOrderID">要修改的对象的单号</param>
        /// <param name="ptypeid">要修改的对象的商品id</param>
        /// <param name="ktypeid">要修改的对象的库房id</param>
        /// <returns></returns>
        public int UpdateSNGoodsData(string cMode, int GoodsOrderID, int SnOrderID, string ptypeid, string ktypeid, decimal qty, System.Collections.IList snlist, string sltypeid = "", int oldOrderID = 0, bool isBacthChange = false)
        {
            // cMode "ini" picks the book initial serial table and "iniP" the physical one. Any
            // other value, null included, falls through to Sn_GoodsSerial, and the match is
            // case-sensitive.
            string tableName;

            if (cMode == "ini")
            {
                tableName = "Sn_IniSerial";
            }
            else if (cMode == "iniP")
            {
                tableName = "Sn_IniSerialPhysical";
            }
            else
            {
                tableName = "Sn_GoodsSerial";
            }

            string sql = string.Empty;
            string sql2 = string.Empty;
            int snmancode = 0;
            int costMode = 0;
            int rtnval = 0;
            int sncount = 0;
            // A null list counts as zero serials, so it takes the same path as an empty list.
            sncount = snlist == null ? 0 : snlist.Count;
            int count = snlist == null ? 0 : snlist.Count;
            string quotedSnList = string.Empty;
            string snstr = string.Empty;
            // snstr only serves as an emptiness test: the serial numbers joined with no separator.
            // If every snno is empty, the method deletes instead of inserting, even when the list
            // has entries.
            for (int k = 0; k < count; k++)
            {
                snstr += ((IHashObject)snlist[k]).GetValue<string>("snno");
            }

            // snmancode and costmode come from the product's ptype row, and both columns are cast
            // to int.
            sql = "select snmancode,costmode from ptype where ptypeid = @ptypeid";

            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                myDbHelper.AddParameter("@ptypeid", ptypeid);
                DataRow drlist = myDbHelper.ExecuteFirstRowSQL(sql);
                snmancode = (int)drlist["snmancode"];
                costMode = (int)drlist["costmode"];
            }

            // Only cost modes 0 and 3 are handled; any other mode returns -3 before anything is
            // written.
            switch (costMode)
            {
                case 0:
                case 3:
                    {
                        // With snmancode 1 the quantity must equal the number of serials: qty 5
                        // with 4 entries returns -2 and writes nothing. Other snmancode values
                        // skip this check.
                        if (snmancode == 1 && qty != sncount)
                        {
                            return -2;
                        }
                        // With no serial numbers, the rows for this product, warehouse and
                        // GoodsOrderID are cleared, narrowed to one sltypeid when one is given.
                        if (snstr == string.Empty)
                        {
                            sql = "Delete from " + tableName + " where ptypeid = '" + SqlText(ptypeid) + "' and ktypeid =  '" + SqlText(ktypeid) + "'and goodsorderid = " + GoodsOrderID;
                            sql += string.IsNullOrEmpty(sltypeid) ? "" : " and sltypeid = '" + SqlText(sltypeid) + "'";
                            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
                            {
                                myDbHelper.ExecuteIntSQL(sql);
                            }
                        }
                        else
                        {
                            sql = string.Empty;
                            // Entries from index 1 on become "union all select" tails. Entry 0 is
                            // handled after the loop, and its INSERT ... SELECT is put in front,
                            // so the statement is only complete once the loop has finished.
                            for (int j = 1; j < count; j++)
                            {
                                quotedSnList += "'" + SqlText(((IHashObject)snlist[j]).GetValue<string>("snno")) + "',";
                                // In batch-change mode only, an entry whose sltypeid differs from
                                // the sltypeid argument is filed under oldOrderID instead of
                                // GoodsOrderID.
                                if (((IHashObject)snlist[j]).GetValue<string>("sltypeid", string.Empty) != sltypeid && isBacthChange != false)
                                {
                                    // SnOrderID values continue from the given base in list order:
                                    // with SnOrderID 10 and three entries, entry 0 gets 11, entry
                                    // 1 gets 12 and entry 2 gets 13.
                                    sql = sql + " union all select '" + SqlText(ptypeid) + "','" + SqlText(ktypeid) + "','" + SqlText(((IHashObject)snlist[j]).GetValue<string>("snno")) + "','" + SqlText(((IHashObject)snlist[j]).GetValue<string>("sndemo")) + "','" + SqlText(((IHashObject)snlist[j]).GetValue<string>("sltypeid", string.Empty)) + "'," + oldOrderID + "," + (SnOrderID + j + 1);
                                }
                                else
                                {
                                    sql = sql + " union all select '" + SqlText(ptypeid) + "','" + SqlText(ktypeid) + "','" + SqlText(((IHashObject)snlist[j]).GetValue<string>("snno")) + "','" + SqlText(((IHashObject)snlist[j]).GetValue<string>("sndemo")) + "','" + SqlText(((IHashObject)snlist[j]).GetValue<string>("sltypeid", string.Empty)) + "'," + GoodsOrderID + "," + (SnOrderID + j + 1);
                                }
                            }
                            // Entry 0 is appended last and without a trailing comma, which closes
                            // the IN list; entries A, B, C yield 'B','C','A'.
                            quotedSnList += "'" + SqlText(((IHashObject)snlist[0]).GetValue<string>("snno")) + "'";
                            if (((IHashObject)snlist[0]).GetValue<string>("sltypeid", string.Empty) != sltypeid && isBacthChange != false)
                            {
                                // Puts entry 0's INSERT ... SELECT in front of the union tails,
                                // making one multi-row INSERT whose column list sets the value
                                // order for every select.
                                sql = " Insert into " + tableName + " (ptypeid,ktypeid,snNo,SnDemo,sltypeid,goodsorderid,SnOrderID) select '" + SqlText(ptypeid) + "','" + SqlText(ktypeid) + "','" + SqlText(((IHashObject)snlist[0]).GetValue<string>("snno")) + "','" + SqlText(((IHashObject)snlist[0]).GetValue<string>("sndemo")) + "','" + SqlText(((IHashObject)snlist[0]).GetValue<string>("sltypeid", string.Empty)) + "'," + oldOrderID + "," + (SnOrderID + 1) + sql;
                            }
                            else
                            {
                                sql = " Insert into " + tableName + " (ptypeid,ktypeid,snNo,SnDemo,sltypeid,goodsorderid,SnOrderID) select '" + SqlText(ptypeid) + "','" + SqlText(ktypeid) + "','" + SqlText(((IHashObject)snlist[0]).GetValue<string>("snno")) + "','" + SqlText(((IHashObject)snlist[0]).GetValue<string>("sndemo")) + "','" + SqlText(((IHashObject)snlist[0]).GetValue<string>("sltypeid", string.Empty)) + "'," + GoodsOrderID + "," + (SnOrderID + 1) + sql;
                            }
                            int sncnts = 0;
                            int sncnts2;
                            // Counts rows of the same product whose serial is in the new list but
                            // is not among the serials already recorded for this warehouse and
                            // GoodsOrderID. Any hit means a serial is already held elsewhere.
                            sql2 = "select count(1) as cnt from ( select snno from " + tableName + " where ptypeid =  '" + SqlText(ptypeid) + "' and snno not in (select snno FROM " + tableName + " where ptypeid = '" + SqlText(ptypeid) + "' and ktypeid =  '" + SqlText(ktypeid) + "'and goodsorderid = " + GoodsOrderID + ")) a where snno in (" + quotedSnList + ")";
                            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
                            {
                                sncnts = myDbHelper.ExecuteIntSQL(sql2);
                                if (sncnts > 0)
                                {
                                    // -100 is both the tmpId written with the clashing rows and
                                    // the return value; on this path the insert of new serials is
                                    // skipped.
                                    sncnts2 = -100;
                                    // Copies the clashing rows (product, warehouse, serial) into
                                    // tmp_SnDup, using the same filter as the count above.
                                    myDbHelper.ExecuteIntSQL("insert into tmp_SnDup(tmpId,ptypeid,Ktypeid,SnNo) select " + sncnts2 + ",ptypeid,ktypeid,snno from ( select ptypeid,ktypeid,snno from " + tableName + " where ptypeid = '" + SqlText(ptypeid) + "' and snno NOT IN (select snno FROM " + tableName + " where ptypeid = '" + SqlText(ptypeid) + "' and ktypeid =  '" + SqlText(ktypeid) + "' and goodsorderid = " + GoodsOrderID + ")) a where SnNo in (" + quotedSnList + ")");
                                    return sncnts2;
                                }
                                // The insert runs only after the duplicate check finds nothing, on
                                // the same helper.
                                myDbHelper.ExecuteIntSQL(sql);
                            }
                        }

                        // 0 means the delete or the insert ran.
                        return 0;
                    }
                default:
                    return -3;
            }
        }

        /// <summary>
        /// 保存进销存详细
        /// </summary>
        /// <param name="obj"></param>
        public void SaveGooDsPgDetail(IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                // Runs the procedure only for its effect; nothing is read from ReturnValues.
                SaveGooDsPgDetailProc proc = new SaveGooDsPgDetailProc();
                proc.Run(myDbHelper, obj);
            }
        }

        /// <summary>
        /// 保存物理进销存详细
        /// </summary>
        /// <param name="obj"></param>
        public void SavePhysicalPgDetail(IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                SavePhysicalPgDetailProc proc = new SavePhysicalPgDetailProc();
                proc.Run(myDbHelper, obj);
            }
        }

        /// <summary>
        /// 账面库存调节专用 ,删除商品分色分码的表
        /// </summary>
        /// <param name="ptypeid">商品id</param>
        /// <param name="ktypeid">仓库id</param>
        public void DeleteSl(string ptypeid, string ktypeid)
        {
            // Clears every IniGoodsStocksSL row for the product and warehouse across all order
            // ids; UpdateSLGoodsData writes to this table in mode "ini".
            string sql = string.Format(" Delete from IniGoodsStocksSL where  ptypeid = @ptypeid and ktypeid = @ktypeid");
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                myDbHelper.AddParameter("@ptypeid", ptypeid);
                myDbHelper.AddParameter("@ktypeid", ktypeid);
                myDbHelper.ExecuteScalerSQL(sql);
            }
        }

        /// <summary>
        /// 物理库存调节专用 ,删除商品分色分码的表
        /// </summary>
        /// <param name="ptypeid">商品id</param>
        /// <param name="ktypeid">仓库id</param>
        public void DeletePhysicalSl(string ptypeid, string ktypeid)
        {
            // Physical counterpart that clears IniPhysicalGoodsStocksSL, the table used for mode
            // "iniP".
            string sql = string.Format(" Delete from IniPhysicalGoodsStocksSL where  ptypeid = @ptypeid and ktypeid = @ktypeid");
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                myDbHelper.AddParameter("@ptypeid", ptypeid);
                myDbHelper.AddParameter("@ktypeid", ktypeid);
                myDbHelper.ExecuteScalerSQL(sql);
            }
        }

        /// <summary>
        /// 修改账面库存商品详细表
        /// </summary>
        /// <param name="cMode">期初库存ini,修改库存修改数据 </param>
        /// <param name="sllist">单据中录入的分色分码表</param>
        /// <param name="GoodsOrderID">要修改的对象的单号</param>
        /// <param name="ptypeid">要修改的对象的商品id</param>
        /// <param name="ktypeid">要修改的对象的库房id</param>
        /// <returns></returns>
        public int UpdateSLGoodsData(string cMode, int GoodsOrderID, string ptypeid, string ktypeid, System.Collections.IList sllist)
        {
            // Same mode mapping as UpdateSNGoodsData: "ini", "iniP", and otherwise the general
            // GoodsStocksSL table.
            string TableName;
            if (cMode == "ini")
            {
                TableName = "IniGoodsStocksSL";
            }
            else if (cMode == "iniP")
            {
                TableName = "IniPhysicalGoodsStocksSL";
            }
            else
            {
                TableName = "GoodsStocksSL";
            }
            string sql = string.Empty;
            string sltypeid;
            decimal slqty;
            // Each entry becomes its own INSERT, run on its own helper; nothing here deletes
            // existing rows first.
            foreach (IHashObject item in sllist)
            {
                sltypeid = item.GetValue<string>("sltypeid");
                slqty = item.GetValue<decimal>("slqty");
                // slqty is formatted straight into the VALUES list, the string ids go through
                // SqlText, and GoodsOrderID is written as a quoted literal.
                sql = string.Format(
                    "INSERT INTO dbo.{0}(GOODSORDERID,Ptypeid,Ktypeid,SLtypeid,Qty) VALUES('{1}','{2}','{3}','{4}',{5})",
                    TableName, GoodsOrderID, SqlText(ptypeid), SqlText(ktypeid), SqlText(sltypeid), slqty);
                using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
                {
                    myDbHelper.ExecuteIntSQL(sql);
                }
            }
            // With no SL entries, the matching main stock row is removed only when its qty, total
            // and pgholInqty are all zero, so a row that still carries stock survives.
            if (sllist.Count == 0)
            {
                // The main table follows the same mode mapping: IniGoodsStocks, IniPhysicalStocks
                // or GoodsStocks.
                string TableName1;
                if (cMode == "ini")
                {
                    TableName1 = "IniGoodsStocks";
                }
                else if (cMode == "iniP")
                {
                    TableName1 = "IniPhysicalStocks";
                }
                else
                {
                    TableName1 = "GoodsStocks";
                }
                sql = string.Format(
                    "DELETE FROM dbo.{0} WHERE GOODSORDERID = {1} AND Ptypeid = '{2}' AND Ktypeid = '{3}' AND "
                     + " qty = 0 and total = 0 AND pgholInqty = 0",
                    TableName1, GoodsOrderID, SqlText(ptypeid), SqlText(ktypeid));
                using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
                {
                    myDbHelper.ExecuteIntSQL(sql);
                }
            }

            // Always 0; nothing here reports how many rows were inserted or deleted.
            return 0;

        }

        #endregion
    }
}
