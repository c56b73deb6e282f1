/*
 * Loads a bill (voucher) into one key-value IHashObject: its header, detail grids, cash or bank
 * account rows, discount totals, and serial-number or piece-count data. It also picks the table
 * names each voucher type and open state is stored in, saves gathering and payment settlement
 * rows, and formats quantities across a product's base and auxiliary units. LoadBill is the main
 * path. It chooses a header loader by vchtype, then calls the detail, account, preferential and
 * serial or piece loaders in that order, and every loader writes into the same bill object. The
 * serial and piece attachers read "details" and "details2", so those grids must be loaded first.
 * Unit formatting runs GetBillMixQty through SortUcode, GetValue, GetValueInt, Compute and
 * GetInteger against the cached ptype record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using LanmeLor.Bill;
using LanmeLor.Custom;
using Galbenia.Web.Script;
using Galbenia.DorneLix.Script;
using System.Linq;
using DorneLix.Utils;
using LanmeLor;
using CarpaDataBaseUtils;
using Carpa.DotNetAPI;
using DorneLix.Proxy;

namespace DorneLix
{
    public static class BillUtils
    {
        /// <summary>
        /// One DAL instance of each kind is held in static fields and shared by every call to this
        /// static class.
        /// </summary>
        private static LanmeLor.BillDAL billDAL = new LanmeLor.BillDAL();
        private static LanmeLor.Custom.CustomDAL customDAL = new LanmeLor.Custom.CustomDAL();
        private static LanmeLor.Bill.RetailDAL retailDAL = new LanmeLor.Bill.RetailDAL();

        /// <summary>
        /// 得到新单据对象
        /// </summary>
        /// <param name="vchType"></param>
        /// <returns></returns>
        public static IHashObject NewGoodsBill(int vchType)
        {
            // Every key the bill page binds to is preset, so a new bill has zero totals and a zero
            // vchcode until it is saved.
            IHashObject bill = new HashObject();
            bill["vchtype"] = vchType;
            bill["billtype"] = 0; //0本单 1带出单 .....
            bill["vchcode"] = 0;
            bill["billopenstate"] = 0; //0新开 1编辑 2查看 3审核 
            bill["gathertotal"] = 0;
            bill["preferentotal"] = 0;
            bill["preferenedtotal"] = 0;
            bill["date"] = UserInfo.LoginDate;
            bill["gatheringdate"] = UserInfo.LoginDate;
            bill["isretail"] = 0;
            bill["money"] = 0;

            // Only non-admin users get a default employee (themselves) and a department; an admin
            // starts with those keys unset.
            if (!UserInfo.IsAdmin)
            {
                bill["efullname"] = UserInfo.UserName;
                bill["eusercode"] = UserInfo.UserCode;
                bill["etypeid"] = UserInfo.UserID;

                // The same user id is passed as both the operating and the current operator id. A
                // null or empty result leaves the department keys unset.
                string dtypeid = GetAuthorisedDtypeID(UserInfo.UserID, UserInfo.UserID);
                if (!string.IsNullOrEmpty(dtypeid))
                {
                    // Copies dtypeid, dfullname and dusercode from the department cache onto the
                    // bill.
                    AppUtils.GetBaseInfoCacheData("dtype",
                        dtypeid, "dtypeid", "dfullname", "dusercode"
                        ).CopyTo(bill);
                }
            }

            //手工单 - 费用单据-带出当前月的费用台历
            VchType[] PROFIT_VCHTYPES = { VchType.PROFIT_GET_VCHTYPE, VchType.PROFIT_RETURN_VCHTYPE };

            // For the two profit voucher types the range runs from the first day of the system
            // clock's current month to the login date. If the clock reads the 17th, begindate is
            // the 1st of that month. The start comes from DateTime.Now and the end from
            // UserInfo.LoginDate, so the two can differ.
            if (VchTypeHelper.CheckExists((VchType)vchType, PROFIT_VCHTYPES))
            {
                var now = DateTime.Now;
                var beginTime = new DateTime(now.Year, now.Month, 1);

                bill["begindate"] = beginTime;
                bill["enddate"] = UserInfo.LoginDate;
            }

            return bill;
        }


        /// <summary>
        /// Pass-through to the bill DAL. NewGoodsBill calls it with the user id in both arguments.
        /// </summary>
        public static string GetAuthorisedDtypeID(string operateID, string currentOperateID)
        {
            return billDAL.GetAuthorisedDtypeID(operateID, currentOperateID);
        }

        /// <summary>
        /// 读取单据头信息, 返回表头对象
        /// </summary>
        public static IHashObject LoadBill(IHashObject pageParams, IHashObject objectType, DbHelper dbHelper)
        {
            // The fresh HashObject is discarded at once: bill refers to the caller's pageParams
            // object, so every loader below writes its results into the page parameters
            // themselves.
            IHashObject bill = new HashObject();
            bill = pageParams;

            // A missing vchtype reads as 0 and falls through to the general path.
            VchType vchType = (VchType)bill.GetValue<int>("vchtype", 0);

            // Ask and quote vouchers read their own tables through direct SQL. They return before
            // the account, preferential, serial and piece steps.
            if (vchType == VchType.VCHASK_VCHTYPE || vchType == VchType.VCHQUOTE_VCHTYPE)
            {
                LoadAskBillIndex(dbHelper, ref bill);
                if (bill == null) return null;
                LoadAskBillDetails(dbHelper, ref bill);

                return bill;
            }

            // Apply-goods vouchers load a header and a single detail grid, then return without
            // account, discount or serial handling.
            if (vchType == VchType.APPLYGOODS_VCHTYPE)
            {
                LoadApplyBillIndex(dbHelper, ref bill);
                if (bill == null) return null;
                LoadBillDetails(dbHelper, objectType["details"].ToString(), ref bill);
                // A zero default discount is replaced by an empty string so the page shows a blank
                // field instead of 0.
                if (bill.GetValue<decimal>("defdiscount") == 0)
                {
                    bill["defdiscount"] = string.Empty;
                }
                return bill;
            }

            // Direct-distribution vouchers fill both "details" and "details2" from their own
            // queries and skip every later step.
            if (vchType == VchType.VCHDIST_VCHTYPE)
            {
                LoadDistBillIndex(dbHelper, ref bill);
                if (bill == null) return null;
                LoadDistBillDetails(dbHelper, ref bill);

                return bill;
            }

            #region forderoperate(对于订单来说，先取订单单据）

            // Order voucher codes are negated before the header load, so a page vchcode of 57
            // reaches the DAL as -57. LoadBillIndex takes Math.Abs when it reads custom fields, so
            // those still key on 57. The bill keeps the negated code afterwards.
            if (VchTypeHelper.OrderVchtypes(vchType))
            {
                bill["vchcode"] = -bill.GetValue<int>("vchcode");
            }

            // Fills header fields, custom VSF fields and resolved names into bill.
            LoadBillIndex(dbHelper, ref bill);

            //收款日期 等于 创建日期(当订单单据保存为最终单据后存在)
            if (VchTypeHelper.OrderVchtypes(vchType))
            {
                // todate comes from the header row that LoadBillIndex copied in, so this must
                // follow that call.
                bill["gatheringdate"] = bill["todate"];
            }
            #endregion forderoperate

            // Second-warehouse names are resolved for double-grid types, or whenever a ktypeid2 is
            // present. The code goes under ktypeid2usercode, whereas LoadBillIndex's
            // warehouse-merge branch writes kusercode2.
            if (VchTypeHelper.BillDoubleGrid(vchType) || !bill.GetValue<string>("ktypeid2", string.Empty).Equals(string.Empty))
            {
                var ktypeInfo = AppUtils.GetBaseInfoCacheData("ktype", bill.GetValue<string>("ktypeid2", string.Empty), "kfullname", "kusercode", "ktypeid");
                bill["ktypeid2usercode"] = ktypeInfo.GetValue<string>("kusercode", string.Empty);
                bill["kfullname2"] = ktypeInfo.GetValue<string>("kfullname", string.Empty);
            }

            if (bill == null)
                return null;

            //第一明细
            LoadBillDetails(dbHelper, objectType["details"].ToString(), ref bill);

            //第二明细
            if (VchTypeHelper.BillDoubleGrid(vchType) || vchType == VchType.PRODUCE_FINING_VCHTYPE)//第二明细表
            {
                // usetype "2" makes LoadBillDetails store the second grid under "details2" instead
                // of "details".
                LoadBillDetails(dbHelper, objectType["details"].ToString(), ref bill, "2");
            }

            // The cost-distribution voucher also gets its second grid loaded from the same details
            // table.
            if (vchType == VchType.PRODUCE_COST_DISTRIBUTE)
            {
                LoadBillDetails(dbHelper, objectType["details"].ToString(), ref bill, "2");
            }

            // Loads the cash and bank account rows and derives gathertotal, the account names and
            // the multi-account flags from them.
            LoadBillAccountDetails(dbHelper, objectType["account"].ToString(), ref bill);

            // Only saved bills (positive vchcode) of vchtype 34 or 11 also load the fee-cash
            // block. GetDlyName with FeeCash returns BakFeeCash or DlyAFeeCash, and
            // LoadBillAccountDetails writes those results under "fee"-prefixed keys. Order
            // vouchers carry a negated code at this point and so skip this step.
            if (bill.GetValue<int>("vchcode") > 0)
            {
                if (bill.GetValue<int>("vchtype", 0) == 34 || bill.GetValue<int>("vchtype", 0) == 11)
                {
                    LoadBillAccountDetails(dbHelper, GetDlyName(bill.GetValue<BillOpenState>("billopenstate"), (VchType)bill.GetValue<int>("vchtype", 0), BillBlock.FeeCash), ref bill);
                }
            }

            // Multi-account payment types get a separate table under "vipaccountdetails".
            if (VchTypeHelper.VipMultPayVchtypes(vchType))
            {
                LoadBillVipMultPayDetails(dbHelper, ref bill);
            }

            // Fills preferentotal, with a sign chosen by draft state and voucher type.
            LoadBillPreferentialTotal(dbHelper, objectType["preferential"].ToString(), ref bill);

            if (bill.GetValue<decimal>("defdiscount") == 0)
            {
                bill["defdiscount"] = string.Empty;
            }

            //明细序列号和件数dly非详表
            var dlyName = BillUtils.GetTradDlyName(bill.GetValue<int>("vchtype", 0), BillOpenState.ViewBill);

            // The serial loader acts only when SysData.TraDevVersion is 3 and the piece loader
            // only when it is 2, so at most one of the pair rewrites the grid. This matters
            // because both replace the DataTable in "details" with a list of rows. The table name
            // comes from GetTradDlyName in view state, so for most ordinary types it is "DLY".
            LoadBillSnDetails(dbHelper, dlyName, ref bill);
            LoadBillPgDetails(dbHelper, dlyName, ref bill);

            // Only double-grid types get serial or piece data on the second grid. The
            // production-fining and cost-distribution vouchers, which also loaded details2, do
            // not.
            if (VchTypeHelper.BillDoubleGrid(vchType))
            {
                LoadBillSnDetails(dbHelper, dlyName, ref bill, "2");
                LoadBillPgDetails(dbHelper, dlyName, ref bill, "2");
            }

            return bill;
        }

        /// <summary>
        /// 读取物流单信息 
        /// </summary>
        public static IHashObject LoadGoodsBill(IHashObject pageParams)
        {
            // Builds a minimal bill for goods vouchers. vchtype and vchcode are copied as strings
            // or null, not as numbers.
            IHashObject bill = new HashObject();

            bill["vchtype"] = pageParams.GetValue<string>("vchtype", null);
            bill["vchcode"] = pageParams.GetValue<string>("vchcode", null);
            bill["billopenstate"] = pageParams.GetValue<int>("billopenstate", 0);

            // Goods voucher types get a fixed default account id on the header.
            if (VchTypeHelper.AllGoodsVchtypes(pageParams.GetValue<VchType>("vchtype")))
            {
                bill["atypeid"] = "0000100001";
            }

            bill["isretail"] = pageParams.GetValue<int>("isretail", 0);

            return bill;
        }

        /// <summary>
        /// 读取 询价单头信息
        /// </summary>
        public static void LoadAskBillIndex(DbHelper dbHelper, ref IHashObject bill)
        {
            // The header row is read by vchcode. The integer is concatenated into the SQL text,
            // and a missing code reads as 0.
            string sql =
"SELECT * FROM AQPriceNdx where VchCode = " + bill.GetValue<int>("vchcode", 0);

            // All columns of the first row are copied onto the bill. The lookups below then index
            // btypeid, etypeid and deptid directly, so those columns must exist in the row.
            dbHelper.SelectFirstRow(sql).CopyTo(bill);

            //取往来单位
            AppUtils.GetBaseInfoCacheData("btype", bill["btypeid"].ToString(), "busercode", "bfullname").CopyTo(bill);
            AppUtils.GetBaseInfoCacheData("etype", bill["etypeid"].ToString(), "eusercode", "efullname").CopyTo(bill);

            // The department cache is keyed by this table's deptid column, and dtypeid is copied
            // back from the cache.
            AppUtils.GetBaseInfoCacheData("dtype", bill["deptid"].ToString(), "dusercode", "dfullname", "dtypeid").CopyTo(bill);

            // The page reads "date", while this table stores the voucher date as vchdate.
            bill["date"] = bill["vchdate"];
        }
        /// <summary>
        /// 读取 申购（调用）单单据
        /// </summary>
        public static void LoadApplyBillIndex(DbHelper dbHelper, ref IHashObject bill)
        {
            // When no header row is found the method returns without changing the bill, and no
            // custom fields are loaded either.
            var table = billDAL.LoadBillIndex(dbHelper, bill);

            if (table == null || table.Rows.Count == 0)
            {
                return;
            }

            // Resolved names are gathered in a separate hash and merged at the end, so header
            // columns override any earlier bill values with the same keys.
            var temp = AppUtils.ConvertHashFromRow(table.Rows[0]);

            //取往来单位
            AppUtils.GetBaseInfoCacheData("etype", temp["etypeid"].ToString(), "eusercode", "efullname").CopyTo(temp);
            AppUtils.GetBaseInfoCacheData("dtype", temp["dtypeid"].ToString(), "dusercode", "dfullname", "dtypeid").CopyTo(temp);
            AppUtils.GetBaseInfoCacheData("ktype", temp["ktypeid"].ToString(), "kusercode", "kfullname").CopyTo(temp);

            // Custom voucher fields are looked up by the absolute vchcode, so a negated code finds
            // the same record.
            var para = new HashObject();
            para["nModi"] = 0;
            para["nvchcode"] = Math.Abs(bill.GetValue<int>("vchcode", 0));
            para["nvchtype"] = bill.GetValue<int>("vchtype", 0);
            DataTable dataTable = customDAL.GetVSFData(para);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Each row writes ten pairs, xw_vsf1_value / xw_vsf1_name through xw_vsf10_value /
                // xw_vsf10_name. When several rows come back, the last row's values remain.
                for (int i = 1; i <= 10; i++)
                {
                    bill["xw_vsf" + i + "_value"] = dataRow["xw_vsf" + i];
                    bill["xw_vsf" + i + "_name"] = dataRow["xw_vsf" + i + "_name"];
                }
            }

            // The merge runs after the custom fields, so a header column with the same name as a
            // custom key wins. gatheringdate is then set from the merged arrivaldate.
            temp.CopyTo(bill);
            //收款日期 等于 创建日期(当订单单据保存为最终单据后存在)
            bill["gatheringdate"] = bill["arrivaldate"];
        }
        /// <summary>
        /// 读取 直配单表头
        /// </summary>
        public static void LoadDistBillIndex(DbHelper dbHelper, ref IHashObject bill)
        {
            #region 表头信息查询
            // The shared distribution query is steered by qrytype. Here id carries the vchcode and
            // the other filters are empty strings.
            var prm = new HashObject();
            prm["qrytype"] = "BILLDIST_M";//所有单据头查询
            prm["id"] = bill.GetValue<int>("vchcode", 0);
            prm["mid"] = "";
            prm["fguid_ddb"] = "";
            prm["wheresql"] = "";
            DataTable dt = billDAL.LoadDistNdx(prm);
            // With no header row the bill is left untouched.
            if (dt == null || dt.Rows.Count == 0) return;

            var tempBill = AppUtils.ConvertHashFromRow(dt.Rows[0]);
            #endregion

            #region 往来单位 部门 业务员 库管员缓存ID转换
            // Only the employee and the zctype names are resolved for this voucher type.
            AppUtils.GetBaseInfoCacheData("etype", tempBill["etypeid"].ToString(), "eusercode", "efullname").CopyTo(tempBill);
            AppUtils.GetBaseInfoCacheData("zctype", tempBill["zctypeid"].ToString(), "zcusercode", "zcfullname").CopyTo(tempBill);
            #endregion

            #region 物流单收款日期为空，默认显示登录日期
            // A null or empty gatheringdate falls back to the login date.
            if (string.IsNullOrEmpty(tempBill.GetValue<string>("gatheringdate", string.Empty)))
            {
                tempBill["gatheringdate"] = UserInfo.LoginDate;
            }
            #endregion

            // Copied last so the query's columns override keys already on the bill.
            tempBill.CopyTo(bill);
        }
        /// <summary>
        /// 读取 直配单明细表
        /// </summary>
        public static void LoadDistBillDetails(DbHelper dbHelper, ref IHashObject bill)
        {
            #region 明细查询
            // Here the vchcode goes in "mid" rather than "id". The result is stored even when it
            // is null or empty, unlike LoadBillDetails, which leaves the key unset in that case.
            var prm1 = new HashObject();
            prm1["qrytype"] = "DistDlyBill_D";// - 直配入库主信息 - 明细
            prm1["id"] = "";
            prm1["mid"] = bill.GetValue<int>("vchcode", 0);
            prm1["fguid_ddb"] = "";
            prm1["wheresql"] = "";
            DataTable dt = billDAL.LoadDistNdx(prm1);
            bill["details"] = dt;
            #endregion

            #region 附加信息
            // The second query fills "details2" in the same way, using a different qrytype.
            var prm2 = new HashObject();
            prm2["qrytype"] = "DistDlyPtype_D";// - 物流配送单主信息 - 明细
            prm2["id"] = "";
            prm2["mid"] = bill.GetValue<int>("vchcode", 0);
            prm2["fguid_ddb"] = "";
            prm2["wheresql"] = "";
            DataTable dt2 = billDAL.LoadDistNdx(prm2);
            bill["details2"] = dt2;
            #endregion
        }

        /// <summary>
        /// 读取 询价明细单表
        /// </summary>
        public static void LoadAskBillDetails(DbHelper dbHelper, ref IHashObject bill)
        {
            // Detail rows are joined to the unit-product function by product id and unit code, so
            // a row without a matching unit is dropped. Custom detail fields come through a left
            // join limited to vchtype 901 and 902, and ISNULL turns a missing field into an empty
            // string. Rows whose pstutas is 1 get a text marker in PStutas. The vchcode is
            // concatenated into the SQL as an integer.
            string sql =
            "SELECT p.pusercode ,p.pfullname,p.uname"
            + ",ds.AQPrice AS price"
            + ",ds.AQTotal AS total,"
            + " case when ds.pstutas = 1 then '赠品' else '' end as PStutas, ds.*"
            + ",ISNULL(Dsf.Xw_Dsf1,'') xw_dsf1,ISNULL(Dsf.Xw_Dsf2,'') xw_dsf2"
            + ",ISNULL(Dsf.Xw_Dsf3,'') xw_dsf3, ISNULL(Dsf.Xw_Dsf4,'') xw_dsf4"
            + ", ISNULL(Dsf.Xw_Dsf5,'') xw_dsf5"
            + ",p.SNManCode,p.pgManCode,p.Ptypetype,p.urate"
            + " FROM AQPriceDly ds left join Xw_DetailDsf dsf on ds.vchcode = dsf.vchcode and ds.dlyorder = dsf.dlyorder and  dsf.vchtype in(901,902) " +
            " ,Dbo.fn_unitptype(-1) P"
            + " WHERE ds.PtypeID = p.ptypeid " +
            " AND p.Ucode = ds.Unit " +
            " and  ds.VchCode =" + bill.GetValue<int>("vchcode", 0);

            // The query result is stored as the main grid.
            bill["details"] = dbHelper.ExecuteSQL(sql);
        }
        /// <summary>
        /// 读取 单据头信息
        /// </summary>
        public static void LoadBillIndex(DbHelper dbHelper, ref IHashObject bill)
        {
            // The header table is fetched first, but custom VSF fields are written straight onto
            // the bill before the empty check. They are therefore filled even when no header row
            // exists.
            var table = billDAL.LoadBillIndex(dbHelper, bill);
            var param = new HashObject();
            param["nModi"] = 0;
            // Math.Abs undoes the negation LoadBill applies to order vouchers, so the custom
            // fields key on the real code.
            param["nvchcode"] = Math.Abs(bill.GetValue<int>("vchcode", 0));
            param["nvchtype"] = bill.GetValue<int>("vchtype", 0);
            var vsfData = customDAL.GetVSFData(param);
            foreach (DataRow dataRow in vsfData.Rows)
            {
                for (int i = 1; i <= 10; i++)
                {
                    bill["xw_vsf" + i + "_value"] = dataRow["xw_vsf" + i];
                    bill["xw_vsf" + i + "_name"] = dataRow["xw_vsf" + i + "_name"];
                }
            }

            // With no header row, nothing beyond the custom fields is added.
            if (table == null || table.Rows.Count == 0)
            {
                return;
            }

            var temp = AppUtils.ConvertHashFromRow(table.Rows[0]);

            //取往来单位
            AppUtils.GetBaseInfoCacheData("btype", temp.GetValue<string>("btypeid", string.Empty),
                "busercode", "bfullname").CopyTo(temp);
            // Unlike btypeid above, which is read with a default, these lookups index etypeid,
            // deptid and ktypeid directly and need those columns in the row.
            AppUtils.GetBaseInfoCacheData("etype", temp["etypeid"].ToString(),
                "eusercode", "efullname").CopyTo(temp);
            AppUtils.GetBaseInfoCacheData("dtype", temp["deptid"].ToString(),
                "dusercode", "dfullname", "dtypeid").CopyTo(temp);
            AppUtils.GetBaseInfoCacheData("ktype", temp["ktypeid"].ToString(),
                "kusercode", "kfullname").CopyTo(temp);

            var vchType = (VchType)bill.GetValue<int>("vchtype");

            // For ration vouchers the second warehouse's name goes to kfullname2. Its code,
            // however, is written to kusercode, replacing the main warehouse code resolved just
            // above.
            if (VchTypeHelper.BillRations(vchType))
            {
                var kType = AppUtils.GetBaseInfoCacheData("ktype", temp["ktypeid2"].ToString(),
                "kusercode", "kfullname");

                temp["kfullname2"] = kType.GetValue<string>("kfullname", string.Empty);
                temp["kusercode"] = kType.GetValue<string>("kusercode", string.Empty);
            }

            // Production vouchers, and physical-stock vouchers other than stock allot, get a
            // second warehouse equal to the first. The second-warehouse id, code and name all come
            // from ktypeid, so both grids show the same warehouse.
            if (VchTypeHelper.ProduceVchtype(vchType)
                || (VchTypeHelper.PhysicalStocksVchtypes(vchType)
                    && vchType != VchType.STOCK_ALLOT_VCHTYPE))
            {
                temp["ktypeid2"] = temp["ktypeid"].ToString();

                //仓库合并
                var kType = AppUtils.GetBaseInfoCacheData("ktype", temp["ktypeid"].ToString(),
                "kusercode", "kfullname");

                temp["kusercode2"] = kType.GetValue<string>("kusercode", string.Empty);
                temp["kfullname2"] = kType.GetValue<string>("kfullname", string.Empty);
            }

            // Fee and gathering results are written straight onto bill rather than temp. The final
            // merge replaces them only if the header row has columns with the same names.
            if (VchTypeHelper.FeeVchtypes(vchType))
            {
                // Sale vouchers also keep their header account under separate sale-prefixed keys,
                // with its code and name from the account cache.
                if (vchType == VchType.SALE_VCHTYPE)
                {
                    var atype = AppUtils.GetBaseInfoCacheData("atype", temp["atypeid"].ToString(),
                        "ausercode", "afullname");

                    bill["saleatypeid"] = temp.GetValue<string>("atypeid", string.Empty);
                    bill["saleausercode"] = atype.GetValue<string>("ausercode", string.Empty);
                    bill["saleafullname"] = atype.GetValue<string>("afullname", string.Empty);
                }
                // feebtypeid must exist in the header row because it is indexed directly.
                var b = AppUtils.GetBaseInfoCacheData("btype", temp["feebtypeid"].ToString(),
                    "busercode", "bfullname");

                bill["feebusercode"] = b.GetValue<string>("busercode", string.Empty);
                bill["feebfullname"] = b.GetValue<string>("bfullname", string.Empty);
            }

            // The gathering counterpart is resolved from gatherbtypeid into gatherbusercode and
            // gatherbfullname.
            if (VchTypeHelper.GatheringVchtypes(vchType))
            {
                var b = AppUtils.GetBaseInfoCacheData("btype", temp["gatherbtypeid"].ToString(),
                    "busercode", "bfullname");
                bill["gatherbusercode"] = b.GetValue<string>("busercode", string.Empty);
                bill["gatherbfullname"] = b.GetValue<string>("bfullname", string.Empty);
            }

            // Commission vouchers hold the ztype id in the ktypeid column, so ztypeid and its
            // cached code and name are taken from there.
            if (vchType == VchType.COMMISSION_R_VCHTYPE || vchType == VchType.COMMISSION_P_VCHTYPE)
            {
                bill["ztypeid"] = temp["ktypeid"].ToString();

                AppUtils.GetBaseInfoCacheData("ztype", temp["ktypeid"].ToString(),
                    "zusercode", "zfullname").CopyTo(bill);
            }

            // The zctype names are filled only for sale and instant-sale vouchers, and only when
            // SysCon.SysBillDist is on.
            if (vchType == VchType.SALE_VCHTYPE || vchType == VchType.VCHITEMSALE_VCHTYPE)
            {
                if (SysCon.SysBillDist)
                {
                    AppUtils.GetBaseInfoCacheData("zctype", temp.GetValue<string>("zctypeid", string.Empty),
                   "zcusercode", "zcfullname"
                   ).CopyTo(bill);
                }
            }

            // Physical-stock vouchers show relasummary as the summary, or an empty string when
            // that column is missing.
            if (VchTypeHelper.PhysicalStocksVchtypes(vchType))
            {
                temp["summary"] = temp.GetValue<string>("relasummary", string.Empty);
            }

            // Profit vouchers copy the header account into profit-prefixed keys. The header
            // atypeid itself stays as read.
            if (vchType == VchType.PROFIT_GET_VCHTYPE ||
                vchType == VchType.PROFIT_RETURN_VCHTYPE)
            {
                //利润提取财务类存储为附加字段 对应进入单据正常明细表
                var profitatypeid = temp.GetValue<string>("atypeid", string.Empty);

                var profitAtype = AppUtils.GetBaseInfoCacheData("atype", profitatypeid,
                    "afullname", "ausercode");

                temp["profitatypeid"] = profitatypeid;
                temp["profitausercode"] = profitAtype.GetValue<string>("ausercode", string.Empty);
                temp["profitafullname"] = profitAtype.GetValue<string>("afullname", string.Empty);
            }

            // A null or empty gatheringdate falls back to the login date, as in the distribution
            // loader.
            if (string.IsNullOrEmpty(temp.GetValue<string>("gatheringdate", string.Empty)))
            {
                temp["gatheringdate"] = UserInfo.LoginDate;
            }

            // Merged last, so header columns override any bill keys of the same name, including
            // page parameters.
            temp.CopyTo(bill);
        }

        /// <summary>
        /// 读取 单据明细表
        /// </summary>
        public static void LoadBillDetails(DbHelper dbHelper, string tableName, ref IHashObject bill, string usetype = "1")
        {

            // usetype selects the first or second grid. Any value other than "2" is treated as the
            // first.
            var table = billDAL.LoadBillDetails(dbHelper, tableName, bill, usetype);

            // An empty or null result leaves any existing grid key unchanged instead of clearing
            // it.
            if (table == null || table.Rows.Count == 0)
            {
                return;
            }

            if (usetype == "2")
            {
                bill["details2"] = table;
            }
            else
            {
                bill["details"] = table;
            }
        }


        /// <summary>
        /// 现金银行单据明细
        /// </summary>
        public static void LoadBillAccountDetails(DbHelper dbHelper, string tableName, ref IHashObject bill)
        {
            // Physical-stock vouchers have no account rows, so every account-related key is left
            // as it was.
            if (VchTypeHelper.PhysicalStocksVchtypes((VchType)bill.GetValue<int>("vchtype", 0)))
            {
                return;
            }

            #region 服务业务现金 费用类型 有独立帐与集中帐的之分

            var vchType = (VchType)bill.GetValue<int>("vchtype", 0);

            string preKey = string.Empty;

            // Fee-cash tables write under a "fee" prefix, except the commission-fining type, which
            // uses plain keys. feeXZ is 1 for both fee-cash tables and is passed to GetMultAtype.
            var feeXZ = 0;
            if (tableName == "DlyAFeeCash" || tableName == "BakFeeCash")
            {
                preKey = vchType == VchType.COMMISSIONOTH_FINING_VCHTYPE ? string.Empty : "fee";
                feeXZ = 1;
            }

            #endregion

            // Item bills read their account rows through the general detail query. All other bills
            // use the account-detail query.
            var table = VchTypeHelper.IsItemBill(vchType) ? billDAL.LoadBillDetails(dbHelper, tableName, bill)
                : billDAL.LoadBillAccountDetails(dbHelper, tableName, bill);

            // With no account rows: give and give-me vouchers copy the account name for the header
            // atypeid. Fee tables (outside commission fining) zero feepaytotal and stop. All
            // others clear the prefixed account name and zero gathertotal.
            if (table == null || table.Rows.Count == 0)
            {
                if (vchType == VchType.GIVE_VCHTYPE || vchType == VchType.GIVEME_VCHTYPE)
                {
                    AppUtils.GetBaseInfoCacheData("atype", bill.GetValue<string>("atypeid", string.Empty), "afullname").CopyTo(bill);
                }
                else
                {
                    bill[preKey + "afullname"] = string.Empty;
                    if (tableName == "DlyAFeeCash" || tableName == "BakFeeCash")
                    {
                        if (vchType != VchType.COMMISSIONOTH_FINING_VCHTYPE)
                        {
                            bill["feepaytotal"] = 0;
                            feeXZ = 1;
                            return;
                        }
                    }
                    bill["gathertotal"] = 0;
                }
                return;
            }

            var total = 0.0M;
            var bGetVipMultiPay = false;
            // isNotViewing is true whenever the bill is not being viewed. It is compared as text
            // against both view-state enums.
            var isNotViewing = (bill["billopenstate"].ToString() != BillOpenState.ViewBill.ToString()) &&
                           (bill["billopenstate"].ToString() != ((int)BillOpenState.ViewBill).ToString()) &&
                           (bill["billopenstate"].ToString() != BillCurrentState.View.ToString());
            // alertIsSave is computed only for retail bills or bills without a savecardid. For all
            // other bills it is passed to GetMultAtype as 0.
            var alertIsSave = 0;
            var lsRetail = bill.GetValue<int>("lsretail", 0);
            if (lsRetail == 1 || bill.GetValue<int>("savecardid", 0) == 0)
            {
                /*
                 * 本地化： 收/付款单据、会员多帐户消费/还款单据、零售单据查看时取储值卡的处理
                 * 当挂单单据已结算时，储值卡帐户会单独体现，需要提示以免客户忘记它已被处理了
                 */
                alertIsSave = IsContainSaveCard(table) ? 1 : 0;

                if (lsRetail == 1)
                {
                    // Only retail bills record the flag on the header, as retailissave.
                    bill["retailissave"] = alertIsSave;
                }
            }

            // GetMultAtype returns the list of configured accounts for this bill state. The rows
            // of the table are matched against that list below.
            var vipMultiPay = AppDAL.GetMultAtype(isNotViewing, bill.GetValue<int>("savecardid", 0), alertIsSave, lsRetail,
                bill.GetValue<int>("vchtype", 0), "00000", 0, feeXZ, false);

            // The column is added up front so matching rows can receive a merchant id without a
            // missing-column error.
            if (!table.Columns.Contains("wxmchid"))
            {
                table.Columns.Add("wxmchid");
            }

            // For each configured account, the first table row with the same atypeid gets that
            // account's wxmchid, and its absolute total is added. The break stops a second row
            // with the same id from being counted. Configured A and B with rows A=-30 and B=50
            // give total 80. Rows with no configured account add nothing.
            foreach (IHashObject vipMultiPayTemp in vipMultiPay)
            {
                bGetVipMultiPay = false;

                foreach (DataRow dr in table.Rows)
                {
                    var temp = AppUtils.ConvertHashFromRow(dr);

                    if (temp["atypeid"].ToString() == vipMultiPayTemp["atypeid"].ToString())
                    {
                        if (vipMultiPayTemp.ContainsKey("wxmchid"))
                        {
                            dr["wxmchid"] = vipMultiPayTemp.GetValue<string>("wxmchid", string.Empty);
                        }

                        total += Math.Abs(temp.GetValue<decimal>("total", 0));
                        bGetVipMultiPay = true;
                        break;
                    }
                }
            }

            // The whole table is stored as accountdetails, or feeaccountdetails for fee-cash
            // tables outside commission fining.
            bill[preKey + "accountdetails"] = table;

            // 对流水类单据的显示作修改 
            if (table.Rows.Count == 1)
            {
                // A single account row lets the header show that account directly instead of the
                // multi-account placeholder.
                IHashObject accountRow = AppUtils.ConvertHashFromRow(table.Rows[0]);

                IHashObject atypeInfo = AppUtils.GetBaseInfoCacheData("atype", accountRow.GetValue<string>("atypeid"), "atypeid", "afullname",
                    "ausercode");

                // A single fee-cash row fills the fee-prefixed account keys. feepaytotal is the
                // row's absolute total, which must be a decimal column for the cast.
                if ((tableName == "DlyAFeeCash" || tableName == "BakFeeCash")
                    && vchType != VchType.COMMISSIONOTH_FINING_VCHTYPE)
                {
                    bill["feeatypeid"] = accountRow["atypeid"];
                    bill["feeausercode"] = atypeInfo["ausercode"];
                    bill["feeafullname"] = atypeInfo["afullname"];
                    bill["feepaytotal"] = Math.Abs((decimal)accountRow["total"]);
                }
                else
                {
                    // Copies atypeid, afullname and ausercode from the account cache onto the
                    // header.
                    atypeInfo.CopyTo(bill);

                    /* 为收款 付款单主表准备的总金额 */
                    decimal totalMoney = 0.0M;

                    //换货取消账户金额为负数
                    if (VchTypeHelper.BillSwitchs(vchType))
                    {
                        //换货取消单据根据状态取反金额  

                        int red = bill["redword"].ToString() == "T" ? -1 : 1;
                        // For sale and buy switch vouchers in audit or view state with draft 2,
                        // red is -1 when redword is "T" and 1 otherwise. A buy switch with total
                        // 100 then gives 100 for "T" and -100 otherwise. On a sale switch the
                        // listed account follows the same rule and other accounts get red*total.
                        // All other switch cases keep the raw signed total, while non-switch
                        // vouchers use the absolute value.
                        if (vchType == VchType.SALESWITCH_VCHTYPE || vchType == VchType.BUYSWITCH_VCHTYPE)
                        {
                            //取消单/审核状态、及草稿单 金额取反
                            if (bill.GetValue<int>("billopenstate") == (int)BillOpenState.AuditBill ||
                                 bill.GetValue<int>("billopenstate") == (int)BillOpenState.ViewBill)
                            {
                                if (bill.GetValue<int>("draft", 0) == 2)
                                {
                                    // 零售退货单 储值退货帐 退货 应该为加值，需要取正
                                    if (vchType == VchType.SALESWITCH_VCHTYPE)
                                    {
                                        //应收增量在储值卡账户取反
                                        if (accountRow["atypeid"].ToString() == "0000200005")
                                        {
                                            totalMoney = -1 * red * (decimal)accountRow["total"];
                                        }
                                        else
                                        {
                                            totalMoney = red * (decimal)accountRow["total"];
                                        }
                                    }
                                    else
                                    {
                                        totalMoney = -1 * red * (decimal)accountRow["total"];
                                    }
                                }
                                else
                                {
                                    totalMoney = (decimal)accountRow["total"];
                                }
                            }
                            else
                            {
                                totalMoney = (decimal)accountRow["total"];
                            }
                        }
                        else
                        {
                            totalMoney = (decimal)accountRow["total"];
                        }
                    }
                    else
                    {
                        totalMoney = Math.Abs((decimal)accountRow["total"]);
                    }

                    //为了取账户明细单据头金额做准备
                    total = totalMoney;
                    // total is reset to this single row's signed amount, so the later branches use
                    // it instead of the summed absolute totals.
                    bill["gathertotal"] = FormatData.FormatTotal(totalMoney);
                }
            }

            // Expense, income, fixed-asset and money-adjustment vouchers show the account amount
            // in "money" and zero gathertotal, then return. This skips the gathering-total logic
            // below.
            VchType[] putNormalVchtypes = { VchType.EXPENSE_VCHTYPE, VchType.OTHER_INCOME_VCHTYPE, VchType.MONEY_CHANGE_VCHTYPE,
                VchType.FIXED_BUY_VCHTYPE, VchType.FIXED_SALE_VCHTYPE, VchType.FIXED_DEPRECIATION_VCHTYPE,
                VchType.MONEY_REDUCE_VCHTYPE, VchType.MONEY_ADD_VCHTYPE, VchType.CASH_EXPENSE_VCHTYPE };

            VchType[] gatheringVchtypes = { VchType.GATHERING_VCHTYPE, VchType.PAYMENT_VCHTYPE };

            //特殊账户单据取账户修改 现金收款单 支出 埘账 付款单 支出 应收 收入
            if (VchTypeHelper.CheckExists(vchType, putNormalVchtypes))
            {
                // Several rows set the gather flag and put a fixed placeholder text into atypeid,
                // ausercode and afullname.
                if (table.Rows.Count > 1)
                {
                    bill["gather"] = true;
                    bill["atypeid"] = "现金银行多账户";
                    bill["ausercode"] = "现金银行多账户";
                    bill["afullname"] = "现金银行多账户";
                }
                else if (table.Rows.Count == 1)
                {
                    IHashObject accountRow = AppUtils.ConvertHashFromRow(table.Rows[0]);

                    AppUtils.GetBaseInfoCacheData("atype", accountRow["atypeid"].ToString(),
                        "atypeid", "afullname", "ausercode").CopyTo(bill);
                }

                bill["money"] = FormatData.FormatTotal(total);
                bill["gathertotal"] = 0M;

                return;
            }
            //预约还款单 - 存在 Byry的存储过程
            else if (VchTypeHelper.CheckExists(vchType, gatheringVchtypes))
            {
                // A gathering or payment voucher with a single row on one of the two listed
                // accounts is flagged byryp. Its yryptotal is signed by that row's own redword
                // only in view state, which is compared as numeric text. Otherwise the raw total
                // is used.
                if (table.Rows.Count == 1)
                {
                    IHashObject accountRow = AppUtils.ConvertHashFromRow(table.Rows[0]);
                    string atypeid = accountRow["atypeid"].ToString();
                    if (atypeid == "0000200005" || atypeid == "0000100009")
                    {
                        bill["byryp"] = 1;
                        int red = accountRow["redword"].ToString() == "T" ? -1 : 1;
                        if (bill["billopenstate"].ToString() == ((int)BillOpenState.ViewBill).ToString())
                        {
                            bill["yryptotal"] = red * (decimal)accountRow["total"];
                        }
                        else
                        {
                            bill["yryptotal"] = accountRow["total"];
                        }
                    }
                }
            }

            //第二账户明细
            else
            {
                // Outside commission fining, fee-cash tables write only fee-prefixed totals and
                // flags, and return before gathertotal is touched.
                if (tableName == "DlyAFeeCash" || tableName == "BakFeeCash")
                {
                    if (vchType != VchType.COMMISSIONOTH_FINING_VCHTYPE)
                    {
                        bill["feepaytotal"] = FormatData.FormatTotal(total);

                        if (table.Rows.Count > 1)
                        {
                            bill["fee"] = true;
                            bill["feeatypeid"] = "现金银行多账户";
                            bill["feeausercode"] = "现金银行多账户";
                            bill["feeafullname"] = "现金银行多账户";
                        }
                        return;
                    }
                }

                // A bill without gathertotal takes the computed total. Switch vouchers keep their
                // existing gathertotal reformatted, which preserves the sign set in the single-row
                // branch. Other vouchers take the computed total.
                if (!bill.ContainsKey("gathertotal"))
                {
                    bill["gathertotal"] = FormatData.FormatTotal(total);
                }
                else
                {
                    bill["gathertotal"] = VchTypeHelper.BillSwitchs(vchType)
                        ? FormatData.FormatTotal(bill.GetValue<decimal>("gathertotal"))
                        : FormatData.FormatTotal(total);
                }

                // Several rows set the gather flag and the multi-account placeholder, as in the
                // branch above.
                if (table.Rows.Count > 1)
                {
                    bill["gather"] = true;
                    bill["atypeid"] = "现金银行多账户";
                    bill["ausercode"] = "现金银行多账户";
                    bill["afullname"] = "现金银行多账户";
                }
            }
        }

        /// <summary>
        /// 多账户零售 - 取账户明细
        /// </summary>
        public static void LoadBillVipMultPayDetails(DbHelper dbHelper, ref IHashObject bill)
        {
            // Multi-account payment rows are looked up by vchcode and vchtype, and the result is
            // stored even when empty.
            var para = new HashObject();
            para["qrytype"] = "VipMultiPay_M";
            para["vchcode"] = bill.GetValue<int>("vchcode", 0);
            para["vchtype"] = bill.GetValue<int>("vchtype", 0);

            var table = billDAL.LoadVipMultPayDetails(para);

            bill["vipaccountdetails"] = table;
        }

        /// <summary>
        /// 读取 优惠 支出合计
        /// </summary>
        public static void LoadBillPreferentialTotal(DbHelper dbHelper, string tableName, ref IHashObject bill)
        {
            #region 优惠 支出 检测

            // Non-preferential voucher types return with preferentotal left unchanged.
            if (!VchTypeHelper.PreferentialVchTypes((VchType)bill.GetValue<int>("vchtype", 0)))
            {
                return;
            }
            #endregion

            // With no discount row the total is set to 0 explicitly.
            var table = billDAL.LoadBillPreferentialTotal(dbHelper, tableName, bill);
            if (table == null || table.Rows.Count == 0)
            {
                bill["preferentotal"] = 0;
                return;
            }

            var vchType = (VchType)bill.GetValue<int>("vchtype", 0);

            // The discount row's columns are merged onto the header. btypeid is forced to the
            // header's value first and atypeid is restored afterwards, so the merge cannot replace
            // the header's counterpart or account.
            var headerAtypeId = bill.GetValue<string>("atypeid");
            var discountRow = AppUtils.ConvertHashFromRow(table.Rows[0]);
            discountRow["btypeid"] = bill.GetValue<string>("btypeid", string.Empty);

            //优惠类单据选择的优惠类型的账户id
            discountRow.CopyTo(bill);
            bill["atypeid"] = headerAtypeId;

            // red is -1 only when redword is exactly "T". draft 2 is the only state that changes
            // the sign.
            int red = bill.GetValue<string>("redword", string.Empty) == "T" ? -1 : 1;
            int draft = bill.GetValue<int>("draft", 0);

            // For any draft value other than 2 the stored total is used as is.
            if (draft != 2)
            {
                bill["preferentotal"] = discountRow["total"];
            }
            else
            {
                //购进退回  优惠方 费用与优惠取负 只处理相关优惠和费用单据
                if (VchTypeHelper.BillBuys(vchType))
                {
                    // In draft 2, buy vouchers negate red: with redword "T" and total 20 the
                    // result is 20, and otherwise -20. The blocks below are not exclusive, so a
                    // type in several groups ends with the last matching block's value.
                    bill["preferentotal"] = red * -1 * (discountRow.GetValue<decimal>("total", 0));
                }

                //销售退回  优惠方 费用与优惠取负 只处理相关优惠和费用单据
                if (VchTypeHelper.BillSales(vchType))
                {
                    // Sale-back gets -red, sale and buy-back get red, and other sale types keep
                    // the raw total.
                    if (VchTypeHelper.CheckExists(vchType, VchType.SALEBACK_VCHTYPE))
                    {
                        bill["preferentotal"] = red * -1 * (discountRow.GetValue<decimal>("total", 0));
                    }
                    else if (VchTypeHelper.CheckExists(vchType, VchType.SALE_VCHTYPE, VchType.BUYBACK_VCHTYPE))
                    {
                        bill["preferentotal"] = red * (discountRow.GetValue<decimal>("total", 0));
                    }
                    else
                    {
                        bill["preferentotal"] = discountRow["total"];
                    }
                }

                // Gathering uses red, payment uses -red, and other expense types use the absolute
                // value, so those other types are never negative.
                if (VchTypeHelper.BillExpenses(vchType))
                {

                    //读取面板上的优惠
                    if (vchType == VchType.GATHERING_VCHTYPE)
                    {

                        bill["preferentotal"] = red * (discountRow.GetValue<decimal>("total", 0));
                    }
                    else if (vchType == VchType.PAYMENT_VCHTYPE)
                    {

                        bill["preferentotal"] = red * -1 * (discountRow.GetValue<decimal>("total", 0));

                    }
                    else
                    {
                        bill["preferentotal"] = Math.Abs(discountRow.GetValue<decimal>("total", 0));
                    }
                }

                // Sale switch uses red and other switch types use -red.
                if (VchTypeHelper.BillSwitchs(vchType))
                {

                    if (vchType == VchType.SALESWITCH_VCHTYPE)
                    {
                        bill["preferentotal"] = red * (discountRow.GetValue<decimal>("total", 0));
                    }
                    else
                    {
                        bill["preferentotal"] = red * -1 * (discountRow.GetValue<decimal>("total", 0));
                    }
                }

                // Franchise vouchers use red. This is the last block, so it overrides any earlier
                // block for types it shares.
                if (VchTypeHelper.FranchinseVchtypes(vchType))
                {
                    bill["preferentotal"] = red * (discountRow.GetValue<decimal>("total", 0));
                }
            }
        }

        /// <summary>
        /// 读取序列号
        /// </summary>
        public static void LoadBillSnDetails(DbHelper dbHelper, string cMode, ref IHashObject bill, string usetype = "1")
        {
            // Serial numbers are attached only when TraDevVersion is 3.
            if (SysData.TraDevVersion != 3)
            {
                return;
            }

            // The grid is read back as a DataTable. If another attacher has already replaced it
            // with a row list, this lookup will not return that list as a table.
            var table = usetype == "2" ? bill.GetValue<DataTable>("details2", null)
                : bill.GetValue<DataTable>("details", null);

            var vchcode = bill.GetValue<int>("vchcode", 0);

            // Besides the serial-input types, vchtype 12 and 13 also get serial numbers.
            var vchtype = bill.GetValue<int>("vchtype", 0);
            //存在序列号的单据
            if (VchTypeHelper.SNInPutVchtypes((VchType)vchtype) || vchtype == 12 || vchtype == 13)
            {
                // A missing or empty grid is left as it is.
                if (table == null || table.Rows.Count == 0)
                {
                    return;
                }

                if (usetype == "2")
                {
                    // The DataTable grid is replaced by a list of row hashes, each carrying its
                    // serial rows.
                    bill["details2"] = AppendSnDetails(dbHelper, table, cMode, vchcode, vchtype);
                }
                else
                {
                    bill["details"] = AppendSnDetails(dbHelper, table, cMode, vchcode, vchtype);
                }
            }
        }

        /// <summary>
        /// 附加序列号信息
        /// </summary>
        public static IList AppendSnDetails(DbHelper dbHelper, DataTable data, string cMode, int vchcode, int vchtype)
        {
            // All serial rows for the bill are loaded once. Each detail row then gets the DataRow
            // array whose dlyorder matches its own, which may be empty, under "sndetails". A row
            // without dlyorder matches on 0.
            var snBillDetails = billDAL.LoadBillSnDetails(dbHelper, cMode, vchcode, vchtype);

            IList rows = new List<IHashObject>();

            for (var i = 0; i < data.Rows.Count; i++)
            {
                var row = AppUtils.ConvertHashFromRow(data.Rows[i]);

                rows.Add(row);

                row["sndetails"] = snBillDetails.Select("dlyorder = " + row.GetValue<int>("dlyorder", 0));
            }

            return rows;
        }

        /// <summary>
        /// 读取件数
        /// </summary>
        public static void LoadBillPgDetails(DbHelper dbHelper, string cMode, ref IHashObject bill, string usetype = "1")
        {
            // Piece counts are attached only when TraDevVersion is 2, so this and the serial
            // loader never both act in one run.
            if (SysData.TraDevVersion != 2) return;

            var table = usetype == "2" ? bill.GetValue<DataTable>("details2", null)
                : bill.GetValue<DataTable>("details", null);

            var vchcode = bill.GetValue<int>("vchcode", 0);

            var vchtype = bill.GetValue<int>("vchtype", 0);

            // A missing or empty grid is left unchanged.
            if (table == null || table.Rows.Count == 0)
            {
                return;
            }


            //是否是验收单
            var isAccept = !string.IsNullOrEmpty(bill.GetValue<string>("cmode", ""));

            // The bill's own "cmode" key, not the cMode argument, decides isAccept. Any non-empty
            // value counts as an acceptance voucher.
            if (usetype == "2")
            {
                bill["details2"] = AppendPgDetails(dbHelper, table, cMode, vchcode, vchtype, isAccept);
            }
            else
            {
                bill["details"] = AppendPgDetails(dbHelper, table, cMode, vchcode, vchtype, isAccept);
            }
        }

        /// <summary>
        /// 附加多商品件数信息
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="data"></param>
        /// <param name="cMode"></param>
        /// <param name="vchcode"></param>
        /// <param name="vchtype"></param>
        /// <returns></returns>
        public static IList AppendPgDetails(DbHelper dbHelper, DataTable data, string cMode, int vchcode, int vchtype, bool isAccept = false, string foldType = "")
        {
            // All piece rows for the bill are loaded once and filtered per detail row by dlyorder.
            // Rows whose pgmancode is 0 are passed through without piece fields.
            var pgBillDetails = billDAL.LoadBillPgDetails(dbHelper, cMode, vchcode, vchtype);

            IList rows = new List<IHashObject>();

            foreach (DataRow item in data.Rows)
            {
                var row = AppUtils.ConvertHashFromRow(item);

                rows.Add(row);

                if (row.GetValue<int>("pgmancode", 0) != 0)
                {
                    var pgdetail = "";
                    var pgdetailstr = "";

                    foreach (DataRow item2 in pgBillDetails.Select("dlyorder = " + row.GetValue<int>("dlyorder", 0)))
                    {
                        var pgRow = AppUtils.ConvertHashFromRow(item2);

                        var fpgdetail = pgRow.GetValue<decimal>("pgdetail", 0);

                        var fqty = pgRow.GetValue<decimal>("qty", 0);

                        var fAcceptQty = pgRow.GetValue<decimal>("acceptqty", 0);

                        var iscut = pgRow.GetValue<int>("iscut", 0);

                        // Process-in vouchers, and accepted fold vouchers, record four fields per
                        // piece row (size, qty, accepted qty, cut flag) unless foldType is JMDSH.
                        // Every other case records three fields.
                        if (vchtype == (int)VchType.PROCESS_IN_VCHTYPE || (vchtype == (int)VchType.FOLD_VCHTYPE && isAccept == true))
                        {
                            //处理留存件数
                            if (foldType == "JMDSH")
                            {
                                // With foldType JMDSH, a piece size that differs from the quantity
                                // is replaced by the quantity and marked as cut. The split below
                                // then yields one whole package.
                                if (fpgdetail != fqty)
                                {
                                    iscut = 1;

                                    fpgdetail = fqty;
                                }

                                pgdetailstr += fpgdetail + "," + fqty + "," + iscut + ",";
                            }
                            else
                            {
                                pgdetailstr += fpgdetail + "," + fqty + "," + fAcceptQty + "," + iscut + ",";
                            }
                        }
                        else
                        {
                            // pgdetailstr holds comma-terminated triples per piece row. Size 4,
                            // qty 10, cut 0 gives "4,10,0,".
                            pgdetailstr += fpgdetail + "," + fqty + "," + iscut + ",";
                        }


                        // 个数 = 余数
                        //件数 = 商数
                        var qty = fqty / fpgdetail;
                        // The quotient counts whole packages and the remainder is the
                        // part-package. The loop appends one size entry for each whole package, so
                        // qty 10 at size 4 gives quotient 2.5, two entries "4,4,", then remainder
                        // 2 as "2/4,". The result is "4,4,2/4,". Going through double makes a
                        // value such as 4.0000 print as 4.
                        var remain = fqty % fpgdetail;

                        for (var j = 1; j <= qty; j++)
                        {
                            pgdetail += Convert.ToDecimal(Convert.ToDouble(FormatData.FormatQty(fpgdetail))).ToString();
                            pgdetail += ",";
                        }

                        if (remain != 0)
                        {
                            pgdetail += Convert.ToDecimal(Convert.ToDouble(FormatData.FormatQty(remain))).ToString()
                                        + "/" + Convert.ToDecimal(Convert.ToDouble(FormatData.FormatQty(fpgdetail))).ToString();
                            pgdetail += ",";
                        }
                    }

                    row["pgdetail"] = pgdetail;
                    row["pgdetailstr"] = pgdetailstr;
                }
            }

            return rows;
        }

        /// <summary>
        /// 附加多商品件数信息 - 报表版本 (此方法分组报表会使上下级交错)
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="data"></param>
        /// <param name="cMode"></param>
        /// <returns></returns>
        public static DataTable AppendReportPgDetails(DbHelper dbHelper, DataTable data, string cMode)
        {
            // A null or empty table is returned as is, with no columns added.
            if (data == null || data.Rows.Count == 0)
            {
                return data;
            }

            // The columns are added to the caller's table, and the same table instance is returned
            // filled.
            data.Columns.Add("pgdetail");
            data.Columns.Add("pgdetailstr");



            foreach (DataRow item in data.Rows)
            {
                var row = AppUtils.ConvertHashFromRow(item);

                // One DAL query runs per row, keyed by the row's own dlyorder, vchcode and
                // vchtype. There is no pgmancode filter, and only the three-field format is
                // produced.
                var pgBillDetails = billDAL.LoadDetailReportPGQty(dbHelper, cMode, row.GetValue<int>("dlyorder", 0), row.GetValue<int>("vchcode", 0), row.GetValue<int>("vchtype", 0));

                var pgdetail = "";
                var pgdetailstr = "";

                foreach (DataRow item2 in pgBillDetails.Rows)
                {
                    var pgRow = AppUtils.ConvertHashFromRow(item2);

                    var fpgdetail = pgRow.GetValue<decimal>("pgdetail", 0);

                    var fqty = pgRow.GetValue<decimal>("qty", 0);

                    var iscut = pgRow.GetValue<int>("iscut", 0);

                    pgdetailstr += fpgdetail + "," + fqty + "," + iscut + ",";

                    // 个数 = 余数
                    //件数 = 商数
                    var qty = fqty / fpgdetail;
                    var remain = fqty % fpgdetail;

                    // Same split as AppendPgDetails: one entry per whole package, then
                    // "remainder/size" for any part-package.
                    for (var j = 1; j <= qty; j++)
                    {
                        pgdetail += Convert.ToDecimal(Convert.ToDouble(FormatData.FormatQty(fpgdetail))).ToString();
                        pgdetail += ",";
                    }

                    if (remain != 0)
                    {
                        pgdetail += Convert.ToDecimal(Convert.ToDouble(FormatData.FormatQty(remain))).ToString()
                                    + "/" + Convert.ToDecimal(Convert.ToDouble(FormatData.FormatQty(fpgdetail))).ToString();
                        pgdetail += ",";
                    }
                }

                item["pgdetail"] = pgdetail;
                item["pgdetailstr"] = pgdetailstr;
            }

            return data;
        }

        /// <summary>
        /// 读取单商品件数
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="data"></param>
        /// <param name="cMode"></param>
        /// <param name="vchcode"></param>
        /// <param name="vchtype"></param>
        /// <returns></returns>
        public static IList LoadBillOnepgDetail(DbHelper dbHelper, DataTable data, string cMode, int vchcode, int vchtype)
        {
            // Returns a list of row hashes instead of a table. Rows with pgmancode 0 get no piece
            // fields.
            IList rows = new List<IHashObject>();
            foreach (DataRow item in data.Rows)
            {
                var row = AppUtils.ConvertHashFromRow(item);

                rows.Add(row);

                if (row.GetValue<int>("pgmancode", 0) != 0)
                {

                    IHashObject pram = new HashObject();
                    pram["cmode"] = cMode;
                    pram["vchcode"] = vchcode;
                    pram["dlyorder"] = row.GetValue<int>("dlyorder", 0);

                    // Piece rows are fetched per detail row from the retail DAL by cmode, vchcode
                    // and dlyorder.
                    DataTable detailData = retailDAL.GetLoadOnePGDetail(pram);


                    var pgdetail = "";
                    var pgdetailstr = "";

                    for (int i = 0; i < detailData.Rows.Count; i++)
                    {
                        var pgRow = AppUtils.ConvertHashFromRow(detailData.Rows[i]);

                        var fpgdetail = pgRow.GetValue<decimal>("pgdetail", 0);

                        var fqty = pgRow.GetValue<decimal>("qty", 0);

                        var iscut = pgRow.GetValue<int>("iscut", 0);

                        pgdetailstr += fpgdetail + "," + fqty + "," + iscut + ",";

                        // 个数 = 余数
                        //件数 = 商数
                        var qty = fqty / fpgdetail;
                        // Qty 10 at size 4 again yields "4,4,2/4," in pgdetail and "4,10,0," in
                        // pgdetailstr.
                        var remain = fqty % fpgdetail;

                        for (var j = 1; j <= qty; j++)
                        {
                            pgdetail += Convert.ToDecimal(Convert.ToDouble(FormatData.FormatQty(fpgdetail))).ToString();
                            pgdetail += ",";
                        }

                        if (remain != 0)
                        {
                            pgdetail += Convert.ToDecimal(Convert.ToDouble(FormatData.FormatQty(remain))).ToString()
                                        + "/" + Convert.ToDecimal(Convert.ToDouble(FormatData.FormatQty(fpgdetail))).ToString();
                            pgdetail += ",";
                        }
                    }

                    row["pgdetail"] = pgdetail;
                    row["pgdetailstr"] = pgdetailstr;
                }

            }

            return rows;
        }

        /// <summary>
        /// 读取 单据列表
        /// </summary>
        public static DataTable LoadFoldBillData(IHashObject parameters)
        {
            // The parameters are cloned, so the caller's object does not receive the userid key.
            // LoadFoldBillDetails and LoadFoldBillSettleDly below write userid into the caller's
            // object directly.
            IHashObject prm = parameters.Clone();

            prm["userid"] = UserInfo.UserID;
            return billDAL.LoadFoldBillData(prm);
        }

        /// <summary>
        /// 读取待拆包单行
        /// </summary>
        public static DataTable LoadFoldBillDetails(IHashObject parameters)
        {
            // Adds userid to the caller's own parameter object before querying.
            parameters["userid"] = UserInfo.UserID;
            return billDAL.LoadFoldBillDetails(parameters);
        }

        /// <summary>
        /// 读取配送单部行
        /// </summary>
        public static DataTable LoadFoldBillSettleDly(IHashObject parameters)
        {
            parameters["userid"] = UserInfo.UserID;
            return billDAL.LoadFoldBillSettleDly(parameters);
        }


        /// <summary>
        /// 根据C2 web的查询条件,查询基础信息
        /// </summary>
        public static IHashObjectList QueryGridBaseInfo(DbHelper dbHelper, HashObject gridQueryInfo, string basetype)
        {
            return billDAL.QueryGridBaseInfo(dbHelper, gridQueryInfo, basetype);
        }

        /// <summary>
        /// 根据C2 web的参数,查询基础信息
        /// </summary>
        public static DataRow QueryBaseInfo(DbHelper dbHelper, IHashObject param, string baseInfoType)
        {
            return billDAL.QueryBaseInfo(dbHelper, param, baseInfoType);
        }

        /// <summary>
        /// 基础资料带出使用
        /// </summary>
        /// <param name="info">传入带出用基础信息列</param>
        /// <param name="Basetype">往来单位类型</param>
        /// <returns></returns>
        internal static IHashObject GridQueryInfo(DbHelper dbHelper, HashObject info, string Basetype)
        {
            // The key names are built from the lowercased type prefix, so "B" gives busercode and
            // bfullname.
            string strUserCode = Basetype.ToLower() + "usercode";
            string strFullName = Basetype.ToLower() + "fullname";
            info["userid"] = UserInfo.UserID;
            IHashObjectList objectTypeArr = billDAL.QueryGridBaseInfo(dbHelper, info, Basetype);

            // No match returns null and a single match is returned directly.
            if (objectTypeArr.Count == 0)
            {
                return null;
            }
            if (objectTypeArr.Count == 1)
            {
                return objectTypeArr[0];
            }

            HashObjectList objectTypeArrByQlinkcode = new HashObjectList();
            //增加条件排除
            for (int i = 0, count = objectTypeArr.Count; i < count; i++)
            {
                var hash = objectTypeArr[i];
                // With several matches, nmode "10" keeps rows whose code equals custom1 and nmode
                // "20" keeps rows whose full name equals custom1. The && pairs bind before ||.
                // nmode must be present because it is indexed directly.
                string mode = info["nmode"].ToString();
                string custom1 = info.GetValue<string>("custom1");
                if ("10".Equals(mode) && custom1.Equals(hash[strUserCode])
                    || "20".Equals(mode) && custom1.Equals(hash[strFullName]))
                {
                    objectTypeArrByQlinkcode.Add(hash);
                }
            }

            // Exactly one filtered match is returned. No match, or several, returns a hash whose
            // usercode is "*".
            if (objectTypeArrByQlinkcode.Count == 1)
            {
                return objectTypeArrByQlinkcode[0];
            }
            else
            {
                HashObject hash = new HashObject();
                hash[strUserCode] = "*";
                return hash;
            }
        }

        /// <summary>
        /// 查询零售支付接口的传入正确 单据头的往来单位乘ID
        /// </summary>
        /// <param name="btypeid"></param>
        /// <returns></returns>
        public static string GetGatherBtypeid(string btypeid)
        {
            // Falls back to the given id when the DAL returns null or empty.
            var result = billDAL.GetGatherBtypeid(btypeid);
            return string.IsNullOrEmpty(result) ? btypeid : result;
        }

        /// <summary>
        /// 获取当前存储的表
        /// </summary>
        /// <returns></returns>
        public static string GetDlyName(BillOpenState billOpenState, VchType vchType, BillBlock billBlock = BillBlock.Body)
        {
            // The result is a table name chosen by block and open state. A block with no case
            // returns an empty string.
            var dlyName = string.Empty;

            switch (billBlock)
            {
                case BillBlock.Body:
                    #region 物流单明细表

                    VchType[] retailVchtypes = { VchType.RETAIL_VCHTYPE, VchType.RETAILBACK_VCHTYPE };
                    VchType[] orderVchtypes = { VchType.BUYORDER_VCHTYPE, VchType.SALEORDER_VCHTYPE };

                    // Retail, order and apply-goods vouchers get the same table in every open
                    // state. These checks run before the state test.
                    if (VchTypeHelper.CheckExists(vchType, retailVchtypes))//零售
                    {
                        dlyName = "DlyRetail";
                    }

                    else if (VchTypeHelper.CheckExists(vchType, orderVchtypes))//订单
                    {
                        dlyName = "BakDlyOrder";
                    }

                    else if (vchType == VchType.APPLYGOODS_VCHTYPE || vchType == VchType.FRANCHINSEAPPLY_VCHTYPE)
                    {
                        dlyName = "ApplyGoodsDly";
                    }
                    //特殊处理
                    else if (billOpenState == BillOpenState.EditDraft || billOpenState == BillOpenState.PostBill)
                    {
                        // Draft and posted-bill states use backup tables. Types not listed fall to
                        // BakDly, so a sale voucher in EditDraft gets BakDly and the same voucher
                        // in ViewBill gets DlySale.
                        switch (vchType)
                        {
                            case VchType.COUNT_VCHTYPE: //盘点单
                                dlyName = "BakCount"; //明细
                                break;
                            case VchType.VCHITEMSALE_VCHTYPE://即时结算单
                                dlyName = "IsBakDlySale";
                                break;
                            case VchType.VCHITEMSALEORDER_VCHTYPE://即时订单
                                dlyName = "IsOrderDlySale";
                                break;
                            case VchType.PRODUCE_COST_DISTRIBUTE: //生产加工费用分摊单
                                dlyName = "BakDlyProdCost";//明细
                                break;
                            case VchType.STOCK_IN_VCHTYPE://库存单据
                            case VchType.STOCK_OUT_VCHTYPE:
                            case VchType.STOCK_ALLOT_VCHTYPE:
                            case VchType.STOCK_INIALLOT_VCHTYPE:
                                dlyName = "StockDlyDetail";
                                break;

                            case VchType.PROFIT_GET_VCHTYPE://利润提取
                            case VchType.PROFIT_RETURN_VCHTYPE:
                                dlyName = "ProfitBakDetail";
                                break;

                            default:
                                dlyName = "BakDly";
                                break;
                        }
                    }
                    else
                    {
                        //正常销售类、service类——非零售的单据
                        VchType[] DlyDale = { VchType.SALE_VCHTYPE, VchType.SALEBACK_VCHTYPE,
                        VchType.LEND_SALE_VCHTYPE, VchType.COMMISSION_JS_VCHTYPE,VchType.SALESWITCH_VCHTYPE };

                        //正常购进、service类——非零售的单据
                        VchType[] DlyBuy = { VchType.BUY_VCHTYPE, VchType.BUYBACK_VCHTYPE,VchType.BORROW_BUY_VCHTYPE, 
                        VchType.RECOMMISSION_JS_VCHTYPE,VchType.BUYSWITCH_VCHTYPE };

                        //正常的 service类、service结算类、其它业务类单据 dlyname 一样的单据
                        VchType[] DlyOther = { VchType.PRICE_ALLOT_VCHTYPE, VchType.CHANGE_PRICE_VCHTYPE, VchType.COMMISSION_R_VCHTYPE,
                        VchType.COMMISSION_P_VCHTYPE,VchType.LEND_VCHTYPE,   VchType.BORROW_VCHTYPE, VchType.LENDBACK_VCHTYPE,
                        VchType.BORROWBACK_VCHTYPE,VchType.GIVE_VCHTYPE, VchType.GIVEME_VCHTYPE, VchType.LOSE_VCHTYPE,
                        VchType.GET_VCHTYPE, VchType.ALLOT_VCHTYPE,VchType.SEND_GOODS_VCHTYPE, VchType.GET_GOODS_VCHTYPE,
                        VchType.INLIB_VCHTYPE, VchType.OUTLIB_VCHTYPE,VchType.PRODUCE_VCHTYPE, VchType.SENDGOODS_VCHTYPE, 
                        VchType.COMMISSION_VCHTYPE,VchType.RECOMMISSION_VCHTYPE, VchType.SENDGOODS_BACK_VCHTYPE, 
                        VchType.COMMISSION_BACK_VCHTYPE, VchType.RECOMMISSION_BACK_VCHTYPE,VchType.COMMISSION_PRICE_VCHTYPE, 
                        VchType.RECOMMISSION_PRICE_VCHTYPE, VchType.SENDGOODS_PRICE_VCHTYPE,VchType.COMMISSIONOTH_DRING_VCHTYPE, 
                        VchType.COMMISSIONOTH_BACK_VCHTYPE, VchType.COMMISSIONOTH_FINING_VCHTYPE};


                        //正常的 service资金 dlyname 一样的单据
                        VchType[] DlyA = { VchType.EXPENSE_VCHTYPE,VchType.CASH_EXPENSE_VCHTYPE,VchType.OTHER_INCOME_VCHTYPE,VchType.MONEY_CHANGE_VCHTYPE,
                        VchType.GATHERING_VCHTYPE,VchType.PAYMENT_VCHTYPE, 
                        VchType.FIXED_BUY_VCHTYPE,VchType.FIXED_SALE_VCHTYPE, VchType.FIXED_DEPRECIATION_VCHTYPE, 
                        VchType.EXPENSE_HAPPEN_VCHTYPE,VchType.EXPENSE_ALLOCATE_VCHTYPE,VchType.GETMONEY_REDUCE_VCHTYPE,
                        VchType.GETMONEY_ADD_VCHTYPE,VchType.PUTMONEY_ADD_VCHTYPE,VchType.PUTMONEY_REDUCE_VCHTYPE,
                        VchType.MONEY_REDUCE_VCHTYPE,VchType.MONEY_ADD_VCHTYPE,VchType.SENDGOODS_JS_VCHTYPE,
                        };

                        /* 配送相关单据 */
                        VchType[] DlyRation = { VchType.RATIONGOODS_VCHTYPE,VchType.RATIONGOODS_BACK_VCHTYPE,VchType.FRANCHINSERATION_VCHTYPE,
                        VchType.FRANCHINSERATION_BACK_VCHTYPE,VchType.FRANCHINSESTOCK_VCHTYPE,VchType.FRANCHINSEOUTSTOCK_VCHTYPE,};

                        // The groups are tested in order and the first group containing the type
                        // decides the name. Types in no group reach the stock and profit checks
                        // and finally BakDly.
                        if (VchTypeHelper.CheckExists(vchType, DlyDale))
                            dlyName = "DlySale";
                        else if (VchTypeHelper.CheckExists(vchType, DlyBuy))
                            dlyName = "DlyBuy";
                        else if (VchTypeHelper.CheckExists(vchType, DlyOther))
                            dlyName = "DlyOther";
                        else if (VchTypeHelper.CheckExists(vchType, DlyA))
                            dlyName = "DlyA";
                        else if (vchType == VchType.COUNT_VCHTYPE)
                            dlyName = "dlyCount";
                        else if (VchTypeHelper.CheckExists(vchType, DlyRation))
                            dlyName = "DlyRation";
                        else if (VchTypeHelper.ProduceVchtype(vchType))
                            dlyName = "ProduceDly";
                        else if (vchType == VchType.PRODUCE_COST_DISTRIBUTE)
                            dlyName = "ProdCostDly";
                        else if (vchType == VchType.VCHITEMSALEORDER_VCHTYPE)
                            dlyName = "IsOrderDlySale";//即时订单明细
                        else if (vchType == VchType.VCHITEMSALE_VCHTYPE)
                            dlyName = "IsDlySale";
                        else
                        {
                            VchType[] stockVchtypes = { VchType.STOCK_IN_VCHTYPE, VchType.STOCK_OUT_VCHTYPE, VchType.STOCK_ALLOT_VCHTYPE, VchType.STOCK_INIALLOT_VCHTYPE };

                            if (VchTypeHelper.CheckExists(vchType, stockVchtypes))
                                dlyName = "StockDlyDetail";

                            #region 利润提取
                            else if (vchType == VchType.PROFIT_GET_VCHTYPE || vchType == VchType.PROFIT_RETURN_VCHTYPE)
                            { dlyName = "ProfitDlyDetail"; }
                            #endregion

                            else
                                dlyName = "BakDly";
                        }
                    }
                    break;
                #endregion

                #region 银行 现金
                case BillBlock.BankCash:
                    VchType[] retailVchtypes1 = { VchType.RETAIL_VCHTYPE, VchType.RETAILBACK_VCHTYPE };
                    VchType[] orderVchtypes1 = { VchType.BUYORDER_VCHTYPE, VchType.SALEORDER_VCHTYPE };

                    // Retail and order vouchers have their own cash tables. Other vouchers switch
                    // between a backup and a final table by open state.
                    if (VchTypeHelper.CheckExists(vchType, retailVchtypes1))//零售
                    {
                        dlyName = "DlyRetailCash"; 
                    }
                    else if (VchTypeHelper.CheckExists(vchType, orderVchtypes1))//订单
                    {
                        dlyName = "OrderBankCash";
                    }
                    else
                    {
                        switch (billOpenState)
                        {
                            case BillOpenState.EditDraft:
                            case BillOpenState.PostBill:
                                dlyName = "BakBankCash";
                                break;

                            default:
                                dlyName = "DlyABankCash";
                                break;
                        }
                    }
                    break;
                #endregion

                #region 优惠
                case BillBlock.Preferential:
                    // Draft and posted states read the backup table. Every other state reads the
                    // final table.
                    switch (billOpenState)
                    {
                        case BillOpenState.EditDraft:
                        case BillOpenState.PostBill:
                            dlyName = "BakPref";
                            break;

                        default:
                            dlyName = "DlyAPref";
                            break;
                    }
                    break;
                #endregion

                #region 科目
                case BillBlock.Subject:
                    dlyName = "DlyASubject";
                    break;
                #endregion

                #region 服务类单据 - 费用账户部分
                case BillBlock.FeeCash:
                    // The two names returned here are the ones LoadBillAccountDetails tests to
                    // decide fee-prefixed keys.
                    switch (billOpenState)
                    {
                        case BillOpenState.EditDraft:
                        case BillOpenState.PostBill:
                            dlyName = "BakFeeCash";
                            break;

                        default:
                            dlyName = "DlyAFeeCash";
                            break;
                    }
                    break;
                #endregion
            }

            return dlyName;
        }


        /// <summary>
        /// 保存收款单和付款单到暂存表
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="szModal"></param>
        /// <param name="gatheringVchCode"></param>
        /// <param name="vchType"></param>
        /// <param name="curBalanceMode"></param>
        /// <param name="jieList"></param>
        public static void SaveBakGathering(string btypeid, string szModal, int gatheringVchCode, VchType vchType, int curBalanceMode, IList jieList = null)
        {
            // nType stays 0 for voucher types other than gathering and payment.
            int nType = 0; //1收款  2付款                        
            int vchCode = 0;
            // Only balance modes 0 and 2 save anything. Mode 1 and any other value return
            // immediately.
            switch (curBalanceMode) //0正常  1挂销  2冲销
            {
                case 0:
                case 2:
                    switch (vchType)
                    {
                        case VchType.GATHERING_VCHTYPE: //1收款
                            nType = 1;
                            break;
                        case VchType.PAYMENT_VCHTYPE: //2付款  
                            nType = 2;
                            break;
                    }

                    LanmeLor.Bill.PassVchDAL xwPassVchDAL = new LanmeLor.Bill.PassVchDAL();
                    IHashObject parameters1 = new HashObject();
                    parameters1["btypeid"] = "";
                    parameters1["vchcode"] = 0;
                    parameters1["gatheringvchcode"] = gatheringVchCode;
                    parameters1["ptypeid"] = "";
                    parameters1["qty"] = 0;
                    parameters1["total"] = 0;
                    parameters1["ntype"] = 0;
                    parameters1["isfee"] = 0;
                    parameters1["dlyorder"] = 0;
                    parameters1["balancemode"] = curBalanceMode;
                    // A header record is always written first, with only gatheringvchcode and
                    // balancemode set. A negative return raises the error message through
                    // CheckError.
                    int iRet1 = xwPassVchDAL.SaveToBakGathering(parameters1); //保存表头数据
                    AppUtils.CheckError(iRet1 < 0, "数据保存失败，请稍后重试！");
                    // Detail rows are saved only in modal "M" with a non-null list. Other modals
                    // stop after the header record.
                    if (szModal == "M")
                    {
                        if (jieList == null)
                        {
                            return;
                        }

                        foreach (IHashObject item in jieList)
                        {
                            decimal qty = item.GetValue<decimal>("settleqty", 0);
                            decimal total = item.GetValue<decimal>("settletotal", 0);
                            // Payment vouchers negate each item, so settleqty 3 and settletotal
                            // 120 are saved as -3 and -120.
                            if (vchType == VchType.PAYMENT_VCHTYPE) //付款单 送来负的数据 一般的挂销单是正的
                            {
                                qty = -1 * qty;
                                total = -1 * total;
                            }
                            int inVchCode = item.GetValue<int>("vchcode");
                            vchCode = inVchCode;
                            int isfee = item.GetValue<int>("isfee");
                            // An item is saved only when the gathering code is positive and its
                            // own vchcode is positive, -1 or -2. Other items are skipped without
                            // error.
                            if (gatheringVchCode > 0)
                            {
                                if (vchCode > 0 || vchCode == -1 || vchCode == -2)
                                {
                                    IHashObject parameters2 = new HashObject();
                                    parameters2["btypeid"] = btypeid;
                                    parameters2["vchcode"] = vchCode;
                                    parameters2["gatheringvchcode"] = gatheringVchCode;
                                    parameters2["ptypeid"] = item.GetValue<string>("ptypeid", string.Empty);
                                    parameters2["qty"] = qty;
                                    parameters2["total"] = total;
                                    parameters2["ntype"] = nType;
                                    parameters2["isfee"] = isfee;
                                    parameters2["dlyorder"] = item.GetValue<int>("dlyorder", 0);
                                    parameters2["balancemode"] = curBalanceMode;
                                    int iRet2 = xwPassVchDAL.SaveToBakGathering(parameters2);
                                    AppUtils.CheckError(iRet2 < 0, "数据保存失败，请稍后重试！");
                                }
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// 获取商品当前使用基本单位还是辅单位
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="uname"></param>
        public static int GetReUnitBaseInfo(string ptypeid, string uname)
        {
            // The product cache record is matched against the base unit's barcode, name and rate
            // text, then unit 1's, then unit 2's. The first match returns 0, 1 or 2, and no match
            // returns -1. Rates are compared as strings.
            int ret = -1;
            IHashObject obj = AppUtils.GetBaseInfoCache("ptype", ptypeid);

            if (uname == obj.GetValue<string>("basebarcode", string.Empty) ||
                uname == obj.GetValue<string>("unit1", string.Empty) ||
                uname == obj.GetValue<string>("urate", string.Empty) //商品主页面输入辅助单位时用此字段判断
                )
            {
                ret = 0;
            }
            else if (uname == obj.GetValue<string>("assbarcode1", string.Empty) ||
            uname == obj.GetValue<string>("uassname1", string.Empty) ||
            uname == obj.GetValue<string>("uassrate1", string.Empty)//商品主页面输入辅助单位时用此字段判断
            )
            {
                ret = 1;
            }
            else if (uname == obj.GetValue<string>("assbarcode2", string.Empty) ||
           uname == obj.GetValue<string>("uassname2", string.Empty) ||
           uname == obj.GetValue<string>("uassrate2", string.Empty)//商品主页面输入辅助单位时用此字段判断
            )
            {
                ret = 2;
            }
            return ret;
        }

        #region GetGRIDUnitBarCode
        ///<summary>
        /// 得到单位条码信息(回写,当前的为单位条码) 第二标签调用
        /// </summary>
        public static void GetGRIDUnitBarCode(DataTable dt, string ucodeName = "ucode", string barcodename = "barcode", string fieldName = "barcode")
        {
            // Nothing happens unless the table has rows and a ucode column. Rows also need a
            // ptypeid column, which is indexed directly.
            var bExistsBarCodeField = false;
            var bExistsUcodeField = false; //是否存在
            if (dt == null || dt.Rows.Count == 0)
                return;

            foreach (DataColumn item in dt.Columns)
            {
                if (item.ColumnName == fieldName)
                {
                    //禁用长度,避免截断
                    item.MaxLength = 8000;
                    bExistsBarCodeField = true;
                }
                if (item.ColumnName == ucodeName)
                    bExistsUcodeField = true;
            }

            if (!bExistsUcodeField) return;

            // A missing target column is created as a string column, so the values written below
            // have somewhere to go.
            if (!bExistsBarCodeField)
            {
                var column = new DataColumn(fieldName, typeof(string));
                //禁用长度,避免截断
                column.MaxLength = 8000;
                dt.Columns.Add(column);
            }

            foreach (DataRow item in dt.Rows)
            {
                if (!string.IsNullOrEmpty(item["ptypeid"].ToString()))
                {
                    var ptypeid = item["ptypeid"].ToString();

                    if (!string.IsNullOrEmpty(item[ucodeName].ToString()))
                    {
                        // The unit code text is parsed as an integer, so a non-numeric value
                        // throws. Rows with an empty ptypeid or unit code keep their existing
                        // value.
                        var ucode = Convert.ToInt32(item[ucodeName].ToString());
                        item[fieldName] = GetUnitBaseInfo(barcodename, ptypeid, ucode);
                    }
                }
            }
        }

        /// <summary>
        /// 商品基本档案获取单位 1
        /// </summary>
        /// <param name="basename">单位条码字段名 barcode name urate</param>
        /// <param name="ptypeid">dr中提取到必要商品ID</param>
        /// <param name="ucode">单位条码类型 主辅1辅2</param>
        /// <returns>返回单位条码字段内容或空值</returns>
        public static string GetUnitBaseInfo(string basename, string ptypeid, int ucode)
        {
            // The field name comes from ucode (0 base, 1 unit 1, 2 unit 2) together with the
            // lowercased basename ("barcode", "name" or "urate"). Any other combination leaves the
            // field name empty.
            var queryBarCode = string.Empty;

            var fieldName = string.Empty;
            //1:主条码字段
            //2:辅助条码字段
            //3:包装条码字段
            switch (ucode)
            {
                case 0:
                    if (basename.ToLower() == "barcode") fieldName = "basebarcode";
                    if (basename.ToLower() == "name") fieldName = "unit1";
                    if (basename.ToLower() == "urate") fieldName = "urate";
                    break;
                case 1:
                    if (basename.ToLower() == "barcode") fieldName = "assbarcode1";
                    if (basename.ToLower() == "name") fieldName = "uassname1";
                    if (basename.ToLower() == "urate") fieldName = "uassrate1";
                    break;
                case 2:
                    if (basename.ToLower() == "barcode") fieldName = "assbarcode2";
                    if (basename.ToLower() == "name") fieldName = "uassname2";
                    if (basename.ToLower() == "urate") fieldName = "uassrate2";
                    break;
                default:
                    break;
            }

            if (string.IsNullOrEmpty(ptypeid))
            {
                return string.Empty;
            }
            if (string.IsNullOrEmpty(ptypeid))
            {
                return "";
            }
            string dataName = "ptype";

            // A null cache is invalidated and read once more. If it is still null, an empty string
            // is returned.
            var info = XWProfileCache.Current.GetBaseInfoCache(dataName);
            if (info == null)
            {
                XWProfileCache.Current.InvalidateBaseInfoCache(dataName);
                info = XWProfileCache.Current.GetBaseInfoCache(dataName);
            }
            if (info == null)
            {
                return "";
            }
            IHashObject objectTmp = info.GetRecord(ptypeid);
            return objectTmp.GetValue<string>(fieldName, string.Empty);

        }
        #endregion

        #region AddUnitQtyColumn
        /// <summary>
        /// 附加行数量,行数量按配置自动转换为大小包装形式的数量
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="unitColumnName">要带出的单位数量列名称，传空将不处理此变量</param>
        /// <param name="qtyColumnName">数量列名称，可不传，默认为：qty</param>
        /// <param name="uCode">返回单位数量类型 0 1 2，默认-1 带出自动选大小包装单位，为4带出基本单位，5带出辅助单位，为3带出大辅助单位为其它时带出基本单位</param>
        /// <param name="disEmpty">默认为0不处理，为1时如果辅助单位不存在则将数量带出为基本单位，如：基本单位 个 辅单位 箱，辅助转不存在时将数量带出为个</param>
        public static void AddUnitQtyColumn(DataTable dt, string unitColumnName = "unitqty", string qtyColumnName = "qty", int uCode = -1, int disEmpty = 0)
        {
            // The unit-quantity column keeps its existing values on rows that are skipped below.
            var bExistsUnitQtyField = false; //是否存在单位数量列
            var bExistsqtyField = false; //是否存在数量列
            if (dt == null || dt.Rows.Count == 0)
                return;

            // Tables with one column or none are ignored, as are tables without the quantity
            // column.
            if (dt.Columns.Count <= 1)
                return;
            foreach (DataColumn item in dt.Columns)
            {
                if (item.ColumnName == unitColumnName)
                {
                    //禁用长度,避免截断
                    item.MaxLength = 8000;
                    bExistsUnitQtyField = true;
                }
                if (item.ColumnName == qtyColumnName)
                    bExistsqtyField = true;
            }

            if (!bExistsqtyField) return;

            // The output column is created as a string column when missing. Unlike the barcode
            // column, it gets no MaxLength setting.
            if (!bExistsUnitQtyField)
            {
                DataColumn column = new DataColumn(unitColumnName, typeof(string));
                dt.Columns.Add(column);
            }

            foreach (DataRow item in dt.Rows)
            {
                if (!string.IsNullOrEmpty(item[qtyColumnName].ToString()))
                {
                    // The quantity text is parsed as a decimal. Rows with an empty quantity or
                    // ptypeid keep their current value.
                    var Qty = Convert.ToDecimal(item[qtyColumnName].ToString());
                    if (!string.IsNullOrEmpty(item["ptypeid"].ToString()))
                    {
                        var ptypeid = item["ptypeid"].ToString();
                        if (!string.IsNullOrEmpty(ptypeid))
                        {
                            // flag 1 makes each result include unit names.
                            item[unitColumnName] = GetBillMixQty(ptypeid, uCode, Qty, 1, disEmpty);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 渡空，一辅助带入数量返回混合格式数量 形式为：0箱 3瓶
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="uCode">返回单位数量类型 0 1 2，默认-1 自动选大小包装单位，为4基本单位，为5辅助单位，为3大辅助单位为其它时基本单位</param>
        /// <param name="inQty">要转换的数量 为NULL 或 0将返回空字符串</param>
        /// <param name="flag">返回值是否带单位名称 0不带 1带 ,默认1</param>
        /// <param name="disEmpty">如果结果为空值时是否按基本单位带出，默认0不处理</param>
        public static string GetBillMixQty(string ptypeid, int uCode, decimal? inQty, int flag, int disEmpty)
        {
            if (string.IsNullOrEmpty(ptypeid))
                return "";
            string dataName = "ptype";

            // The ptype cache is reloaded once if missing. Without it, or without a record for the
            // product, the result is an empty string.
            var info = XWProfileCache.Current.GetBaseInfoCache(dataName);
            if (info == null)
            {
                XWProfileCache.Current.InvalidateBaseInfoCache(dataName);
                info = XWProfileCache.Current.GetBaseInfoCache(dataName);
            }
            if (info == null)
            {
                return "";
            }
            IHashObject obj = info.GetRecord(ptypeid);

            if (!inQty.HasValue)
                return "";

            if (obj == null)
                return "";

            // A null or zero quantity yields an empty string.
            if (inQty == 0 && inQty != null)
                return "";

            // Products with a positive sonum produce no formatted quantity.
            if (obj.GetValue<int>("sonum") > 0) //成份商品无效
                return "";

            // A zero base rate yields an empty string before any unit is examined.
            decimal rate = GetUnitRate(obj, 0);

            if (rate == 0)//商品基本单位比率为0，表明错误按不显示处理
                return "";

            var value = ""; //输出
            var minusSign = "";//负号
            decimal bQty = 0; //基本单位校正值
            decimal lmodulus = 0; //次小单位校正值
            decimal llmodulus = 0; //最小单位校正值
            var order = new int[] { -1, -1, -1 };
            var rateCount = 1; //存在的单位的数量
            // The sign is removed here and prefixed to the non-empty result at the end, so -27
            // formats like 27 with a leading "-".
            if (inQty < 0)
            {
                minusSign = "-";
                inQty = XwMath.Abs(inQty);
            }

            //计算一共有多少比率的单位
            if (GetUnitRate(obj, 1) != 0)
                rateCount = 2; //第三单位
            if (GetUnitRate(obj, 2) != 0)
                rateCount = 3; //第四单位

            //检测单位比率的排列顺序 返回空格式
            if (GetUnitRate(obj, 0) == 1
                && GetUnitRate(obj, 1) == 0
                && GetUnitRate(obj, 2) == 0
                && uCode == -1)
                uCode = 0;

            if (inQty == 0 && inQty != null)
            {
                if (flag == 0)
                    value = "0";
                return value;
            }

            //按大小包装格式化数量
            if (uCode == -1 || uCode == 3 || uCode == 4 || uCode == 5)
            {
                bQty = (decimal)inQty; //第二个，第三个辅助单位
                // SortUcode fills the order array largest rate first and may lower rateCount when
                // rates are equal.
                var result = SortUcode(obj, order, rateCount);
                order = (int[])result["list"];
                rateCount = (int)result["UCnt"];
                for (var i = 0; i < rateCount; i++) //主辅是 0,1,1; 辅1辅2是 1  1  2; 主辅1辅2：0   1   2
                {
                    if (order[i] != -1)
                    {
                        // In automatic mode every non-last unit emits floor(remaining/rate) with
                        // its name and the remainder moves on. The last unit emits the formatted
                        // quotient. With base rate 1 and unit 1 rate 12, 27 gives 2 of unit 1 (24
                        // used) and then 3 of the base, so the output is the two counts each
                        // followed by its unit name. Units with a zero count are left out.
                        if (uCode == -1)
                        {
                            if (i != rateCount - 1)
                            {
                                if (GetValueInt(bQty, order[i], obj) != 0)
                                {
                                    value = value + GetValueInt(bQty, order[i], obj) + GetUnitName(obj, order[i]);
                                }
                            }
                            else
                            {
                                if (FormatData.FormatQty(Compute(bQty, GetUnitRate(obj, order[i]))) != 0)
                                {
                                    value = value + Convert.ToDecimal(Convert.ToDouble(FormatData.FormatQty(Compute(bQty, GetUnitRate(obj, order[i]))))) + GetUnitName(obj, order[i]);
                                }
                            }
                            lmodulus = GetValueInt(bQty, order[i], obj) * GetUnitRate(obj, order[i]); //剩余值
                            bQty = bQty - lmodulus;   //数量转换

                        }
                        else
                        {
                            // In modes 3, 4 and 5 only the unit whose order value equals uCode
                            // minus 3 is printed: 3 the base, 4 unit 1, 5 unit 2. With the rates
                            // above, mode 4 on 27 gives 2 of unit 1, and mode 3 gives the
                            // remaining 3 of the base.
                            if (uCode == order[i] + 3)
                            {
                                // GetValue first removes the whole multiples of every larger unit,
                                // so the selected unit gets only its share of the quantity.
                                llmodulus = GetValue(bQty, order[i], order, rateCount, obj);  //取得第order[i]后剩余的值
                                if (FormatData.FormatQty(Compute(llmodulus, GetUnitRate(obj, order[i]))) != 0)
                                {
                                    if (i != rateCount - 1)
                                    {   //余数
                                        if (GetValueInt(llmodulus, order[i], obj) != 0)
                                        {
                                            value = GetValueInt(llmodulus, order[i], obj).ToString();
                                        }
                                    }
                                    else
                                    {
                                        decimal tempNum = Convert.ToDecimal(Convert.ToDouble(FormatData.FormatQty(Compute(llmodulus, GetUnitRate(obj, order[i])))));
                                        value = tempNum.ToString();
                                    }
                                    if (flag == 1)
                                        value += GetUnitName(obj, order[i]);
                                }
                            }
                        }
                    }
                }
            }
            else//是品按其它单位换算格式化数量
            {
                // Other modes format the whole quantity in the single requested unit. uCode 1 at
                // rate 12 turns 27 into 2.25 of unit 1.
                if (inQty == 0 && inQty != null)
                    return "";
                rate = GetUnitRate(obj, uCode);
                // A zero rate gives an empty string unless disEmpty is 1. In that case Compute
                // keeps the base quantity and the base unit name is used.
                if (rate == 0 && disEmpty == 0)  //比率为0按 不显示 示处理
                {
                    return "";
                }
                if (uCode == 0)
                {
                    bQty = (decimal)inQty;
                }
                else
                {//小辅单位
                    bQty = FormatData.FormatQty(Compute((decimal)inQty, rate));
                }
                value = Convert.ToDecimal(Convert.ToDouble(FormatData.FormatQty(bQty))).ToString();
                // A quantity that rounds to 0 after formatting gives an empty string.
                if (value == "0")
                {
                    return "";
                }
                if (flag == 1)
                {
                    if (disEmpty == 1 && rate == 0)
                    {
                        value += GetUnitName(obj, 0);
                    }
                    else
                    {
                        value += GetUnitName(obj, uCode);
                    }
                }
            }
            if (value != "")
            {
                value = minusSign + value;
            }
            return value;
        }

        /// <summary>
        /// 得到整数部分
        /// </summary>
        public static int GetInteger(decimal temp)
        {
            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even one,
            // and the check below corrects the result down to the floor. 2.5 becomes 2 and stays
            // 2. 2.75 becomes 3, which exceeds the value, so the result is 2. -1.2 becomes -1 and
            // then -2.
            var rounded = Convert.ToInt32(temp);
            decimal roundedDecimal = rounded;
            if (roundedDecimal.CompareTo(temp) < 0)
            {
                return rounded;
            }
            else if (roundedDecimal.CompareTo(temp) > 0)
            {
                return rounded - 1;
            }
            else
                return rounded;
        }

        /// <summary>
        /// 计算存在2个比率时第某个单位之后剩余值
        /// </summary>
        private static decimal GetValue(decimal qty, decimal unitOrder, int[] order, int rateCount, IHashObject obj)
        {
            // Subtracts whole multiples of each unit earlier in the order until unitOrder is
            // reached, or until the last unit, which is never subtracted. With order [1,0], rate
            // 12 and qty 27, asking for the base leaves 3.
            var retVal = qty;
            decimal lmodulus = 0;
            for (var i = 0; i < rateCount - 1; i++)
            {
                if (order[i] == unitOrder)
                {
                    break;
                }
                lmodulus = GetValueInt(retVal, order[i], obj) * GetUnitRate(obj, order[i]);
                retVal = retVal - lmodulus;

            }
            return retVal;
        }

        /// <summary>
        /// 计算数量
        /// </summary>
        private static int GetValueInt(decimal Qty, int unitOrder, IHashObject obj)
        {

            // Floor of qty divided by the unit's rate. A zero rate divides by nothing and returns
            // floor(qty).
            var rate = Compute(Qty, GetUnitRate(obj, unitOrder));
            return GetInteger(rate);
        }

        /// <summary>
        /// 获得type表示的这个单位的换算比率 0:基本 1:辅单位1 2:辅单位2表示你要得到的换算比率
        /// </summary>
        private static decimal GetUnitRate(IHashObject obj, int type)
        {
            // -1 marks an empty slot in the order array and has rate 0, which lets SortUcode
            // compare empty slots safely against real units.
            if (type == -1)
            {
                return 0;
            }
            else
            {
                var typeField = "";

                //0会冲突计算错误。
                //获得type表示的这个单位的换算比率 0:基本 1:辅单位1 2:辅单位2表示你要得到的换算比率
                switch (type)
                {
                    case 0:
                        typeField = "urate";
                        break;
                    case 1:
                        typeField = "uassrate1";
                        break;
                    case 2:
                        typeField = "uassrate2";
                        break;
                }

                // A missing rate field reads as 0 before FormatUnitRate is applied.
                var retVal = FormatData.FormatUnitRate(obj.GetValue<decimal>(typeField, 0));
                return retVal;
            }
        }

        /// <summary>
        /// 获得type表示的这个单位的名称 0:基本 1:辅单位1 2:辅单位2
        /// </summary>
        private static string GetUnitName(IHashObject obj, int type)
        {
            // An empty slot (-1) has no unit name.
            if (type == -1)
            {
                return "";
            }
            else
            {
                var typeField = "";

                switch (type)
                {
                    case 0:
                        typeField = "unit1";
                        break;
                    case 1:
                        typeField = "uassname1";
                        break;
                    case 2:
                        typeField = "uassname2";
                        break;
                }

                var retVal = obj.GetValue<string>(typeField, "");
                return retVal;
            }
        }

        /// <summary>
        /// 给各个单位排序
        /// </summary>
        private static IHashObject SortUcode(IHashObject obj, int[] order, int rateCount)
        {
            // The caller's order array is filled in place and also returned under "list", with the
            // possibly reduced count under "UCnt".
            var ret = new HashObject();
            var rate0 = GetUnitRate(obj, 0);
            var rate1 = GetUnitRate(obj, 1);
            var rate2 = GetUnitRate(obj, 2);
            //比率都为0不排列
            if (rate2 == 0 && rate1 == 0)
            {
                order[0] = 0;
                ret["list"] = order;
                ret["UCnt"] = rateCount;
                return ret;
            }

            //最大的作为第一个         
            if (rate2 >= rate1 && rate2 >= rate0)
            {
                order[0] = 2;
            }
            else if (rate2 >= rate1 || rate2 >= rate0)
            {
                order[1] = 2;
            }
            else if (GetUnitRate(obj, 2) != 0)
            {
                order[2] = 2;
            }
            if (rate1 > rate2 && rate1 >= rate0)
            {
                order[0] = 1;
            }
            else if (rate1 > rate2 || rate1 >= rate0)
            {
                order[1] = 1;
            }
            else if (GetUnitRate(obj, 1) != 0)
            {
                order[2] = 1;
            }
            if (rate0 > rate1 && rate0 > rate2)
            {
                order[0] = 0;
            }
            else if (rate0 > rate1 || rate0 > rate2)
            {
                order[1] = 0;
            }
            else if (GetUnitRate(obj, 1) != 0)
            {
                order[2] = 0;
            }

            //比率都相等
            if (GetUnitRate(obj, order[0]) == GetUnitRate(obj, order[1]))
            {
                order[1] = order[2];
                order[2] = -1;
                rateCount = rateCount - 1;
            }

            if (GetUnitRate(obj, order[1]) == GetUnitRate(obj, order[2]))
            {
                order[2] = -1;
                rateCount = 2;
            }

            // When all three placed rates are equal, only the first slot remains and the count is
            // 1.
            if (GetUnitRate(obj, order[1]) == GetUnitRate(obj, order[2]) &&
               GetUnitRate(obj, order[1]) == GetUnitRate(obj, order[0]))
            {
                order[1] = -1;
                order[2] = -1;
                rateCount = 1;
            }
            ret["list"] = order;
            ret["UCnt"] = rateCount;
            return ret;
        }

        /// <summary>
        /// 计算换算量
        /// </summary>
        private static decimal Compute(decimal qty, decimal rate)
        {
            // A zero rate returns the quantity unchanged, which makes a missing rate act like a
            // rate of 1.
            decimal retVal;
            if (rate == 0)
            {
                retVal = qty;
            }
            else
            {
                retVal = qty / rate;
            }
            return retVal;
        }

        /// <summary>
        /// 判断是否存在储值卡账户
        /// </summary>
        /// <param name="dt">带出的明细账户数据集</param>
        private static bool IsContainSaveCard(DataTable dt)
        {
            // Stops at the first row whose atypeid equals the listed account id. An empty table
            // returns false.
            bool isContain = false;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["atypeid"].ToString() == "0000200006")
                {
                    isContain = true;
                    break;
                }
            }
            return isContain;
        }

        #endregion AddUnitQtyColumn

        /// <summary>
        /// 针对态单据取明细的临时表作了处理
        /// </summary>
        /// <param name="vhtype"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public static string GetTradDlyName(int vhtype, BillOpenState state = BillOpenState.NewBill)
        {
            var dlyName = "";

            // Types matched by BillMones return "dlyRetail" whatever the state.
            if (VchTypeHelper.BillMones((VchType)vhtype))//服务类型的单
            {
                return dlyName = "dlyRetail";
            }

            // Order vouchers always read "DLYORDER", physical-stock vouchers get an empty name,
            // and every other type depends on the state.
            if (VchTypeHelper.OrderVchtypes((VchType)vhtype))//订单类单据 单据态的明细按最终据取
            {
                dlyName = "DLYORDER";
            }
            else if (VchTypeHelper.PhysicalStocksVchtypes((VchType)vhtype))
            {
                dlyName = string.Empty;
            }
            else
            {
                // View and modify-posted states read the final table, "DLY". Every other state,
                // including the default NewBill, reads "BAK". LoadBill always passes ViewBill.
                switch (state)
                {
                    case BillOpenState.ViewBill:
                    case BillOpenState.ModifyPostBill:
                        dlyName = "DLY";
                        break;
                    default:
                        dlyName = "BAK";
                        break;
                }
            }
            return dlyName;

        }


        /// <summary>
        /// 是否是组合商品
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <returns></returns>
        public static bool IsKwManCode(string ptypeid)
        {
            var obj = AppUtils.GetBaseInfoCache("ptype", ptypeid);

            // True only when the cached product's cakwmancode is exactly 1. A missing field reads
            // as 0 and gives false.
            return obj.GetValue<int>("cakwmancode", 0) == 1;
        }
    }
}
