/*
 * Runs the database work behind bill entry: column settings, prices, member cards, receivable
 * limits, audit and edit checks, default warehouses, units, print records, attachments and cost
 * lookups. Almost every method takes a new DbHelper from GraspDbHelper.DbHelper inside a using
 * block, so each call has its own helper and releases it before returning; GetFlowName differs
 * when the caller supplies a helper. A method either runs inline SQL with named parameters added
 * through AddParameter just before the statement runs, or fills an IHashObject, runs a Proc
 * subclass with it and reads the result stored under "returnValue" in proc.ReturnValues. Several
 * answers are output parameters inside that hash and are read with a fallback such as 0 or an
 * empty string. The methods here keep no state between calls, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using Galbenia.Web.Script;
using System.Data;
using System.Text;
using Galbenia.Web.Script.Common;
using System.Collections;

namespace LanmeLor
{
    public partial class BillWebDAL
    {

        #region 单据栏位

        /// <summary>
        /// 取得单据自定义栏位数据
        /// </summary>
        /// <param name="vchtype">单据类型，传-1默认不重新取单据栏位</param>
        /// <param name="vchcode">单据内码，传0默认不重新取单据数据</param>
        /// <returns>返回单据栏位数据</returns>
        public IHashObject GetVchColConfig(int vchtype, int vchcode = 0)
        {
            // The result starts empty. "datatable" is added only when vchtype is not -1, and "obj"
            // only when vchcode is not 0, so a call with (-1, 0) returns an empty hash and callers
            // must check for keys before reading them.
            IHashObject returnValue = new HashObject();
            if (vchtype != -1)
            {
                DataTable dt = new DataTable();
                using (DbHelper dh = GraspDbHelper.DbHelper)
                {
                    // Only rows with IsDis=1 are returned, sorted by Ordid, so the caller receives
                    // the columns in Ordid order.
                    string sql = "SELECT * FROM VchColConfig WHERE Vchtype=@vchtype AND IsDis=1  ORDER BY Ordid";
                    dh.AddParameter("@vchtype", vchtype);
                    dt = dh.ExecuteSQL(sql);
                }
                returnValue["datatable"] = dt;
            }

            // This step does not depend on the first one. With vchtype -1 and a non-zero vchcode,
            // VchColConfigCtrl still runs and receives -1 as the bill type.
            if (vchcode != 0)
            {
                IHashObject obj = VchColConfigCtrl(vchtype, vchcode);
                returnValue["obj"] = obj;
            }

            return returnValue;
        }

        /// <summary>
        /// 加载单据自定义栏位数据
        /// </summary>
        /// <returns></returns>
        public IHashObject VchColConfigCtrl(int vchtype, int vchcode)
        {
            // Puts both ids under the lower-case keys "vchtype" and "vchcode", which
            // VchColConfigCtrlProc reads when it runs.
            IHashObject hParam = new HashObject();
            hParam["vchtype"] = vchtype;
            hParam["vchcode"] = vchcode;
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                VchColConfigCtrlProc proc = new VchColConfigCtrlProc();
                proc.Run(dh, hParam);

                // The result is read while the helper is still open inside the using block. It is
                // whatever hash the procedure stored under "returnValue".
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        #endregion

        #region 计算货品价格

        /// <summary>
        /// 获取价格数据
        /// </summary>
        public IHashObject GetPriceValue(IHashObject param)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                GetPriceValueProc proc = new GetPriceValueProc();
                // The caller's hash goes to GetPriceValueProc unchanged as the parameter set.
                // Nothing is defaulted here, so its keys must be the ones the procedure reads.
                proc.Run(dh, param);

                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }                                         
        }

        /// <summary>
        /// 获取货品特价数据
        /// </summary>
        public IHashObject GetSpecialPrice(IHashObject param)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                GetSpecialPriceProc proc = new GetSpecialPriceProc();
                // Same pass-through pattern with GetSpecialPriceProc: the caller's hash is the
                // input and the stored hash is the answer.
                proc.Run(dh, param);

                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        /// <summary>
        /// 获取单一价格策略的价格
        /// </summary>
        public IHashObject GetOnePriceValue(IHashObject param)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                GetOnePriceValueProc proc = new GetOnePriceValueProc();
                // Same pattern for the single price-strategy lookup through GetOnePriceValueProc.
                proc.Run(dh, param);

                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        #endregion

        #region 平台额度相关
        /// <summary>
        /// 获取应收限额数据
        /// </summary>
        /// <returns></returns>
        public IHashObject GetArLimit(string btypeid, decimal vchCode, string mode)
        {
            // Builds the procedure input with the limit, receivable and "dardly" amounts set to 0.
            // The mode goes under the key "modal", not "mode". The answer is a separate hash taken
            // from ReturnValues, not this input object.
            IHashObject retIhash = new HashObject();
            retIhash["btypeid"] = btypeid;
            retIhash["modal"] = mode;
            retIhash["vchcode"] = vchCode;
            retIhash["dlimit"] = 0;
            retIhash["dar"] = 0;
            retIhash["dardly"] = 0;

            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                ArLimitProc proc = new ArLimitProc();
                proc.Run(dh, retIhash);

                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        #endregion

        #region 调起录入的乐单接口
        /// <summary>
        /// 获取营业员的单笔限额
        /// </summary>
        public decimal GetTopTotal(string userId)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                // A null userId is bound as an empty string, so the query compares against an
                // empty id instead of a database null.
                dh.AddParameter("@etypeid", userId ?? string.Empty);
                DataRow row = dh.ExecuteFirstRowSQL("select TopTotal from employee where etypeid = @etypeid");
                // When no employee row is found, the method returns 0, the same value as a stored
                // limit of 0. Callers cannot tell the two cases apart.
                if (row == null)
                {
                    return 0; // 如果没有定义，返回0
                }
                return Convert.ToDecimal(row["TopTotal"]);
            }
        }
        #endregion

        #region 录单调用的会员接口
        /// <summary>
        /// 根据会员卡号取得所有同一会员其他卡的相关信息
        /// </summary>
        /// <param name="obj">条件值</param>
        /// <param name="isVipMultPay">是否开启会员卡多次消费</param>
        /// <returns></returns>
        public IHashObjectList GetVipCard(IHashObject obj, bool isVipMultPay = false)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                Proc proc = null;
                // With multiple payments enabled GetVipCardMultPayProc runs; otherwise
                // GetVipCardProc runs. Both are read the same way and must store an
                // IHashObjectList under "returnValue".
                if (isVipMultPay)
                {
                    proc = new GetVipCardMultPayProc();
                }
                else
                {
                    proc = new GetVipCardProc();
                }
                proc.Run(dh, obj);

                return proc.ReturnValues.GetValue<IHashObjectList>("returnValue");
            }
        }
        #endregion

        #region 录单检查往来单位
        /// <summary>
        /// 检查往来单位
        /// </summary>
        /// <param name="btypeId"></param>
        /// <returns></returns>
        public IHashObject CheckBtype(string btypeId)
        {
            // Reads skqx and isstop for the matching unit. Only the first row is used.
            string strSql = "select skqx, isstop from btype where btypeid = @btypeId ";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.AddParameter("@btypeId", btypeId);
                return dh.SelectFirstRow(strSql);
            }
        }

        #endregion

        #region 录单接口
        /// <summary>
        /// 根据会员卡类型获取其类型信息
        /// </summary>
        public IHashObject GetVipType(string cardNo)
        {
 
            // The join with card types is an inner join, so a card whose CardTypeID has no type
            // row returns no result. lsVIPPwd is 1 when SavePass is non-empty and 0 otherwise, so
            // only a flag is returned, never the stored value. vipPrice comes back under the alias
            // lsvipprcie.
            string strSql = @"select vc.CardID as vipcardid,vc.CardTypeID,t.Extend,t.lsSave,AutoDiscount,integral,holdername, vc.NowTotal,
                                     lsVIPPwd = (case when vc.SavePass <> '' then 1 else 0 end), lsvipprcie = vipPrice 
                              from vipcards vc, VIPCardTypes t where  vc.CardTypeID = t.CardTypeID 
                              and vc.cardno = @cardNo";

            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                // ToString on a string returns the same text; a null cardNo throws
                // NullReferenceException here, before any query runs.
                dh.AddParameter("@cardNo", cardNo.ToString());
                return dh.SelectFirstRow(strSql);
            }
        }

        /// <summary>
        /// 根据会员卡id获取积分
        /// </summary>
        /// <param name="cardId"></param>
        /// <returns></returns>
        public IHashObject GetGather(int cardId)
        {
            // GATHER is the usable balance: nowintegralqty minus UsedIntegral. For example, 500
            // earned and 120 used gives 380.
            string strSql = "SELECT GATHER = nowintegralqty - UsedIntegral FROM VIPCARDS VC WHERE VC.CARDID = @cardId";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.AddParameter("@cardId", cardId);
                return dh.SelectFirstRow(strSql);
            }
        }

        /// <summary>
        /// 取会员余额和卡号
        /// </summary>
        /// <param name="cardId"></param>
        /// <returns></returns>
        public IHashObject GetSaveTotal(int cardId)
        {
            // rtrim removes trailing spaces from the stored card number, so a padded "A01   "
            // comes back as "A01". CurSave is returned unchanged.
            string strSql = "SELECT rtrim(CardNo) CardNo,CurSave FROM VIPCARDS WHERE CARDID = @cardId";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.AddParameter("@cardId", cardId);
                return dh.SelectFirstRow(strSql);
            }
        }

        /// <summary>
        /// 获取会员信息
        /// </summary>
        /// <param name="cardNo"></param>
        /// <returns></returns>
        public IHashObject GetCardInfo(string cardNo)
        {
            // The LEFT JOIN keeps the card when its type row is missing. In that case
            // AutoDiscount, lsSave, Integral, VipPrice and DiscountCard come back null.
            string strSql = @"SELECT  C.CardNo, HolderName, HolderTel,CardState, CT.AutoDiscount,
                                CT.lsSave, CT.Integral, CT.VipPrice, CT.DiscountCard FROM VIPCARDS AS C 
                            LEFT JOIN VIPCardTypes AS CT ON C.CardTypeID = CT.CardTypeID
                            WHERE C.CardNo = @cardNo";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.AddParameter("@cardNo", cardNo.ToString());
                return dh.SelectFirstRow(strSql);
            }
        }

        /// <summary>
        /// 获取会员卡所在门店
        /// </summary>
        /// <param name="cardId"></param>
        /// <returns></returns>
        public IHashObject GetStoreId(int cardId)
        {
            string strSql = @"SELECT SaveMenID FROM dbo.VIPCards WHERE CardID = @cardId";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                // The numeric card id is bound as text and compared with CardID. Only the first
                // row's SaveMenID is returned.
                dh.AddParameter("@cardId", cardId.ToString());
                return dh.SelectFirstRow(strSql);
            }
        }

        /// <summary>
        /// 获取单据编号或单据流水号
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject GetVchNumber(IHashObject obj)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                GetVchNumberProc proc = new GetVchNumberProc();
                // The caller's hash goes straight to GetVchNumberProc, which produces either the
                // bill number or the serial number depending on what the hash asks for.
                proc.Run(dh, obj);
                
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 取得单据流程名、流程序
        /// </summary>
        public IHashObject GetFlowName(IHashObject data, DbHelper d = null)
        {
            // When the caller passes its own helper d, it is used as is and not disposed here. The
            // call then shares that helper's connection, and the caller still owns it and must
            // dispose it.
            DbHelper dh = d;

            IHashObject obj = new HashObject();
            // mode, vchtype and vchcode are read with the indexer and have no fallback. The
            // remaining keys default to 0 or an empty string when absent. The caller's "mode" is
            // stored as "nmode".
            obj["nmode"] = data["mode"]; // 单据编辑状态
            obj["vchtype"] = data["vchtype"];
            obj["vchcode"] = data["vchcode"];
            obj["oldvchcode"] = data.GetValue("oldvchcode", 0);
            obj["level"] = data.GetValue("level", 0); // 查询级别，0：指定流程名，1：流程序

            // All five flow-name keys are always present for the procedure; any the caller left
            // out are sent as empty strings.
            obj["name1"] = data.GetValue("name1", string.Empty); // 单据流程名
            obj["name2"] = data.GetValue("name2", string.Empty); // 单据流程名
            obj["name3"] = data.GetValue("name3", string.Empty); // 单据流程名
            obj["name4"] = data.GetValue("name4", string.Empty); // 单据流程名
            obj["name5"] = data.GetValue("name5", string.Empty); // 单据流程名

            GetFlowNameProc proc = new GetFlowNameProc();
            // Only a helper created here is disposed. The using block assigns to the local dh, so
            // a caller's d is never touched by it.
            if (dh == null)
            {
                using (dh = GraspDbHelper.DbHelper)
                {
                    proc.Run(dh, obj);
                }
            }
            else
            {
                proc.Run(dh, obj);
            }
            
            // The answer comes from the proc object's ReturnValues, so it is read after the helper
            // created above has already been disposed.
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }
        #endregion 单据录入

        #region 审核
        /// <summary>
        /// 检查审核
        /// </summary>
        /// <param name="vchType">单类</param>
        /// <param name="vchCode">单内码</param>
        /// <param name="userId">审核人</param>
        /// <returns></returns>
        public int CheckVchAudit(int vchType, int vchCode, string userId)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                // Sends bill type, bill id and the auditing user (as "etypeid") to CheckAuditProc.
                // The integer it stores under "returnValue" is returned unchanged; its meaning is
                // set by that procedure.
                IHashObject param = new HashObject();
                param["vchtype"] = vchType;
                param["vchcode"] = vchCode;
                param["etypeid"] = userId;

                CheckAuditProc proc = new CheckAuditProc();
                proc.Run(dh, param);

                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 是否存在步骤审核成功或步骤审核为未审核且已签名且签名不为P的记录
        /// 用于判断能否保存草稿单
        /// </summary>
        /// <param name="vchType">单类</param>
        /// <param name="vchCode">单内码</param>
        /// <returns>false：不存在  true：存在</returns>
        public bool CheckAuditCanSaveDraft(int vchType, int vchCode)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                // A row matches when any of INPUTNO2 to INPUTNO5 is non-empty and not 'P'. For
                // example, INPUTNO3 = 'E01' matches, while four values that are each '' or 'P' do
                // not.
                string strSql = @"SELECT 1 FROM DLYNDX WHERE ((INPUTNO2 <> '' and INPUTNO2 <> 'P') OR 
(INPUTNO3 <> '' and INPUTNO3 <> 'P') OR (INPUTNO4 <> '' and INPUTNO4 <> 'P') OR 
(INPUTNO5 <> '' and INPUTNO5 <> 'P')) AND VCHTYPE = @vchtype AND VCHCODE = @vchcode";
                dh.AddParameter("@vchtype", vchType);
                dh.AddParameter("@vchcode", vchCode);
                // The bill counts as having such a record only when the integer read back is above
                // 0.
                int result = dh.ExecuteIntSQL(strSql);
                return result > 0;
            }
        }

        // =====反审核检查修改，返回修改标记 =====
        public int CanModifyBill(int vchType, int vchCode, string userId)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                // Packs the parameters the same way as CheckVchAudit, but CheckModifyProc decides
                // whether the bill may be edited after reversing its audit. Its integer flag is
                // returned as is.
                IHashObject parameters = new HashObject();
                parameters["vchtype"] = vchType;
                parameters["vchcode"] = vchCode;
                parameters["etypeid"] = userId;

                CheckModifyProc proc = new CheckModifyProc();
                proc.Run(dh, parameters);

                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion

        #region 清友
        /// <summary>
        /// 网页端清友接口
        /// </summary>
        /// <param name="parameters">参数值</param>
        /// <param name="returnValue">返回值</param>
        public void GetOnePuserCode(IHashObject parameters, out IHashObject returnValue)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                // Runs z_getonepusercode with the caller's hash as parameters. The output values
                // reach the caller through the out argument, which is assigned by the helper call.
                dh.ExecuteOutputParameterProcedureAndReturnValue("z_getonepusercode", out returnValue, parameters);
            }
        }

        /// <summary>
        /// 获取 下一张/上一张 单据
        /// </summary>
        public int GetLastNextVch(IHashObject pageParams)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                int nReturnVchcode = 0;
                // nReturnVchcode starts at 0 and is replaced by the stored procedure's return
                // value. That value is the id of the neighbouring bill.
                dh.ExecuteProcedureAndReturnValue("p_hh_GetLastNextVch", out nReturnVchcode, pageParams);
                return nReturnVchcode;
            }
        }

        /// <summary>
        /// 获取 下一张/上一张 询价单
        /// </summary>
        public int GetLastNextAQVch(IHashObject pageParams)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                IHashObject objReturn = new HashObject();
                // Unlike GetLastNextVch, the neighbouring quotation id comes from an output
                // parameter named nReturnVchcode. When that key is absent the method returns 0.
                dh.ExecuteOutputParameterProcedureAndReturnValue("p_hh_GetLastNextAskQuote", out objReturn, pageParams);
                return objReturn.GetValue<int>("nReturnVchcode", 0);
            }
        }

        /// <summary>
        /// 获取负库存的值
        /// </summary>
        public IHashObject GetPtypeNegativeStocks(IHashObject ptypeData)
        {
            IHashObject objParam = new HashObject();
            // tradevversion 4 selects GetOnePCostTotalKWProc. Any other value, including a missing
            // key read as 0, selects GetOnePCostTotalProc.
            int tradevversion = ptypeData.GetValue("tradevversion", 0);
            Proc proc = null;
            if (tradevversion == 4)
            {
                proc = new GetOnePCostTotalKWProc();
            }
            else
            {
                proc = new GetOnePCostTotalProc();
            }

            // The procedure receives objParam, filled by CopyTo from the caller's hash; ptypeid
            // and ktypeid are then set from the same source keys.
            ptypeData.CopyTo(objParam);
            objParam["ptypeid"] = ptypeData["ptypeid"];
            objParam["ktypeid"] = ptypeData["ktypeid"];

            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                proc.Run(dh, objParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 根据单据信息计算商品的其他费用
        /// </summary>
        /// <param name="data">信息数据</param>
        /// <returns>其他费用</returns>
        public decimal GetComOthInPutPrice(IHashObject data)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                // The other-fee total is read from the "@dtotal" entry of the returned hash, with
                // 0M when that key is missing.
                GetComOthInPutPrice proc = new GetComOthInPutPrice();
                proc.Run(dh, data);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue").GetValue<decimal>("@dtotal", 0M);
            }
        }

        public string GetDisplayHeaderData(string procedureName,IHashObject param,string outparamname)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                // Every key of param is handed to GetDisplayHeaderData as a parameter name, so the
                // hash must contain only names the procedure accepts. The string output named
                // outparamname is returned, or an empty string when it is absent.
                List<string> list = new List<string>();
                foreach (var key in param.Keys)
                {
                    list.Add(key);
                }
                GetDisplayHeaderData proc = new GetDisplayHeaderData(list, procedureName);
                proc.Run(dh, param);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue").GetValue<string>(outparamname, string.Empty);
                
            }
                
              
        }
        #endregion

        #region 调入调出单
        /// <summary>
        /// 计算数量单位的金额
        /// </summary>
        public decimal GetOnePCostTotal(IHashObject data)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                // Uses the same tradevversion switch as GetPtypeNegativeStocks: 4 selects the KW
                // procedure and anything else the plain one. The cost comes from the "@dcosttotal"
                // output and falls back to 0M.
                int tradevversion = data.GetValue("tradevversion", 0);
                Proc proc = null;
                if (tradevversion == 4)
                {
                    proc = new GetOnePCostTotalKWProc();
                }
                else
                {
                    proc = new GetOnePCostTotalProc();
                }
                proc.Run(dh, data);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue").GetValue<decimal>("@dcosttotal", 0M);
            }
        }
        #endregion

        #region 调入调出通用

        /// <summary>
        /// 获取基础数据负库存预警设置信息
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="ktypeid"></param>
        /// <returns></returns>
        public IHashObject GetPtypeStockWarn(string ptypeid, string ktypeid)
        {
            // The subquery sums GOODSSTOCKS quantities per product and warehouse, and ISNULL turns
            // missing stock into 0. For example, stock rows of 3 and -1 for P1/K1 give QTY 2. Only
            // warning rows whose product has ptypetype 0 are returned.
            string strSql = @"SELECT GW.PTYPEID, GW.KTYPEID, GW.WARNUP, GW.WARNDOWN, ISNULL(GS.QTY, 0) QTY
                            FROM GOODSWAR AS GW
                            LEFT OUTER JOIN (SELECT PTYPEID, KTYPEID, ISNULL(SUM(QTY), 0) QTY FROM GOODSSTOCKS 
                                GROUP BY PTYPEID, KTYPEID) GS
                                ON GW.PTYPEID = GS.PTYPEID AND GW.KTYPEID = GS.KTYPEID ,ptype p WHERE GW.PTYPEID = p.ptypeid and ptypetype = 0 and GW.PTYPEID =@ptypeid AND GW.KTYPEID =@ktypeid ";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.AddParameter("@ptypeid", ptypeid);
                dh.AddParameter("@ktypeid", ktypeid);
                return dh.SelectFirstRow(strSql);
            }
        }
        #endregion

        #region 多计量单位
        /// <summary>
        /// 获取商品的最后一次进价
        /// </summary>
        /// <param name="ptypeData">商品的基本信息</param>
        /// <returns>IHash集合：unit-商品的单位，preprice4-商品的上次价 </returns>
        public IHashObject GetLastUnit(IHashObject ptypeData)
        {
            // Defaults of "0" and 0M are set first. When the procedure returns no row, though, a
            // new empty hash is returned instead, so callers then find no "unit" or "preprice4"
            // keys at all.
            IHashObject returnValue = new HashObject();
            returnValue["unit"] = "0";
            returnValue["preprice4"] = 0M;

            GetLastUnitProc proc = new GetLastUnitProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, ptypeData);
                DataRow dr = proc.ReturnValues.GetValue<DataRow>("returnValue");
                if (dr == null)
                {
                    return new HashObject();
                }
                if (dr != null)
                {
                    // Copies Ucode into "unit" and preprice4 as stored; a database null stays
                    // DBNull.
                    returnValue["unit"] = dr["Ucode"];
                    returnValue["preprice4"] = dr["preprice4"];
                }
                return returnValue;
            }
        }

        /// <summary>
        /// 批量获取商品最后一次进价
        /// </summary>
        /// <param name="data">参数</param>
        /// <returns></returns>
        public DataTable GetAllLastUnit(IHashObject data)
        {
            GetAllLastUnit proc = new GetAllLastUnit();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // A single procedure call returns the last purchase unit and price for every
                // product described in data, as one DataTable.
                proc.Run(db, data);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        #endregion

        #region 功能

        /// <summary>
        /// 获取在平台上交易的会员卡额度，判断是否超额度
        /// </summary>
        /// <param name="cardInfo">会员卡信息</param>
        /// <returns>IHashObject</returns>
        public IHashObject GetHighLimit(IHashObject cardInfo)
        {
            GetHighLimitProc proc = new GetHighLimitProc();
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                // cardInfo goes straight to GetHighLimitProc. The over-limit decision is whatever
                // hash it stores.
                proc.Run(dh, cardInfo);

                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        #endregion

        #region 往来单位相关

        /// <summary>
        /// 人员对照表存不存在
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>记录数</returns>
        public int CheckBtype(IHashObject obj)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                CheckBtypeProc proc = new CheckBtypeProc();
                proc.Run(dh, obj);

                // The count is the "@outcnt" output parameter. It is read without a fallback
                // value.
                return proc.ReturnValues.GetValue<IHashObject>("returnValue").GetValue<int>("@outcnt");
            }
        }

        /// <summary>
        /// 根据单号取默认仓库：
        /// 按仓存级别循环仓库类型表查找，如找到仓库类型和批次的仓库，则填入默认仓库：
        /// 1、如前没选仓库，则填入默认仓库；
        /// 2、如前已选仓库，则要判断以前选的仓库是否能录入对应的仓库类型，如果不行直接覆盖默认仓库，否则维持；
        /// </summary>
        /// <param name="obj">序列化传入的哈希数据</param>
        /// <returns>默认销售仓</returns>
        public string GetVchDefaultBillKtype(IHashObject obj)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                GetVchDefaultBillKtypeProc proc = new GetVchDefaultBillKtypeProc();
                proc.Run(dh, obj);

                // A negative "returnvalue" inside the procedure's hash means there is no default
                // warehouse. A missing or empty "dt" means the same. In every such case an empty
                // string is returned, never null.
                IHashObject data = proc.ReturnValues.GetValue<IHashObject>("returnValue");
                if (data.GetValue<int>("returnvalue", 0) < 0)
                {
                    return string.Empty;
                }
                DataTable dt = data.GetValue<DataTable>("dt", null);
                if (dt == null || dt.Rows.Count == 0)
                {
                    return string.Empty;
                }
                // Only the first row's ktypeid is used. ToString turns DBNull into an empty
                // string.
                return dt.Rows[0]["ktypeid"].ToString();
            }
        }

        /// <summary>
        /// 设置明细单默认仓（往来类单据）
        /// </summary>
        /// <param name="obj">序列化传入的哈希数据</param>
        public string GetVchDefaultComKtype(IHashObject obj)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                GetVchDefaultComKtypeProc proc = new GetVchDefaultComKtypeProc();
                proc.Run(dh, obj);

                // Same rules as GetVchDefaultBillKtype, applied through GetVchDefaultComKtypeProc
                // to the detail lines of trade bills.
                IHashObject data = proc.ReturnValues.GetValue<IHashObject>("returnValue");
                if (data.GetValue<int>("returnvalue", 0) < 0)
                {
                    return string.Empty;
                }
                DataTable dt = data.GetValue<DataTable>("dt", null);
                if (dt == null || dt.Rows.Count == 0)
                {
                    return string.Empty;
                }
                return dt.Rows[0]["ktypeid"].ToString();
            }
        }
        #endregion

        #region 查询历史单据价格

        /// <summary>
        /// 查询历史单据价格
        /// </summary>
        /// <param name="obj">查询条件</param>
        /// <returns>DataTable</returns>
        public DataTable GetHistoryPrice(IHashObject obj)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                GetHistoryPriceProc proc = new GetHistoryPriceProc();
                // The query conditions in obj go to GetHistoryPriceProc unchanged, and its table
                // of past bill prices is returned.
                proc.Run(dh, obj);

                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        #endregion 查历史单据价格

        #region 用于单据上下张翻页功能
        /// <summary>
        /// 获取某商品的具体信息
        /// </summary>
        /// <param name="ptypeId">商品id</param>
        /// <returns></returns>
        public IHashObjectList GetUnitInfo(string ptypeId)
        {
            // Joins the product to the rows of fn_GetUnitPrice for that product, one row per unit.
            // Rows are sorted by ucode, and unit1 comes back as uname.
            string strSql = @"SELECT a.ptypeid,unit1 uname,urate,ucode ,preprice4,preprice1
FROM ptype a , dbo.fn_GetUnitPrice(@ptypeid,-1 ) b 
WHERE a.ptypeid = b.ptypeid 
AND a.ptypeid = @ptypeid order by ucode";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.AddParameter("@ptypeid", ptypeId);
                return dh.Select(strSql);
            }
        }


        /// <summary>
        /// 获取某商品具体计量单位的ucode值
        /// </summary>
        /// <param name="ptypeId">商品id</param>
        /// <param name="uname">计量单位名</param>
        /// <returns></returns>
        public IHashObject GetUnitUcode(string ptypeId, string uname)
        {
            // Finds the ucode of the unit named uname. If several units share the name, only the
            // first row returned is used.
            string strSql = "select ucode from fn_GetUnitPrice(@ptypeid,-1 ) where unit1=@uname";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.AddParameter("@ptypeid", ptypeId);
                dh.AddParameter("@uname", uname);
                return dh.SelectFirstRow(strSql);
            }
        }
        #endregion

        #region 往来统计

        /// <summary>
        /// 获取累计交易往来
        /// </summary>
        /// <param name="btypeId">往来id</param>
        /// <returns></returns>
        public IHashObject GetYpTotal(string btypeId)
        {
            // Sums YrTotal over every unit whose id starts with btypeId, leaving out the id
            // '00000'.
            string strSql = @"select Sum(YrTotal) YpTotal	from  dbo.fn_btypeall('N') b WHERE   b.BTypeID<>'00000' and b.BTypeID like @btypeid";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                // Appending '%' makes the id a prefix pattern: "00012" becomes "00012%", which
                // also matches longer ids such as "0001200001". A null id becomes "%" and matches
                // every unit.
                dh.AddParameter("@btypeid", btypeId + '%');
                return dh.SelectFirstRow(strSql);
            }
        }

        /// <summary>
        /// 根据客户物料编码得到商品数据
        /// </summary>
        /// <param name="btypeId">往来id</param>
        /// <param name="code">客户商品编码</param>
        /// <param name="tmpSql1">判断是否有商品权限</param>
        /// <param name="tmpSql2">判断是否有商品权限</param>
        /// <returns></returns>
        public IHashObject GetPtypeUsercode(string btypeId, string code, string lstmpvchtype, string tmpSql1, string tmpSql2)
        {
            // Builds one query that maps a customer's own item code to a product and its unit
            // prices. tmpSql1 is placed in the FROM list right before ptype, so a non-empty value
            // must end with a comma. tmpSql2 is appended inside the WHERE clause, so it must be
            // empty or begin with "and".
            StringBuilder sb = new StringBuilder();

            sb.Append(
                @" select p.ptypeid, p.prec, p.pusercode, p.pfullname, p.psonnum, unit.unit1,unit.ucode,unit.uRate, p.costmode,p.pgManCode,p.SNManCode,p.KWManCode,p.ptypetype,");

            // 获取商品不含税的进价 
            sb.Append(@" unit.preprice1, unit.preprice2,unit.preprice3,unit.recprice,unit.preprice4,unit.barcode");

            sb.Append(@" from pusercode u," + tmpSql1 +
                      @" ptype p LEFT JOIN  dbo.fn_GetUnitPrice('''',0) unit ON p.ptypeid = unit.ptypeid  where u.btypeid = @btypeid ");
            sb.Append(@" and u.usercode = @code");
            // Only products with isstop 0 and psonnum 0 qualify, and only the first matching row
            // is returned.
            sb.Append(@" and u.ptypeid = p.ptypeid " + tmpSql2 + @" and p.isstop = 0 and p.psonnum = 0");

            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.AddParameter("@btypeid", btypeId);
                dh.AddParameter("@code", code);
                return dh.SelectFirstRow(sb.ToString());
            }
        }
        #endregion

        #region 打印插件相关接口

        /// <summary>
        /// 比较特殊，约定此方法返回值如果是-1为不让打印 返回值1为可以打印
        /// </summary>
        /// <param name="data">单内码、单类、单据唯一号</param>
        /// <returns>-1：不让打印   1：可以打印</returns>
        public int ComparePrintNum(IHashObject data)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                IHashObject paramData = new HashObject();
                // Bill id and type default to 0. uniqueid is wrapped in braces before the
                // procedure compares it, so "1A2B" is sent as "{1A2B}".
                paramData["vchcode"] = data.GetValue("vchcode", 0);
                paramData["vchtype"] = data.GetValue("vchtype", 0);
                paramData["number"] = "{" + data.GetValue("uniqueid", string.Empty) + "}";

                ComparePrintNumProc proc = new ComparePrintNumProc();
                proc.Run(dh, paramData);

                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 保存打印记录
        /// </summary>
        /// <param name="data">内码、单类</param>
        /// <returns>返回打印次数</returns>
        public int SaveBillPrintRecord(IHashObject data)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                SaveBillPrintRecordProc proc = new SaveBillPrintRecordProc();
                // SaveBillPrintRecordProc stores the record, and the integer it returns is the
                // print count.
                proc.Run(dh, data);

                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion

        #region 单据影像相关

        /// <summary>
        /// 保存或修改单据影像时，当单据为新单时，更新单据编号和编号类型
        /// </summary>
        public void UpdateBillAttachment(string guid, int oldVchCode, int newVchCode, int vchType)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                string strSql = string.Empty;
                // oldVchCode 0 marks a new bill: attachments saved under the GUID, sent in braces,
                // receive the new bill id. Otherwise every attachment of that type linked to the
                // old id moves to the new one. For example, old 105 and new 230 relinks all rows
                // with MoudleNo 105.
                if (oldVchCode == 0)
                {
                    dh.AddParameter("@MoudleNo", newVchCode);
                    dh.AddParameter("@GUID", "{" + guid + "}");
                    dh.AddParameter("@MoudleType", vchType);

                    strSql = "update Xw_Accessory set MoudleNo=@MoudleNo where GUID=@GUID and MoudleType=@MoudleType";
                }
                else
                {
                    dh.AddParameter("@OldMoudleNo", oldVchCode);
                    dh.AddParameter("@NewMoudleNo", newVchCode);
                    dh.AddParameter("@MoudleType", vchType);

                    strSql = "update Xw_Accessory set MoudleNo=@NewMoudleNo where MoudleNo=@OldMoudleNo and MoudleType=@MoudleType";
                }

                // Each branch added exactly the parameters its own statement uses, so the chosen
                // update runs with matching names.
                dh.ExecuteNonQuerySQL(strSql);
            }
        }
        #endregion

        /// <summary>
        /// 获取往来最大可用欠款
        /// </summary>
        public IHashObject GetBtypeCanHHTotal(IHashObject data)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                GetBtypeCanHHTotalProc proc = new GetBtypeCanHHTotalProc();
                // The caller's hash goes to GetBtypeCanHHTotalProc, whose stored hash carries the
                // largest amount of debt still available.
                proc.Run(dh, data);

                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 根据单内码在临时单据表中查找数据
        /// </summary>
        /// <param name="vchCode">单内码</param>
        /// <returns>IHashObjectList</returns>
        public IHashObjectList SelectDlyNdx(int vchCode)
        {
            // Only rows with DRAFT = 2 match. A bill id that exists only with another draft value
            // returns an empty list.
            string strSql = "SELECT VCHCODE FROM DLYNDX WHERE DRAFT = 2 AND VCHCODE =@vchCode";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.AddParameter("@vchCode", vchCode);
                return dh.Select(strSql);
            }
        }

        /// <summary>
        /// 采购/销售询价
        /// </summary>
        public IHashObject GetInputNo(int vchCode)
        {
            // The LEFT JOIN keeps the quotation when InputNo has no employee row; inputname is
            // then null.
            string strSql = @"SELECT inputno as inputid,efullname as inputname FROM dbo.AQPriceNdx  a 
                    LEFT JOIN dbo.employee b ON a.InputNo = b.etypeid  where vchcode =@vchcode";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.AddParameter("@vchcode", vchCode);
                return dh.SelectFirstRow(strSql);
            }
        }

        /// <summary>
        /// 初始化价格值
        /// </summary>
        /// <returns></returns>
        public IHashObjectList GetInitPrice()
        {
            // The UNION ALL branches produce visible system price types, then type 0103, then a
            // fixed '9999' row, then types 0101 and 0102, then visible non-system types. Without
            // ORDER BY, SQL does not guarantee that row order.
            string strSql = @"SELECT PRTypeID,PRDisname  FROM   xw_P_PriceType where IsBaseVis = 1 AND IsSystem = 1";
            strSql += "UNION ALL SELECT PRTypeID,PRDisname  FROM   xw_P_PriceType where PRTypeId IN ('0103')";//单次采购价
            // The '9999' row is a literal in the query, not read from xw_P_PriceType, so it is
            // present even when the table has no such type.
            strSql += "UNION ALL SELECT '9999','库存均价'";
            strSql += "UNION ALL SELECT PRTypeID,PRDisname  FROM   xw_P_PriceType where PRTypeId IN ('0101','0102')";//可用低价
            strSql += "UNION ALL SELECT PRTypeID,PRDisname  FROM   xw_P_PriceType where IsBaseVis = 1 AND IsSystem = 0";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                return dh.Select(strSql);
            }
        }

        /// <summary>
        /// 得到商品的四种价格
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="ucode"></param>
        /// <returns></returns>
        public DataTable GetPtypePrice(string ptypeid, string ucode)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                IHashObject param = new HashObject();
                param["ptypeid"] = ptypeid;
                param["ucode"] = ucode;

                // Sends product id and unit code to GetGetPtypePriceProc and returns its price
                // table.
                GetGetPtypePriceProc proc = new GetGetPtypePriceProc();
                proc.Run(dh, param);

                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 获取单据的截止日期
        /// </summary>
        /// <returns>查询到的最大日期值</returns>
        public string GetBillLastDate(bool isPhysical = false)
        {
            // isPhysical chooses StockDlyndx instead of dlyndx. Because both names are fixed here,
            // only these two tables can appear in the formatted SQL.
            string strMax = isPhysical ? "StockDlyndx" : "dlyndx";
            // When the table holds no dates, GetDate converted with style 120 and cut to 10
            // characters gives today's date as yyyy-mm-dd.
            string strSql = string.Format("select isnull(max([date]), convert(varchar(10), GetDate(), 120)) as LastDate from {0}", strMax);
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                IHashObject result = dh.SelectFirstRow(strSql);
                return result.GetValue<string>("lastdate", string.Empty);
            }
        }

        /// <summary>
        /// 获取单据截止日
        /// </summary>
        /// <param name="isPhysical">是否获取盘点单</param>
        /// <returns>单据截止日（yyyy-mm-dd）</returns>
        public string GetLastDate(bool isPhysical = false)
        {
            // Unlike GetBillLastDate, an empty table gives '' rather than today. For dlyndx only
            // rows with draft=2 count, while StockDlyndx counts every row.
            string strTable = isPhysical ? "StockDlyndx" : "dlyndx";
            string strWhere = isPhysical ?  "" : " where draft=2";

            string strSql = string.Format("select isnull(max([date]), '') as LastDate from {0} {1}", strTable, strWhere);
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                IHashObject result = dh.SelectFirstRow(strSql);
                return result.GetValue<string>("lastdate", string.Empty);
            }
        }

        /// <summary>
        /// 调成本价时获取货品的总数量
        /// </summary>
        /// <param name="data">ktypeid：仓库；kwtypeid：库位（可选）；ptypeid：商品编码</param>
        /// <returns>返回统计的数量</returns>
        public decimal GetChangePriceAllQTY(IHashObject data)
        {
            string strSql = "select isnull(sum(Qty),0) qty from goodsstocks where ktypeid =@ktypeid and ptypeid =@ptypeid";
            // The presence of a "kwtypeid" key, not its value, switches the source to
            // fn_GetKWGoodsStocks. An empty kwtypeid still uses that function.
            if (data.ContainsKey("kwtypeid"))
            {
                strSql = @"select isnull(sum(Qty),0) qty from dbo.fn_GetKWGoodsStocks(@kwtypeid,0) where ktypeid =@ktypeid and ptypeid =@ptypeid";
            }
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.AddParameter("@ktypeid", data.GetValue<string>("ktypeid", string.Empty));
                dh.AddParameter("@ptypeid", data.GetValue<string>("ptypeid", string.Empty));
                // @kwtypeid is bound only in that same case, so the parameters always match the
                // chosen query.
                if (data.ContainsKey("kwtypeid"))
                {
                    dh.AddParameter("@kwtypeid", data.GetValue<string>("kwtypeid", string.Empty));
                }
                IHashObject qty = dh.SelectFirstRow(strSql);
                // isnull in the SQL makes "no stock rows for this product and warehouse" come back
                // as 0.
                return qty.GetValue<decimal>("qty", 0);
            }
        }

        /// <summary>
        /// 获取商品多计量单位
        /// </summary>
        /// <param name="data">包含商品id</param>
        /// <returns>计量单位列表IhashObjectList</returns>
        public IHashObjectList GetMultiUnitList(IHashObject data)
        {
            // Runs the same query as GetUnitInfo, with the id taken from data. A missing "ptypeid"
            // is sent as an empty string.
            string strSql = @"SELECT a.ptypeid,unit1 uname,urate,ucode ,preprice4,preprice1
FROM ptype a , dbo.fn_GetUnitPrice(@ptypeid,-1 ) b 
WHERE a.ptypeid = b.ptypeid 
AND a.ptypeid =@ptypeid order by ucode";

            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.AddParameter("@ptypeid", data.GetValue<string>("ptypeid", string.Empty));
                IHashObjectList comSizeList = dh.Select(strSql);
                return comSizeList;
            }

        }

        /// <summary>
        /// 单据在删除,查询单据时，检查对应的单据是否存在
        /// deletebillex使用
        /// </summary>
        /// <param name="vchType">单类</param>
        /// <param name="vchCode">单内码</param>
        /// <returns>空字符串--单据存在，其他--单据不存在的提示</returns>
        public string CheckDlyExist(int vchType, int vchCode)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                string strSql = string.Empty;
                string strTable = string.Empty;
                string strAction = string.Empty;
                // Id 0 is treated as existing and returns the empty string without any query.
                if (vchCode == 0)
                {
                    return string.Empty;
                }

                // The bill type picks the header table and the verb used in the message. For
                // example, 163 checks StockDlyndx with the delete verb, 187 checks dlyndx with the
                // accept verb, and any unlisted type checks dlyndx with the delete-or-post verb.
                switch (vchType)
                {
                    case 7: // 销售订单
                    case 8: // 销售订货退单
                        strTable = "DlyNdxOrder";
                        strAction = "删除";
                        break;
                    case 147: // 采购订货单
                    case 184: // 采购订货退单
                        strTable = "ApplyGoodsNdx";
                        strAction = "删除";
                        break;
                    case 12: // 零售消费单
                    case 13: // 零售退货单
                        strTable = "DlyNdxRetail";
                        strAction = "删除";
                        break;
                    case 160: // 普通借入单
                        strTable = "IsOrderNdx";
                        strAction = "删除";
                        break;
                    case 163: // 调出单
                    case 164: // 调入单
                    case 165: // 借出单
                    case 166: // 借入单
                        strTable = "StockDlyndx";
                        strAction = "删除";
                        break;
                    case 162: // 配货单
                        strTable = "DistNDX";
                        strAction = "删除";
                        break;
                    case 901: // 采购询价单
                    case 902: // 销售询价单
                        strTable = "AQPriceNdx";
                        strAction = "删除";
                        break;
                    case 187: // 验收单
                        strTable = "dlyndx";
                        strAction = "验收";
                        break;
                    default:
                        strTable = "dlyndx";
                        strAction = "删除或过账";
                        break;
                }

                // Counts the rows for this id in the chosen table; any count above 0 means the
                // bill exists.
                strSql = "Select Count(1) cnt From " + strTable + " Where vchcode =  " + vchCode;
                IHashObject obj = dh.SelectFirstRow(strSql);

                // A null result, an empty hash or a count of 0 all return the message, which ends
                // with the verb chosen above.
                if (obj != null && obj.Count != 0 && obj.GetValue<int>("cnt", 0) != 0)
                {
                    return string.Empty;
                }
                else
                {
                    return "该单据不存在，可能已被" + strAction + "。";
                }
            }
        }
        #region 修改网络订单相关

        /// <summary>
        /// 检查网络订单单据反审核能否修改
        /// </summary>
        /// <param name="data">数据</param>
        /// <returns>0-返回允许反审核  -1-返回单据已经完结，不允许反审核 -2-返回单据已经转其他单据，不允许反审核</returns>
        public int CanModiOrderBill(IHashObject data)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                CanModiOrderBillProc proc = new CanModiOrderBillProc();
                // The procedure decides from data whether the online order may be reversed and
                // edited. Its integer code is returned unchanged.
                proc.Run(dh, data);

                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        #endregion

        #region 网络订单

        /// <summary>
        /// 获取网络订单单据单据类型
        /// </summary>
        /// <param name="data">数据</param>
        /// <returns>网络订单单据</returns>
        public IHashObject GetOrderAtype(IHashObject data)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                GetOrderAtypeProc proc = new GetOrderAtypeProc();
                // The caller's hash goes to GetOrderAtypeProc, and its stored hash with the
                // order's bill type is returned.
                proc.Run(dh, data);

                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        #endregion

        #region 往来单位录入

        /// <summary>
        /// 加载往来类型下拉菜单
        /// </summary>
        /// <param name="lxtype">lxtype==1  代表客户类型下拉菜单   lxtype==2 代表供应商类型下拉菜单</param>
        /// <returns></returns>
        public IHashObjectList LoadLxTypeCbb(int lxtype)
        {
            // lxtype 1 selects parent "00002". Every other value, not only 2, selects "00001".
            string parid = lxtype == 1 ? "00002" : "00001";

            // Lists only non-deleted types whose parent is the chosen id.
            string strSql = "select lxtypeid,lxfullname from lxtype where parid = '" + parid + "' and DELETED = 0";

            using (DbHelper dh = GraspDbHelper.DbHelper)
            {

                return dh.Select(strSql);
            }
        }

        /// <summary>
        /// 客户类别是否已经存在
        /// </summary>
        /// <param name="lxtypeid"></param>
        /// <returns></returns>
        public bool IsExistLxType(string lxtypeid)
        {
            string strSql = "SELECT COUNT(*) FROM LXTYPE WHERE lxtypeid= @lxtypeid and DELETED = 0";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                // A null id is sent as an empty string. The result is true for any count above 0,
                // including duplicates.
                dh.AddParameter("@lxtypeid", lxtypeid ?? string.Empty);
                return dh.ExecuteIntSQL(strSql) > 0;
            }
        }
        #endregion

        /// <summary>
        /// 计算往来毛利
        /// </summary>
        public DataTable ProfitCalc(IHashObject data)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                ProfitCalc proc = new ProfitCalc();
                // The caller's hash drives the margin calculation, and the table produced is
                // returned as is.
                proc.Run(dh, data);

                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }

        }

        /// <summary>
        /// 调用往来毛利的明细查询
        /// </summary>
        public DataTable ProfitCalcDetails(IHashObject data)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                ProfitCalcDetails proc = new ProfitCalcDetails();
                // The detail query for the margin result, run with the caller's hash.
                proc.Run(dh, data);

                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 毛利计算记录
        /// </summary>
        public DataTable LoadProfitCalcRecord(IHashObject data)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                LoadProfitCalcRecord proc = new LoadProfitCalcRecord();
                // Reads the saved margin calculation records selected by data.
                proc.Run(dh, data);

                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 录单端获取获取单据类型的审核方式信息
        /// </summary>
        /// <param name="vchType">单类</param>
        /// <returns>IHashObject</returns>
        public IHashObject GetHightAuditData(int vchType)
        {
            // top 1 keeps a single row even if the type appears more than once.
            string strSql = @"SELECT top 1 hightaudit,audittype,inputn FROM VCHTYPE WHERE [Vchtype]=@vchtype";

            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.AddParameter("@vchtype", vchType);
                return dh.SelectFirstRow(strSql);
            }
        }

        /// <summary>
        /// 批量获取高金额控制的商品成本
        /// </summary>
        public DataTable GetHightAuditPtypeCostPrice(IList list, string queryType = "")
        {
            // rtnDT collects every batch's rows through Merge. An empty list makes no database
            // call and returns an empty table.
            DataTable rtnDT = new DataTable();
            int index = 0;
            // tspath is the batch size: at most 200 items go into one procedure call. j counts
            // items in the current batch and count counts batches already sent. index numbers rows
            // 1, 2, 3 across all batches and is never reset.
            int tspath = 200;
            int count = 0;
            int j = 0;
            // Every value is prefixed with this separator, so each joined string starts with it;
            // two rows give RowId as separator, 1, separator, 2. Positions line up across all
            // thirteen builders only because each item appends to every one of them.
            var step = "ǎǒǜ";
            StringBuilder _RowId = new StringBuilder();

            StringBuilder _ptypeid = new StringBuilder();
            StringBuilder _ksttypeid = new StringBuilder();
            StringBuilder _ucodes = new StringBuilder();
            StringBuilder _qtys = new StringBuilder();
            StringBuilder _costmode = new StringBuilder();
            StringBuilder _costtotals = new StringBuilder();

            StringBuilder _prodate = new StringBuilder();
            StringBuilder usefulenddate = new StringBuilder();
            StringBuilder _jobnumber = new StringBuilder();
            StringBuilder _prices = new StringBuilder();

            StringBuilder _btypeid = new StringBuilder();
            StringBuilder _dvchtype = new StringBuilder();

            // Trace with 450 items. Items 1 to 200 fill the first batch, and the 200th sets j to
            // 200, so the call runs. Items 201 to 400 form the second batch. At item 450, j +
            // count*200 equals 450 and is no longer below the list size, so the last call sends 50
            // items. That makes three calls.
            foreach (IHashObject obj in list)
            {
                if (j < tspath && j + count * tspath < list.Count)
                {
                    index++;
                    _RowId.Append(step + index);

                    // A null value appends only the separator, so that item still takes one
                    // position in every list.
                    _ptypeid.Append(step + obj.GetValue<string>("ptypeid"));
                    _ksttypeid.Append(step + obj.GetValue<string>("ktypeid"));
                    _ucodes.Append(step + obj.GetValue<string>("ucode"));
                    _qtys.Append(step + obj.GetValue<string>("qty"));
                    _costmode.Append(step + obj.GetValue<string>("costmode"));
                    _costtotals.Append(step + obj.GetValue<string>("costtotal"));

                    _prodate.Append(step + obj.GetValue<string>("prodate"));
                    usefulenddate.Append(step + obj.GetValue<string>("usefulendate"));
                    _jobnumber.Append(step + obj.GetValue<string>("jobnumber"));
                    _prices.Append(step + obj.GetValue<string>("price"));

                    _btypeid.Append(step + obj.GetValue<string>("btypeid"));
                    _dvchtype.Append(step + obj.GetValue<string>("vchtype"));

                    j++;
                    // The continue skips the call while the batch has room and items remain.
                    // Otherwise control falls through with the current item already appended.
                    if (j + count * tspath < list.Count && j < tspath)
                        continue;
                }

                // Each batch gets a new helper, disposed in finally even if the procedure throws.
                // An exception in a later batch escapes, and the rows already merged are not
                // returned.
                DbHelper dh = GraspDbHelper.DbHelper;

                try
                {
                    dh.AddParameter("@querytype", queryType);

                    dh.AddParameter("@ptypeid", _ptypeid.ToString());
                    dh.AddParameter("@ktypeid", _ksttypeid.ToString());
                    dh.AddParameter("@ucode", _ucodes.ToString());
                    dh.AddParameter("@qty", _qtys.ToString());
                    dh.AddParameter("@dcostmode", _costmode.ToString()); // 默认为金额
                    dh.AddParameter("@costtotal", _costtotals.ToString());

                    dh.AddParameter("@dprodate", _prodate.ToString());
                    dh.AddParameter("@dusefulenddate", usefulenddate.ToString());
                    dh.AddParameter("@djobnumber", _jobnumber.ToString());
                    dh.AddParameter("@rowid", _RowId.ToString());
                    dh.AddParameter("@dprice", _prices.ToString());
                    dh.AddParameter("@btypeid", _btypeid.ToString());
                    dh.AddParameter("@dvchtype", _dvchtype.ToString());

                    // Runs Z_GetHightAuditCostprices with the thirteen joined lists plus
                    // @querytype, and appends its rows to rtnDT.
                    DataTable dt = dh.ExecuteProcedure("Z_GetHightAuditCostprices");
                    rtnDT.Merge(dt);
                }
                finally
                {
                    if (dh != null) dh.Dispose();
                }

                // Resetting j and clearing every builder starts the next batch empty. count
                // advances, so j + count*200 still equals the number of items handled.
                j = 0;
                count++;
                foreach (StringBuilder sb in new[] { _RowId, _ptypeid, _ksttypeid, _ucodes, _qtys, _costmode, _costtotals, _prodate, usefulenddate, _jobnumber, _prices, _btypeid, _dvchtype })
                    sb.Clear();
            }

            return rtnDT;
        }

        #region 计算调拨单存入调拨订单成本金额&整件折算为单件，计算调拨订单对应调拨单调拨比例

        /// <summary>
        /// 计算调拨单存入调拨订单成本金额&整件折算为单件，计算调拨订单对应调拨单调拨比例
        /// </summary>
        public int UpdateDlyRation(IHashObject data)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                UpdateDlyRationProc proc = new UpdateDlyRationProc();
                // The caller's hash goes to UpdateDlyRationProc, and the integer it stores is
                // returned.
                proc.Run(dh, data);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion 计算调拨单存入调拨订单成本金额&整件折算为单件，计算调拨订单对应调拨单调拨比例

        #region 单据公共

        /// <summary>
        /// 单据是否未验收
        /// </summary>
        /// <param name="vchcode"></param>
        /// <returns></returns>
        public bool IsNotAccept(int vchcode)
        {
            // Any dlyndx row with isAccept = 0 for this id makes the result true. A bill that does
            // not exist gives false, the same as an accepted bill.
            string sql = @"SELECT * FROM dlyndx WHERE isAccept = 0 AND vchcode = " + vchcode;
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                DataTable dt = dh.ExecuteSQL(sql);
                return dt.Rows.Count > 0;
            }
        }

        #endregion
    }
}
