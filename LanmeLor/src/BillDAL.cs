/*
 * Data-access layer for bills. Most methods fill parameters for a Proc subclass (or bind a SQL
 * string), run it on a DbHelper, and return the proc's "returnValue" entry as a DataTable, hash
 * object, list, number or string. Methods that take a DbHelper argument run on the caller's
 * connection and never dispose it, so several loads can share one helper. The others open their
 * own helper from GraspDbHelper and dispose it in a using block before returning. The class holds
 * no fields, so calls do not depend on each other or on their order.
 */
using System;
using System.Data;
using System.Linq;
using Galbenia.Web.Script;
using Galbenia.Web.Script.Schema;

namespace LanmeLor
{
    public class BillDAL
    {
        /// <summary>
        /// 装载单据头信息
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="bill"></param>
        /// <returns></returns>
        public DataTable LoadBillIndex(DbHelper dbHelper, IHashObject bill)
        {
            // Runs on the caller's helper without disposing it, and hands the bill object to the
            // proc unchanged.
            LoadBillIndexProc proc = new LoadBillIndexProc();
            proc.Run(dbHelper, bill);
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }

        /// <summary>
        /// 装载单据数据
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="tableName"></param>
        /// <param name="bill"></param>
        /// <param name="usedtype"></param>
        /// <returns></returns>
        public DataTable LoadBillDetails(DbHelper dbHelper,string tableName,IHashObject bill,string usedtype="1")
        {
            // Builds a fresh parameter object instead of passing bill, so only vchcode is taken
            // from the bill and any other keys it holds never reach the proc. usedtype defaults to
            // the string "1".
            IHashObject queryParam = new HashObject();
            queryParam["tablename"] = tableName;
            queryParam["vchcode"] = bill["vchcode"];
            queryParam["usedtype"] = usedtype;
            LoadBillDetailsProc proc = new LoadBillDetailsProc();
            proc.Run(dbHelper, queryParam);
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }

        /// <summary>
        /// 装载打印条码单据的详细信息
        /// </summary>
        /// <param name="dbHerlper"></param>
        /// <param name="cMode"></param>
        /// <param name="vchCode"></param>
        /// <param name="vchType"></param>
        /// <returns></returns>
        public DataTable LoadBillPgDetails(DbHelper dbHerlper, string cMode, int vchCode, int vchType)
        {
            // The mode, bill code and type are stored under the lower-case keys that the proc maps
            // to its parameters. dbHerlper belongs to the caller and stays open.
            IHashObject queryParam = new HashObject();
            queryParam["cmode"] = cMode;
            queryParam["vchcode"] = vchCode;
            queryParam["vchtype"] = vchType;
            LoadBillPgDetailsProc proc = new LoadBillPgDetailsProc();
            proc.Run(dbHerlper,queryParam);
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }

        /// <summary>
        /// 获得一个单据的商品得数量
        /// </summary>
        /// <param name="dbHerlper"></param>
        /// <param name="vchCode"></param>
        /// <param name="vchType"></param>
        /// <returns></returns>
        public DataTable LoadDetailReportPGQty(DbHelper dbHerlper, string cMode, int dlyorder, int vchCode, int vchType)
        {
            // The bill code and type go under "nvchcode" and "nvchtype" here, not "vchcode" and
            // "vchtype" as in LoadBillPgDetails, so a parameter object built for the sibling
            // methods would not fill them.
            IHashObject queryParam = new HashObject();
            queryParam["cmode"] = cMode;
            queryParam["dlyorder"] = dlyorder;
            queryParam["nvchcode"] = vchCode;
            queryParam["nvchtype"] = vchType;

            LoadOnePtypePGQtyProc proc = new LoadOnePtypePGQtyProc();
            proc.Run(dbHerlper, queryParam);
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }

        /// <summary>
        /// 装载SN规则类型商品明细
        /// </summary>
        /// <param name="dbHerlper"></param>
        /// <param name="vchCode"></param>
        /// <param name="vchType"></param>
        /// <returns></returns>
        public DataTable LoadBillSnDetails(DbHelper dbHerlper, string cMode, int vchCode, int vchType)
        {
            IHashObject queryParam = new HashObject();
            queryParam["cmode"] = cMode;
            queryParam["vchcode"] = vchCode;
            queryParam["vchtype"] = vchType;
            // Uses the same three keys as LoadBillPgDetails but sends them to the SN detail proc.
            GetSnVchDlyDetail proc = new GetSnVchDlyDetail();
            proc.Run(dbHerlper, queryParam);
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }

