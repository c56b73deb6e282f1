/*
 * Client-side helpers that work out prices and costs for bill rows by packing row fields into
 * HashObject parameter sets and sending them to a BillWebServiceProxy, created fresh in each
 * method, so no state is shared between calls. DoSaleBillGetPrice is the main path. It picks a
 * pair of price-class ids from the voucher type. Purchase and manual entry/out vouchers then go
 * through a chain of cost-price lookups with unit fallbacks, while all other vouchers query a
 * guide price and fall back to GetSpecialPrice. Every voucher type then gets a discount lookup.
 * The remaining methods copy a few item fields into a parameter set and return the proxy's cost
 * answer.
 */
using System;
using System.Windows.Controls;
using Carpa.Collections;
using Carpa.Silverlight.Controls;
using Carpa.Data.Common;
using AllaLia.Bill.Models;
using AllaLia.Bill.Proxy;
using AllaLia.BillReference.Models;
using AllaLia.BillView.Models;
using AllaLia.Cost.Models;
using AllaLia.Cost.Proxy;
using AllaLia.Fin.Models;
using AllaLia.Pos.Models;
using Carpa.Windows.Common;
using PosWeb.PosWebReference;
using DorneLix.Proxy;
using AppModule = DorneLix.Proxy.AppModule;
using AllaLia.CommonQuery.Proxy;
using CommonDbCommon;
using Carpa.Windows.Controls;
using CarpaClient.Windows.Interface;
using VchType = DorneLix.Proxy.VchType;

namespace ValtaRia
{
    public class CalculateData
    {
        public CalculateData()
        {

        }

        #region 根据数量取得价格

