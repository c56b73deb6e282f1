/*
 * Runs the checks made before a bill is posted, all driven by the BillIndex given to the
 * constructor, which also passes it to the PassVchDAL. The check methods first drop check modes
 * that do not fit the bill's voucher type or draft state. They then set IsModi and CheckMode on
 * BillIndex, ask the DAL for matching data and tag any hit with a warnType of 0 or 1.
 * PassVchCheckBefore picks a stored procedure by voucher type, runs it through the DAL and turns
 * its erroNum into a result. The two Clear methods delete retail or draft rows through the same
 * DAL.
 */
using System;
using LanmeLor;
using LanmeLor.Bill;
using DorneLix;
using Galbenia.Web.Script;
using DorneLix.Common;
using System.Collections.Generic;
namespace AllaLia.Bill
{
    public class PassVchCheck
    {
        public BillIndex BillIndex { get; set; }
        /// <summary>
        /// Every DAL call in this class goes through this one instance, whose BillIndex the
        /// constructor sets to the same value as this.BillIndex.
        /// </summary>
        PassVchDAL passVchDAL = new PassVchDAL();
        public PassVchCheck(BillIndex billIndex)
        {
            this.BillIndex = billIndex;
            this.passVchDAL.BillIndex = billIndex;
        }

        public IHashObject CheckMutuRetailData()
        {
            // The DAL's integer is stored under the key ReslutData with that exact spelling, so
            // readers of the hash must use it as written.
            int result = this.passVchDAL.CheckMutuRetailDly();
            IHashObject billResultData = new HashObject();
            billResultData["ReslutData"] = result;

            //判断警告状态
            if (this.BillIndex.CheckMode == 506 || this.BillIndex.CheckMode == 511)
            {
                // Only check modes 506 and 511 give warnType 0; every other value, including an
                // unset CheckMode of 0, falls to the else branch and gives 1.
                billResultData["warnType"] = 0;
            }
            else {
                billResultData["warnType"] = 1;
            }

            return billResultData;
        }
        /// <summary>
        /// 前置条件判断
        /// </summary>
        public IHashObject CheckMutuBakData()
        {
            // Each guard below returns null when CheckMode is limited to certain voucher types and
            // this bill's type is not one of them. Modes 506, 511, 513 and 514 also need Draft to
            // be 3, so 506 with Draft 2 returns null even for a qualifying type. A mode with no
            // guard here, such as 517, goes straight on to the query.
            int checkMode = this.BillIndex.CheckMode;
            int draft = this.BillIndex.Draft;
            VchType vchType = (VchType)(this.BillIndex.VchType);
            // This test runs before any mode test, so a bill without a positive VchCode gets null
            // whatever its CheckMode.
            if (this.BillIndex.VchCode <= 0)
            {
                return null;
            }
            //售价比进价判断
            if (checkMode == 503 && !VchTypeHelper.CheckSalePLiRePVchTypes(vchType))
            {
                return null;
            }
            //售价比底价判断
            if (checkMode == 504 && !VchTypeHelper.CheckSalePLiMinPVchTypes(vchType))
            {
                return null;
            }
            //售价比成本价判断
            if (checkMode == 505 && !VchTypeHelper.CheckSalePLiCostPVchTypes(vchType))
            {
                return null;
            }
            //售价比底价判断(弹窗提示)
            if (checkMode == 506)
            {
                if (draft != 3 || !VchTypeHelper.CheckSalePLiMinPVchTypes_3(vchType))
                {
                    return null;
                }
            }
            //库存超限判断
            if (checkMode == 507 && !VchTypeHelper.CheckStockWarnUpVchTypes(vchType))
            {
                return null;
            }
            //库存不足判断
            if (checkMode == 508 && !VchTypeHelper.CheckStockWarnDownVchTypes(vchType))
            {
                return null;
            }
            //负库存判断
            if (checkMode == 509 && !VchTypeHelper.CheckStockNegtVchtypes(vchType))
            {
                return null;
            }
            //负分仓库存判断
            if (checkMode == 510 && !VchTypeHelper.CheckDummyStockVchTypes(vchType))
            {
                return null;
            }
            //负分仓库存判断(弹窗提示)
            if (checkMode == 511)
            {
                if (draft != 3 || !VchTypeHelper.CheckDummyStockVchTypes(vchType))
                {
                    return null;
                }
            }
            //成本价差异判断
            if (checkMode == 512 && !VchTypeHelper.CheckCostPriceVchTypes(vchType))
            {
                return null;
            }
            //重新核正成本价判断
            if (checkMode == 513)
            {
                if (draft != 3 || !VchTypeHelper.CheckRePriceVchTypes(vchType))
                {
                    return null;
                }
            }
            //输入成本价判断
            if (checkMode == 514)
            {
                if (draft != 3 || !VchTypeHelper.CheckInputCostPriceVchTypes(vchType))
                {
                    return null;
                }
            }
            //超过折扣判断
            if (checkMode == 515 && !VchTypeHelper.CheckEtypeDiscount(vchType))
            {
                return null;
            }

            if (checkMode == 518 && !VchTypeHelper.CheckCQDDOrderVchtypes(vchType))
            {
                return null;


            }
            // Order types and 线下零售 set IsModi to 0. The stock block runs after this one, so a type
            // that matches both tests ends with the stock block's value: 1 only when BillOpenState
            // is 1.
            if (VchTypeHelper.OrderVchtypes((VchType)(this.BillIndex.VchType)) || vchType == VchType.线下零售)
            {
                //订货单
                //零售单
                this.BillIndex.IsModi = 0;
            }
            if (VchTypeHelper.PhysicalStocksVchtypes((VchType)(this.BillIndex.VchType)))
            {
                if (this.BillIndex.BillOpenState == 1)
                {
                    this.BillIndex.IsModi = 1;
                }
                else
                {
                    this.BillIndex.IsModi = 0;
                }
            }
            // The DAL gets the same physical-stock test result as the block above. A null from it
            // is passed straight back, so callers see the same null as for a skipped mode.
            IHashObject checkResult = this.passVchDAL.CheckMutuBakDly(VchTypeHelper.PhysicalStocksVchtypes((VchType)(this.BillIndex.VchType)));
            if (checkResult == null)
            {
                return null;
            }
            // warnType is 0 for modes 506, 511, 514, 515, 517 and 518 and 1 for every other mode;
            // the two branches that give 0 differ only in which modes they list.
            if (checkMode == 506 || checkMode == 511 || checkMode == 514)
            {
                checkResult.Add("warnType", 0);
            }
            else if (checkMode == 515 || checkMode == 517 || checkMode == 518)
            {
                checkResult.Add("warnType", 0);
            }
            else
            {
                checkResult.Add("warnType", 1);
            }
            return checkResult;
        }

