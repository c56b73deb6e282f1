/*
 * Saves and posts a goods bill from its edit form: checks the bill, collects a WeChat or Alipay
 * payment or prepares a refund, posts through the pass-voucher service, then refreshes, advances
 * or closes the form. CheckSaveAfterBill is the entry; quote bills skip checks, invoice bills post
 * directly, and others go through CheckIndexNew, whose server check either continues to OtherPay
 * or GotoPassVch or opens a check window that can rerun it. GotoPassVch's success callback ends in
 * the three-argument SaveAndRefreshForm. Form fields IsPrintPost, IsKeyPressed and the stored
 * trade numbers carry state between these steps; failure paths reset them and call OtherPayCancle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Carpa.Windows.Controls;
using Carpa.Collections;
using AllaLia.Bill;
using Carpa.Net;
using Carpa.Windows.Common;
using ValtaRia.Common;
using BelroVia.Bill;
using ValtaRia;
using ValtaRia.CommonPages;
using AllaLia.Bill.Proxy;
using BelroVia.SCM.Stockin;
using BelroVia.SCM.Stockout;
using BelroVia.SCM.BuyX;
using BelroVia.SCM.SaleX;
using BelroVia.POS;
using BelroVia.SCM.TranX;
using BelroVia.PhysicalIndex;
using DorneLix.Proxy;
using AllaLia.Account;
using ValtaRia.Common.Utils;
using BelroVia.Vip;
using BelroVia.PhysicalIndex.CheckingAddCommodity;
using BelroVia.Vip.VIPRecordSMS;
using BelroVia.Vip.VIPRecordWxMessage;
using AllaLia.SCM;
using BelroVia.Shift.ShiftReceipts;
using PeldaRa;
using AllaLia.Alipay.Proxy;
using AllaLia.Alipay;

namespace BelroVia.Bill
{
    /// <summary>
    /// 单据保存、过账客户端
    /// </summary>
    public class PassBillClient
    {
        /// <summary>
        /// The page action whose Form, GoodsBillState and TargetPageAction every method reads and
        /// writes; the constructor sets it once.
        /// </summary>
        private GoodsBasePageAction baseAction;
        /// <summary>
        /// Service proxy taken from the target page's bill. It is used for the server check,
        /// posting, draft deletion, the attachment update and partner totals, and GotoPassVch sets
        /// its FailedCallback before each PassVch call.
        /// </summary>
        PassVchBillServiceProxy passVchBillService;

        /// <summary>
        /// 过账成功后，需打印的数据
        /// </summary>
        public IHashObject printAfterData { get; set; }

        /// <summary>
        /// Requires action.TargetPageAction.GoodsBill to be set, because the service proxy is read
        /// from it here.
        /// </summary>
        public PassBillClient(GoodsBasePageAction action)
        {
            baseAction = action;
            passVchBillService = action.TargetPageAction.GoodsBill.PassVchBillService;
        }

        /// <summary>
        /// 过账和保存前的单据检查
        /// </summary>
        /// <param name="data">待检查的数据</param>
        public void CheckSaveAfterBill(IHashObject data)
        {
            // The form's VchType value is converted to int and cast to the enum; a value that is
            // not numeric makes Convert.ToInt32 throw before any check runs.
            VchType vchType = (VchType)Convert.ToInt32(baseAction.Form.VchType.Value);
            #region 报价单类型特殊处理
            // Quote bills skip every check and return after AskQuoteSaveAfter, so nothing below
            // runs for them.
            if (VchTypeHelper.AskQuoteVchtypes(vchType))//报价单类型
            {
                AskQuoteSaveAfter(data, vchType);
                return;
            }
            #endregion

            #region 开票单据检查
            // Invoice bills and type 162 get only the target page's SaveAfterBillCheck. A false
            // result stops here with no server check, and a true result posts directly.
            if (VchTypeHelper.InvoiceBillVchtypes(vchType) || (int)vchType == 162)//开票单据
            {
                if (baseAction.TargetPageAction.SaveAfterBillCheck(data, vchType) == false)
                    return;
                GotoPassVch(data);//通过调过账存储过程的方式保存数据到数据库
                return;
            }
            #endregion

            #region 单据检查

            // Full list of check items for the server; CheckIndexNew drops the ones whose settings
            // or bill state exclude them before sending. Physical stock bills replace it with a
            // three-item list.
            int[] checkMode = new int[] { 503, 504, 505, 
                506, 507, 508, 
                509, 519, 510, 
                511, 512, 513, 
                515, 516, 518, 520, 521, 0 };
            //如果含有物理盘点单，检测虚拟库数量
            if (VchTypeHelper.PhysicalStocksVchtypes(vchType))
                checkMode = new int[] { 509, 0, 519 };
            // Runs the filtered server check. Posting, payment and refresh all continue from
            // inside this call or from its window and service callbacks.
            CheckIndexNew(checkMode, data);

            #endregion

        }

        /// <summary>
        /// 过账和保存前的报价单检查
        /// </summary>
        /// <param name="data">待检查的数据</param>
        /// <param name="vchType">vchType</param>
        private void AskQuoteSaveAfter(IHashObject data, VchType vchType)
        {
            // Logs before branching, so the plain form close in the else branch is logged as well.
            WriteLog(data);
            // Only a new bill with the same-bill-continue setting resets the form for another
            // bill; every other case simply closes the form.
            if (baseAction.GoodsBillState.BillOpenState == BillOpenState.AddBill && SysCon.SameBillContinue == true)//新单
            {
                //保存并新增
                IHashObject newData = new HashObject();
                // Super admins get an empty new form; other users are filled in as the operator of
                // the next bill.
                if (UserInfo.IsSuperAdmin == false)//如果不是超级用户，则赋值操作员
                {
                    newData["etypeid"] = UserInfo.UserID;
                    newData["efullname"] = UserInfo.UserName;
                }
                #region 过账前写打印，做完过账之后调用解决办法

                // Print-before-save path: IsPrintPost goes from 1 to 2, the bill and a fresh
                // printAfterData bundle are handed over, and the print button is clicked. The form
                // reset is left to whatever reads printAfterData after printing.
                if (Convert.ToString(baseAction.Form.IsPrintPost.Value) == "1" && SysCon.PrintBeforeSave == true)
                {
                    baseAction.Form.IsPrintPost.Value = 2;
                    data["guid"] = baseAction.GoodsBillState.Guid.ToString();//过账的时候判断打印
                    baseAction.Form.IsPrintPost.Tag = data;
                    printAfterData = new HashObject();
                    printAfterData["vchtype"] = (int)vchType;
                    printAfterData["data"] = data;
                    printAfterData["newdata"] = newData;
                    baseAction.Form.XWPrint.DoClick();//运行打印运行成功之后 退出
                    return;
                }
                #endregion

                #region 报价单保存逻辑


                // Without print-first, the form is reset at once through the two-argument
                // SaveAndRefreshForm.
                SaveAndRefreshForm(vchType, newData);

                #endregion
            }
            else
            {
                baseAction.Form.Close(true);
            }
        }


        /// <summary>
        /// 批量检查单据数据
        /// </summary>
        /// <param name="checkMode">需检查的项目</param>
        /// <param name="data">Post数据</param>
        private void CheckIndexNew(int[] checkMode, IHashObject data)
        {
            #region 批处理保存锁定
            // Collects the check items that survive the filters below, in their input order.
            List<int> checkModeList = new List<int>();
            // The bill type is read from the posted data here. CheckSaveBillAction is created up
            // front so its Ok and Cancel handlers can be attached if the server reports problems.
            VchType vchType = (VchType)data.GetValue<int>("vchtype", 0);
            CheckSaveBillAction checkAction = new CheckSaveBillAction();//调用检查界面
            // An index is kept only if every nested condition holds. A condition of the form
            // "setting or index != N" removes item N when its setting is off and lets all other
            // items through; with NegGoodsInfo off, 509 is dropped and 507 still passes. Items 507
            // to 511 are also dropped when an existing bill is being updated, and 515 when
            // IsDisDiscount reports false.
            foreach (int index in checkMode)
            {
                //如果折扣单无数据不显示
                if (index == 515 && baseAction.TargetPageAction.IsDisDiscount() == false)
                    continue;
                //按最低售价销售检查
                if (SysCon.MinSalePrice == true || (index != 503 && index != 504 && index != 505))
                {
                    //最低售价未结算销售检查
                    if (SysCon.MinSPNosettle == true || index != 506)
                    {
                        //负数库存检查
                        if (SysCon.NegGoodsInfo == true || index != 509)
                        {
                            //虚拟负数库存检查
                            if (SysCon.VirSiteQytGoodsInfo == true || index != 519)
                            {
                                //虚拟负数库存检查
                                if (SysCon.VirNegGoodsInfo == true || index != 510)
                                {
                                    //虚拟负数库存未结算检查
                                    if (SysCon.VirNegGoodsNoSettle == true || index != 511)
                                    {                                        
                                        //审核单据检查
                                        if (data.GetValue<int>("draft", 0) != 1 || index != 517)
                                        {
                                            //审核和复核单据检查
                                            if (!VchTypeHelper.BillApplys((VchType)data.GetValue<int>("vchtype", 0))
                                                || index != 516)
                                            {
                                                //修改单据检查
                                                if (!(baseAction.GoodsBillState.BillOpenState == BillOpenState.UpdateBill
                                                    && (index == 507 || index == 508 ||
                                                    index == 509 || index == 510 || 
                                                    index == 511)))
                                                {
                                                    // Item 518 is kept only for bill types that
                                                    // CheckCQDDOrderVchtypes accepts or when
                                                    // SysCQDDOrder is on.
                                                    if (index != 518 ||
                                                        (VchTypeHelper.CheckCQDDOrderVchtypes((VchType)data.GetValue<int>("vchtype", 0)) || SysCon.SysCQDDOrder))
                                                    {

                                                        // Because && binds tighter than ||, item 520 is kept
                                                        // only when the bill is a BuyInStockVchtypes type
                                                        // and MenType is 1; every other index passes.
                                                        if (index != 520 || VchTypeHelper.BuyInStockVchtypes((VchType)data.GetValue<int>("vchtype", 0))
                                                            && SysData.MenType == 1)//范围入库单，并且工作模块为配送才做检查
                                                        {
                                                            // Item 521 likewise needs vchtype 186 and MenType 1.
                                                            if (index != 521 || (data.GetValue<int>("vchtype", 0) == 186
                                                                && SysData.MenType == 1))//拆卸出库单，并且工作模块为配送才做检查
                                                            {
                                                                checkModeList.Add(index);
                                                            }
                                                        }
                                                    }
                                                       
                                                       
                                                    
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Joins the kept items with commas and no trailing comma: 503, 509 and 0 give
            // "503,509,0", and an empty list gives an empty string.
            string checkList = string.Empty;
            for (int i = 0; i < checkModeList.Count; i++)
            {
                if(i+1==checkModeList.Count)
                    checkList  += checkModeList[i];
                else
                    checkList += checkModeList[i]+ ",";
            }
            // Overwrites any checkmodes already in data, including a list written back by an
            // earlier server response.
            data["checkmodes"] = checkList;
            try
            {
                // A null result means the server found nothing to confirm. A non-null result
                // carries the items still needing attention and is shown in the check window.
                IHashObject newData = passVchBillService.CheckVchDataNew(data);
                if (newData == null)//没有问题继续调用单据保存
                {

                    //销售单或退货单过账时，需要判断是否需要进行第三方付款
                    if (vchType == VchType.Sale || vchType == VchType.SaleKD)
                    {
                        // Draft value 3 on a sale or sales return goes to OtherPay, which handles
                        // third-party payment or refund before posting.
                        if (data.GetValue<int>("draft", 0) == 3)
                        {
                            OtherPay(data);
                            return;
                        }
                    }

                    //退货单，并且是存为草稿时
                    if (vchType == VchType.SaleKD && data.GetValue<int>("draft", 0) == 1)
                    {
                        //获取单据body部分
                        IHashObject billMaster = data["billdata"] as IHashObject;
                        //获取收款方式
                        IList acountList = billMaster["accountdetails"] as IList;
                        //定义支付金额
                        double total = 0;
                        string oldVchCode = string.Empty;

                        //退款金额
                        double WxTotal = 0;
                        double AliTotal = 0;

                        int mchCount = 0;
                        string WxMchID = string.Empty;

                        // For a sales return saved as draft 1, the WeChat and Alipay amounts are
                        // totalled from the account lines. A line with a wxmchid counts toward
                        // WeChat, and a line with the listed atypeid counts toward Alipay.
                        foreach (IHashObject account in acountList)
                        {
                            if (!string.IsNullOrEmpty(account.GetValue<string>("wxmchid", string.Empty)))
                            {
                                WxTotal += FormatData.GetHashObject<double>(account, "total", 0);
                                WxMchID = account.GetValue<string>("wxmchid", string.Empty);
                                mchCount++;
                            }

                            if(account.GetValue<string>("atypeid",string.Empty) == "000010000400003")
                            {
                                AliTotal += FormatData.GetHashObject<double>(account, "total", 0);
                            }
                        }

                        // More than one WeChat line is refused, the flags are reset and the saved
                        // draft is deleted.
                        if (mchCount > 1)
                        {
                            baseAction.Form.IsPrintPost.Value = 0;
                            baseAction.Form.IsKeyPressed.Value = false;
                            passVchBillService.DeleteSaveDraft(data, delegate { return; });
                            UIUtils.CheckAlert(true, "不能同时使用多个微信账户收款！");
                            return;
                        }


                        // Mixing WeChat and Alipay amounts is refused and the form flags are
                        // reset.
                        if (WxTotal > 0 && AliTotal > 0)
                        {
                            baseAction.Form.IsPrintPost.Value = 0;
                            baseAction.Form.IsKeyPressed.Value = false;
                            UIUtils.CheckAlert(true, "不能同时使用支付宝钱包与微信钱包付款！");
                            return;
                        }

                        // WeChat is used when its total is positive, otherwise Alipay: WeChat 0
                        // and Alipay 25 give 25.
                        total = WxTotal > 0 ? WxTotal : AliTotal;

                        IBillClientModel billModel = baseAction.TargetPageAction.GoodsBill.BillModel;
                        IList listDetails = billModel.BillDetials;
                        List<string> saveBills = new List<string>();
                        // Collects the non-empty source sale numbers (oldvchcode) of the return's
                        // detail lines. Duplicates are kept, since only the count matters here.
                        foreach (AllaLia.Bill.Proxy.IBillDetailModel d in listDetails)
                        {
                            IHashObject detailData = d.DetailData;
                            oldVchCode = detailData.GetValue<string>("oldvchcode", string.Empty);
                            //查找出退货单对应的销售单号
                            if (!string.IsNullOrEmpty(oldVchCode))
                            {
                                saveBills.Add(oldVchCode);
                            }
                        }

                        //是退货单，并且原销售单号不为空，并且退款金额大于0
                        if (saveBills.Count > 0 && total > 0)
                        {
                            // A draft of a return that was pulled from a sale and refunds through
                            // a wallet asks first. Declining resets the flags and stops, and
                            // accepting saves through GotoPassVch.
                            string warn = "该销售退货单调用销售单并采用第三方支付退款，如果存为草稿将失去关联关系，需重新调单，是否继续？";
                            GraspMessageBox.Confirm(warn, delegate(bool ok)
                            {
                                if (!ok)
                                {
                                    baseAction.Form.IsPrintPost.Value = 0;
                                    baseAction.Form.IsKeyPressed.Value = false;
                                    return;
                                }
                                GotoPassVch(data);
                                return;
                            });
                        }
                        else
                        {
                            // Drafts with no source sale or no wallet refund amount are saved
                            // without asking.
                            GotoPassVch(data);
                        }
                    }
                    else
                    {
                        GotoPassVch(data);
                    }
                }
                else
                {
                    // The server's remaining items become both the data's checkmodes and the local
                    // checkMode array that a rerun from the Ok handler will use.
                    data["checkmodes"] = newData.GetValue<string>("checkmodes");
                    checkMode = TraStrArrayToInt(newData.GetValue<string>("checkmodes", string.Empty));
                    // IsKeyPressed stays true while the check window is open; both handlers set it
                    // back to false.
                    baseAction.Form.IsKeyPressed.Value = true;//正在按Key过账中
                    newData["vchtype"] = data.GetValue<int>("vchtype", 0);

                    checkAction.Form.PageParams = newData;
                    // The Ok and Cancel handlers are attached after ExecuteModal and do the
                    // follow-up work when the window is closed.
                    checkAction.ExecuteModal();//调用界面

                    //界面退出触发
                    checkAction.Form.Ok += (sender1, e1) =>
                    {
                        OtherPayCancle((VchType)data.GetValue<int>("vchtype", 0));
                        baseAction.Form.IsKeyPressed.Value = false;
                        baseAction.Form.Grid.Focus();
                        // A nonzero warnType reruns the whole check with the narrowed list; zero
                        // deletes the saved draft instead.
                        if (checkAction.warnType != 0)
                        {
                            CheckIndexNew(checkMode, data);
                        }
                        else
                        {
                            passVchBillService.DeleteSaveDraft(data, delegate { return; });
                        }
                    };


                    // Cancel deletes the draft, reverses any wallet payment already taken, and
                    // clears the print flag and the date and total-switch checks so the next
                    // attempt starts over.
                    checkAction.Form.Cancel += (sender1, e1) =>
                    {
                        //增加批量保存，退货检查，处理取消之后，销售第三方退货的情况，还原状态
                        passVchBillService.DeleteSaveDraft(data, delegate { return; });
                        OtherPayCancle((VchType)data.GetValue<int>("vchtype", 0));
                        baseAction.Form.IsKeyPressed.Value = false;
                        baseAction.Form.IsPrintPost.Value = 0;
                        baseAction.Form.Grid.Focus();
                        baseAction.TargetPageAction.GoodsBill.isDateChecked = false;
                        baseAction.TargetPageAction.GoodsBill.isSwitchTotalChecked = false;
                    };
                }
            }
            catch (Exception e)
            {
                // An exception thrown in the try block is shown to the user. Payment reversal and
                // the flag reset run in the message box callback, and CheckError(true) is called
                // right after the box is shown.
                string msg = e.Message;
                GraspMessageBox.Show(msg, delegate
                {
                    OtherPayCancle((VchType)data.GetValue<int>("vchtype", 0));
                    baseAction.Form.IsPrintPost.Value = 0;
                    baseAction.Form.IsKeyPressed.Value = false;
                });
                UIUtils.CheckError(true);
            }
            #endregion
        }

        /// <summary>
        /// 第三方支付
        /// </summary>
        /// <param name="data"></param>
        private void OtherPay(IHashObject data)
        {
            // Reads the bill code, type, retail flag and form guid; billdata and its
            // accountdetails list must be present, because they are read without checks.
            string vchCode = data.GetValue<string>("vchcode", string.Empty);
            VchType vchType = (VchType)data.GetValue<int>("vchtype", 0);
            IHashObject billMaster = data["billdata"] as IHashObject;
            string isRetail = billMaster.GetValue<string>("isretail", string.Empty);
            string guid = billMaster.GetValue<string>("guid", string.Empty);//新增单据无法获取到数据库里的值，暂时先获取window界面上的值
            //获取收款方式
            IList acountList = billMaster["accountdetails"] as IList;
            //定义支付金额
            double total = 0;

            //退款金额
            double WxTotal = 0;
            double AliTotal = 0;

            int mchCount = 0;
            string WxMchID = string.Empty;

            //遍历收款方式
            if (isRetail == "1")  //零售单不进行阿里付款
            {
                // Bills with isretail "1" skip all wallet handling and post directly.
                GotoPassVch(data);
                return;
            }
            // Every line that is not Alipay is looked up on the server for a bound WeChat merchant
            // number, so there is one service call per such line.
            foreach (IHashObject account in acountList)
            {
                //收款账户类型
                string atype = account.GetValue<string>("atypeid", string.Empty);
                // The code treats this account id as the Alipay wallet. The loop goes on past a
                // match, so WeChat accounts listed after it are still looked at.
                if (atype == "000010000400003")//支付宝钱包
                {
                    AliTotal += FormatData.GetHashObject<double>(account, "total", 0);
                    continue;
                }
                else
                {
                    // A new proxy is created for each line. An empty merchant number means the
                    // line belongs to neither wallet and adds nothing to either total.
                    BillWebServiceProxy svc = new BillWebServiceProxy();
                    string wxMchID = svc.GetAtypeWxMchID(atype);//获取微信账户号

                    if(!string.IsNullOrEmpty(wxMchID))
                    {
                        WxTotal += FormatData.GetHashObject<double>(account, "total", 0);
                        WxMchID = wxMchID;
                        mchCount++;
                    }

                }
            }

            // Two WeChat lines are refused even when they share a merchant number, because
            // mchCount counts lines rather than distinct merchants.
            if (mchCount > 1)
            {
                baseAction.Form.IsPrintPost.Value = 0;
                baseAction.Form.IsKeyPressed.Value = false;
                passVchBillService.DeleteSaveDraft(data, delegate { return; });
                UIUtils.CheckAlert(true,"不能同时使用多个微信账户收款！");
                return;
            }

            
            // Both wallets on one bill are refused, and the saved draft is deleted.
            if(WxTotal > 0 && AliTotal > 0)
            {
                baseAction.Form.IsPrintPost.Value = 0;
                baseAction.Form.IsKeyPressed.Value = false;
                passVchBillService.DeleteSaveDraft(data, delegate { return; });
                UIUtils.CheckAlert(true, "不能同时使用支付宝钱包与微信钱包收款！");
                return;
            }

            // The WeChat total is used when positive, else the Alipay total, and the result is
            // rounded to two decimals. For example, 0.006 becomes 0.01 and passes the minimum
            // below, while 0.004 becomes 0 and skips both limits.
            total = WxTotal > 0 ? WxTotal : AliTotal;
            total = Math.Round(total, 2);

            //修改单据时，不能使用第三方支付
            if (baseAction.GoodsBillState.BillOpenState == BillOpenState.UpdateBill && total > 0)
            {
                // Editing an existing bill with a wallet amount resets the flags and reports an
                // error through CheckError.
                baseAction.Form.IsPrintPost.Value = 0;
                baseAction.Form.IsKeyPressed.Value = false;
                UIUtils.CheckError(true, "修改单据时，不能使用支付宝钱包与微信钱包付款！");
            }
            //微信软件最大限额单笔最大支付为100000000元
            if (total > 100000000)
            {
                // Amounts above 100000000 are refused before any payment window opens.
                baseAction.Form.IsPrintPost.Value = 0;
                baseAction.Form.IsKeyPressed.Value = false;
                passVchBillService.DeleteSaveDraft(data, delegate { return; });
                UIUtils.CheckAlert(true, "单笔支付最大限额为100000000元！");
                return;
            }
            //支付宝软件最小为0.01并且是不为0
            if (total < 0.01 && total > 0)
            {
                // Positive amounts under 0.01 are refused and the draft is deleted.
                baseAction.Form.IsPrintPost.Value = 0;
                baseAction.Form.IsKeyPressed.Value = false;
                passVchBillService.DeleteSaveDraft(data, delegate { return; });
                UIUtils.CheckAlert(true, "单笔支付最小限额为0.01元！");
                return;
            }

            //如果是销售单就调用阿里付款
            if (vchType == VchType.Sale && isRetail == "0")
            {
                // On a sale with isretail "0", a positive amount collects payment; zero posts
                // directly.
                string body = "销售单付款";
                if (total > 0)
                {
                    // Parameters for the payment window. The same object serves WeChat and, with a
                    // goods list added, Alipay.
                    IHashObject postDataWx = new HashObject();
                    postDataWx["total"] = total;
                    postDataWx["vchcode"] = vchCode;
                    postDataWx["body"] = body;
                    postDataWx["vchtype"] = (int)vchType;
                    postDataWx["type"] = "PAY";
                    postDataWx["guid"] = guid;
                    postDataWx["wxmchid"] = WxMchID;

                    // WeChat is charged only while no WeChat trade number is stored on the form.
                    // If a payment was already taken on an earlier attempt, the code falls through
                    // to posting without charging again.
                    if (WxTotal > 0 && string.IsNullOrEmpty(baseAction.Form.WxOutTradeNo.Value.ToString()))//微信支付
                    {
                        if (string.IsNullOrEmpty(WxMchID))
                        {
                            baseAction.Form.IsPrintPost.Value = 0;
                            baseAction.Form.IsKeyPressed.Value = false;
                            passVchBillService.DeleteSaveDraft(data, delegate { return; });
                            UIUtils.CheckAlert(true, "微信钱包科目绑定商户号为空，无法支付！");
                            return;
                        }

                        // On success the trade and merchant numbers are stored on the form, so
                        // OtherPayCancle can reverse the payment if posting later fails, and
                        // posting proceeds. On failure only the flags are reset.
                        BelroVia.Wx.WxMicroPayAction action = new BelroVia.Wx.WxMicroPayAction();
                        action.PageParams = postDataWx;
                        action.ExecuteModal();
                        action.Form.Closed += new EventHandler((object send1, EventArgs e1) =>
                        {
                            //收银操作成功
                            if (action.Success == true)
                            {
                                baseAction.Form.WxOutTradeNo.Value = action.out_trade_no;
                                baseAction.Form.WxMchID.Value = WxMchID;
                                GotoPassVch(data);
                            }
                            else
                            {
                                baseAction.Form.IsPrintPost.Value = 0;
                                baseAction.Form.IsKeyPressed.Value = false;
                            }
                        });
                        return;
                    }

                    //支付宝的付款金额大于0时并且不是微信支付时
                    if (WxTotal <= 0 && string.IsNullOrEmpty(baseAction.Form.AliOutTradeNo.Value.ToString()))//支付宝支付
                    {
                        // Alipay is charged only when there is no WeChat amount and no stored
                        // Alipay trade number.
                        IBillClientModel billModel = baseAction.TargetPageAction.GoodsBill.BillModel;
                        IList listDetails = billModel.BillDetials;
                        List<BelroVia.Alipay.AlipayGood> aliGoods = new List<BelroVia.Alipay.AlipayGood>();
                        // Each detail line becomes a goods entry with price and quantity rounded
                        // to two decimals and capped at 9999999 and 99999999. For example, a price
                        // of 12345678.5 is sent as 9999999.
                        foreach (AllaLia.Bill.Proxy.IBillDetailModel d in listDetails)
                        {
                            IHashObject detailData = d.DetailData;
                            //商品名
                            BelroVia.Alipay.AlipayGood aliGood = new BelroVia.Alipay.AlipayGood();
                            aliGood.goods_id = detailData.GetValue<string>("pusercode");
                            aliGood.goods_name = detailData.GetValue<string>("pfullname");
                            double price = FormatData.GetHashObject<double>(detailData, "price", 0);//单件价格(元)
                            //单价保留两位
                            price = Math.Round(price, 2);
                            if (price > 9999999d)
                            {
                                price = 9999999d;
                            }
                            aliGood.price = price;
                            double quantity = FormatData.GetHashObject<double>(detailData, "qty", 0);//商品购买数量
                            quantity = Math.Round(quantity, 2);
                            if (quantity > 99999999d)
                            {
                                quantity = 99999999d;
                            }
                            aliGood.quantity = quantity;
                            aliGoods.Add(aliGood);
                        }
                        //商品明细
                        postDataWx["goods"] = aliGoods;


                        // As with WeChat, success stores the trade number and posts, and failure
                        // resets the flags.
                        BelroVia.Alipay.AlipayMicroPayAction action = new BelroVia.Alipay.AlipayMicroPayAction();
                        action.PageParams = postDataWx;
                        action.ExecuteModal();
                        action.Form.Closed += new EventHandler((object send1, EventArgs e1) =>
                        {
                            //收银操作成功
                            if (action.Success == true)
                            {
                                baseAction.Form.AliOutTradeNo.Value = action.out_trade_no;
                                GotoPassVch(data);
                            }
                            else
                            {
                                baseAction.Form.IsPrintPost.Value = 0;
                                baseAction.Form.IsKeyPressed.Value = false;
                            }
                        });
                        return;
                    }

                    //已完成第三方付款时，直接过账
                    GotoPassVch(data);
                    return;
                    
                }
                else
                {
                    // A zero amount on a sale needs no wallet and posts directly.
                    GotoPassVch(data);
                    return;
                }
            }
            else if (vchType == VchType.SaleKD && isRetail == "0")//销售退货单
            {
                // On a sales return with isretail "0", a positive amount is refunded through the
                // wallet that was used. This is allowed only when the return was pulled from
                // exactly one sale.
                string body = "销售单退款";
                string oldVchCode = string.Empty;

                if (total > 0)
                {
                    //获取调用的原销售单号
                    IBillClientModel billModel = baseAction.TargetPageAction.GoodsBill.BillModel;
                    IList listDetails = billModel.BillDetials;
                    List<string> saveBills = new List<string>();
                    // Builds the list of source sale numbers. The inner loop alerts as soon as a
                    // line names a sale different from one already listed, so lines from the same
                    // sale are accepted, with duplicates left in the list.
                    foreach (AllaLia.Bill.Proxy.IBillDetailModel d in listDetails)
                    {
                        IHashObject detailData = d.DetailData;
                        oldVchCode = detailData.GetValue<string>("oldvchcode", string.Empty);
                        //查找出退货单对应的销售单号
                        if (!string.IsNullOrEmpty(oldVchCode))
                        {
                            foreach (string bill in saveBills)
                            {
                                if (oldVchCode.Equals(bill))
                                    continue;
                                baseAction.Form.IsPrintPost.Value = 0;
                                baseAction.Form.IsKeyPressed.Value = false;
                                passVchBillService.DeleteSaveDraft(data, delegate { return; });

                                //一单只能调用一个销售单的第三方支付进行退款操作
                                UIUtils.CheckAlert(true ,WxTotal > 0? "使用微信支付退款，每次只能调用一张单据！" : "使用支付宝退款，每次只能调用一张单据！");
                                return;
                            }
                            saveBills.Add(oldVchCode);
                        }
                    }

                    // No source sale means the return was typed in by hand, and a wallet refund is
                    // refused.
                    if (saveBills.Count == 0)
                    {
                        baseAction.Form.IsPrintPost.Value = 0;
                        baseAction.Form.IsKeyPressed.Value = false;
                        passVchBillService.DeleteSaveDraft(data, delegate { return; });

                        //未找到销售单号，也就是用非调单方式进行退款，第三方会退款不成功，所以提示用户
                        UIUtils.CheckAlert(true ,WxTotal > 0 ? "使用微信支付退款时，必须通过调用销售单的方式！" : "使用支付宝退款时，必须通过调用销售单的方式！");
                        return;
                    }

                    // WeChat refund checks run in order against the first source sale: the server
                    // check, a matching merchant number, the order total and the amount already
                    // refunded. Any failure deletes the draft and stops.
                    if (WxTotal > 0)
                    {
                        AllaLia.Wx.Proxy.WxMicroPayServiceProxy svc = new AllaLia.Wx.Proxy.WxMicroPayServiceProxy();
                        IHashObject wxinfo = svc.CheckWxpay(saveBills[0],(int)vchType);//微信账户退款时，保证退款账户与收款账户一致
                        //检查失败
                        if (wxinfo.GetValue<bool>("result", false) == false)
                        {
                            baseAction.Form.IsPrintPost.Value = 0;
                            baseAction.Form.IsKeyPressed.Value = false;
                            passVchBillService.DeleteSaveDraft(data, delegate { return; });
                            UIUtils.CheckAlert(true, wxinfo.GetValue<string>("msg", string.Empty));
                            return;
                        }
                        string tradeid = wxinfo.GetValue<string>("tradeid", string.Empty);
                        string wxtradeid = wxinfo.GetValue<string>("wxtradeid", string.Empty);
                        string chkWxMchID = wxinfo.GetValue<string>("wxmchid", string.Empty);

                        //检查退款账户
                        if (WxMchID != chkWxMchID)
                        {
                            baseAction.Form.IsPrintPost.Value = 0;
                            baseAction.Form.IsKeyPressed.Value = false;
                            passVchBillService.DeleteSaveDraft(data, delegate { return; });
                            UIUtils.CheckAlert(true, "退款微信账户与付款微信账户不一致，无法完成退款！");
                            return;
                        }

                        //获取总金额
                        IHashObject totalInfo = svc.GetWxTotalFee(tradeid, wxtradeid, WxMchID);
                        //检查失败
                        if (totalInfo.GetValue<bool>("result", false) == false)
                        {
                            baseAction.Form.IsPrintPost.Value = 0;
                            baseAction.Form.IsKeyPressed.Value = false;
                            passVchBillService.DeleteSaveDraft(data, delegate { return; });
                            UIUtils.CheckAlert(true, totalInfo.GetValue<string>("msg", string.Empty));
                            return;
                        }

                        // alltotal is the original order amount reported by the server; returning
                        // more than it is refused.
                        double alltotal = FormatData.GetHashObject<double>(totalInfo, "alltotal", 0);
                        //原销售单的金额小于要退的金额时
                        if (total > alltotal)
                        {
                            baseAction.Form.IsPrintPost.Value = 0;
                            baseAction.Form.IsKeyPressed.Value = false;
                            passVchBillService.DeleteSaveDraft(data, delegate { return; });
                            UIUtils.CheckAlert(true, "退款金额不能大于总订单金额！");
                            return;
                        }

                        //获取已退款金额
                        IHashObject refundInfo = svc.GetRefundData(tradeid, wxtradeid, WxMchID);
                        //检查失败
                        if (refundInfo.GetValue<bool>("result", false) == false)
                        {
                            baseAction.Form.IsPrintPost.Value = 0;
                            baseAction.Form.IsKeyPressed.Value = false;
                            passVchBillService.DeleteSaveDraft(data, delegate { return; });
                            UIUtils.CheckError(true, refundInfo.GetValue<string>("msg", string.Empty));
                        }

                        // With alltotal 100 and refund_fee 30, at most 70 can be refunded now, so
                        // a total of 80 is refused and 70 is allowed.
                        double refund_fee = FormatData.GetHashObject<double>(refundInfo, "refund_fee", 0);

                        if (total > alltotal - refund_fee)
                        {
                            baseAction.Form.IsPrintPost.Value = 0;
                            baseAction.Form.IsKeyPressed.Value = false;
                            passVchBillService.DeleteSaveDraft(data, delegate { return; });
                            UIUtils.CheckAlert(true, "退款金额不能大于总订单金额！");
                            return;
                        }

                        if (refund_fee >= alltotal)
                        {
                            baseAction.Form.IsPrintPost.Value = 0;
                            baseAction.Form.IsKeyPressed.Value = false;
                            passVchBillService.DeleteSaveDraft(data, delegate { return; });
                            UIUtils.CheckAlert(true, "该订单已经微信退款完成，无法再退款！");
                            return;
                        }

                        


                        // The refund is not sent here. Its parameters are stored in data under
                        // wx-prefixed keys, and the three-argument SaveAndRefreshForm opens the
                        // refund window only after posting succeeds.
                        data["wxrefund"] = 1;
                        data["wxtotal"] = total;//退款金额调用阿里接口应为付款金额，表示对付款金额字段进行操作
                        // wxrefundtotal is the amount still refundable, alltotal minus refund_fee:
                        // 70 in the example above.
                        data["wxrefundtotal"] = alltotal - refund_fee;//总退款金额
                        data["wxoldvchcode"] = saveBills[0];
                        data["wxvchcode"] = vchCode;
                        data["wxbody"] = body;
                        data["wxvchtype"] = (int)vchType;
                        data["wxtype"] = "BACK";
                        data["wxtradeid"] = tradeid;
                        data["wxwxtradeid"] = wxtradeid;
                        data["wxalltotal"] = alltotal;
                        data["wxguid"] = guid;
                        data["wxmchid"] = WxMchID;

                        GotoPassVch(data);
                        return;
                    }


                    //支付宝退款
                    if (WxTotal <= 0)
                    {
                        // Alipay refund checks run against the first source sale: the server
                        // check, then the original order total.
                        AllaLia.Alipay.Proxy.AlipayMicroPayServiceProxy svc = new AllaLia.Alipay.Proxy.AlipayMicroPayServiceProxy();
                        IHashObject aliinfo = svc.CheckAlipay(saveBills[0],(int)vchType);
                        //检查失败
                        if (aliinfo.GetValue<bool>("result", false) == false)
                        {
                            baseAction.Form.IsPrintPost.Value = 0;
                            baseAction.Form.IsKeyPressed.Value = false;
                            passVchBillService.DeleteSaveDraft(data, delegate { return; });
                            UIUtils.CheckAlert(true, aliinfo.GetValue<string>("msg", string.Empty));
                            return;
                        }
                        string tradeid = aliinfo.GetValue<string>("tradeid", string.Empty);
                        string alitradeid = aliinfo.GetValue<string>("alitradeid", string.Empty);


                        IHashObject totalInfo = svc.GetAliTotalFee(tradeid, alitradeid);
                        //检查失败
                        if (totalInfo.GetValue<bool>("result", false) == false)
                        {
                            baseAction.Form.IsPrintPost.Value = 0;
                            baseAction.Form.IsKeyPressed.Value = false;
                            passVchBillService.DeleteSaveDraft(data, delegate { return; });
                            UIUtils.CheckAlert(true, totalInfo.GetValue<string>("msg", string.Empty));
                            return;
                        }

                        // A refund larger than the original order total is refused, and the draft
                        // is deleted.
                        double alltotal = FormatData.GetHashObject<double>(totalInfo, "alltotal", 0);
                        //原销售单的金额小于要退的金额时
                        if (total > alltotal)
                        {
                            baseAction.Form.IsPrintPost.Value = 0;
                            baseAction.Form.IsKeyPressed.Value = false;
                            passVchBillService.DeleteSaveDraft(data, delegate { return; });
                            UIUtils.CheckAlert(true, "退款金额不能大于总订单金额,如单据已过账请手动退款！");
                            return;
                        }


                        // As with WeChat, the Alipay refund is deferred: its parameters go into
                        // ali-prefixed keys for use after posting. alialltotal takes the raw
                        // totalInfo value rather than the parsed double.
                        data["alirefund"] = 1;
                        data["alitotal"] = total;//退款金额调用阿里接口应为付款金额，表示对付款金额字段进行操作
                        data["alioldvchcode"] = saveBills[0];
                        data["alivchcode"] = vchCode;
                        data["alibody"] = body;
                        data["alivchtype"] = (int)vchType;
                        data["alitype"] = "BACK";
                        data["alitradeid"] = tradeid;
                        data["alialitradeid"] = alitradeid;
                        data["alialltotal"] = totalInfo["alltotal"];
                        data["aliguid"] = guid;

                        GotoPassVch(data);
                        return;
                    }
                }
                else
                {
                    GotoPassVch(data);
                    return;
                }
            }
            else
            {
                // Any other bill type or retail value posts without wallet handling.
                GotoPassVch(data);
                return;
            }
        }

        /// <summary>
        /// 第三方支付取消
        /// </summary>
        private void OtherPayCancle(VchType vchType)
        {
            //如果审核时失败，需要调用微信退款接口
            if (vchType == VchType.Sale && !string.IsNullOrEmpty(baseAction.Form.WxOutTradeNo.Value.ToString())
                && !string.IsNullOrEmpty(baseAction.Form.WxMchID.Value.ToString()))
            {
                // A stored WeChat trade and merchant number on a sale mean a payment was taken but
                // the bill did not post. The payment is cancelled on the server, the outcome is
                // shown, and both fields are cleared so a later call does not cancel it again.
                PassVchBillServiceProxy svc = new PassVchBillServiceProxy();
                bool isSucess = svc.CancleWxPay(baseAction.Form.WxOutTradeNo.Value.ToString(), 11, baseAction.Form.WxMchID.Value.ToString());
                UIUtils.CheckAlert(true, isSucess ?"该笔微信支付订单未正常过账，微信付款信息已撤销！" :
                    "该笔微信支付订单未正常过账，微信付款信息自动撤销失败，请手动至微信后台取消！商户订单号：" + baseAction.Form.WxOutTradeNo.Value.ToString());
                baseAction.Form.WxOutTradeNo.Value = string.Empty;
                baseAction.Form.WxMchID.Value = string.Empty;
            }






            //如果是销售单，并且阿里的单号不为空，则比销售单审核，退已付款信息
            if (vchType == VchType.Sale && !string.IsNullOrEmpty(baseAction.Form.AliOutTradeNo.Value.ToString()))
            {
                // Same reversal for a stored Alipay trade number; both reversals run if both
                // fields are set.
                PassVchBillServiceProxy svc = new PassVchBillServiceProxy();
                bool isSucess = svc.CancleAliPay(baseAction.Form.AliOutTradeNo.Value.ToString(),11);
                UIUtils.CheckAlert(true, isSucess ? "该笔支付宝支付订单未正常过账，支付宝付款信息已撤销！" :
                "该笔支付宝支付订单未正常过账，支付宝付款信息自动撤销失败，请手动至支付宝后台取消！商户订单号：" + baseAction.Form.AliOutTradeNo.Value.ToString());
                baseAction.Form.AliOutTradeNo.Value = string.Empty;
            }
        }

        /// <summary>
        /// 通过调过账存储过程的方式保存数据到数据库
        /// </summary>
        /// <param name="data">数据</param>
        private void GotoPassVch(IHashObject data)
        {
            //获取客户端数据准备提交到过账存储过程的数据
            /*
             * 说明：如果是修单模式，则对客户直接操作的客户端指定('[Master]')站点的数据进行增删改，
             * 其它顯示站點的數據無需修改，待後即時後台數據同步處理
             */

            IHashObject billData = baseAction.TargetPageAction.Data;
            // The posted data is merged into the target page's Data object, which is what PassVch
            // sends; the form values below then overwrite a few fields.
            data.CopyTo(billData);
            // Types 126 and 139 take the account from LendAtype, and all others take it from
            // Atype.
            VchType vchType = (VchType)data.GetValue<int>("vchtype", 0);
            //调拨单需取出
            billData["atypeid"] = ((int)vchType == 126 || (int)vchType == 139) ? baseAction.Form.LendAtype.Value : baseAction.Form.Atype.Value;
            billData["gathertotal"] = baseAction.Form.GatherTotal.Value;
            billData["preferentotal"] = baseAction.Form.PreferenTotal.Value;
            // Fee and ledger fields are sent only when their controls are visible, so hidden
            // controls leave whatever the merged data carried.
            if (baseAction.Form.FeeAccount.IsVisible)   //切单后需重新取快递费
            {
                billData["feebtype"] = baseAction.Form.FeeBtype.Value;
                billData["feeatypeid"] = baseAction.Form.FeeAccount.Value;
                billData["feepaytotal"] = baseAction.Form.FeePayTotal.Value;
            }
            if (baseAction.Form.Ztype.IsVisible) //切单后需重新取总账科目
            {
                billData["ztypeid"] = FormatData.ObjToString(baseAction.Form.Ztype.Value);
            }
            // The waiting display is shown before the partner and attachment calls below.
            passVchBillService.ShowWaiting(baseAction.Form, "正在保存数据...");
            billData["MacAddress"] = AppUtilsClient.MacAddress;
            GetBtypeArApTotal(billData);//往来单位，应收应付金额
            // The attachment update is requested before posting and is given the original data,
            // not billData.
            UpdateBillAttachment(data);//单据附件表
            
            //过账失败的回调
            passVchBillService.FailedCallback = delegate(Exception e)
            {
                // The callback is replaced on every call, so it always refers to this bill's data.
                // An empty message does nothing and leaves the flags as they are.
                if (e.Message.Empty()) return;

                // Every message except this one reverses wallet payments, clears the flags and
                // shows the message.
                if (!e.Message.Equals("入库金额不等于委外金额，请修改入库商品的金额,或者存在多行相同商品!"))
                {
                    OtherPayCancle((VchType)data.GetValue<int>("vchtype", 0));
                    baseAction.Form.IsPrintPost.Value = 0;
                    baseAction.Form.IsKeyPressed.Value = false;
                    GraspMessageBox.Show(e.Message);
                    return;
                }

                // For that message the grid rows are recomputed instead. Each row's partner,
                // product, quantity and unit rate are written into one reused HashObject and
                // passed with the row to GetCommissionTotal, then the grid is refreshed; the print
                // flag is not reset here.
                XWGrid grid = (XWGrid)baseAction.Form.Grid;
                //保存表格数据
                IList products = grid.SaveData();

                IHashObject newRowData = new HashObject();
                foreach (IHashObject product in products)
                {
                    string ptypeid = product.GetValue<string>("ptypeid", string.Empty);
                    int unit = product.GetValue<int>("unit", 0);

                    newRowData["btypeid"] = baseAction.Form.Btype.Value == null ? string.Empty : baseAction.Form.Btype.Value.ToString();
                    newRowData["ptypeid"] = ptypeid;
                    newRowData["total"] = 0;
                    newRowData["qty"] = product.GetValue<decimal>("qty", 0);
                    // urate comes from the unit information for the row's product and unit.
                    newRowData["urate"] = Convert.ToDecimal(ClientBillUtils.GetUnitBaseInfo("urate", ptypeid, unit));

                    baseAction.TargetPageAction.GetCommissionTotal(newRowData, product);
                }
                grid.Refresh(products);
                baseAction.Form.IsKeyPressed.Value = false;

            };

            // The success callback handles the server's result codes before the normal save path.
            passVchBillService.PassVch(billData, delegate(IHashObject newData)
            {
                int erroNum = newData.GetValue<int>("erroNum", 0);
                // Code 308 only alerts, and processing continues to the normal save path.
                UIUtils.CheckAlert(erroNum == 308, "业务科目中存在无对应的会计科目，会计凭证生成失败，\n请到【业务科目-财务科目对照表】中重新设置，再到\n【凭证引入】中手动引入凭证。");
                #region 成本录入、凭证和非凭证提示
                //成本录入
                if (erroNum == -5)
                {
                    // Code -5 reverses wallet payments and asks for a cost price; InputCostPrice
                    // retries posting.
                    OtherPayCancle((VchType)data.GetValue<int>("vchtype", 0));
                    InputCostPrice(data, newData);
                    return;
                }

                //物理序列号过账提示
                if (erroNum == -302 || erroNum == -303 
                    || erroNum == -304)
                {
                    // Codes -302 to -304 reverse payments and show the serial number error window,
                    // keyed by vchcode.
                    OtherPayCancle((VchType)data.GetValue<int>("vchtype", 0));
                    baseAction.Form.IsKeyPressed.Value = false;
                    ShowSnError(billData, newData);
                    return;
                }
                #endregion

                // Type-specific after-save work runs before the print decision. cardno is copied
                // back so the message sending in SaveAndRefreshForm sees the value that was sent
                // to the server.
                baseAction.TargetPageAction.SaveDraftVchTypeDeal(data);//处理单据保存后不同单据类型的后续过程
                data["cardno"] = billData.GetValue<string>("cardno", "");
                #region 同单打印后台判断
                //判断是否需要过账之前打印
                if (Convert.ToString(baseAction.Form.IsPrintPost.Value) == "1" && SysCon.PrintBeforeSave == true)
                {
                    string errString = "已配置单据过账之前不能打印！";
                    // When printing before posting is blocked by setting, drafts (Draft 1) of
                    // types not excluded by NotBeforeSettlePrintVchtypes that were opened as
                    // AddBill or ApplyUpdate skip printing. The flags are reset, the message is
                    // shown, and the form is refreshed after the message closes.
                    if (FormatData.ObjToInt32(baseAction.Form.Draft.Value, 0) == 1 && SysCon.BeforeSettlePrint == true &&
                        !VchTypeHelper.NotBeforeSettlePrintVchtypes(vchType))
                    {
                        if ((baseAction.GoodsBillState.BillOpenState == BillOpenState.ApplyUpdate && !ClientBillUtils.CheckAuditFlow(baseAction.Form, 0, "asc")) ||
                            (baseAction.GoodsBillState.BillOpenState == BillOpenState.AddBill || baseAction.GoodsBillState.BillOpenState == BillOpenState.ApplyUpdate))//非审核过账情况配单未过账也能打印
                        {
                            baseAction.Form.IsPrintPost.Value = 0;
                            baseAction.Form.IsKeyPressed.Value = false;
                            GraspMessageBox.Show(errString, delegate { SaveAndRefreshForm(vchType, data, newData); });
                            return;
                        }
                    }

                    // Otherwise printing comes first: IsPrintPost becomes 2, printAfterData is
                    // filled and the print button is clicked. The refresh is left to whatever
                    // reads printAfterData after printing.
                    baseAction.Form.IsPrintPost.Value = 2;//先打印
                    billData["guid"] = baseAction.GoodsBillState.Guid.ToString();
                    baseAction.Form.IsPrintPost.Tag = billData;
                    printAfterData = new HashObject();
                    printAfterData["vchtype"] = (int)vchType;
                    printAfterData["data"] = data;
                    printAfterData["newdata"] = newData;
                    baseAction.Form.XWPrint.DoClick();//运行打印运行成功之后 退出
                    return;
                }
                #endregion

                // Without print-first, the form is refreshed at once.
                SaveAndRefreshForm(vchType, data, newData);//刷新界面
            });
        }

        /// <summary>
        /// 过账成功，执行审核或者自动打印后刷新页面
        /// </summary>
        /// <param name="vchType"></param>
        /// <param name="newData"></param>
        public void SaveAndRefreshForm(VchType vchType, IHashObject newData)
        {
            // Used after a quote bill or a print. It resets the form to newData with the current
            // time and default selections, then clears the key flag and the bill-changed tag.
            baseAction.Form.DataSource = newData;
            baseAction.Form.VchType.Value = ((int)vchType).ToString();
            // All three date boxes get the same current time.
            baseAction.Form.StartDate.Text = baseAction.Form.EndDate.Text = baseAction.Form.BillDate.Text = DateTime.Now.ToString();
            baseAction.Form.StatusType.SelectedIndex = 0;
            baseAction.Form.CkPrice.SelectedIndex = 0;
            baseAction.Form.Btype.Focus(true);
            baseAction.Form.IsKeyPressed.Value = false;

            baseAction.GoodsBillState.BillChangeTag = false;
        }

        /// <summary>
        /// 保存成功之后，刷新界面或者弹出界面
        /// </summary>
        /// <param name="data">过账数据</param>
        /// <param name="newData">过账返回数据</param>
        public void SaveAndRefreshForm(VchType vchType, IHashObject data, IHashObject newData)
        {
            WriteLog(data);    //写客户端日志
            int vchcode = data.GetValue<int>("vchcode", 0);

            // For PostChange saves, the target page updates product quantities from the bill code,
            // type, retail flag and form guid; billdata must be present in data here.
            if (baseAction.GoodsBillState.BillSaveState == BillSaveState.PostChange)
            {
                IHashObject okdata = new HashObject();
                okdata["vchcode"] = vchcode.ToString();
                okdata["vchtype"] = (int)vchType;
                okdata["lsretail"] = data.GetValue<int>("lsretail", 0);
                okdata["guid"] = data.GetValue<IHashObject>("billdata").GetValue<string>("guid");
                baseAction.TargetPageAction.UpdatePtypeQty(okdata);
            }

            IBillClientModel billModel = baseAction.TargetPageAction.GoodsBill.BillModel;           //获得新保存的单据model
            // Audit messages go out for every AddNew save and, in any save state, for the listed
            // types and physical stock bills.
            if (this.baseAction.GoodsBillState.BillSaveState == BillSaveState.AddNew || (int)vchType == 147 || (int)vchType == 184 ||
                (int)vchType == 7 || (int)vchType == 8 ||
                (int)vchType == 160 || ValtaRia.VchTypeHelper.PhysicalStocksVchtypes(vchType))        //保存成功之后，自动发审核消息
            {
                #region 发所有审核消息
                string BillNumber = baseAction.Form.BillNumber.Text;
                string highFlag = baseAction.Form.HightAuditFlag.Value == null ? "" : baseAction.Form.HightAuditFlag.Value.ToString();
                SendAuditMessage((int)vchType, vchcode, BillNumber, highFlag);
                #endregion

            }

            #region 发发送营销短信、微信短信或推送消息
            // 零售单
            if (data.GetValue<int>("lsretail", 0) == 0 && baseAction.GoodsBillState.BillSaveState != BillSaveState.AddNew)
            {
                // Messages go out only when lsretail is 0 and the save is not AddNew.
                // AutoSendMessage, AutoSendWxMessage and AutoSendSMS always get the same arguments
                // except the leading code 2, 6 or 7.
                bool sendSucceed = false;
                // lsSave and Integral fall back to "0" when the form value is null.
                string LsSave = baseAction.Form.lsSave.Value == null ? "0" : baseAction.Form.lsSave.Value.ToString();
                string Integral = baseAction.Form.Integral.Value == null ? "0" : baseAction.Form.Integral.Value.ToString();
                IList multAccounts = baseAction.Form.VipMultAccount.Value as IList;
                if (multAccounts != null && multAccounts.Count > 0)
                {
                    // Each member account line gets messages. The line whose card matches the
                    // bill's cardno carries the points value and a flag of "1" when its total is
                    // non-empty and nonzero, else "0". Other lines send points "0" and flag "1",
                    // and they set LsSave to "0".
                    foreach (IHashObject account in multAccounts)
                    {
                        if (data.GetValue<string>("cardno", "") == account.GetValue<string>("vipcardno"))
                        {
                            if (account.GetValue<string>("total") != string.Empty && account.GetValue<decimal>("total") != 0)
                            {
                                baseAction.TargetPageAction.AutoSendMessage(2, data.GetValue<int>("vchcode", 0), data.GetValue<int>("vchtype", 0),
                              account.GetValue<string>("vipcardno", ""), baseAction.Form.PreferenedTotal.Text, Integral, "1", account.GetValue<string>("total", ""));
                                baseAction.TargetPageAction.AutoSendWxMessage(6, data.GetValue<int>("vchcode", 0), data.GetValue<int>("vchtype", 0),
                                      account.GetValue<string>("vipcardno", ""), baseAction.Form.PreferenedTotal.Text, Integral, "1", account.GetValue<string>("total", ""));
                                baseAction.TargetPageAction.AutoSendSMS(7, data.GetValue<int>("vchcode", 0), data.GetValue<int>("vchtype", 0),
                             account.GetValue<string>("vipcardno"), baseAction.Form.PreferenedTotal.Text, Integral, "1", account.GetValue<string>("total", ""));
                            }
                            else
                            {
                                baseAction.TargetPageAction.AutoSendMessage(2, data.GetValue<int>("vchcode", 0), data.GetValue<int>("vchtype", 0),
                                      account.GetValue<string>("vipcardno", ""), baseAction.Form.PreferenedTotal.Text, Integral, "0", account.GetValue<string>("total", ""));
                                baseAction.TargetPageAction.AutoSendWxMessage(6, data.GetValue<int>("vchcode", 0), data.GetValue<int>("vchtype", 0),
                                      account.GetValue<string>("vipcardno", ""), baseAction.Form.PreferenedTotal.Text, Integral, "0", account.GetValue<string>("total", ""));
                                baseAction.TargetPageAction.AutoSendSMS(7, data.GetValue<int>("vchcode", 0), data.GetValue<int>("vchtype", 0),
                             account.GetValue<string>("vipcardno"), baseAction.Form.PreferenedTotal.Text, Integral, "0", account.GetValue<string>("total", ""));
                            }
                            // A matching card marks the send as done, so the single-card send
                            // below is skipped.
                            sendSucceed = true;
                        }
                        else
                        {
                            baseAction.TargetPageAction.AutoSendMessage(2, data.GetValue<int>("vchcode", 0), data.GetValue<int>("vchtype", 0),
                            account.GetValue<string>("vipcardno", ""), baseAction.Form.PreferenedTotal.Text, "0", "1", account.GetValue<string>("total", ""));
                            baseAction.TargetPageAction.AutoSendWxMessage(6, data.GetValue<int>("vchcode", 0), data.GetValue<int>("vchtype", 0),
                                      account.GetValue<string>("vipcardno", ""), baseAction.Form.PreferenedTotal.Text, "0", "1", account.GetValue<string>("total", ""));
                            baseAction.TargetPageAction.AutoSendSMS(7, data.GetValue<int>("vchcode", 0), data.GetValue<int>("vchtype", 0),
                             account.GetValue<string>("vipcardno"), baseAction.Form.PreferenedTotal.Text, "0", "1", account.GetValue<string>("total", ""));
                            LsSave = "0"; //只有单个会员支付时才加单个会员推送消息，解决保存成功之后多个会员都加推送消息
                             
                        }
                    }
                   

                }
                // With no matching member line, one set of messages goes to the bill's card. A
                // LsSave of "1" becomes "0" when GetVIPSaveTotal returns "0".
                if (!sendSucceed)
                {
                    string totalString = GetVIPSaveTotal(vchType);
                    if (LsSave == "1") { LsSave = totalString == "0" ? "0" : "1"; }
                    baseAction.TargetPageAction.AutoSendMessage(2, data.GetValue<int>("vchcode", 0), data.GetValue<int>("vchtype", 0),
                       data.GetValue<string>("cardno", ""), baseAction.Form.PreferenedTotal.Text, Integral, LsSave, totalString);
                    baseAction.TargetPageAction.AutoSendWxMessage(6, data.GetValue<int>("vchcode", 0), data.GetValue<int>("vchtype", 0),
                      data.GetValue<string>("cardno", ""), baseAction.Form.PreferenedTotal.Text, Integral, LsSave, totalString);
                    baseAction.TargetPageAction.AutoSendSMS(7, data.GetValue<int>("vchcode", 0), data.GetValue<int>("vchtype", 0), data.GetValue<string>("cardno", ""),
                baseAction.Form.PreferenedTotal.Text, Integral, LsSave, totalString);
                }
            }
            #endregion

            #region 微信退款
            // The WeChat refund prepared by OtherPay runs now that the return has posted: the
            // wx-prefixed keys are copied to the plain names the refund window reads. A failed
            // refund only alerts, since the bill is already posted.
            if (FormatData.GetHashObject<int>(data, "wxrefund", 0) == 1)
            {
                IHashObject wxdata = new HashObject();
                wxdata["total"] = data["wxtotal"];
                wxdata["refundtotal"] = data["wxrefundtotal"];
                wxdata["oldvchcode"] = data["wxoldvchcode"];
                wxdata["vchcode"] = data["wxvchcode"];
                wxdata["body"] = data["wxbody"];
                wxdata["vchtype"] = data["wxvchtype"];
                wxdata["type"] = data["wxtype"];
                wxdata["tradeid"] = data["wxtradeid"];
                wxdata["wxtradeid"] = data["wxwxtradeid"];
                wxdata["alltotal"] = data["wxalltotal"];
                wxdata["guid"] = data["wxguid"];
                wxdata["wxmchid"] = data["wxmchid"];

                BelroVia.Wx.WxMicroPayAction action = new BelroVia.Wx.WxMicroPayAction();
                action.PageParams = wxdata;
                action.ExecuteModal();
                action.Form.Closed += new EventHandler((object send1, EventArgs e1) =>
                {
                    //操作失败
                    if (action.Success == false)
                    {
                        UIUtils.CheckAlert(true, "退款单据已过账，微信退款失败，请至微信后台检查并手动退款！");
                    }
                });
            }
            #endregion

            #region 支付宝退款
            // The Alipay refund uses the ali-prefixed keys in the same way.
            if (FormatData.GetHashObject<int>(data, "alirefund", 0) == 1)
            {
                IHashObject alidata = new HashObject();
                alidata["total"] = data["alitotal"];
                alidata["oldvchcode"] = data["alioldvchcode"];
                alidata["vchcode"] = data["alivchcode"];
                alidata["body"] = data["alibody"];
                alidata["vchtype"] = data["alivchtype"];
                alidata["type"] = data["alitype"];
                alidata["tradeid"] = data["alitradeid"];
                alidata["alitradeid"] = data["alialitradeid"];
                alidata["alltotal"] = data["alialltotal"];
                alidata["guid"] = data["aliguid"];

                BelroVia.Alipay.AlipayMicroPayAction action = new BelroVia.Alipay.AlipayMicroPayAction();
                action.PageParams = alidata;
                action.ExecuteModal();
                action.Form.Closed += new EventHandler((object send1, EventArgs e1) =>
                {
                    //操作失败
                    if (action.Success == false)
                    {
                        UIUtils.CheckAlert(true, "退款单据已过账，支付宝退款失败，请至支付宝后台检查并手动退款！");
                    }
                });
            }
            #endregion


            // Final form handling depends on how the bill was opened; other open states leave the
            // switch with the form as it is.
            switch (baseAction.GoodsBillState.BillOpenState)
            {
                case BillOpenState.BathPost://批量过账处理
                    // PostIndexOf is this bill's position in the batch. With 3 bills and
                    // PostIndexOf 2, index is 3, so the batch list is refreshed instead of another
                    // bill being opened.
                    int index = baseAction.PageParams.GetValue<int>("PostIndexOf", 0) + 1;
                    if (index >= baseAction.BathPostBillList.Count)
                    {
                        if (baseAction.BathPageAction != null)
                            baseAction.BathPageAction.Form.FindControl<XWGrid>("Grid").Pager.Refresh();
                    }
                    else
                    {
                        // For an AddNew save the user is asked. Answer 0 opens the next bill, and
                        // either answer logs and closes this form in the callback, so the method
                        // returns before the close below.
                        if (baseAction.GoodsBillState.BillSaveState == BillSaveState.AddNew)
                        {
                            string warn = "是否继续其它单据过账？";
                            string[] buttons = new string[] { "是(Y)", "否(N)" };
                            bool HotkeyKind = true;
                            GraspMessageBox.Ask(warn, buttons, HotkeyKind, delegate(int ok)
                            {
                                if (ok == 0)
                                    baseAction.OpenBathPostNextBill();
                                BusinessComm.WriteLog(baseAction.TargetPageAction.GoodsBill.FormTitle, "退出", string.Empty, 0);
                                baseAction.Form.Close(true);
                            });
                            return;
                        }
                        // Other save states open the next bill without asking; this form is then
                        // closed in both branches.
                        baseAction.OpenBathPostNextBill();
                    }
                    baseAction.Form.Close(true);
                    break;
                case BillOpenState.ApplyUpdate://审核修改状态
                case BillOpenState.UpdateBill://修改模式
                    // After an edit, the list page is reloaded at its current page and the
                    // previous row is reselected. Types 187 and 188 use their own grid names.
                    if (baseAction.BathPageAction != null)
                    {
                        string gridName = "Grid";
                        if ((int)(vchType) == 187)//销售调价单
                            gridName = "BillGrid";
                        if ((int)(vchType) == 188)//采购调价单
                            gridName = "BillGrid2";

                        XWGrid grid = baseAction.BathPageAction.Form.FindControl<XWGrid>(gridName);
                        int rowindex = grid.SelectedRowIndex;
                        int pageIndex = grid.Pager.PageIndex;
                        grid.Pager.RefreshPage(pageIndex, delegate
                        {
                            SelectOldIndex(grid, rowindex);
                        });
                    }

                    // A pending next or previous move loads the neighbouring bill instead of
                    // closing, and the flag and direction are cleared afterwards.
                    if (baseAction.TargetPageAction.GoodsBill.isNextSaveBill)
                    {
                        baseAction.TargetPageAction.NextAndForwardLoadBill(baseAction.TargetPageAction.GoodsBill.lastOrNext, baseAction.GoodsBillState.BillOpenState,
                            billModel.VchCode, newData.GetValue<int>("nextvchcode", 0), billModel.VchType);
                        baseAction.TargetPageAction.GoodsBill.isNextSaveBill = false;
                        baseAction.TargetPageAction.GoodsBill.lastOrNext = 0;
                    }
                    else
                        baseAction.Form.Close(true);
                    break;
                case BillOpenState.AddBill://录入新单
                    if (baseAction.TargetPageAction.GoodsBill.isNextSaveBill)
                    {
                        // For new bills the returned nextvchcode goes in the third argument and
                        // the model's VchCode in the fourth, the reverse of the update branch.
                        baseAction.TargetPageAction.NextAndForwardLoadBill(baseAction.TargetPageAction.GoodsBill.lastOrNext, baseAction.GoodsBillState.BillOpenState,
                            newData.GetValue<int>("nextvchcode", 0), billModel.VchCode, billModel.VchType);
                        baseAction.TargetPageAction.GoodsBill.isNextSaveBill = false;
                        baseAction.TargetPageAction.GoodsBill.lastOrNext = 0;
                        break;
                    }
                    else
                    {
                        // A copied physical stock bill refreshes the list page, reselects the row
                        // and closes the form.
                        if (baseAction.TargetPageAction.GoodsBill.isCopyPhysical == true)
                        {
                            baseAction.TargetPageAction.GoodsBill.isCopyPhysical = false;
                            if (baseAction.BathPageAction != null)
                            {
                                XWGrid grid = baseAction.BathPageAction.Form.FindControl<XWGrid>("Grid");
                                int rowindex = grid.SelectedRowIndex;
                                int pageIndex = grid.Pager.PageIndex;
                                grid.Pager.RefreshPage(pageIndex, delegate
                                {
                                    SelectOldIndex(grid, rowindex);
                                });
                            }
                            baseAction.Form.Close(true);
                            break;
                        }
                    }

                    #region 自动打印
                    // Invoice bills not printed through the print-first path (IsPrintPost not "2")
                    // refresh the list page and close.
                    if (Convert.ToString(baseAction.Form.IsPrintPost.Value) != "2" && VchTypeHelper.InvoiceBillVchtypes(vchType))
                    {
                        if (baseAction.BathPageAction != null)
                            baseAction.BathPageAction.Form.FindControl<XWGrid>("Grid").Pager.Refresh();
                        baseAction.Form.Close(true);
                        break;
                    }
                    #endregion


                    // Per-bill flags are cleared before the form is reused or closed.
                    baseAction.TargetPageAction.GoodsBill.isDateChecked = false;
                    baseAction.TargetPageAction.GoodsBill.isSwitchTotalChecked = false;
                    baseAction.TargetPageAction.GoodsBill.hasAttach = false;
                    // With same-bill continue on, the form is reused for a new bill: newData
                    // becomes the form data, a new guid is assigned and several controls are
                    // reset. Invoice types also clear the number and the invoice type and mode.
                    if (SysCon.SameBillContinue == true)
                    {
                        if (VchTypeHelper.InvoiceBillVchtypes(vchType)) //发票单据添加
                        {
                            newData["number"] = "";
                            newData["invoicetype"] = "0";
                            newData["invoicemode"] = "0"; //重置开票方式
                        }
                        baseAction.TargetPageAction.GoodsBill.FormData = newData;
                        // UpdateBillAttachment and the print data use this guid, so the next bill
                        // gets its own.
                        baseAction.GoodsBillState.Guid = Guid.NewGuid();
                        baseAction.Form.PageParams["isInitialized"] = baseAction.TargetPageAction.GoodsBill.isInitialized;
                        baseAction.TargetPageAction.GoodsBill.BillType = BillType.TradingInOut;
                        baseAction.Form.Refresh();//同单累加情况
                        baseAction.TargetPageAction.PassAfterToNewRefresh(newData);
                        baseAction.Form.BillType.IsEnabled = true;
                        baseAction.Form.VipPanel.IsVisible = false;
                        baseAction.Form.ExpenseGrid.DataSource = null;                    
                        baseAction.Form.SwitchType.SelectedIndex = 0;
                        baseAction.Form.BillType.SelectedIndex = 0;
                        // Whole-bill discount visibility follows IsDisDiscount for discount types
                        // that are not switch bills, and the discount is hidden for item bills.
                        if (VchTypeHelper.DisCountVchtypes(vchType) && !VchTypeHelper.BillSwitchs(vchType))
                        {
                            baseAction.Form.DefDiscount.IsVisible = baseAction.TargetPageAction.IsDisDiscount();
                            if (VchTypeHelper.IsItemBill(vchType))
                                baseAction.Form.DefDiscount.IsVisible = false;// 如果是零售单，隐藏全单折扣
                        }

                        baseAction.Form.AllowTotal.Text = "0";
                        baseAction.Form.FeeTotal.Text = "0";
                    }
                    else
                    {
                        baseAction.Form.Close(true);
                    }
                    break;
            }
        }

        /// <summary>
        /// 获取会员储值账户支付金额
        /// </summary>
        /// <returns></returns>
        public string GetVIPSaveTotal(VchType vchType)
        {
            // Returns, as a string, the amount paid from the account with the listed atypeid, or
            // "0". It reads the form's MultAccount list, and the first matching line wins.
            string result = "0";
            IList multAccounts = baseAction.Form.MultAccount.Value as IList;
            if (multAccounts != null && multAccounts.Count > 0)
            {
                foreach (IHashObject account in multAccounts)
                {
                    if (account.GetValue<string>("atypeid", string.Empty) == "0000200006")
                    {
                        result = account.GetValue<decimal>("total", 0).ToString();
                        break;
                    }
                }
            }
            else //由于多账户取值不成功，取单账户的值
            {

                //采购退货退款
                GraspNumberEdit returntotal = VchTypeHelper.CheckExists(vchType, (VchType)84, (VchType)85, (VchType)36) ?
                    baseAction.Form.Money : baseAction.Form.GatherTotal;

                // With no account list, the single Atype selector decides. Types 84, 85 and 36
                // read Money and other types read GatherTotal, with an empty box giving "0". A
                // missing Atype control gives an empty string, so the result stays "0".
                string billType = baseAction.Form.FindControl<GraspXWSelectorEdit>("Atype") == null 
                    ? string.Empty: baseAction.Form.FindControl<GraspXWSelectorEdit>("Atype").Value.ToString();
                if (billType == "0000200006")
                result = (returntotal.Text == "")?"0":returntotal.Text;
            }
            return result;
        }

        /// <summary>
        /// 更新附件表
        /// </summary>
        /// <param name="data"></param>
        private void UpdateBillAttachment(IHashObject data)
        {
            // Does nothing unless the bill has attachments.
            if (!baseAction.TargetPageAction.GoodsBill.hasAttach) return;
            int tempCode = 0, mainCode = 0;
            // && binds before ||, so this branch covers AddNew with ApplyUpdate and PostChange
            // with UpdateBill; there tempCode is 0 and mainCode is the old code. Otherwise
            // oldvchcode 15 and vchcode 40 give tempCode 15 and mainCode 40.
            if (baseAction.GoodsBillState.BillSaveState == BillSaveState.AddNew && baseAction.GoodsBillState.BillOpenState == BillOpenState.ApplyUpdate
               || baseAction.GoodsBillState.BillSaveState == BillSaveState.PostChange && baseAction.GoodsBillState.BillOpenState == BillOpenState.UpdateBill)
            {
                tempCode = 0;
                mainCode = data.GetValue<int>("oldvchcode", 0);
            }
            else
            {
                tempCode = data.GetValue<int>("oldvchcode", 0);
                mainCode = data.GetValue<int>("vchcode", 0);
            }
            // The form guid identifies the attachments, and the result callback does nothing.
            passVchBillService.UpdateBillAttachment(baseAction.GoodsBillState.Guid.ToString(), tempCode, mainCode, data.GetValue<int>("vchtype", 0), delegate { return; });
        }

        /// <summary>
        /// Adds the server's receivable and payable totals for the partner to the data, only for
        /// PostChange saves that have a btypeid. Gathering bills use gatherbtypeid when it is set
        /// and differs, so btypeid B1 with gatherbtypeid B2 queries B2. The returned fields are
        /// copied over data.
        /// </summary>
        private void GetBtypeArApTotal(IHashObject data)
        {
            //保存前抓取往来单位的信息传送给服务器
            if (baseAction.GoodsBillState.BillSaveState != BillSaveState.PostChange)
                return;
            VchType vchtypePass = (VchType)data.GetValue<int>("vchtype", 0);
            string btypeid = data.GetValue<string>("btypeid", "");
            if (string.IsNullOrEmpty(btypeid))
                return;
            string gatherbtypeid = data.GetValue<string>("gatherbtypeid", "");//收款单位
            string key = string.Empty;
            if (VchTypeHelper.GatheringVchtypes(vchtypePass))   //收款单特殊处理
                key = (!gatherbtypeid.Empty()) && gatherbtypeid != btypeid ? gatherbtypeid : btypeid;
            else key = btypeid;
            IHashObject okdata = passVchBillService.GetGatherBtypeTotalInfo(key);
            okdata.CopyTo(data);
        }

        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="data">提交数据</param>
        private void WriteLog(IHashObject data)
        {
            // Invoice bills log print or save according to IsPrintPost. Other bills take the first
            // match in order: an UpdateBill open state, the listed types, a draft value other than
            // 3 on a non-physical-stock bill, and otherwise posting. Draft 1 on an ordinary bill
            // therefore logs the draft entry, and 3 logs posting.
            VchType vchType = (VchType)data.GetValue<int>("vchtype", 0);
            if (VchTypeHelper.InvoiceBillVchtypes(vchType))
            {
                BusinessComm.WriteLog(baseAction.TargetPageAction.GoodsBill.FormTitle,
                        Convert.ToString(baseAction.Form.IsPrintPost.Value) == "2" ? "打印" : "保存", "", 0);
                return;
            }
            string behaviorName = string.Empty;
            if (data.GetValue<int>("billopenstate", 0) == (int)BillOpenState.UpdateBill)
                behaviorName = "修改单据";
            else if (VchTypeHelper.CheckExists(vchType, (VchType)901, (VchType)902, (VchType)7, (VchType)8, (VchType)160, (VchType)998, (VchType)999))
                behaviorName = "保存单据";
            else if (data.GetValue<int>("draft", 0) != 3 && !VchTypeHelper.PhysicalStocksVchtypes(vchType))
                behaviorName = "存入草稿";
            else
                behaviorName = "单据过账";
            BusinessComm.WriteLog(baseAction.TargetPageAction.GoodsBill.FormTitle, 
                behaviorName, "单据号：" + data.GetValue<string>("number", string.Empty), data.GetValue<int>("vchcode", 0));
        }

        #region 控制台提示

        /// <summary>
        /// 倒进成本价
        /// </summary>
        /// <param name="data"></param>
        /// <param name="newData"></param>
        private void InputCostPrice(IHashObject data, IHashObject newData)
        {
            // Reached from server code -5, where newData names the product, unit and stock
            // (ktypeid) that lack a cost. The product's name and code come from the cached base
            // information.
            IHashObject ptypeData = AppUtilsClient.GetbaseInfoCach("ptype", newData["ptypeid"].ToString());
            string fullName = ptypeData.GetValue<string>("pfullname", string.Empty);
            //是否有成本权限，没有权限则不能输入成本价
            if (LimitUtils.Limit(403, OperatorLimit.QueryData) == false)
            {
                // Without the cost permission no price can be entered, so payments are reversed
                // and posting stops with a message.
                OtherPayCancle((VchType)data.GetValue<int>("vchtype", 0));
                baseAction.Form.IsKeyPressed.Value = false;
                GraspMessageBox.Show("找不到商品\"" + fullName + "\"的成本且您没有成本权限，不能过账！");
                return;
            }
            string pusercode = ptypeData.GetValue<string>("pusercode", string.Empty);//获取商品编号
            string uname = ClientBillUtils.GetUnitBaseInfo("name", newData["ptypeid"].ToString(), newData.GetValue<int>("unit", 0));
            GraspMessageBox.Prompt("请输入成本价", string.Format("商品编号：{0}；\r\n商品全名：{1}；\r\n商品单位：{2}", pusercode, fullName, uname), 0, DitDefInfo.DitPrice, false, delegate(decimal? costPrice)
            {
                // This prompt result ends the flow like a cancel: payments are reversed and the
                // key flag is cleared.
                if (costPrice == -1000000000)
                {
                    OtherPayCancle((VchType)data.GetValue<int>("vchtype", 0));
                    baseAction.Form.IsKeyPressed.Value = false;
                    return;
                }
                // The entered price is formatted before the range check.
                costPrice = FormatData.FormatPrice(costPrice);

                VchType vchtype = baseAction.TargetPageAction.GoodsBill.BillModel.VchType;
                // Types 71, 87, 14 and 126 need a price above 0, all other types accept 0, and
                // every type is capped at 100000000. A 0 for type 71 is refused, and the prompt
                // opens again through the recursive call.
                if ((VchTypeHelper.CheckExists(vchtype, (VchType)71, (VchType)87, (VchType)14, (VchType)126)
                        && costPrice != null && costPrice > 0 && costPrice <= (decimal)100000000)
                    || (!VchTypeHelper.CheckExists(vchtype, (VchType)71, (VchType)87, (VchType)14, (VchType)126)
                        && costPrice != null && costPrice >= 0 && costPrice <= (decimal)100000000))
                {
                    // New bills pass 0 as the old code to CheckMutiKtype.
                    int oldVchcode = baseAction.GoodsBillState.BillOpenState == BillOpenState.AddBill ? 0 : data.GetValue<int>("oldvchcode", 0);
                    // Type 161 edits the expense grid, and other types edit the main grid.
                    IList products = (int)vchtype == 161 ? baseAction.Form.ExpenseGrid.SaveData() : baseAction.Form.Grid.SaveData();//其它单（开单非录入）
                    foreach (IHashObject product in products)
                    {
                        #region 找单位与单据保存的单位数据比较，使用之
                        string unit = (int)vchtype == 161 ? "ucode" : "unit";
                        // Row stock is the row's own ktypeid when CheckMutiKtype allows per-row
                        // stock and the row has one, otherwise Ktype2 for produce types and Ktype
                        // for the rest. Only rows matching the reported stock, product and unit
                        // get the price.
                        string gridKType = ClientBillUtils.CheckMutiKtype(
                             baseAction.Form.BillType.IsVisible ? baseAction.Form.BillType.SelectedIndex : 0, vchtype, oldVchcode) && !product.GetValue<string>("ktypeid", string.Empty).Empty()
                                 ? product.GetValue<string>("ktypeid", string.Empty)
                                 : VchTypeHelper.ProduceVchtype(vchtype) ? Convert.ToString(baseAction.Form.Ktype2.Value) : Convert.ToString(baseAction.Form.Ktype.Value);
                        if (gridKType == newData.GetValue<string>("ktypeid")
                            && product["ptypeid"].ToString() == newData["ptypeid"].ToString()
                                && product[unit].ToString() == newData["unit"].ToString())
                        {
                            //按单位换算成本价
                            if (VchTypeHelper.CheckExists(vchtype, (VchType)11, (VchType)45, (VchType)6, (VchType)25, (VchType)30, (VchType)27,
                            (VchType)31, (VchType)26, (VchType)28, (VchType)89, (VchType)73, (VchType)149, (VchType)151, (VchType)143, (VchType)142, (VchType)161, (VchType)185, (VchType)186, (VchType)187))
                                product["costprice"] = newData.GetValue<int>("unit") != 0 ? FormatData.FormatPrice(costPrice / product.GetValue<decimal>("urate")) : costPrice;
                            else
                                product["costprice"] = costPrice;
                            // For the listed types with a nonzero reported unit, the price was
                            // divided by the row's unit rate, so 12 with urate 6 becomes 2.
                            // RowComput then recalculates the row from costprice.
                            ClientBillUtils.RowComput(product, "costprice");
                            // A zero price on the listed types also sets the zero-cost mark.
                            if (costPrice == 0 && VchTypeHelper.CheckExists(vchtype, (VchType)11, (VchType)25, (VchType)31, (VchType)6,
                                (VchType)21, (VchType)45, (VchType)9, (VchType)139, (VchType)142, (VchType)143, (VchType)16, (VchType)17, (VchType)152, (VchType)153, (VchType)144, (VchType)145, (VchType)146, (VchType)149, (VchType)151, (VchType)161, (VchType)185, (VchType)186, (VchType)187))//零成本标记
                                    product["zerocostprice"] = 1;
                            if ((int)vchtype == 161)
                                baseAction.Form.ExpenseGrid.ModifyRowData(product.GetValue<int>("__rowIndex"), product, true);
                            else
                                baseAction.Form.Grid.ModifyRowData(product.GetValue<int>("__rowIndex"), product, true);
                        }

                        #endregion
                    }
                    //组装成功还需收货
                    if (VchTypeHelper.CheckExists(vchtype, (VchType)142, (VchType)16))
                    {
                        // Types 142 and 16 also have a receiving grid. Matching rows there get the
                        // entered price without unit conversion, plus the zero-cost mark when the
                        // price is 0.
                        IList recProducts = baseAction.Form.Grid2.SaveData();
                        foreach (IHashObject product in recProducts)
                        {
                            string gridRecKType = ClientBillUtils.CheckMutiKtype(
                                baseAction.Form.BillType.SelectedIndex, vchtype, oldVchcode) && product.GetValue<string>("ktypeid", string.Empty).Empty() == false
                                    ? product.GetValue<string>("ktypeid", string.Empty)
                                    : Convert.ToString(baseAction.Form.Ktype2.Value);
                            if (gridRecKType == newData.GetValue<string>("ktypeid")
                            && product.GetValue<string>("ptypeid", string.Empty) == newData.GetValue<string>("ptypeid", string.Empty)
                            && product["unit"].ToString() == newData["unit"].ToString())
                            {//收货则无需转换数量
                                product["costprice"] = costPrice;
                                ClientBillUtils.RowComput(product, "costprice");
                                if (costPrice == 0)//零成本标记
                                    product["zerocostprice"] = 1;
                                baseAction.Form.Grid2.ModifyRowData(product.GetValue<int>("__rowIndex"), product, true);
                            }
                        }
                    }
                    // Posting is retried through BillPass after the grids are updated, whether or
                    // not any row matched.
                    baseAction.TargetPageAction.GoodsBill.BillPass();
                }
                else
                {
                    string Msg = VchTypeHelper.CheckExists(vchtype, (VchType)71, (VchType)87, (VchType)14, (VchType)126) ?
                        "只能录入大于0，小于等于100000000的数字！" : "只能录入大于等于0，小于等于100000000的数字！";                        
                    GraspMessageBox.Show(Msg, delegate
                       {
                           InputCostPrice(data, newData);
                       });
                }
            });
        }

        /// <summary>
        /// 发审核消息
        /// </summary>
        private void SendAuditMessage(int vchType, int vchCode, string vchNumber, string auditstatus = "")
        {
            // Passes the form title and the bill's service to the shared audit message helper;
            // auditstatus is the form's high audit flag from the caller.
            ClientBillUtils.SendAuditMessage(vchType, vchCode, vchNumber, 
                baseAction.TargetPageAction.GoodsBill.FormTitle, baseAction.TargetPageAction.GoodsBill.PassVchBillService, auditstatus);
        }

        /// <summary>
        /// 显示错误信息
        /// </summary>
        /// <param name="data"></param>
        /// <param name="errData"></param>
        private void ShowSnError(IHashObject data, IHashObject errData)
        {
            // Opens the modal error window with the bill code as tmpId and the error code; nothing
            // follows it.
            BelroVia.Other.ShowErrorAction action = new BelroVia.Other.ShowErrorAction();
            action.PageParams["tmpId"] = data.GetValue<string>("vchcode", string.Empty);
            action.PageParams["erroNum"] = errData.GetValue<int>("erroNum", 0);
            action.ExecuteModal();
        }
        #endregion

        #region 辅助方法

        /// <summary>
        /// 选择去除行后的下标
        /// </summary>
        /// <param name="grid">选择行的单据</param>
        /// <param name="oldIndex">选择行的下标</param>
        public static void SelectOldIndex(XWGrid grid, int oldIndex)
        {
            // Restores the selection after the list reloads. An index of -1 with rows present
            // selects the first row, and an index past the end selects the last, so 5 rows with
            // oldIndex 7 give 4. On an empty grid the index becomes -1.
            int rowCount = grid.DataSource.Count;
            if (oldIndex == -1 && rowCount != 0)
            {
                grid.SelectedRowIndex = 0;
                return;
            }
            if (rowCount < oldIndex + 1)
            {
                grid.SelectedRowIndex = rowCount - 1;
                return;
            }
            grid.SelectedRowIndex = oldIndex;
        }

        /// <summary>
        /// 字符串数组转整型数组
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public int[] TraStrArrayToInt(string str)
        {
            // Splits on commas and turns each part into an int, with 0 for any part that does not
            // parse. "503,x,509" gives 503, 0 and 509, and an empty string gives a single 0.
            string[] arrayStr = str.Split(',');
            int[] arrayInt = new int[arrayStr.Length];
            for (int i = 0; i < arrayInt.Length; i++)
            {
                int temp;
                if (int.TryParse(arrayStr[i], out temp))
                    arrayInt[i] = temp;
                else
                    arrayInt[i] = 0;
            }
            return arrayInt;
        }

        #endregion
    }
}