        /// <summary>
        /// Returns a HashObject holding "traceprice", "tracediscount" and "expandvalue" for one
        /// product row, built from the voucher type, product, customer, stock, unit and optional
        /// "expandparam" entries of param.
        /// </summary>
        public static IHashObject DoSaleBillGetPrice(IHashObject param)
        {
            string mTypeId = "";
            string mTypeId2 = "";

            decimal resultPrice = 0;
            decimal resultDiscount = 0;

            string expandValue = String.Empty;

            IHashObject returnValue = new HashObject();

            VchType vchType = (VchType)param.GetValue<int>("vchtype", 0);
            string pTypeId = param.GetValue<string>("ptypeid");
            //客户
            string bTypeId = param.GetValue<string>("btypeid");

            string kTypeId = param.GetValue<string>("ktypeid");
            int unitId = param.GetValue<int>("unit");
            string expandParam = string.Empty;

            expandParam = param.GetValue<string>("expandparam", string.Empty);

            // Voucher types other than these three leave both ids as "", so purchase and manual
            // vouchers send an empty mtypeid to every lookup below.
            if (vchType == VchType.LingSale)
            {//零售暂无特管类
                mTypeId = "0001";
                mTypeId2 = "0006";
            }
            if (vchType == VchType.PFSale)
            {//批发暂无运输作为特管类别
                mTypeId = "0002";
                mTypeId2 = "0008";
            }
            if (vchType == VchType.YJSale)
            {//运输作为特管类别
                mTypeId = "0004";
                mTypeId2 = "0008";
            }
            BillWebServiceProxy billProxy = new BillWebServiceProxy();
            //进行处理
            CalculateHandler.GridRowData rowData = new CalculateHandler.GridRowData();
            //定制取成本
            if (vchType == VchType.GouMai || vchType == VchType.CaiGouThk || vchType == VchType.ManualEntry
                || vchType == VchType.ManualReturnEntry || vchType == VchType.ManualOut || vchType == VchType.ManualReturnOut)
            {
                //采购取成价，此处传入用于在采购中取价格
                string prTypeId = param.GetValue<string>("prtypeid", "");
                // An empty "prtypeid" becomes "0013"; only "0014" takes the GetKCJJ route, and
                // every other value uses the two-step price lookups.
                prTypeId = prTypeId == "" ? "0013" : prTypeId;
                string ndxkTypeId = param.GetValue<string>("ndxktypeid", "");
                string ndxkTypeId2 = param.GetValue<string>("ndxktypeid2", "");
                if (prTypeId == "0014")
                {
                    // ManualReturnEntry, ManualOut and ManualReturnOut read stock id "ndxktypeid",
                    // while GouMai, CaiGouThk and ManualEntry read "ndxktypeid2".
                    if (VchTypeHelper.CheckExists(vchType, VchType.ManualReturnEntry,
                                                  VchType.ManualOut, VchType.ManualReturnOut))
                    {
                        resultPrice = billProxy.GetKCJJ(pTypeId, ndxkTypeId);
                    }
                    else
                    {
                        resultPrice = billProxy.GetKCJJ(pTypeId, ndxkTypeId2);
                    }
                    // A non-base unit scales the GetKCJJ price by "urate", and a missing urate
                    // defaults to 0, which makes the price 0.
                    if (unitId != 0)
                    {
                        resultPrice = resultPrice * param.GetValue<decimal>("urate", 0);
                    }
                }
                else
                {
                    // This grouping includes GouMai, so in this branch GouMai uses "ndxktypeid",
                    // unlike the GetKCJJ branch above.
                    bool isManualEntry = VchTypeHelper.CheckExists(vchType,
                                                VchType.GouMai ,VchType.ManualReturnEntry,
                                                VchType.ManualOut, VchType.ManualReturnOut);
                     
                    // Price kind "3" is tried first with the requested unit, and kind "1" only
                    // when that returns 0.
                    resultPrice = billProxy.GetOnePriceValue(
                        CreatePriceParam(mTypeId, "3", prTypeId, pTypeId, bTypeId, isManualEntry ? ndxkTypeId : ndxkTypeId2,
                                         unitId, expandParam)).GetValue<decimal>("@pricevalue");
                    if (resultPrice == 0)
                    {
                        resultPrice = billProxy.GetOnePriceValue(
                            CreatePriceParam(mTypeId, "1", prTypeId, pTypeId, bTypeId, isManualEntry ? ndxkTypeId : ndxkTypeId2,
                                             unitId, expandParam)).GetValue<decimal>("@pricevalue");
                    }
                    resultPrice = FormatData.FormatPrice(resultPrice);

                    //如果是按非基本单位取价，而值为0，则应该取基本单位的价格
                    if (resultPrice == 0 && unitId > 0)
                    {
                        resultPrice = billProxy.GetOnePriceValue(
                            CreatePriceParam(mTypeId, "3", prTypeId, pTypeId, bTypeId, isManualEntry ? ndxkTypeId : ndxkTypeId2,
                                             0, expandParam)).GetValue<decimal>("@pricevalue");
                        if (resultPrice == 0)
                        {
                            resultPrice = billProxy.GetOnePriceValue(
                                CreatePriceParam(mTypeId, "1", prTypeId, pTypeId, bTypeId, isManualEntry ? ndxkTypeId : ndxkTypeId2,
                                                 0, expandParam)).GetValue<decimal>("@pricevalue");
                        }
                        resultPrice = FormatData.FormatPrice(resultPrice);
                        resultPrice = resultPrice * param.GetValue<decimal>("urate", 0);
                    }
                }
            }
            else
            {
                IHashObject guidPrice = new HashObject();

                // The guide-price query uses price kind "0" and sends mTypeId2 in the prtypeid
                // slot; it is the only lookup whose "@expandvalue" is kept.
                guidPrice = billProxy.QueryPrice(CreatePriceParam(mTypeId, "0", mTypeId2, pTypeId, bTypeId, kTypeId,
                                                                  unitId, expandParam));
                
                resultPrice = FormatData.FormatPrice(guidPrice.GetValue<decimal>("@pricevalue"));
                expandValue = guidPrice.GetValue<string>("@expandvalue");
                if (resultPrice == 0)
                {
                    // GetSpecialPrice is used only when the guide price formats to 0.
                    resultPrice = GetSpecialPrice(vchType, pTypeId, unitId);
                }
            }

            // The discount lookup runs for every voucher type, with price kind "6", the sale class
            // pair and the row's own "ktypeid".
            IHashObject discountPriceResult = billProxy.GetOnePriceValue(
                        CreatePriceParam(mTypeId, "6", mTypeId2, pTypeId, bTypeId, kTypeId, unitId, expandParam));

            resultDiscount = discountPriceResult.GetValue<decimal>("@pricevalue");
            // A zero discount is returned as 1, so a rate of 1 stands in when no discount is
            // configured.
            if (resultDiscount == 0)
            {
                resultDiscount = 1;
            }

            // expandValue can only be non-empty after the guide-price branch; e.g. "a" with a
            // discount expandvalue "b" gives "a,b", and a missing discount value gives "a,".
            if (!String.IsNullOrEmpty(expandValue))
            {
                expandValue = String.Format("{0},{1}", expandValue,
                                             discountPriceResult.GetValue<string>("@expandvalue", String.Empty));
            }
            IHashObject result = new HashObject();
            result["traceprice"] = resultPrice;
            result["tracediscount"] = resultDiscount;
            result["expandvalue"] = expandValue;

            return result;
        }