        /// <summary>
        /// Works through the comma-separated CheckModes in order and stops at the first mode whose
        /// DAL query returns data. host loses every mode that was skipped or queried, so what is
        /// left is the modes not yet tried. That list is written back to BillIndex.CheckModes and,
        /// on a hit, into checkmodes in the result, so the next call sees only the rest.
        /// </summary>
        public IHashObject CheckMutuBakDataNew()
        {
            IHashObject checkResult = null;
            string checkModes = this.BillIndex.CheckModes;
            // CheckModes must not be null, or Split throws a NullReferenceException.
            string[] checkModesStrs = checkModes.Split(',');
            List<string> host=new List<string>(checkModesStrs);
            // Two copies are kept because foreach over a List throws InvalidOperationException if
            // that same list is changed; allModes is walked while host is edited.
            List<string> allModes =new List<string>(checkModesStrs);
           
                
            int draft = this.BillIndex.Draft;
            VchType vchType = (VchType)(this.BillIndex.VchType);
            if (this.BillIndex.VchCode <= 0)
            {
                return null;
            }

            foreach (var ck in allModes)
            {

                //售价比进价判断
                  if (!string.IsNullOrEmpty(ck))
                  {
                      // Each mode test mirrors a guard in CheckMutuBakData. When the type or draft
                      // state does not qualify, it removes the first occurrence of that mode from
                      // host and moves on without querying.
                      if (ck == "503" && !VchTypeHelper.CheckSalePLiRePVchTypes(vchType))
                      {
                          host.Remove("503");
                          continue;
                      }
                      //售价比底价判断
                      if (ck == "504" && !VchTypeHelper.CheckSalePLiMinPVchTypes(vchType))
                      {
                          host.Remove("504");
                          continue;
                      }
                      //售价比成本价判断
                      if (ck == "505" && !VchTypeHelper.CheckSalePLiCostPVchTypes(vchType))
                      {
                          host.Remove("505");
                          continue;
                      }
                      //售价比底价判断(弹窗提示)
                      if (ck == "506")
                      {
                          if (draft != 3 || !VchTypeHelper.CheckSalePLiMinPVchTypes_3(vchType))
                          {
                              host.Remove("506");
                              continue;
                          }
                      }
                      //库存超限判断
                      if (ck == "507" && !VchTypeHelper.CheckStockWarnUpVchTypes(vchType))
                      {
                          host.Remove("507");
                          continue;
                      }
                      //库存不足判断
                      if (ck == "508" && !VchTypeHelper.CheckStockWarnDownVchTypes(vchType))
                      {
                          host.Remove("508");
                          continue;
                      }
                      //负库存判断
                      if (ck == "509" && !VchTypeHelper.CheckStockNegtVchtypes(vchType))
                      {
                          host.Remove("509");
                          continue;
                      }
                      //负分仓库存判断
                      if (ck == "510" && !VchTypeHelper.CheckDummyStockVchTypes(vchType))
                      {
                          host.Remove("510");
                          continue;
                      }
                      //负分仓库存判断(弹窗提示)
                      if (ck == "511")
                      {
                          if (draft != 3 || !VchTypeHelper.CheckDummyStockVchTypes(vchType))
                          {
                              host.Remove("511");
                              continue;
                          }
                      }
                      //成本价差异判断
                      if (ck == "512" && !VchTypeHelper.CheckCostPriceVchTypes(vchType))
                      {
                          host.Remove("512");
                          continue;
                      }
                      //重新核正成本价判断
                      if (ck == "513")
                      {
                          if (draft != 3 || !VchTypeHelper.CheckRePriceVchTypes(vchType))
                          {
                              host.Remove("513");
                              continue;
                          }
                      }
                      //输入成本价判断
                      if (ck == "514")
                      {
                          if (draft != 3 || !VchTypeHelper.CheckInputCostPriceVchTypes(vchType))
                          {
                              host.Remove("514");
                              continue;
                          }
                      }
                      //超过折扣判断
                      if (ck == "515" && !VchTypeHelper.CheckEtypeDiscount(vchType))
                      {
                          host.Remove("515");
                          continue;
                      }


                      if (ck == "518" && !VchTypeHelper.CheckCQDDOrderVchtypes(vchType))
                      {
                          host.Remove("518");
                          continue;


                      }

                      //java增加库存判断
                      if (ck == "519")
                      {
                          // Mode 519 has no guard in CheckMutuBakData. It is kept only when the
                          // type passes CheckSideStockNegtVchtypes and SysData.TraDevVersion is 1.
                          if (!VchTypeHelper.CheckSideStockNegtVchtypes(vchType) || SysData.TraDevVersion != 1)
                          {
                              host.Remove("519");
                              continue;
                          }
                      }



                      // IsModi is worked out again on every pass from inputs that do not change
                      // inside the loop, so each DAL call sees the same value.
                      if (VchTypeHelper.OrderVchtypes((VchType)(this.BillIndex.VchType)) || vchType == VchType.线下零售)
                      {//订货单 零售单
                          this.BillIndex.IsModi = 0;
                      }
                      if (VchTypeHelper.PhysicalStocksVchtypes((VchType)(this.BillIndex.VchType)))
                      {
                          if (this.BillIndex.BillOpenState == 1)
                          {
                              this.BillIndex.IsModi = 1;
                          }
                          else
                          {
                              this.BillIndex.IsModi = 0;
                          }
                      }
                      int currentCheckMode = 0;
                      // CheckMode is overwritten with the current entry for the DAL call and stays
                      // at the last queried mode after the loop. Convert.ToInt32 throws
                      // FormatException for an entry that is not a number.
                      this.BillIndex.CheckMode = Convert.ToInt32(ck);
                      checkResult = this.passVchDAL.CheckMutuBakDly(VchTypeHelper.PhysicalStocksVchtypes((VchType)(this.BillIndex.VchType)));
                      currentCheckMode = this.BillIndex.CheckMode;
                      // The queried mode leaves host whether or not data came back.
                      host.Remove(currentCheckMode.ToString());
                      // checkResult is replaced on every query, so after the loop it is non-null
                      // only when the break was taken on a hit.
                      if (checkResult != null)
                      {
                          if (currentCheckMode == 506 || currentCheckMode == 511 || currentCheckMode == 514 || currentCheckMode == 515 || currentCheckMode == 517 || currentCheckMode == 518)
                          {
                              checkResult.Add("warnType", 0);
                              break;
                          }
                          else
                          {
                              checkResult.Add("warnType", 1);
                              break;
                          }
                      }

                  }

            }
            string newCheckMode=string.Empty;
            // Example: with "503,507,509", suppose 503 does not apply, 507 returns null and 509
            // returns data; host ends empty and CheckModes becomes "". If 507 had returned data
            // instead, host keeps only 509 and CheckModes becomes "509". The loop joins the
            // entries with commas and adds none after the last.
            for (int i = 0; i < host.Count; i++)
            {
                if ((i + 1) == host.Count) //i为循环ID
                {
                    newCheckMode += host[i];
                }
                else
                {
                    newCheckMode = newCheckMode + host[i] + ",";
                }
            }
            this.BillIndex.CheckModes = newCheckMode;
            if (checkResult!=null)
            {
                // Only a hit carries the remaining modes back in the result. A miss returns null,
                // and the caller finds the remaining modes only on BillIndex.CheckModes.
                checkResult["checkmodes"] = newCheckMode;

            }
            return checkResult;

        }

