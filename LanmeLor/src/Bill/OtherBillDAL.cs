/*
 * Data access for bill entry screens: supplier price types, code and name checks, promotions, BOM
 * and production bills, custom reports, finance functions and store loss bills, plus helpers that
 * pack grid rows into batched procedure parameters. Most methods do one of two things. Some run a
 * short SQL text on a DbHelper taken from GraspDbHelper.DbHelper. Others create a procedure
 * object, call Run with that helper and the caller's IHashObject, and then read the result stored
 * under "returnValue". Concat4ProcParams calls GetGridSaveInterval to decide how many grid rows
 * are joined into each parameter row it builds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Bill
{
    /// <summary>
    /// Has no fields, so an instance carries nothing between calls. The static members (the two
    /// multi-row saves and the batching helpers) need no instance at all.
    /// </summary>
    public class OtherBillDAL
    {
        #region 供应商报价单/直接供应商报价单
        /// <summary>
        /// 取最低可用价格类型
        /// </summary>
        /// <returns></returns>
        public DataTable GetPriceType()
        {
            // The helper is disposed when the using block exits, so each call opens and releases
            // its own helper.
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // Lists only price types with IsBaseVis = 1, as ID and display-name pairs ordered
                // by PRTypeID.
                return db.ExecuteSQL(@"SELECT PRTypeID,PRDisname  FROM   xw_P_PriceType where IsBaseVis = 1 ORDER BY PRTypeID");
            }
        }

        /// <summary>
        /// 报价单类型
        /// </summary>
        /// <param name="pricetypeid"></param>
        /// <returns></returns>
        public DataTable CheckPriceType(string pricetypeid) {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@pricetypeid", pricetypeid);
                // An existing ID yields one row with cn = 1 and its display name; an unknown ID
                // yields an empty table. Callers therefore test the row count, since cn never
                // holds 0.
                return db.ExecuteSQL("SELECT 1 as cn ,PRDisName FROM xw_P_PriceType WHERE PRTYPEID = @pricetypeid");
            }
        }
        #endregion

        #region 供应商/客户/其他往来单位录入
        /// <summary>
        /// 检查编码/名称是否存在
        ///  TableName 表名，Field 字段 ，Value 值
        /// </summary>
        /// <returns></returns>
        public bool IsExistBasePtype(string TableNam, string Field, string Value)
        {
            StringBuilder sbSqlWhere = new StringBuilder();

            // The table and column names are placed into the SQL text exactly as given. Only the
            // compared value is bound, as @value.
            sbSqlWhere.AppendFormat(" SELECT COUNT(*) As cnt FROM {0} WHERE {1} = @value ", TableNam, Field);
            // The comparison is exact and case-sensitive, so only "ptype" gets the extra deleted =
            // 0 filter. Rows flagged as deleted in that table don't count as taken, while other
            // tables count every matching row.
            if (TableNam == "ptype")
            {
                sbSqlWhere.Append(" And deleted = 0 ");
            }

            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // A null value is bound as an empty string instead of being passed as null.
                db.AddParameter("@value", Value ?? string.Empty);
                DataTable count = db.ExecuteSQL(sbSqlWhere.ToString());
                // COUNT(*) comes back as a single row. The empty-table branch only guards an
                // unexpected empty result. Example: two matching rows give cnt 2, so the method
                // returns true.
                if (count.Rows.Count == 0)
                {
                    return false;
                }
                return int.Parse(count.Rows[0]["cnt"].ToString()) > 0;
            }
        }

        /// <summary>
        /// 检查往来信息(商品,往来单位）是否存在
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="btypeid"></param>
        /// <returns></returns>
        public bool CheckComOth(string ptypeid, string btypeid)
        {
            StringBuilder sbSqlWhere = new StringBuilder();

            // Counts comoth rows for the exact product and unit pair. A null ID on either side is
            // bound as an empty string.
            sbSqlWhere.Append("SELECT COUNT(1) as cnt from comoth where ptypeid = @ptypeid and Btypeid = @btypeid");
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@ptypeid", ptypeid ?? string.Empty);
                db.AddParameter("@btypeid", btypeid ?? string.Empty);
                DataTable count = db.ExecuteSQL(sbSqlWhere.ToString());
                if (count.Rows.Count == 0)
                {
                    return false;
                }
                return int.Parse(count.Rows[0]["cnt"].ToString()) > 0;
            }
        }

        #endregion
        
        /// <summary>
        /// 录入的商品单据是否唯一
        /// </summary>
        /// <param name="type"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        public IHashObject GetOneCombPtype(string type, string Value)
        {
            IHashObject returnObj = new HashObject();
            StringBuilder sqlBuilder = new StringBuilder();
            // Joins products to their promotion links and promotion headers, then groups by
            // product and promotion fields, so cnt counts joined rows per combination. A product
            // in two promotions forms two groups; a product in none forms one group with empty
            // promotion fields.
            sqlBuilder.Append(" SELECT COUNT(PDP.pfullname) AS cnt, PDP.pfullname, PDP.pusercode, PDP.barcode, PDP.ptypeid, PN.vchcode,PN.BillName,PN.BillDate  ");
            sqlBuilder.Append(" FROM Pos_Dummy_Ptype AS PDP LEFT JOIN Pos_Dummy_Ndx AS PDN ON PDP.ptypeid = PDN.ptypeid ");
            sqlBuilder.Append(" LEFT JOIN  PromoNDX AS PN ON PN.vchcode = PDN.vchcode  ");
            sqlBuilder.Append("  WHERE   1=1 ");

            // type is lower-cased, so "PFullName" and "pfullname" pick the same filter. A null
            // type throws on ToLower. Any other word adds no filter, so every product row is
            // grouped.
            if (type.ToLower() == "pfullname")
            {
                sqlBuilder.Append(" AND PDP.pfullname = @value ");
            }
            if (type.ToLower() == "pusercode")
            {
                sqlBuilder.Append(" AND PDP.pusercode = @value ");
            }
            if (type.ToLower() == "barcode")
            {
                sqlBuilder.Append(" AND PDP.barcode = @value ");
            }
            sqlBuilder.Append("  GROUP BY PDP.pfullname, PDP.pusercode, PDP.barcode, PDP.ptypeid, PN.vchcode,PN.BillName, PN.VchCode,PN.BillDate  ");
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@value", Value ?? string.Empty);
                DataTable dt= db.ExecuteSQL(sqlBuilder.ToString());
                // Fields are copied only when exactly one group is found. No match, or several
                // groups (for example a barcode shared by two products, or one product in two
                // promotions), returns an empty object with no keys.
                if (dt.Rows.Count == 1)
                {
                    DataRow row = dt.Rows[0];
                    returnObj["pfullname"] = row["pfullname"];
                    returnObj["pusercode"] = row["pusercode"];
                    returnObj["barcode"] = row["barcode"];
                    // row["billname"] reaches the BillName column because DataTable column lookup
                    // falls back to a case-insensitive match.
                    returnObj["billname"] = row["billname"];
                    returnObj["vchcode"] = row["vchcode"];
                    returnObj["cnt"]=row["cnt"];
                }
                return returnObj;
            }
           

        }

        #region 促销单录入

        /// <summary>
        /// 获取商品信息
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public DataTable GetPriceInfo(IHashObject parms) {
            // The proc object outlives the helper's using block. Its ReturnValues is read
            // afterward under "returnValue" and typed as the method's return type.
            GetPriceInfoProc proc = new GetPriceInfoProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<DataTable>("returnValue");

        }


        /// <summary>
        /// 保存促销主表
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public int SavePromoNdx(IHashObject parms) {
            SavePromoNdxProc proc = new SavePromoNdxProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            // The int under returnValue comes straight from SavePromoNdxProc.
            return proc.ReturnValues.GetValue<int>("returnValue");

        }

        /// <summary>
        /// 促销表明细表
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public int SavePromoDly(IHashObject parms) {
            SavePromoDlyProc proc = new SavePromoDlyProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<int>("returnValue");
        }


        /// <summary>
        /// 保存POS端搭配商品的促销
        /// </summary>
        public int SavePosFullPromoDly(IHashObject parms)
        {
            // Instance variant returning an int. SavePosFullPromoDlyMulti below runs a separate
            // proc and returns an IHashObject.
            SavePosFullPromoDlyProc proc = new SavePosFullPromoDlyProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<int>("returnValue");
        }

        /// <summary>
        /// 保存POS端搭配商品的促销（新-批量保存）
        /// </summary>
        public static IHashObject SavePosFullPromoDlyMulti(IHashObject parms)
        {
            // Static, so it can be called without an OtherBillDAL instance.
            SavePosFullPromoDlyMultiProc proc = new SavePosFullPromoDlyMultiProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }

        /// <summary>
        /// 按单位取条码
        /// </summary>
        public string GetBarcodeUnitOne(string ptypeid, int unit, string kwtypeid="")
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // unit is an int formatted directly into the call to dbo.GetBarcodeUnitOne, while
                // ptypeid and kwtypeid are bound. kwtypeid defaults to an empty string when
                // omitted.
                string sql =string.Format("SELECT dbo.GetBarcodeUnitOne(@ptypeid,{0},@kwtypeid) AS BarCode", unit);
                db.AddParameter("@ptypeid", ptypeid ?? string.Empty);
                db.AddParameter("@kwtypeid", kwtypeid ?? string.Empty);
                DataTable dt = db.ExecuteSQL(sql);
                // A null or empty table gives an empty string. The BarCode alias is then read as
                // "barcode" through case-insensitive lookup, and a NULL result also becomes an
                // empty string because DBNull.ToString() returns one.
                if (dt == null || dt.Rows.Count <=0) {
                    return "";
                }
                return dt.Rows[0]["barcode"].ToString();
                
            }
        }

        #endregion 促销单



        /// <summary>
        /// 检查促销活动是否冲突
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public IHashObject CheckPromoConflict(IHashObject parms)
        {
            CheckPromoConflictProc proc = new CheckPromoConflictProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            // The conflict result comes back as an IHashObject built by CheckPromoConflictProc,
            // not as a table.
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }


        /// <summary>
        /// 促销单
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public DataTable LoadPromoNdx(IHashObject parms) {
            LoadPromoNdxProc proc = new LoadPromoNdxProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<DataTable>("returnValue");

        }

        /// <summary>
        /// 促销单
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public DataTable LoadPromoDly(IHashObject parms)
        {
            // LoadPromoDlyroc is the proc type this method runs; its table is read under
            // returnValue like the other loaders.
            LoadPromoDlyroc proc = new LoadPromoDlyroc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<DataTable>("returnValue");

        }


        public IHashObject GetLastNextPromo(IHashObject parms) {
            GetLastNextPromoProc proc = new GetLastNextPromoProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            // The keys of the returned object are whatever GetLastNextPromoProc places in it.
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }

        public DataTable LoadPromoData(IHashObject parms) {
            LoadPromoDataProc proc = new LoadPromoDataProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }

        public DataTable LoadUpPromoDly(IHashObject parms) {
            LoadUpPromoDlyProc proc = new LoadUpPromoDlyProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            // LoadUpPromoDly and LoadDownPromoDly run two separate proc types with the same
            // calling pattern.
            return proc.ReturnValues.GetValue<DataTable>("returnValue");

        }

        public DataTable LoadPosFullPromoDly(IHashObject parms) {
            LoadPosFullPromoDlyProc proc = new LoadPosFullPromoDlyProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }

        public DataTable LoadDownPromoDly(IHashObject parms) {
            LoadDownPromoDlyProc proc = new LoadDownPromoDlyProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<DataTable>("returnValue");

        }

        /// <summary>
        /// 保存POS端买赠-条件商品的促销
        /// </summary>
        public int SavePosGiftCondPromoDly(IHashObject parms)
        {
            SavePosGiftCondPromoDlyProc proc = new SavePosGiftCondPromoDlyProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            // Instance save returning an int. The static SavePosGiftCondPromoDlyMulti below
            // returns an IHashObject instead.
            return proc.ReturnValues.GetValue<int>("returnValue");
        }

        /// <summary>
        /// 保存POS端买赠-条件商品的促销（新-批量保存）
        /// </summary>
        public static IHashObject SavePosGiftCondPromoDlyMulti(IHashObject parms)
        {
            SavePosGiftCondPromoDlyMultiProc proc = new SavePosGiftCondPromoDlyMultiProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }

        /// <summary>
        /// 保存POS端买赠-赠品商品的促销
        /// </summary>
        public int SavePosGiftPromoDly(IHashObject parms)
        {
            SavePosGiftPromoDlyProc proc = new SavePosGiftPromoDlyProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<int>("returnValue");
        }

        /// <summary>
        /// 检查POS促销活动是否冲突
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public IHashObject CheckPosPromoConflict(IHashObject parms)
        {
            CheckPosPromoConflictProc proc = new CheckPosPromoConflictProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            // The POS check runs its own proc, separate from CheckPromoConflict, and also returns
            // an IHashObject.
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }

        public DataTable LoadPosPromoRoleDly(IHashObject parms)
        {
            LoadPosPromoRoleDlyProc proc = new LoadPosPromoRoleDlyProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }

        public bool IsExistPromoPtypeInBill(int vchcode) 
        {
            string sql = string.Empty;
            // Counts DlyRetail rows tied to this promotion whose Promotype is 1, 2 or 3, or whose
            // ptypeidtype is 1 or 2. The int vchcode is formatted into a quoted literal.
            sql = string.Format(" SELECT COUNT(PromoVchcode) AS cnt FROM DlyRetail WHERE (Promotype IN(1, 2, 3) OR ptypeidtype IN(1,2)) AND PromoVchcode = '{0}'", vchcode);

            DataRow Dr;
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                Dr = db.ExecuteFirstRowSQL(sql);
            }

            // A missing row or a zero count gives false; any positive count gives true, e.g. cnt 3
            // gives true. The DataRow is an in-memory object, so it is still readable after the
            // helper is disposed.
            if(Dr==null || Convert.ToInt32(Dr["cnt"]) <= 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取商品管理方式
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <returns></returns>
        public DataRow GetPtypeType(string ptypeid)
        {
            string sql = string.Empty;
            // Returns the product's full name, user code, costmode and the three manage-code
            // columns as a single row for the bound ID.
            sql = "SELECT  Pfullname, Pusercode, costmode,  pgManCode, snMancode, kwMancode FROM dbo.ptype WHERE  PTypeid = @ptypeid";

            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@ptypeid", ptypeid ?? string.Empty);
                return db.ExecuteFirstRowSQL(sql);
            }
        }

        /// <summary>
        /// 促销活动
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public IHashObject GetLastNextPosPromo(IHashObject parms)
        {
            GetLastNextPosPromoProc proc = new GetLastNextPosPromoProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }

        /// <summary>
        /// 保存组合菜单/搭配组合
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public string SaveBillPosCombPromoUp(IHashObject parms) {
            SaveBillPosCombPromoUpProc proc = new SaveBillPosCombPromoUpProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            IHashObject hashReturn = proc.ReturnValues.GetValue<IHashObject>("returnValue");
            // The proc's result object carries its output under "@szstring". A missing entry
            // yields an empty string rather than null.
            return hashReturn.GetValue<string>("@szstring", String.Empty); ;
        }


        /// <summary>
        /// 保存组合菜单/搭配组合明细
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public int SaveBillPosCombPromoDown(IHashObject parms)
        {
            SaveBillPosCombPromoDownProc proc = new SaveBillPosCombPromoDownProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            // Unlike the header save above, the detail save returns the proc's int result
            // directly.
            return proc.ReturnValues.GetValue<int>("returnValue"); 
        }

        /// <summary>
        /// 保存POS美食转账单
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public IHashObject SavePosPromoMESZ(IHashObject parms)
        {
            SavePosPromoMESZProc proc = new SavePosPromoMESZProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }

        /// <summary>
        /// 加载POS美食转账单明细
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public DataTable LoadPosPromoMESZDly(IHashObject parms)
        {
            LoadPosPromoMESZDlyProc proc = new LoadPosPromoMESZDlyProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }

        public DataTable LoadProdNdxDetail(IHashObject parms)
        {
            LoadProdNdxDetailProc proc = new LoadProdNdxDetailProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }

        #region For DeskTop Module

        #region OpenBomNdx 打开Bom商品单头

        /// <summary>
        /// 打开Bom商品单
        /// </summary>
        /// <returns></returns>
        public DataTable OpenBomNdx(string ptypeid, int unit)
        {
            // unit is formatted as a quoted literal, while ptypeid is bound. TOP 1 keeps the table
            // to zero or one BOM header for the product and unit pair.
            string sql = string.Format(" SELECT Top 1 VchCode , BOMFullname ,BomUsercode ,BMTypeid ,PtypeId ,Unit ,Qty ,Comment FROM BOM_Ndx WHERE PtypeId = @ptypeid AND Unit = '{0}'", unit);
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@ptypeid", ptypeid ?? string.Empty);
                return db.ExecuteSQL(sql);
            }

        }
        #endregion

        #region OpenBomDetail 打开Bom商品单明细

        /// <summary>
        /// 打开Bom商品单明细
        /// </summary>
        /// <returns></returns>
        public DataTable OpenBomDetail(int vchcode)
        {
            // Detail rows are ordered by Dlyorder. VchCode and Dlyorder are returned under the
            // aliases BomVchcode and Bomdlyorder.
            string sql = string.Format(" SELECT  Ptypeid ,Unit , Qty,Comment,VchCode as BomVchcode,Dlyorder as Bomdlyorder FROM BOM_Detail WHERE VchCode = '{0}' ORDER BY Dlyorder", vchcode);
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                return db.ExecuteSQL(sql);
            }

        }
        #endregion

        #region GetBillByCode 根据单据编码查询生产销售的Bom单据
        /// <summary>
        /// 根据单据编码查询生产销售订单的Bom单据
        /// </summary>
        /// <returns></returns>
        public IHashObject GetBillByCode(int vchcode, int flag = 0)
        {
            string sql =string.Format("SELECT count(1) as cnt FROM BOM_ptype_Ndx WHERE vchcode =@vchcode");           

            // flag 1 counts in BOM_Plan_Ndx; 0 or any other value counts in BOM_ptype_Ndx.
            if (flag == 1)
            {
                sql =string.Format("SELECT count(1) as cnt FROM BOM_Plan_Ndx WHERE vchcode =@vchcode");
            }
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@vchcode", vchcode);
                // The first row comes back as an IHashObject whose cnt is the number of headers
                // with that vchcode, e.g. 0 when the bill no longer exists.
                return db.SelectFirstRow(sql);
            }

        }
        #endregion

        #region GetCheckItemData 检查商品Bom中， 商品多的情况
        /// <summary>
        /// 检查商品Bom中， 商品多的情况
        /// </summary>       
        /// <returns></returns>
        public DataTable GetCheckItemData(int vchcode)
        {
            // The first part yields a row with sn 1 for each header of this vchcode whose
            // BomPtypeOver is non-zero. The second adds at most one row with sn 2 when any detail
            // row has a non-zero BOmqty, lendqty or backqty. An empty table means neither
            // condition holds.
            string sql = "SELECT 1 sn, 'NDX_BOMPTYPEOVER' as check_item FROM BOM_ptype_Ndx WHERE Vchcode = @vchcode "
                        + " AND (BomPtypeOver <> 0 ) "
                        + " UNION ALL "
                        + " SELECT top 1 2 sn, 'DETAIL_PTYPE' as check_item "
                        + " FROM BOM_ptype_detail "
                        + " WHERE Vchcode = @vchcode AND (BOmqty <>0 OR lendqty <> 0 OR backqty <> 0) ORDER BY SN";

            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@vchcode", vchcode);
                return db.ExecuteSQL(sql);
            }
        }
        #endregion

        #region SaveToBomPtypeNdx Bom主单表新增
        // 产销订单
        public IHashObject SaveToBomPtypeNdx(IHashObject parms)
        {
            // Header insert for the production-sales BOM bill. SaveToBomPtypeDetail below is the
            // matching detail insert, and both return the proc's IHashObject.
            SaveToBomPtypeNdxProc proc = new SaveToBomPtypeNdxProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }
        #endregion

        #region SaveToBomPtypeDetail Bom子单表新增
        public IHashObject SaveToBomPtypeDetail(IHashObject parms)
        {
            SaveToBomPtypeDetailProc proc = new SaveToBomPtypeDetailProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");

        }
        #endregion

        #region BomPlanNdxInsert 用于生产计划单/生产子单

        public IHashObject BomPlanNdxInsert(IHashObject parms)
        {
            BomPlanNdxInsertProc proc = new BomPlanNdxInsertProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }
        #endregion

        #region BomPlanDetailInsert
        public IHashObject BomPlanDetailInsert(IHashObject parms)
        {
            BomPlanDetailInsertProc proc = new BomPlanDetailInsertProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }
        #endregion

        #region BomBillCopy Bom单据复制（目前只支持从生产计划单复制到生产子单）
        /// <summary>
        /// Returns the int produced by BomBillCopyProc.
        /// </summary>
        public int BomBillCopy(IHashObject parms)
        {
            BomBillCopyProc proc = new BomBillCopyProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<int>("returnValue");
        }
        #endregion

        #region BomPlanToProductTask 生产计划单一键转入生产任务单
        public IHashObject BomPlanToProductTask(IHashObject parms)
        {
            // BomPlanToProductTaskPorc is the proc type run here; its result is an IHashObject.
            BomPlanToProductTaskPorc proc = new BomPlanToProductTaskPorc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }
        #endregion

        #region UpdateNumber 更新单据号码（临时解决方法）
        public void UpdateNumber(string number, string vchcode)
        {
            // Overwrites Number on every BOM_ptype_Ndx header with this vchcode. A null number is
            // written as an empty string, and no affected-row count is reported.
            string sql = "Update BOM_ptype_Ndx set Number = @number Where vchcode = @vchcode";

            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@number", number ?? string.Empty);
                db.AddParameter("@vchcode", vchcode);
                db.ExecuteNonQuerySQL(sql);
            }
        }
        #endregion

        #region 生产计划单

        #region 获取生产计划单信息
        /// <summary>
        /// 获取生产计划单信息
        /// </summary>
        /// <param name="parms"></param>
        public DataTable GetProductPlane(IHashObject parms)
        {
            GetProductPlaneProc proc = new GetProductPlaneProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }
        #endregion

        #region 获取生产计划单记录数
        /// <summary>
        /// 获取记录数
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public int GetProductPlaneD(IHashObject parms)
        {
            GetProductPlaneDProc proc = new GetProductPlaneDProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            // The record count comes back as an int under returnValue, separate from the table
            // that GetProductPlane returns.
            return proc.ReturnValues.GetValue<int>("returnValue");

        }
        #endregion

        #region DeleteBomPlanDetail 删除BOM计划子单
        public void DeleteBomPlanDetail(int vchcode)
        {
            // The int vchcode fills both placeholders. When no detail row exists the statement
            // does nothing; otherwise every detail row of that bill is removed.
            string sqlQuery = string.Format("IF EXISTS(SELECT 1 FROM BOM_Plan_detail WHERE VchCode = {0})"
                                         + " DELETE FROM BOM_Plan_detail WHERE VchCode = {0}", vchcode);

            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.ExecuteNonQuerySQL(sqlQuery);
            }
        }
        #endregion

        #region DeleteBomPtypeDetail 删除BOM产销子单

        public void DeleteBomPtypeDetail(int vchcode)
        {
            // Same guarded delete as DeleteBomPlanDetail, applied to the production-sales detail
            // table.
            string sqlQuery = string.Format("IF EXISTS(SELECT 1 FROM BOM_ptype_detail WHERE VchCode = {0})"
                                         + " DELETE FROM BOM_ptype_detail WHERE VchCode = {0}", vchcode);

            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.ExecuteNonQuerySQL(sqlQuery);
            }
        }

        #endregion

        #region 生产table查询

        public DataTable GetBaseQry(string QryType, string Parm1, string Parm2, string WhereSql)
        {
            // The four arguments are handed to GetBaseQryProc under the fixed keys QryType, Parm1,
            // Parm2 and WhereSql.
            IHashObject parms = new HashObject();
            parms["QryType"] = QryType;
            parms["Parm1"] = Parm1;
            parms["Parm2"] = Parm2;
            parms["WhereSql"] = WhereSql;

            GetBaseQryProc proc = new GetBaseQryProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }

        #endregion

        #endregion

        #region 产销单/Bom单

        #region IsBomNdxDeleted 判断Bom单是否已删除
        public bool IsBomNdxDeleted(string vchcode)
        {
            string sql = "SELECT 1 FROM BOM_ptype_Ndx WHERE vchcode = @vchcode";

            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@vchcode", vchcode);
                DataTable dt = db.ExecuteSQL(sql);

                // The result is inverted: true means no BOM_ptype_Ndx header with this vchcode
                // exists, and false means one is still present.
                if (dt.Rows.Count > 0)
                {
                    return false;
                }

                return true;
            }
        }
        #endregion

        #region GetRationPRType 判断仓库是否已设置配套设置
        public string GetRationPRType(string ktypeid)
        {
            string sql = "SELECT PRTypeid FROM dbo.RationPRType WHERE ktypeid = @ktypeid";

            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@ktypeid", ktypeid ?? string.Empty);
                DataTable dt = db.ExecuteSQL(sql);

                // Returns the PRTypeid of the first row for the warehouse, or an empty string when
                // it has none. "prtypeid" finds the column through case-insensitive lookup.
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0]["prtypeid"].ToString();
                }
                return "";
            }
        }
        #endregion

        #region BomNdxInsert 用于产销单/Bom单
        public IHashObject BomNdxInsert(IHashObject parms)
        {
            BomNdxInsertProc proc = new BomNdxInsertProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }
        #endregion

        #region BomDetailInsert

        public IHashObject BomDetailInsert(IHashObject parms)
        {
            BomDetailInsertProc proc = new BomDetailInsertProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }
        #endregion
        #endregion
        #region 产销/bom单qry
        public DataTable ProdQry(IHashObject parms)
        {
            ProdQryProc proc = new ProdQryProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }
        #endregion

        #region 获取 生产/BOM子集商品
        public IHashObject GetBomChildType(IHashObject parms)
        {

            GetBomChildTypeProc proc = new GetBomChildTypeProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }
        #endregion
        #region 自定义报表
        /// <summary>
        /// 创建报表
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public int InsertCustomRpt(IHashObject parms)
        {
            InsertCustomRptProc proc = new InsertCustomRptProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            // The proc's result object holds the "@rptid" entry, which is returned as an int, or 0
            // when the entry is absent.
            return proc.ReturnValues.GetValue<IHashObject>("returnValue").GetValue<int>("@rptid", 0);
        }


        #endregion

        #region 财务相关函数

        /// <summary>
        /// 执行财务函数
        /// 调用F_QC/F_QM等函数
        /// </summary>
        /// <param name="funcName">
        /// 函数名
        /// Ex. F_QC/F_QM/F_FS/F_XJLL/F_LFS...
        /// </param>
        /// <param name="parms">
        /// "会计=",会计;"计算类型=",计算类型;"会计科目=",会计科目;"会计年度=",会计年度;
        /// "经费科目=",经费科目;"截至日期=",截至日期;"开始日期=",开始日期;"截至月份=",截至月份 
        /// </param>
        /// <returns></returns>
        public decimal FinanceExec(string funcName, IHashObject parms)
        {
            decimal result = 0m;
            Proc proc = null;
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // Names match exactly and case-sensitively. An unknown name leaves proc null, so
                // no query runs and 0 is returned.
                switch (funcName)
                {
                    //期初
                    case "F_QC":
                        proc = new QCProc();
                        break;
                    //期末
                    case "F_QM":
                        proc = new QMProc();
                        break;
                    //发生额
                    case "F_FS":
                        proc = new FSProc();
                        break;
                    case "F_LFS":
                        proc = new LFSProc();
                        break;
                    //现金流量
                    case "F_XJLL":
                        proc = new XJLLProc();
                        break;

                }
                if (proc != null)
                {
                    proc.Run(db, parms);
                    // Unlike the wrappers above, this result is read while the helper is still
                    // open, from the "@value" entry of the proc's returnValue object.
                    result = proc.ReturnValues.GetValue<IHashObject>("returnValue").GetValue<decimal>("@value");
                }

                return result;
            }
        }
        #endregion

        #region 组合商品BOM

        #region 查询组合商品qry
        public DataTable GroupPtypeQry(IHashObject parms)
        {
            GroupPtypeQryProc proc = new GroupPtypeQryProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }
        #endregion

        #region ItemSaleInsert
        /// <summary>
        /// Header insert for the combined-product BOM. ItemSaleDetailInsert below adds its detail
        /// rows, and both return the proc's IHashObject.
        /// </summary>
        public IHashObject ItemSaleInsert(IHashObject parms)
        {
            ItemSaleInsertProc proc = new ItemSaleInsertProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }
        #endregion
        #region ItemSaleDetailInsert
        public IHashObject ItemSaleDetailInsert(IHashObject parms)
        {
            ItemSaleDetailInsertProc proc = new ItemSaleDetailInsertProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, parms);
            }
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }
        #endregion
        #region 检查组合商品BOM的商品是否为保质期商品或辅助核算商品 
        public DataTable CheekItemSale(string ptypeid)
        {
            // Returns costmode, pgManCode and SNManCode for one product; an unknown ID gives an
            // empty table.
            string sql = "select costmode,pgManCode,SNManCode from ptype where ptypeid = @ptypeid";
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@ptypeid", ptypeid ?? string.Empty);
                return db.ExecuteSQL(sql);
            }
        }
        #endregion
        #region DeleteItemSale 重新计算时先删除明细表记录
        public void DeleteItemSale(string ptypeid)
        {
            // Removes every itemSaleDetail row whose ISTypeId matches the bound product ID. With
            // no such rows the guard skips the delete.
            string sqlQuery = "IF EXISTS(SELECT 1 FROM itemSaleDetail WHERE ISTypeId = @ptypeid)"
                                         + " DELETE FROM itemSaleDetail WHERE ISTypeId = @ptypeid";

            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@ptypeid", ptypeid ?? string.Empty);
                db.ExecuteNonQuerySQL(sqlQuery);
            }
        }
        #endregion

        #region 价格获取预估成本价

        public object GetUnitPrice(string ptypeid,int ucode)
        {
            // ucode is formatted as a quoted literal argument to dbo.fn_GetUnitPrice. The
            // preprice4 value is returned as a plain object from ExecuteScalerSQL, so callers must
            // convert it themselves.
            string sql = string.Format("SELECT preprice4 from dbo.fn_GetUnitPrice(@ptypeid,'{0}')",ucode);
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@ptypeid", ptypeid ?? string.Empty);
                return db.ExecuteScalerSQL(sql);
            }
        }

        #endregion
        #endregion

        #region 门店POS中心报损单

        #region LoadMenPayBillData 获取报损单
        public DataTable LoadMenPayBillData(IHashObject param)
        {
            LoadMenPayBillData proc = new LoadMenPayBillData();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, param);
            }
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }
        #endregion

        #region GetNewBillData 点击增加按扭获取BillCode和SaleUserCode
        public DataTable GetNewBillData(IHashObject param)
        {
            GetNewBillData proc = new GetNewBillData();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, param);
            }
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }
        #endregion

        #region 保存报损单

        #region 保存数据到主表
        public IHashObject SaveMenPayNdx(IHashObject param)
        {
            // Saves the loss-bill header; SaveMenPayDetail below saves its rows. Each returns the
            // proc's IHashObject.
            SaveMenPayNdx proc = new SaveMenPayNdx();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, param);
            }
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }
        #endregion

        #region 保存报损单到明细表
        public IHashObject SaveMenPayDetail(IHashObject param)
        {
            SaveMenPayDetail proc = new SaveMenPayDetail();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, param);
            }
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }       
        #endregion

        #endregion

        #region 删除报损单
        public void DelMenPayDetail(int vchcode)
        {
            // The same vchcode fills both placeholders. The statement runs through
            // ExecuteScalerSQL, and only the delete's side effect matters.
            string sqlQuery = string.Format("IF EXISTS(SELECT 1 FROM MEN_Pay_Detail WHERE VchCode ={0}) DELETE FROM MEN_Pay_Detail WHERE VchCode ={1}", vchcode,vchcode);

            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.ExecuteScalerSQL(sqlQuery);
            }

        }
        #endregion
        #region 判断主表是否已删除报损单
        public bool IsMenPayNdxDelete(string vchcode) 
        {
          string  sqlQuery = "SELECT * FROM MEN_Pay_Ndx WHERE Vchcode = @vchcode";

          using (DbHelper db = GraspDbHelper.DbHelper)
          {
              db.AddParameter("@vchcode", vchcode);
              DataRow Dr= db.ExecuteFirstRowSQL(sqlQuery);

              // True means a MEN_Pay_Ndx row with this vchcode was found. False means
              // ExecuteFirstRowSQL returned null.
              if (Dr == null)
              {
                  return false;
              }
          }
            return true;
        }
        #endregion

        #endregion

        #endregion

        public static int GetGridSaveInterval(IList details)
        {
            // 200 is returned early when a row lacks a ptypeid key or when more than 201 rows are
            // scanned. Those early returns skip the caps at the end.
            int defaultInterval = 200;

            int i = 0; string itemString = string.Empty;
            // i ends as the number of rows scanned: the list length when the loop runs out, or the
            // index of the row that pushed the joined IDs past 7000 characters. Example:
            // 40-character IDs add 41 characters each, so the break comes at i = 170.
            for(; i < details.Count; i ++)
            {
                // Each entry must be an IHashObject; any other type throws InvalidCastException at
                // this cast.
                IHashObject row = (IHashObject)details[i];
                if (!row.ContainsKey("ptypeid"))
                {
                    return defaultInterval;
                }
                // The check runs before the append, so it fires at index 201. Example: 300 rows of
                // 10-character IDs hold only 2211 joined characters at that point, so 200 is
                // returned.
                if (i > defaultInterval)
                {
                    return defaultInterval;
                }

                // IDs are joined with a leading comma only to measure their total length; the
                // string itself is never returned.
                itemString += ("," + row.GetValue<string>("ptypeid"));
                if (itemString.Length > 7000)
                {
                    break;
                }
            }

            // The three caps run in sequence, so any count above 50 ends as 50: 120 becomes 100
            // and then 50, and 170 ends as 50. Counts of 50 or fewer pass through, and an empty
            // list yields 0.
            if (i > 150) { i = 150; }
            if (i > 100) { i = 100; }
            if (i > 50)  { i = 50;  }

            return i;
        }

        /// <summary>
        /// Wraps a bare list in a new HashObject under the key "datalist", so it reaches the main
        /// overload with no fixed parameters.
        /// </summary>
        public static IHashObjectList Concat4ProcParams(IList dataList, string[] mapArr)
        {
            IHashObject source = new HashObject();
            source.Add("datalist", dataList);

            return Concat4ProcParams(source, mapArr, null, "datalist");
        }

        public static IHashObjectList Concat4ProcParams(IHashObject source, string[] mapArr, string[] fixedMapArr)
        {
            // Same as the main overload with the list read from the default key "datalist".
            return Concat4ProcParams(source, mapArr, fixedMapArr, "datalist");
        }
        
        /// <param name="source">参数源</param>
        /// <param name="mapArr">映射数组</param>
        /// <param name="fixedMapArr">固定参数映射数组</param>
        /// <param name="dataList_Key">数据列表Key</param>
        /// <returns></returns>
        public static IHashObjectList Concat4ProcParams(IHashObject source, string[] mapArr, string[] fixedMapArr, string dataList_Key)
        {
            // A null or empty source or map array throws ArgumentException before any work. A
            // missing or null list under dataList_Key throws a plain Exception on the next line.
            if (source == null || source.Count == 0 || mapArr == null || mapArr.Length == 0)
            {
                throw new ArgumentException("参数无效！");
            }

            IList dataList = source.GetValue<IList>(dataList_Key, null); if (dataList == null) { throw new Exception("未正常获取到数据列表！"); }

            IHashObjectList concatList = new HashObjectList();

            IHashObject row;
            IHashObject fixedRow = new HashObject();

            #region 保存间隔计算

            // interval is the number of grid rows joined into each output row. An empty list gives
            // 0, the merge loop never runs, and an empty list is returned.
            int interval = GetGridSaveInterval(dataList);

            #endregion

            int curCnt = 0, totalCnt = 0; 
            // While a batch accumulates, every value is preceded by this separator. The leading
            // copy is removed at flush, so consecutive values end up separated by it.
            string holder = "ǎǒǜ"; //用于字符链合并
            int holder_Len = holder.Length;
            int i = 0;
            bool hasFixedParams = (fixedMapArr != null && fixedMapArr.Length > 0);

            int arr_Length = mapArr.Length;
            string[] targetParamAlias;
            // Entry i of mapArr fills both arrays: sourceValueAlias[i] is the key read from each
            // grid row, and sql_ParamName[i] is the key written to the output row.
            string[] sourceValueAlias = new string[arr_Length];
            string[] sql_ParamName = new string[arr_Length];
            StringBuilder[] mapValueArr = new StringBuilder[arr_Length];

            #region 替换固定参数
            // Fixed mappings use slot 0 of the two name arrays as scratch space. This block must
            // run before the initialisation loop, which overwrites slot 0 with mapArr[0].
            if (hasFixedParams)
            {
                foreach (string fixedMap in fixedMapArr)
                {
                    // An entry of the form target=source is split at '=' and both sides are
                    // trimmed; without '=' the name is used untrimmed for both. Example: "@billid
                    // = vchcode" stores source["vchcode"] under "@billid". Parts after a second
                    // '=' are ignored.
                    if (fixedMap.Contains("="))
                    {
                        targetParamAlias = fixedMap.Split('=');
                        sql_ParamName[0]   = targetParamAlias[0].Trim();
                        sourceValueAlias[0] = targetParamAlias[1].Trim();
                    } 
                    else
                    {
                        sql_ParamName[0]   = fixedMap;
                        sourceValueAlias[0] = fixedMap;
                    }
                    // The value comes from the source object, not from grid rows, so it is the
                    // same for every batch.
                    fixedRow.Add(sql_ParamName[0], source[sourceValueAlias[0]]);
                }
            }
            #endregion

            #region 初始化
            for(i = 0; i < arr_Length; i++)
            {
                mapValueArr[i] = new StringBuilder();

                string map = mapArr[i];
                // Same split rule as the fixed mappings, but each result goes into its own slot.
                if (map.Contains("="))
                {
                    targetParamAlias   = map.Split('=');
                    sql_ParamName[i]   = targetParamAlias[0].Trim();
                    sourceValueAlias[i] = targetParamAlias[1].Trim();
                }
                else
                {
                    sql_ParamName[i]   = map;
                    sourceValueAlias[i] = map;
                }
            }
            #endregion

            #region 遍历合并数据
            foreach (IHashObject origRow in dataList)
            {
                curCnt++; totalCnt++;
                for(i = 0; i < arr_Length; i++)
                {
                    // A row missing a mapped key contributes an empty string. The nth segment of
                    // every joined column therefore still lines up with the nth row of the batch.
                    mapValueArr[i].Append(holder + origRow.GetValue<string>(sourceValueAlias[i], string.Empty));
                }

                // A batch is flushed when it holds interval rows or when the last row of the whole
                // list is reached. Example: 120 rows at interval 50 yield three output rows
                // joining 50, 50 and 20 values.
                if (curCnt == interval || totalCnt == dataList.Count)
                {
                    row = new HashObject();
                    for (i = 0; i < arr_Length; i++)
                    {
                        // Remove(0, holder_Len) drops the separator placed before the first value.
                        // Example: rows with codes A, B and C give A, then the separator, B, the
                        // separator, C.
                        row.Add(sql_ParamName[i], mapValueArr[i].Remove(0, holder_Len).ToString());
                    }
                    if (hasFixedParams)
                    {
                        // Fixed values are added to every output row alongside the joined columns.
                        fixedRow.CopyTo(row);
                    }
                    concatList.Add(row);

                    // Only the per-batch counter resets, and totalCnt keeps counting toward
                    // dataList.Count to detect the last row.
                    curCnt = 0;
                    // The builders are emptied in place and reused for the next batch.
                    for (i = 0; i < arr_Length; i++)
                    {
                        mapValueArr[i].Clear();
                    }
                }
            }
            #endregion

            // Each entry of the result is one batch, ready to be passed as one set of procedure
            // parameters.
            return concatList;
        }

    }
}