        /// <summary>
        /// Returns 0 for the base unit (unitId 0) and for any voucher type other than LingSale and
        /// PFSale, without calling the server.
        /// </summary>
        private static decimal GetSpecialPrice(VchType vchType, string ptypeId, int unitId)
        {
            string prTypeId = "";
            if (unitId == 0)
            {
                return 0;
            }
            switch (vchType)
            {
                case VchType.LingSale:
                case VchType.PFSale:
                    if (vchType == VchType.PFSale)
                    {
                        prTypeId = "0002";
                    }
                    else
                    {
                        prTypeId = "0101";
                    }
                    BillWebServiceProxy billProxy = new BillWebServiceProxy();
                    IHashObject param = new HashObject();
                    param["prtypeid"] = prTypeId;
                    // The product id goes out under the key "prtpeid" as written here.
                    param["prtpeid"] = ptypeId;
                    param["unitid"] = unitId;
                    return FormatData.FormatPrice(billProxy.GetSpecialPrice(param).GetValue<decimal>("@dprice"));
            }
            return 0;
        }


        /// <summary>
        /// Builds the shared parameter set for GetOnePriceValue and QueryPrice. jgtypeid and
        /// mdtypeid are always blank, and pricevalue and expandvalue are both preset to a decimal
        /// zero.
        /// </summary>
        private static IHashObject CreatePriceParam(string mTypeId, string pptype, string prTypeId, string ptypeId, string btypeId, string ktypeId, int unitId,
                                                    string expandParam)
        {
            IHashObject param = new HashObject();
            param["mtypeid"] = mTypeId;
            param["pptype"] = pptype;
            param["ptypeid"] = ptypeId;
            param["unitid"] = unitId;
            param["btypeid"] = btypeId;
            param["ktypeid"] = ktypeId;
            param["jgtypeid"] = string.Empty;
            param["mdtypeid"] = string.Empty;
            param["prtypeid"] = prTypeId;
            param["expandparam"] = expandParam;

            param["pricevalue"] = (Decimal)0;
            param["expandvalue"] = (Decimal)0;

            return param;
        }


        #endregion

        /// <summary>
        /// 取得调拨单据的成本
        /// </summary>
        public static decimal GetLendBackPrice(string ptypeid, string btypeid)
        {
            // An empty customer id returns 0 without a server call.
            if (btypeid.Empty())
            {
                return 0;
            }
            BillWebServiceProxy billProxy = new BillWebServiceProxy();
            return billProxy.GetLendBackPrice(ptypeid, btypeid);
        }