        /// <summary>
        /// 装载帐单数据,打印帐务原始单专用
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="tableName"></param>
        /// <param name="bill"></param>
        /// <returns></returns>
        public DataTable LoadBillAccountDetails(DbHelper dbHelper, string tableName, IHashObject bill)
        {
            // Builds the same query as LoadBillDetails with its default, except that usedtype is
            // stored as the int 1 rather than the string "1".
            IHashObject queryParam = new HashObject();
            queryParam["tablename"] = tableName;
            queryParam["vchcode"] = bill["vchcode"];
            queryParam["usedtype"] = 1;
            LoadBillDetailsProc proc = new LoadBillDetailsProc();
            proc.Run(dbHelper, queryParam);
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }
        /// <summary>
        /// 装载会员多种付款方式的数据报表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public DataTable LoadVipMultPayDetails(IHashObject param)
        {
            // Opens and disposes its own helper, and passes param to the proc unchanged.
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                LoadVipPayQryProc proc = new LoadVipPayQryProc();
                proc.Run(helper, param);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 打印优惠详细
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="tableName">表名</param>
        /// <param name="bill">单据信息</param>
        /// <returns></returns>
        public DataTable LoadBillPreferentialTotal(DbHelper dbHelper, string tableName, IHashObject bill)
        {
            // The query is built exactly as in LoadBillAccountDetails, so the two differ only in
            // the tableName each caller supplies.
            IHashObject queryParam = new HashObject();
            queryParam["tablename"] = tableName;
            queryParam["vchcode"] = bill["vchcode"];
            queryParam["usedtype"] = 1;
            LoadBillDetailsProc proc = new LoadBillDetailsProc();
            proc.Run(dbHelper, queryParam);
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }

        /// <summary>
        ///  联合查询签收单业务选单
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="operatorid">操作员Id</param>
        /// <param name="right">权限</param>
        /// <param name="vchcode">单据号</param>
        /// <param name="vchtype">单据类型</param>
        /// <param name="queryflag">查询标示</param>
        /// <returns></returns>
        public DataTable UnionQueryNdx(DbHelper dbHelper, string operatorid, int right, int vchcode, int vchtype, int queryflag)
        {
            // queryflag is stored under the key "flag", and operatorid and right are sent along
            // with the bill code and type.
            IHashObject queryParam = new HashObject();
            queryParam["operatorid"] = operatorid;
            queryParam["right"] = right;
            queryParam["vchcode"] = vchcode;
            queryParam["vchtype"] = vchtype;
            queryParam["flag"] = queryflag;
            UnionQueryNdxProc proc = new UnionQueryNdxProc();
            proc.Run(dbHelper,queryParam);
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }

        /// <summary>
        /// 更新VIP销售积分
        /// </summary>
        /// <param name="vchcode"></param>
        /// <param name="vchtype"></param>
        public void UpdateVipSale(int vchcode, int vchtype)
        {
            // The proc's return values are never read; the method only runs the proc inside its
            // own helper.
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                IHashObject param = new HashObject();
                param["vchcode"] = vchcode;
                param["vchtype"] = vchtype;
                UpdateVIPSaleProc proc = new UpdateVIPSaleProc();
                proc.Run(helper, param);
            }
        }

