/*
 * Prepares the header, detail-row and account-row hash objects for a bill before it is submitted.
 * Each Rebuild method starts a new HashObject and fills a fixed set of keys with defaults. It
 * copies a few values from the input, falling back to the bill form's controls when they are
 * empty, and keeps the whole input under "olddata". It then passes the object to the matching
 * RebuildBill method on TargetPageAction, whose return value becomes the result. Detail rows then
 * go through SetSltypeToNull. All methods rely on the GoodsBasePageAction passed to the
 * constructor.
 */
using System;

using Carpa.Collections;
using Carpa.Windows.Common;
using Carpa.Windows.Controls;
using DorneLix.BaseInfo;
using DorneLix.Proxy;
using ValtaRia;



namespace BelroVia.Bill
{
    /// <summary>
    /// 整理单据提交数据
    /// </summary>
    public class RebuildVchData
    {
        /// <summary>
        /// Source of the bill state, the form controls and the target page action used by every
        /// method; it is set only in the constructor and used without null checks.
        /// </summary>
        private GoodsBasePageAction goodsBasePageAction;

        public RebuildVchData(GoodsBasePageAction action)
        {
            goodsBasePageAction = action;
        }

        #region 数据处理

        /// <summary>
        /// 整理单据单头的数据
        /// </summary>
        /// <param name="billData">提交数据</param>
        /// <returns>整理后数据</returns>
        public IHashObject RebuildIndex(IHashObject billData)
        {
            IHashObject data = new HashObject();
            // A bill opened with a non-default BillOpenState reuses the input's uniqueid.
            // Otherwise the guid comes from the bill state held by the page action.
            data["guid"] = goodsBasePageAction.GoodsBillState.BillOpenState != default(BillOpenState)
                ? billData.GetValue<string>("uniqueid", string.Empty)
                : goodsBasePageAction.GoodsBillState.Guid.ToString();

            // Guarantees a non-empty guid. A reopened bill without a uniqueid gets a freshly
            // generated one instead of an empty string.
            if (data["guid"] == null || data["guid"].ToString() == "")
                data["guid"] = Guid.NewGuid().ToString();

            data["vchcode"] = 0;
            // An empty or missing "date" falls back to the form's bill date, so the header always
            // carries a date.
            data["date"] = billData.GetValue<string>("date", string.Empty) == string.Empty ? goodsBasePageAction.Form.BillDate.Value : billData.GetValue<string>("date");
            data["number"] = string.Empty;
            data["vchtype"] = 0;
            data["hightauditstatus"] = goodsBasePageAction.Form.HightAudit.Value;
            // For the listed vchtype values the summary is copied as-is, even when empty. Every
            // other type with an empty summary gets ClientBillUtils.GetComment(billData) instead.
            // For example, vchtype 4 with no summary keeps "", while an unlisted type with no
            // summary takes the generated comment.
            switch (billData.GetValue<int>("vchtype", 0))
            {
                case 4:
                case 5:
                case 10:
                case 35:
                case 36:
                case 66:
                case 77:
                case 78:
                case 84:
                case 85:
                case 93:
                case 115:
                case 116:
                case 125:
                case 128:
                case 129:
                case 130:
                case 131:
                    data["summary"] = billData.GetValue<string>("summary", string.Empty);
                    break;
                default:
                    data["summary"] = CustomString.Empty(billData.GetValue<string>("summary", string.Empty))
                        ? ClientBillUtils.GetComment(billData)
                        : billData.GetValue<string>("summary", string.Empty);
                    break;
            }
            data["comment"] = string.Empty;
            data["btypeid"] = string.Empty;
            data["zctypeid"] = string.Empty;
            data["etypeid"] = string.Empty;
            data["ktypeid"] = string.Empty;
            data["ktypeid2"] = string.Empty;
            data["atypeid"] = string.Empty;
            data["ifcheck"] = string.Empty;
            data["checke"] = string.Empty;
            data["period"] = 0;
            data["accounte"] = string.Empty;
            // The inputting user is always the current logged-in user, whatever the input
            // contains.
            data["inputno"] = UserInfo.UserID;
            data["szpostno"] = string.Empty;
            data["draft"] = 0;
            data["redword"] = "F";
            data["attach"] = 0;
            data["billtype"] = string.Empty;
            data["gatheringdate"] = string.Empty;
            data["projectid"] = string.Empty;
            data["prtypeid"] = string.Empty;
            data["vipcardid"] = 0;
            data["vipdiscount"] = 0.0M;
            data["defdiscount"] = 0.0M;
            data["total"] = 0.0M;
            data["invocetag"] = 0;
            data["lsfull"] = 0;
            data["fromordercode"] = 0;
            data["feebtypeid"] = string.Empty;
            data["savecardid"] = 0;
            data["isretail"] = goodsBasePageAction.Form.IsRetail.Value;

            data["prtypeid"] = string.Empty;
            // Keeps the untouched input so the target page action can read fields this method does
            // not map.
            data["olddata"] = billData;

            // Custom fields are collected only when the form's TopPane4 has items. Otherwise no
            // "vsfdata" key is added at all.
            if (goodsBasePageAction.Form.TopPane4.Items.Count > 0)
            {
                IHashObject vsfdata; 
                vsfdata = new HashObject();

                // Looks up controls custom1 to custom10 by name, so vsfdata always ends up with
                // exactly 20 keys. For example, if only custom3 is missing, xw_vsf3_name and
                // xw_vsf3_value are empty strings and the other nine controls supply trimmed text
                // and value.
                for (int i = 1; i <= 10; i++)
                {
                    object o = goodsBasePageAction.Form.FindControl("custom" + i);

                    if (o != null)
                    {
                        vsfdata["xw_vsf" + i + "_name"] = (o as EditBase).Text.Trim();
                        vsfdata["xw_vsf" + i + "_value"] = (o as EditBase).Value;
                    }
                    else
                    {
                        vsfdata["xw_vsf" + i + "_name"] = string.Empty;
                        vsfdata["xw_vsf" + i + "_value"] = string.Empty;
                    }
                }
                data["vsfdata"] = vsfdata;
            }       
            // The returned object is whatever the target page action produces from data, which
            // need not be the same instance.
            return goodsBasePageAction.TargetPageAction.RebuildBillIndex(data);
        }