        /// <summary>
        /// 取得单品入库成本
        /// </summary>
        public static decimal GetInPutPrice(IHashObject data)
        {
            // The row's "unit" goes to the server as "ucode", defaulting to "0". The cost mode
            // comes from AppUtilsClient for the same product id.
            IHashObject parameter = new HashObject();
            parameter["ptypeid"] = data.GetValue<string>("ptypeid", String.Empty);
            parameter["ktypeid"] = data.GetValue<string>("ktypeid", String.Empty);
            parameter["kwtypeid"] = data.GetValue<string>("kwtypeid", String.Empty);
            parameter["ucode"] = data.GetValue<string>("unit", "0");
            parameter["cmode"] = AppUtilsClient.GetCostModel(data.GetValue<string>("ptypeid", String.Empty));
            parameter["price"] = data.GetValue<decimal>("price", 0);
            BillWebServiceProxy proxy = new BillWebServiceProxy();
            return proxy.GetInPutPrice(parameter);
        }

        /// <summary>
        /// 取得生产入库成本
        /// </summary>
        public static decimal GetProduceInPutPrice(IHashObject data)
        {
            // Same shape as GetInPutPrice, but with no warehouse-slot field and no cost mode.
            IHashObject parameter = new HashObject();
            parameter["ptypeid"] = data.GetValue<string>("ptypeid", String.Empty);
            parameter["ktypeid"] = data.GetValue<string>("ktypeid", String.Empty);
            parameter["ucode"] = data.GetValue<string>("unit", "0");
            parameter["price"] = data.GetValue<decimal>("price", 0);
            BillWebServiceProxy proxy = new BillWebServiceProxy();
            return proxy.GetProduceInPutPrice(parameter);
        }

        //取得形态转化入库商品的成本
        public static IHashObject GetComOthInPutPrice(IHashObject data)
        {
            BillWebServiceProxy billProxy = new BillWebServiceProxy();
            IHashObject returnValue = new HashObject();
            // A zero or missing urate is treated as 1, and qty is taken as an absolute value.
            decimal urate = data.GetValue<decimal>("urate", 0);
            decimal qty = Math.Abs(data.GetValue<decimal>("qty", 0));
            if (urate == 0)
            {
                urate = 1;
            }
            decimal tmpInpQty = urate * qty;
            // The caller's own data object is overwritten here, so "qty" reaches the server in
            // base units; e.g. qty -3 with urate 12 becomes 36.
            data["qty"] = FormatData.FormatQty(tmpInpQty);
            decimal cost = billProxy.GetComOthInPutPrice(data);
            // A zero converted quantity returns tag -1 with the cost scaled by urate. Any other
            // quantity returns tag 0 with the cost as the server gave it.
            if (tmpInpQty == 0)
            {
                returnValue["tag"] = -1; //转换数量为0，不重算成本
                returnValue["returnvalue"] = cost * urate;
            }
            else
            {
                returnValue["tag"] = 0;
                returnValue["returnvalue"] = cost;
            }

            return returnValue;
        }

        /// <summary>
        /// 取得单品扣率金额
        /// </summary>
        public static decimal GetOnePCostTotal(IHashObject data)
        {
            // Passes the caller's data straight to the server unchanged.
            BillWebServiceProxy billProxy = new BillWebServiceProxy();
            return billProxy.GetOnePCostTotal(data);
        }
        /// <summary>
        /// Only ChgOldPrice vouchers ask the server. A "costmode" of 3 and every other voucher type
        /// return 0.
        /// </summary>
        public static decimal GetChangePriceAllQTY(IHashObject data)
        {
            decimal result = 0;
            VchType vchType = (VchType)data.GetValue<int>("vchtype", 0);
            if (vchType == VchType.ChgOldPrice)
            {
                if (data.GetValue<int>("costmode", 0) == 3)
                {
                    return result;
                }
                BillWebServiceProxy billProxy = new BillWebServiceProxy();
                result = billProxy.GetChangePriceAllQTY(data);
                
            }
            return result;
        }

    }
}
