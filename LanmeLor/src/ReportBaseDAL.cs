/*
 * Provides data access for base record lists. It saves row order and stop flags, checks barcode
 * repeats, writes a product's units, barcodes and prices, generates product codes, and reads bill
 * type and balance mode by vchcode. Methods that run a Proc open their own helper and return the
 * value it stores under returnValue. The three InsertPtype methods instead run on a helper the
 * caller supplies, and DeleteUnitInfo clears the same three tables for one product.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galbenia.Web.Script;
using LanmeLor.Base;
using System.Data;
using System.Collections;

namespace LanmeLor
{
    [NeedLogin]
    public class ReportBaseDAL
    {
        /// <summary>
        /// 保存商品排序
        /// </summary>
        /// <param name="dataList">保存集合</param>
        /// <param name="objParam">参数 tableName 表名,basetypeid保存集合的字段就</param>
        /// <returns></returns>
        public int SaveGoodsOrder(IList dataList, IHashObject objParam)
        {
            // tableName names the table, mode picks the key column, and basetypeid names the field
            // in each list item that holds the key value.
            string tableName = objParam.GetValue<string>("tableName");
            string mode = objParam.GetValue<string>("mode");
            string baseTypeId = objParam.GetValue<string>("basetypeid");
            int index = 1;
            int returnValue = 0;

            // The update tag is fetched once for the table and stamped on every row written below.
            IHashObject qparam = new HashObject();
            qparam["basetype"] = tableName;
            qparam["updatetag"] = 0;
            GetBaseInfoDAL GetBaseInfoDal = new GetBaseInfoDAL();
            IHashObject updateTagHashObj = GetBaseInfoDal.GetBaseUpdateTag(qparam);
            string param = string.Empty;
            // Modes FD, FDC and FDU use fixed key columns; any other mode is suffixed with TypeID,
            // so mode "P" gives the column PTypeID.
            if (mode == "FD")
            {
                param = "fixedtypeid";
            }
            else if (mode == "FDC")
            {
                param = "fixedChangeTypeid";
            }
            else if (mode == "FDU")
            {
                param = "fixeduseofid";
            }

            string sql;
            if (mode == "FD" || mode == "FDC" || mode == "FDU")
            {
                // Table and column names cannot be bound as parameters, so they are bracket-quoted
                // by QuoteName and only the values are bound.
                sql = String.Format("UPDATE {0} SET RowIndex = @rowIndex,[UpdateTag]=@updateTag WHERE {1} =@typeId", QuoteName(tableName), QuoteName(param));
            }
            else
            {
                sql = string.Format("UPDATE {0} SET RowIndex = @rowIndex,[UpdateTag]=@updateTag WHERE {1} =@typeId", QuoteName(tableName), QuoteName(mode + "TypeID"));
            }
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Rows are numbered from 1 in list order, so the item at position k gets RowIndex
                // k, and the parameters are added anew for each statement. The method returns the
                // affected-row count of the last update only, or 0 for an empty list.
                foreach (IHashObject obj in dataList)
                {
                    dbHelper.AddParameter("@rowIndex", index);
                    dbHelper.AddParameter("@updateTag", updateTagHashObj["@updatetag"]);
                    dbHelper.AddParameter("@typeId", obj.GetValue<string>(baseTypeId));
                    returnValue = dbHelper.ExecuteNonQuerySQL(sql);
                    index++;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Brackets each dot-separated part and doubles any closing bracket. Example: "dbo.ptype"
        /// gives "[dbo].[ptype]" and "a]b" gives "[a]]b]"; null or empty gives "[]".
        /// </summary>
        private static string QuoteName(string name)
        {
            return string.Join(".", (name ?? string.Empty).Split('.').Select(p => "[" + p.Replace("]", "]]") + "]").ToArray());
        }

        public int SetGoodsStop(IHashObject obj)
        {
            // Maps the caller's keys onto the names DealBasicIsStopProc reads: table becomes
            // tablename, mode plus TypeID becomes keyname, and typeid becomes keyvalue. Example:
            // mode "B" gives keyname BTypeID.
            IHashObject paramHash = new HashObject();
            paramHash["dealtype"] = "BaseListIsStop";
            paramHash["tablename"] = obj.GetValue<string>("table");
            paramHash["keyname"] = obj.GetValue<string>("mode") + "TypeID";
            paramHash["keyvalue"] = obj.GetValue<string>("typeid");
            paramHash["isstop"] = obj.GetValue<int>("isstop");
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                var proc = new DealBasicIsStopProc();
                proc.Run(dbHelper, paramHash);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }

        }

        public IHashObject IsBarCodeRepeat(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Returns the hash the procedure stores, not a flag; which keys it holds is
                // decided by IsBarCodeRepeatProc.
                var proc = new IsBarCodeRepeatProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");;
            }
        }

        public IHashObject PosBarCodeRepeat(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                var proc = new PosBarCodeRepeatProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
       
       

        /// <summary>
        /// 商品批发档案-商品数量检测
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject ItemSaleBarCodeRepet(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                var proc = new ItemSaleBarCodeRepetProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public IHashObject BasicUpdateP(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                var proc = new BasicUpdatePProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public void DeleteUnitInfo(int ptypeId)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Removes the product's units, prices and barcodes, the same three tables the
                // InsertPtype methods write; the parameter is added again before each statement.
                string sql = "DELETE xw_PtypeUnit WHERE Ptypeid = @ptypeId";
                dbHelper.AddParameter("@ptypeId",ptypeId);
                dbHelper.ExecuteNonQuerySQL(sql);
                sql = "DELETE xw_P_PtypePrice WHERE Ptypeid = @ptypeId";
                dbHelper.AddParameter("@ptypeId", ptypeId);
                dbHelper.ExecuteNonQuerySQL(sql);
                sql = "DELETE xw_PtypeBarCode WHERE Ptypeid = @ptypeId";
                dbHelper.AddParameter("@ptypeId", ptypeId);
                dbHelper.ExecuteNonQuerySQL(sql);
            }
        }
       
        public int UpDateRowIndex(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                var proc = new UpDateRowIndexProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }

        }

       

        /// <summary>
        /// Uses the caller's helper and does not dispose it, so several unit, barcode and price
        /// writes can share one helper. The key is a new GUID on each call; the statement updates
        /// the row with that key if one exists and inserts it otherwise.
        /// </summary>
        public void InsertPtypeUnit(DbHelper dbHelper,IHashObject obj)
        {
            string sql = "IF EXISTS(SELECT 1 FROM xw_PtypeUnit WHERE KeyId = @keyId) UPDATE xw_PtypeUnit SET PTypeId= @ptypeId, Unit1= @unit1, URate= @uRate, IsBase= @isBase, Comment= @comment, Ordid= @ordId, keyid= @keyId WHERE KeyId =@keyId Else INSERT INTO xw_PtypeUnit (PTypeId, Unit1, URate, IsBase, Comment, Ordid, keyid) VALUES (@ptypeId,  @unit1, @uRate, @isBase, @comment, @ordId, @keyId)";
            // Keys read from obj are ptypeid, unitname (stored as Unit1), urate, isbase, comment
            // and ordid.
            dbHelper.AddParameter("@ptypeId", obj["ptypeid"]);
            dbHelper.AddParameter("@unit1", obj["unitname"]);
            dbHelper.AddParameter("@uRate", obj["urate"]);
            dbHelper.AddParameter("@isBase", obj["isbase"]);
            dbHelper.AddParameter("@comment", obj["comment"]);
            dbHelper.AddParameter("@ordId", obj["ordid"]);
            dbHelper.AddParameter("@keyId", Guid.NewGuid());
           dbHelper.ExecuteNonQuerySQL(sql);
        }

        public void InsertPtypeBarCode(DbHelper dbHelper, IHashObject obj)
        {
            string sql = " IF EXISTS(SELECT 1 FROM xw_PtypeBarCode WHERE KeyId = @keyid) UPDATE xw_PtypeBarCode SET PTypeId= @ptypeId, UnitID= @unitID, BarCode= @barCode, Ordid= @ordId, keyid= @keyid WHERE KeyId = @keyid  Else INSERT INTO xw_PtypeBarCode (PTypeId, UnitID, BarCode, Ordid, keyid) VALUES (@ptypeId, @unitID, @barCode, @ordId, @keyid)";
            dbHelper.AddParameter("@ptypeId", obj["ptypeid"]);
            // The unit key is read as unitId, with a capital I, unlike the other lower-case keys.
            dbHelper.AddParameter("@unitID", obj["unitId"]);
            dbHelper.AddParameter("@barCode", obj["barcode"]);
            dbHelper.AddParameter("@ordId", obj["ordid"]);
            dbHelper.AddParameter("@keyid", Guid.NewGuid());
            dbHelper.ExecuteNonQuerySQL(sql);
            
        }

        public void InsertPtypePrice(DbHelper dbHelper, IHashObject obj)
        {
            string sql = " IF EXISTS(SELECT 1 FROM xw_P_PtypePrice WHERE KeyId = @keyid) UPDATE xw_P_PtypePrice SET PTypeId= @ptypeId, UnitID= @unitID, PRTypeId= @prtypeId, Price= @price, KeyId= @keyid WHERE KeyId = @keyid Else INSERT INTO xw_P_PtypePrice (PTypeId, UnitID, PRTypeId, Price, KeyId) VALUES (@ptypeId, @unitID,@prtypeId, @price, @keyid)";
            // Same upsert by a new GUID as the unit write, here for one price per product, unit
            // and price type, read from ptypeid, unitId, prtypeid and price.
            dbHelper.AddParameter("@ptypeId",obj["ptypeid"]);
            dbHelper.AddParameter("@unitID",obj["unitId"]);
            dbHelper.AddParameter("@prtypeId",obj["prtypeid"]);
            dbHelper.AddParameter("@price", obj["price"]);
            dbHelper.AddParameter("@keyid", Guid.NewGuid());
            dbHelper.ExecuteNonQuerySQL(sql);
        }

        /// <summary>
        /// 用户自动生成商品编码
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject GetOnePUserCode(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                var proc = new GetOnePUserCodeProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        /// <summary>
        /// 根据单号查看单据业务
        /// </summary>
        /// <param name="vchcode"></param>
        /// <returns></returns>
        public int GetBillTypeByVchCode(int vchcode)
        {
            // vchcode is an int, so it is appended to the SQL as digits.
            string sql = @"select billtype from Dlyndx where vchcode = " + vchcode;
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // No row gives null and so 0. A database null converts to an empty string, fails
                // TryParse and also gives 0, as does any non-integer value.
                object obj = dbHelper.ExecuteScalerSQL(sql);
                if (obj == null)
                    return 0;
                else
                {
                    int result;
                    bool issucess = int.TryParse(obj.ToString(), out result);
                    if (issucess)
                        return result;
                    else
                        return 0;
                }
            }
        }
        /// <summary>
        /// 根据单号查看是否返利单
        /// </summary>
        /// <param name="vchcode"></param>
        /// <returns></returns>
        public int GetBillBalanceModeByVchCode(int vchcode)
        {
            // Same lookup as GetBillTypeByVchCode but for billbalancemode; an absent, null or
            // non-integer value returns 0.
            string sql = @"select billbalancemode from Dlyndx where vchcode = " + vchcode;
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                object obj = dbHelper.ExecuteScalerSQL(sql);
                if (obj == null)
                    return 0;
                else
                {
                    int result;
                    bool issucess = int.TryParse(obj.ToString(), out result);
                    if (issucess)
                        return result;
                    else
                        return 0;
                }
            }
        }
    }
}