        /// <summary>
        /// 整理单据明细数据
        /// </summary>
        /// <param name="billDetail">单据明细数据</param>
        /// <returns>整理后数据</returns>
        public IHashObject RebuildDetails(IHashObject billDetail)
        {
            IHashObject data = new HashObject();
            data["rowid"] = "";
            // Row numbers are 1-based. A __rowIndex of 0, or a missing one, gives colrowno 1, and
            // index 4 gives 5.
            data["colrowno"] = billDetail.GetValue<int>("__rowIndex", 0) + 1;
            data["modivchcode"] = 0;
            data["vchcode"] = 0;
            // Every detail row starts with this fixed atypeid, which the target page action may
            // overwrite.
            data["atypeid"] = "0000100001";
            data["btypeid"] = string.Empty;
            data["etypeid"] = string.Empty;
            data["ktypeid"] = string.Empty;
            data["ktypeid2"] = string.Empty;
            data["ptypeid"] = string.Empty;
            data["kwtypeid"] = string.Empty;
            data["qty"] = 0.0M;
            // A discount of 1 and a unitrate of 1 are neutral defaults, unlike the account rows,
            // which use 0 for both.
            data["discount"] = 1;
            data["discountprice"] = 0.0M;
            data["costtotal"] = 0.0M;
            data["costprice"] = 0.0M;
            data["blockno"] = 0.0M;
            data["goodsno"] = string.Empty;
            data["price"] = 0.0M;
            data["total"] = 0.0M;
            data["prodate"] = string.Empty;
            data["usefulenddate"] = string.Empty;
            data["taxprice"] = 0.0M;
            data["taxtotal"] = 0.0M;
            data["comment"] = string.Empty;
            data["date"] = string.Empty;
            data["usedtype"] = 1;
            data["period"] = 0;
            data["tax_total"] = 0.0M;
            data["tax"] = 0.0M;
            data["discounttotal"] = 0.0M;
            data["assqty"] = 0.0M;
            data["assprice"] = 0.0M;
            data["assdiscountprice"] = 0.0M;
            data["asstaxprice"] = 0.0M;
            data["unitrate"] = 1;
            data["vchtype"] = 0;
            data["costmode"] = 0;
            data["unit"] = 0;
            data["ordercode"] = 0;
            data["orderdlycode"] = 0;
            data["invocetotal"] = 0.0M;
            data["projectid"] = string.Empty;
            data["retailprice"] = 0.0M;
            data["handinputzero"] = 0;
            data["pstatus"] = 0;
            data["vipcardid"] = 0;
            data["promovchcode"] = 0;
            data["feetotal"] = 0.0M;
            data["stufftotal"] = 0.0M;
            data["mentotal"] = 0.0M;
            data["produretotal"] = 0.0M;
            data["inprice"] = 0.0M;
            data["intotal"] = 0.0M;
            data["sideqty"] = 0.0M;
            data["pgmancode"] = 0;
            data["snmancode"] = 0;
            data["pgholqty"] = 0;
            data["pgholinqty"] = 0.0M;
            data["dlyorder"] = 0.0M;
            data["orderuniqueid"] = string.Empty;
            data["goodsbatchid"] = string.Empty;
            data["upnumber"] = 0;
            data["ubarcode"] = string.Empty;
            // The kwmancode key is present only when SysData.TraDevVersion is 4. For other
            // versions the target page action sees no such key.
            if (SysData.TraDevVersion == 4)
            {
                data["kwmancode"] = billDetail.GetValue<int>("kwmancode", 0);
            }

            data["olddata"] = billDetail;

            //根据是否启用库位设置主库位数据为空
            IHashObject dataNew = goodsBasePageAction.TargetPageAction.RebuildBillDetails(data);
            // The location reset runs on the target page action's output, so it sees the ptype
            // fields that step set, not only the raw row.
            dataNew = SetSltypeToNull(dataNew);

            return dataNew;
        }