       /// <summary>
       /// Does nothing unless retailVchCode is positive. bakVchCode is not tested and is passed on
       /// as given, together with the other three values, under lowercase keys.
       /// </summary>
       public void  ClearDlyRetailData(int productTrade, int saveOption, int retailVchCode, int bakVchCode)
        {
            if (retailVchCode <= 0)
            {
                return;
            }
            IHashObject param = new HashObject();
            param["producttrade"] = productTrade;
            param["saveoption"] = saveOption;
            param["retailvchcode"] = retailVchCode;
            param["bakvchcode"] = bakVchCode;
            this.passVchDAL.DeleteMutuRetailDly(param);
        }

        public void ClearDlyBakData()
        {
            // The DAL is told whether the bill's type is a physical stock type, in the same way as
            // the check methods' queries.
            if (this.BillIndex.VchCode <= 0)
            {
                return;
            }
            //小键盘业务读写分离
            this.passVchDAL.DeleteSaveDraft(VchTypeHelper.PhysicalStocksVchtypes((VchType)(this.BillIndex.VchType)));
        }
        /// <summary>
        /// Sorts the procedure's erroNum into three outcomes. The DAL hash is returned unchanged
        /// for 308, and for -302, -303 and -304 on physical stock types. Any other non-negative
        /// code gives an empty hash. Every other code clears the draft, except on 系统通知 bills, and
        /// is reported before the hash is returned.
        /// </summary>
        public IHashObject PassVchCheckBefore()
        {
            string procName = string.Empty;
            IHashObject param = new HashObject();
            // IsModi and Draft are read as they stand, so a check method run earlier may already
            // have set IsModi.
            param.Add("modidly", this.BillIndex.IsModi);
            param.Add("draft", this.BillIndex.Draft);
            param.Add("oldvchcode", this.BillIndex.OldVchCode);
            param.Add("newvchcode", this.BillIndex.VchCode);
            param.Add("btypeid", string.Empty);
            param.Add("ktypeid", string.Empty);
            param.Add("etypeid", string.Empty);
            param.Add("ptypeid", string.Empty);
            param.Add("atypeid", string.Empty);
            param.Add("kwtypeid", string.Empty);
            param.Add("hightauditstatus", this.BillIndex.HightauditStatus);

            param.Add("sltypeid", string.Empty);



            // The tests run in order, so a type that matches more than one gets the earlier
            // procedure: order types come first and physical stock types last. Any type not
            // matched uses Z_createDraftDly.
            if (VchTypeHelper.OrderVchtypes((VchType)(this.BillIndex.VchType)))
            {//订货单
                procName = "Z_createOrderDly";
            }
            else if (this.BillIndex.VchType == (int)(VchType.系统通知) || this.BillIndex.VchType == (int)(VchType.仓库派工))
            {
                procName = "z_createApplyDly";
            }
            else if (this.BillIndex.VchType == (int)(VchType.购物车销售订单))
            {
                procName = "Z_createItemSaleOrderDly";
            }
            else if (this.BillIndex.VchType == (int)(VchType.移动端销售单))
            {
                procName = "Z_createItemSaleDly";
            }
            else if (VchTypeHelper.PhysicalStocksVchtypes((VchType)(this.BillIndex.VchType)))
            {
                procName = "Z_createStockDly";
            }
            else
            {
                procName = "Z_createDraftDly";
            }
            //小键盘业务读写分离
            IHashObject checkResult = this.passVchDAL.CreateDraftDly(param, procName);

            // Example: 308 is tested before the non-negative branch, so it returns the DAL hash
            // rather than an empty one. -303 on a stock count also returns that hash without
            // clearing anything, while -303 on any other type goes on to clear the draft and
            // report.
            int datStatus = checkResult.GetValue<int>("erroNum");
            //过账的盘点单正负库存强制改数判断
            if (datStatus == 308 
                ||
                (VchTypeHelper.PhysicalStocksVchtypes((VchType)(this.BillIndex.VchType)) && (datStatus == -302 ||
                                                                                             datStatus == -303 ||
                                                                                             datStatus == -304) ))
            {
                return checkResult;
            }
            else if (datStatus >= 0)
            {
                return new HashObject();
            }
            if (this.BillIndex.VchType != (int)(VchType.系统通知))
            {
                // ClearDlyBakData itself does nothing when VchCode is not positive.
                ClearDlyBakData();
            }
            //所选客户不是物流
            if (datStatus == -159)
            {
                // The ktypeid2 value is taken from billData, with the literal given there used
                // when billData has none.
                checkResult.SetValue("ktypeid2", this.BillIndex.billData.GetValue<string>("ktypeid2", "00000"));
            }


            checkResult.SetValue("vchtype", this.BillIndex.VchType);
            // ShowErrorMessage gets the code with the hash, which now also carries vchtype, plus
            // ktypeid2 for -159.
            BillErrorMessage.ShowErrorMessage(datStatus, checkResult);
            return checkResult;
        }
    }
}