        /// <summary>
        /// 记录销售会员卡流水明细
        /// </summary>
        /// <param name="mode">为后续支持新会员记录统一，暂时保留</param>
        /// <param name="cardid"></param>
        /// <param name="vchcode"></param>
        /// <param name="vchtype"></param>
        /// <param name="dealdate"></param>
        /// <param name="operatorid"></param>
        public void SetCardReward(int mode, int cardid, int vchcode, int vchtype, string dealdate, string operatorid)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // The bill code and type go under "svchcode" and "svchtype", and mode is forwarded
                // unchanged.
                IHashObject param = new HashObject();
                param["mode"] = mode;
                param["cardid"] = cardid;
                param["svchcode"] = vchcode;
                param["svchtype"] = vchtype;
                param["dealdate"] = dealdate;
                param["operatorid"] = operatorid;
                SetCardRewardProc proc = new SetCardRewardProc();
                proc.Run(helper, param);
            }
        }



        /// <summary>
        /// 合单查询单据数据
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public DataTable LoadFoldBillData(IHashObject parameters)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                Proc proc =null;
                // A missing type reads as an empty string, which takes the VchDataProc branch.
                string type =parameters.GetValue<string>("type", string.Empty);
                // The comparison is exact and case-sensitive: "KRD", "KCD" and "KDD" use the
                // physical proc, while "krd" or any other value falls to VchDataProc. Both
                // branches share the Proc base type, so the run and the read of "returnValue"
                // below are common to both.
                if (type == "KRD" || type == "KCD" || type == "KDD")
                {
                    proc = new PhysicalVchDataProc();
                }
                else
                {
                    proc = new VchDataProc();
                }
                proc.Run(helper, parameters);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 合单查询单据详细信息
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public DataTable LoadFoldBillDetails(IHashObject parameters)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                LoadFoldBillDetailsProc proc = new LoadFoldBillDetailsProc();
                proc.Run(helper, parameters);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 合单查询售后单据营业员
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public DataTable LoadFoldBillSettleDly(IHashObject parameters)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                LoadFoldBillSettleDlyProc proc = new LoadFoldBillSettleDlyProc();
                proc.Run(helper, parameters);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }



        /// <summary>
        /// 查询网格信息
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="gridQueryInfo"></param>
        /// <param name="basetype"></param>
        /// <returns></returns>
        public IHashObjectList QueryGridBaseInfo(DbHelper dbHelper,HashObject gridQueryInfo,string basetype)
        {
            // Runs on the caller's helper with gridQueryInfo as the proc's parameters, and returns
            // the proc's result as a list of hash objects.
            GetBSGoodsProc proc = new GetBSGoodsProc();
            proc.Run(dbHelper, gridQueryInfo);
            return proc.ReturnValues.GetValue<IHashObjectList>("returnValue");
        }

        /// <summary>
        /// 查询基础资料
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="param"></param>
        /// <param name="baseInfoType"></param>
        /// <returns></returns>
        public DataRow QueryBaseInfo(DbHelper dbHelper, IHashObject param, string baseInfoType)
        {
            // Starts as an empty table, so a baseInfoType that matches no case leaves zero rows
            // and the method returns null.
            DataTable dtBaseInfo = new DataTable();
            // The value -1 means there is no barcode result. Only the "p" case can change it, from
            // the proc's BarcodeMatch output.
            int barcodeMatch = -1;

            // Works on a clone so that wrapping filter in % does not change the caller's object.
            // The unwrapped filter is still read from param for the exact match below.
            IHashObject queryParam = param.Clone();

            switch (baseInfoType)
            {
                case "e":                                       //职员基本资料  
                    // Wraps the filter for a LIKE contains match, so "001" becomes "%001%". Every
                    // case except "p" wraps it the same way.
                    queryParam["filter"] = "%"+param.GetValue<string>("filter","")+"%";
                    ETypeBaseInfoProc proce = new ETypeBaseInfoProc();
                    proce.Run(dbHelper,queryParam);
                    dtBaseInfo = proce.ReturnValues.GetValue<DataTable>("returnValue", null);
                    break;
                    
                case "b":                                       //客户基本资料                        
                    queryParam["filter"] = "%" + param.GetValue<string>("filter", "") + "%";

                    BTypeBaseInfoProc bproce = new BTypeBaseInfoProc();
                    bproce.Run(dbHelper,queryParam);
                    dtBaseInfo = bproce.ReturnValues.GetValue<DataTable>("returnValue", null);

                    break;
                case "d":
                    //部门
                    queryParam["filter"] = "%" + param.GetValue<string>("filter", "") + "%";
                    DTypeBaseInfoProc proc = new DTypeBaseInfoProc();
                    proc.Run(dbHelper,queryParam);
                    dtBaseInfo = proc.ReturnValues.GetValue<DataTable>("returnValue", null);

                    break;
                case "k":
                    queryParam["filter"] = "%" + param.GetValue<string>("filter", "") + "%";
                    KTypeBaseInfoProc kproce = new KTypeBaseInfoProc();
                    kproce.Run(dbHelper,queryParam);    
                    dtBaseInfo = kproce.ReturnValues.GetValue<DataTable>("returnValue", null);
                    break;
                case "v":                                       //单据类型
                    queryParam["filter"] = "%" + param.GetValue<string>("filter", "") + "%";
                    VchTypeBaseInfoProc vproce= new VchTypeBaseInfoProc();
                    vproce.Run(dbHelper,queryParam);
                    dtBaseInfo = vproce.ReturnValues.GetValue<DataTable>("returnValue", null);
                    break;
                case "m":                                       //币种类型
                    queryParam["filter"] = "%" + param.GetValue<string>("filter", "") + "%";
                    MTypeBaseInfoProc mproce = new MTypeBaseInfoProc();
                    mproce.Run(dbHelper,queryParam);
                    dtBaseInfo = mproce.ReturnValues.GetValue<DataTable>("returnValue", null);

                    break;
                case "p":
                    // The product lookup passes filter without % wildcards, and defaults custom2
                    // to "1" when the caller gave none.
                    queryParam["filter"] = param.GetValue<string>("filter","");
                    queryParam["custom2"] = param.GetValue<string>("custom2", "1");
                    PTypeBaseInfoProc pproce = new PTypeBaseInfoProc();
                    pproce.Run(dbHelper,queryParam);
                    dtBaseInfo = pproce.ReturnValues.GetValue<DataTable>("returnValue", null);
                   
                    // Stays -1 when the proc's return values hold no BarcodeMatch entry.
                    barcodeMatch = pproce.ReturnValues.GetValue<int>("BarcodeMatch", -1);
                    break;
                    
                case "r":                                       //账簿类型
                    queryParam["filter"] = "%" + param.GetValue<string>("filter", "") + "%";

                    RTypeBaseInfoProc rproce = new RTypeBaseInfoProc();
                    rproce.Run(dbHelper,queryParam);
                    dtBaseInfo = rproce.ReturnValues.GetValue<DataTable>("returnValue", null);
                  
                    break;
                case "a":                                       //账簿
                    queryParam["filter"] = "%" + param.GetValue<string>("filter", "") + "%";
                    ATypeBaseInfoProc aproce = new ATypeBaseInfoProc();
                    aproce.Run(dbHelper, queryParam);
                    dtBaseInfo = aproce.ReturnValues.GetValue<DataTable>("returnValue", null);

                    break;
                case "z":                                       //账簿
                    queryParam["filter"] = "%" + param.GetValue<string>("filter", "") + "%";
                    ZTypeBaseInfoProc zproce = new ZTypeBaseInfoProc();
                    zproce.Run(dbHelper, queryParam);
                    dtBaseInfo = zproce.ReturnValues.GetValue<DataTable>("returnValue", null);

                    break;
                case "s":                                       //菜单    
                    {
                        // The menu lookup runs inline SQL on the caller's helper with filter bound
                        // as a parameter. It aliases the columns to stypeid, susercode and
                        // sfullname to match the names the other lookups return.
                        string filter = "%" + param.GetValue<string>("filter", "") + "%";
                        dbHelper.AddParameter("@filter", filter);
                        dtBaseInfo = dbHelper.ExecuteSQL(@"select menId AS stypeid,mencode AS susercode,menname AS sfullname from meninfo where menname like @filter order by menId");
                    }
                    break;
            }

            // A row is returned only when the lookup found exactly one row; zero or several rows
            // give null.
            if (dtBaseInfo.Rows.Count == 1 && dtBaseInfo.Rows.Count != 0)
            {
                bool match = false;
                // Without a barcode result, the row is accepted only if some column's text equals
                // the unwrapped filter exactly. With filter "001", a single row whose code column
                // is "001" is returned. A single row that matched only through "%001%", such as
                // code "0012", gives null.
                if (barcodeMatch == -1)
                {
                    for (int i = 0; i < dtBaseInfo.Columns.Count; i++)
                    {
                        // Caption equals the column name unless it is set to something else, so it
                        // serves here as the key for the row indexer.
                        string column = dtBaseInfo.Columns[i].Caption;
                        match = dtBaseInfo.Rows[0][column].ToString() == param.GetValue<string>("filter", "");
                        if (match)
                        {
                            return dtBaseInfo.Rows[0];
                        }
                    }
                }
                else if (barcodeMatch == 1 || barcodeMatch == 0)
                {
                    // The column is added with the default string type, so a barcodeMatch of 1 is
                    // stored as "1".
                    dtBaseInfo.Columns.Add("barcodematch");
                    dtBaseInfo.Rows[0]["barcodematch"] = barcodeMatch;
                    return dtBaseInfo.Rows[0];
                }
            }

            return null;
        }

        /// <summary>
        /// 获得挂账帐目
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable GetAccountDetail(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // Unlike LoadBillDetails, which builds tablename, vchcode and usedtype itself,
                // this passes obj to the proc unchanged, so the caller's keys reach it as they
                // are.
                LoadBillDetailsProc proc = new LoadBillDetailsProc();
                proc.Run(helper, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 通过操作员获得授权的部门ID
        /// </summary>
        /// <returns></returns>
        public string GetAuthorisedDtypeID(string operateID,string currentOperateID)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // Joins the employee to its department and to the department ids the function
                // returns for operateID. A department comes back only when it is undeleted and in
                // that set.
                string sql = "select department from employee e, Department d ,fn_GetDtypeTypeid(@operateID) tdright " +
                    "where d.dtypeid = e.Department AND tdright.dtypeid = d.dtypeid  and d.deleted = 0 and e.etypeId = @currentOperateID";
                // Null ids are sent as empty strings.
                helper.AddParameter("@operateID", operateID ?? string.Empty);
                helper.AddParameter("@currentOperateID", currentOperateID ?? string.Empty);
                IHashObject dr = helper.SelectFirstRow(sql);
                // No matching row gives an empty string; otherwise the first row's department is
                // returned.
                string authorisedDtypeID = dr == null ? "" : dr.GetValue<string>("department");
                return authorisedDtypeID;
            }
        }

        /// <summary>
        /// 获得一单头商品的可售商品批次
        /// </summary>
        /// <returns></returns>
        public DataTable GetPtypeGoodsBatch(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // The proc's returnValue is a hash object, and the batch table sits under its "dt"
                // key.
                OnePKGoodsStockProc prod = new OnePKGoodsStockProc();
                prod.Run(helper, obj);
                return prod.ReturnValues.GetValue<IHashObject>("returnValue").GetValue<DataTable>("dt");
            }
        }

        /// <summary>
        /// 获取盘点批次 盘点时调用存储过程
        /// </summary>
        /// <returns></returns>
        public DataTable GetPYPtypeGoodsBatch(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // Has the same result shape as GetPtypeGoodsBatch, but runs the physical-stock
                // proc.
                OnePKPhysicalStockProc prod = new OnePKPhysicalStockProc();
                prod.Run(helper,obj);
                return prod.ReturnValues.GetValue<IHashObject>("returnValue").GetValue<DataTable>("dt");
            }
        }

        /// <summary>
        /// 获得帐单余额
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IHashObject GetVocherBalance(IHashObject data)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                GetVocherBalanceProc proc = new GetVocherBalanceProc();
                proc.Run(helper,data);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        /// <summary>
        /// 获得挂账核销的结果集
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public IHashObject GetJieOneGathering(IHashObject data)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // The procedure name is chosen before the proc is built. A billbalancemode of 2
                // selects Z_GetJieOneGatheringPtype; any other value, or no value (read as -1),
                // keeps Z_GetJieOneGathering.
                string strProName = "Z_GetJieOneGathering";
                if (data.GetValue<int>("billbalancemode", -1) == 2)
                {
                    strProName = "Z_GetJieOneGatheringPtype";
                }
                GetJieOneGatheringProc proc = new GetJieOneGatheringProc(strProName);
                proc.Run(helper, data);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 得到上次出租的租借价
        /// </summary>
        /// <returns></returns>
        public decimal GetLendBackPrice(string ptypeid, string btypeid)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // ptypeid and btypeid are bound as SQL parameters just below.
                string sql = string.Format("select price from lendborrow where ptypeid=@ptypeid and ktypeid='9999999999' and btypeid=@btypeid", ptypeid, btypeid);

                helper.AddParameter("@ptypeid", ptypeid);
                helper.AddParameter("@btypeid", btypeid);
                DataRow dr = helper.ExecuteFirstRowSQL(sql);
                // No lendborrow row gives a price of 0.
                if (dr == null)
                {
                    return 0;
                }
                return Convert.ToDecimal(dr["price"]);
            }
        }

        /// <summary>
        /// 获得单据成本价
        /// </summary>
        /// <returns></returns>
        public decimal GetInPutPrice(IHashObject rowData)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                GetInPutPriceProc execProc = new GetInPutPriceProc();
                execProc.Run(helper, rowData);
                // The price is read from the "@dprice" entry of the proc's hash object, with 0
                // when that entry is absent.
                return execProc.ReturnValues.GetValue<IHashObject>("returnValue").GetValue<decimal>("@dprice",0);
            }
        }

        /// <summary>
        /// 生产入库的明细取成本价的 调用存储过程
        /// </summary>
        /// <returns></returns>
        public decimal GetProduceInPutPrice(IHashObject rowData)
        {
             using (DbHelper helper = GraspDbHelper.DbHelper)
             {
                 // Has the same result shape as GetInPutPrice: "@dprice" with 0 as the default.
                 GetProduceInPutPriceProc execProc = new GetProduceInPutPriceProc();
                 execProc.Run(helper, rowData);
                 return execProc.ReturnValues.GetValue<IHashObject>("returnValue").GetValue<decimal>("@dprice",0);
             }
        }

        /// <summary>
        /// 获得客户应收记账编码
        /// </summary>
        /// <returns></returns>
        public string GetGatherBtypeid(string btypeid)
        {
            // Null or empty input returns an empty string without opening a database helper.
            if (string.IsNullOrEmpty(btypeid))
            {
                return string.Empty;
            }
            // The CASE falls back to the customer's own id when GatherBtypeId is empty, so
            // GatherBtypeId '' with btypeid 'B01' gives 'B01'.
            string sql = "select case when GatherBtypeId = '' then btypeid else GatherBtypeId end GatherBtypeId from btype where btypeid = @btypeid";
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                helper.AddParameter("@btypeid", btypeid);
                IHashObject obj = helper.SelectFirstRow(sql);
                // An empty string is returned when the row holds no gatherbtypeid value.
                return obj.GetValue<string>("gatherbtypeid", "");
            }
        }


        /// <summary>
        /// 加载系列商品明细
        /// </summary>
        /// <param name="isTypeid"></param>
        /// <returns></returns>
        public DataTable LoadItemSalePtype(string isTypeid)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                LoadItemSalePtypeProc proc = new LoadItemSalePtypeProc();
                // The single id is stored under "istypeid" for the proc.
                IHashObject param = new HashObject();
                param["istypeid"] = isTypeid;
                proc.Run(helper, param);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 加载订购单箱转明细
        /// </summary>
        /// <returns></returns>
        public DataTable LoadItemOrderDly(IHashObject data)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                LoadItemOrderDlyProc proc = new LoadItemOrderDlyProc();
                proc.Run(helper,data);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }



        /// <summary>
        /// 加载出入仓
        /// </summary>
        /// <returns></returns>
        public DataTable LoadDistNdx(IHashObject data)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                BillDistQry proc = new BillDistQry();
                proc.Run(helper, data);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        ///  取得门店下第一个组织机构信息
        /// </summary>
        /// <param name="mdtypeid"></param>
        /// <returns></returns>
        public IHashObject GetMdtypeInfo(int mdtypeid)
        {
            // Returns the first MenInfo row whose MenID equals mdtypeid, as a hash object.
            string strSql = "SELECT * FROM dbo.MenInfo WHERE MenID = " + mdtypeid;
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                return helper.SelectFirstRow(strSql);
            }
        }

        ////促销
        public static DataTable GetOnePromoFullMulti(IHashObject parms)
        {
            // Static, unlike the other members. It runs GetOnePromoFullMultiProc in its own helper
            // and returns the proc's table.
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                GetOnePromoFullMultiProc proc = new GetOnePromoFullMultiProc();
                proc.Run(helper, parms);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
    }
}