        /// <summary>
        /// 整理单据应收付款数据
        /// </summary>
        /// <param name="billAccount">原单据应收付款数据</param>
        /// <returns>整理后数据</returns>
        public IHashObject RebuildAccounts(IHashObject billAccount)
        {
            IHashObject data = new HashObject();
            data["rowid"] = 1;
            data["colrowno"] = 1;
            data["modivchcode"] = 0;
            // The vchcode, vchtype, btypeid, etypeid, ktypeid, date and comment fields each use
            // the input value when it is present and non-zero or non-empty. Otherwise they take
            // the matching value from the current bill form.
            data["vchcode"] = billAccount.GetValue<int>("vchcode", 0) == 0 ? goodsBasePageAction.Form.VchCode.Value : billAccount.GetValue<int>("vchcode");
            data["colrowno"] = 0;
            data["ndlyorder"] = 0;
            data["vchtype"] = billAccount.GetValue<int>("vchtype", 0) == 0 ? goodsBasePageAction.Form.VchType.Value : billAccount.GetValue<int>("vchtype");
            data["atypeid"] = billAccount.GetValue<string>("atypeid", string.Empty);
            data["btypeid"] = billAccount.GetValue<string>("btypeid", string.Empty) == string.Empty ? goodsBasePageAction.Form.Btype.Value : billAccount.GetValue<string>("btypeid");
            data["etypeid"] = billAccount.GetValue<string>("etypeid", string.Empty) == string.Empty ? goodsBasePageAction.Form.Etype.Value : billAccount.GetValue<string>("etypeid");
            data["ktypeid"] = billAccount.GetValue<string>("ktypeid", string.Empty) == string.Empty ? goodsBasePageAction.Form.Ktype.Value : billAccount.GetValue<string>("ktypeid");
            // The project is read from the input's "dtypeid" key and falls back to the form's
            // Dtype control.
            data["projectid"] = billAccount.GetValue<string>("dtypeid", string.Empty) == string.Empty ? goodsBasePageAction.Form.Dtype.Value : billAccount.GetValue<string>("dtypeid");
            data["date"] = billAccount.GetValue<string>("date", string.Empty) == string.Empty ? goodsBasePageAction.Form.BillDate.Value : billAccount.GetValue<string>("date");
            // Totals are stored as absolute values. An input total of -150 becomes 150, and a
            // missing or zero total becomes 0.
            data["total"] = billAccount.GetValue<decimal>("total", 0) == 0 ? 0 : XwMath.Abs(billAccount.GetValue<decimal>("total"));
            data["ktypeid2"] = string.Empty;
            data["ptypeid"] = string.Empty;
            data["kwtypeid"] = string.Empty;
            data["qty"] = 0.0M;
            data["discount"] = 0.0M;
            data["discountprice"] = 0.0M;
            data["costtotal"] = 0.0M;
            data["costprice"] = 0.0M;
            data["blockno"] = string.Empty;
            data["goodsno"] = 0;
            data["price"] = 0.00M;
            data["prodate"] = string.Empty;
            data["usefulenddate"] = string.Empty;
            data["taxprice"] = 0.0M;
            data["taxtotal"] = 0.0M;
            data["comment"] = billAccount.GetValue<string>("comment", string.Empty) == string.Empty ? goodsBasePageAction.Form.Summary.Value : billAccount.GetValue<string>("comment");
            data["usedtype"] = 0;
            data["period"] = 0;
            data["tax_total"] = 0.0M;
            data["tax"] = 0.0M;
            data["discounttotal"] = 0.00M;
            data["assqty"] = 0.0M;
            data["assprice"] = 0.0M;
            data["assdiscountprice"] = 0.0M;
            data["asstaxprice"] = 0.0M;
            data["unitrate"] = 0.0M;
            data["costmode"] = 0;
            data["unit"] = 0;
            data["ordercode"] = 0;
            data["orderdlycode"] = 0;
            data["invocetotal"] = 0.0M;
            data["retailprice"] = 0.0M;
            data["handinputzero"] = 0;
            data["pstatus"] = 0;
            data["vipcardid"] = 0;
            data["promovchcode"] = 0;
            data["feetotal"] = 0.0M;
            data["stufftotal"] = 0.0M;
            data["mentotal"] = 0.0M;
            data["produretotal"] = 0.0M;
            data["inprice"] = 0.0M;
            data["intotal"] = 0.0M;
            data["sideqty"] = 0.0M;
            data["pgmancode"] = 0;
            data["snmancode"] = 0;
            data["pgholqty"] = 0.0M;
            data["pgholinqty"] = 0.0M;
            data["dlyorder"] = 0.0M;
            data["oldqty"] = 0;
            data["oldprice"] = 0.0M;
            data["orderuniqueid"] = string.Empty;
            data["goodsbatchid"] = string.Empty;
            data["upnumber"] = 0;
            // Read without a default, so a missing wxmchid is passed through as whatever GetValue
            // returns for an absent key.
            data["wxmchid"] = billAccount.GetValue<string>("wxmchid");
            data["olddata"] = billAccount;

            // As with the header, the caller receives the target page action's result rather than
            // data itself.
            return goodsBasePageAction.TargetPageAction.RebuildBillAccounts(data); ;
        }

        #endregion

        /// <summary>
        /// 重置主副库位
        /// </summary>
        /// <param name="rowData">单据保存数据</param>
        public IHashObject SetSltypeToNull(IHashObject rowData)
        {
            // Without stock locations enabled, the row is returned unchanged.
            if (SysCon.UseStockLocation)
            {
                string ptypeid = "";
                int ptypeType = 0;
                // A ptypetype already on the row takes priority. Only when it is absent is the
                // type looked up through the product id in the base-info cache.
                if (rowData.ContainsKey("ptypetype"))
                {
                    ptypeType = rowData.GetValue<int>("ptypetype", 0);
                }
                else
                {
                    // For vchtype 160 or 161 the product id is read from "istypeid" instead of
                    // "ptypeid". int.Parse throws if the form's VchType value is not a numeric
                    // string.
                    if (int.Parse(goodsBasePageAction.Form.VchType.Value.ToString()) == 160 || int.Parse(goodsBasePageAction.Form.VchType.Value.ToString()) == 161)
                    {
                        ptypeid = rowData.GetValue<string>("istypeid", "");
                    }
                    else
                    {
                        ptypeid = rowData.GetValue<string>("ptypeid", "");
                    }
                    // An empty product id leaves ptypeType at 0, so nothing is cleared.
                    if (!string.IsNullOrEmpty(ptypeid))
                    {
                        // If the product has no cached ptypetype, the row is returned untouched
                        // rather than treated as type 0.
                        object cachedPtypeType = AppUtilsClient.GetBaseInfoCacheKeyValue("ptype", ptypeid, "ptypetype");
                        if (cachedPtypeType == null)
                        {
                            return rowData;
                        }
                        ptypeType = int.Parse(cachedPtypeType.ToString());
                    }

                }

                // Only ptypetype 1 clears the id, full name and user code of both the main and the
                // second location. The row is modified in place and the same instance is returned.
                if (ptypeType == 1)
                {
                    rowData["sltypeid"] = string.Empty;
                    rowData["slfullname"] = string.Empty;
                    rowData["slusercode"] = string.Empty;
                    rowData["sltypeid2"] = string.Empty;
                    rowData["sl2fullname"] = string.Empty;
                    rowData["sl2usercode"] = string.Empty;
                }
              }
            return rowData;
        }
    }
}
