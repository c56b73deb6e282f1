/*
 * Static helpers that wrap BusinessCommServiceProxy for logging, messaging, activation checks and
 * year lookups, plus helpers that reload a paged grid after a row is added or deleted. Every
 * service call goes through the Service property, which builds a new proxy on each access. The
 * grid helpers read the earlier row index, page index and row count from a caller-supplied hash,
 * adjust them, and call Pager.RefreshPage. They set the selection in the delegate passed to
 * RefreshPage; AddToRefreshGrid does this through SelectOldIndex. IsInitialed derives its answer
 * from SysData.IniOver.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DorneLix.Common.Proxy;
using Carpa.Windows.Controls.DorneLix;
using Silver.Util;
using Carpa.Net;
using Carpa.Collections;
using Carpa.Windows.Controls;
using Carpa.Windows.Common;
using System.Collections.Generic;
using AllaLia.Bill.Proxy;
using System.Collections;

namespace ValtaRia.Common
{
    public class BusinessComm
    {

        /// <summary>
        /// Tri-state cache for IsActive. It is null until the first read and then holds the
        /// service's answer for the rest of the process; nothing in this class clears it.
        /// </summary>
        private static bool? isactive = null;
        /// <summary>
        /// Returns a new proxy on every access, so two calls in one method use separate proxy
        /// instances.
        /// </summary>
        public static BusinessCommServiceProxy Service { get { return new BusinessCommServiceProxy(); } }


       /// <summary>
        /// 是否激活
       /// </summary>
        public static bool IsActive
        {
            get
            {
                if (!isactive.HasValue)
                {
                    // Only this first read contacts the service; it passes the current database
                    // from UserInfo.
                    isactive = Service.IsActive(UserInfo.DataBase);
                    return isactive.Value;
                }
                else
                    return isactive.Value;
            }
        }


        #region 写日志方法
        /// <summary>
        /// 写错误日志
        /// </summary>
        /// <param name="Msg"></param>
        public static void WriteErrorLog(string Msg)
        {
            Service.WErrorLog(Msg);
        }

        /// <summary>
        /// 在线写日志
        /// </summary>
        /// <param name="functionMenu"></param>
        /// <param name="operateType"></param>
        public static void WriteLog(string functionMenu, string operateType, string comment = "", int vchcode = 0)
        {
            // The empty delegate is the completion callback, so nothing happens after the log call
            // returns and its outcome is not observed here.
            Service.WriteLog(functionMenu, operateType, comment, vchcode, delegate() { });
        }


        /// <summary>
        /// 在线写日志(同步)
        /// </summary>
        /// <param name="functionMenu"></param>
        /// <param name="operateType"></param>
        /// <param name="comment"></param>
        /// <param name="vchcode"></param>
        public static void SynWriteLog(string functionMenu, string operateType, string comment = "", int vchcode = 0)
        {
            // Unlike WriteLog, this call takes no callback. Optional arguments pass through
            // unchanged, with an empty comment and vchcode 0 by default.
            Service.SynWriteLog(functionMenu, operateType, comment, vchcode);
        }
        #endregion

        public static IHashObject YearDateInfo(string period)
        {
            // Forwards the period string unchanged and returns the service's hash as is.
            return Service.YearDateInfo(period);
        }

        /// <summary>
        /// 判断数据库是否初始化过
        /// </summary>
        /// <returns></returns>
        public static bool IsInitialed()
        {
            // A missing iniover key makes IniOver seed and return 0, so an unset value counts as
            // initialized here.
            int iniOver = SysData.IniOver;
            if (iniOver == 0)
                return true;
            else
                return false;



        }



        /// <summary>
        /// 删除数据刷新对应的tab
        /// </summary>
        /// <param name="grid">需要刷新的grid</param>
        /// <param name="pageParams">刷新新数据需要的参数</param>
        /// <param name="obj">参差grid的相关值</param>
        public static void DelectToRefreshGrid(XWGrid grid, IHashObject pageParams, IHashObject obj)
        {
            // obj describes the grid before the deletion: the selected row, the page index and how
            // many rows that page held.
            int oldDelRowIndex = obj.GetValue<int>("rowindex", 0);
            int oldDelPageIndex = obj.GetValue<int>("pageindex", 0);
            int oldPageRowCount = obj.GetValue<int>("rowcount", 0);

            // If the deleted row was the only one on a later page, that page is now empty. The
            // code steps back one page and aims at its last row. Example: page index 2 with one
            // row and a page size of 20 becomes page index 1, row 19.
            if (oldPageRowCount == 1 && oldDelPageIndex != 0)
            {
                oldDelPageIndex--;
                oldDelRowIndex = ((Carpa.Windows.Controls.DataGrid)grid).Pager.PageSize - 1;
            }

            ((Carpa.Windows.Controls.DataGrid)grid).Pager.RefreshPage(pageParams, oldDelPageIndex, delegate()
            {
                // When the reloaded page is empty, the selection is left as the grid set it.
                if (grid.DataSource.Count == 0)
                    return;
                // Deleting the last row of a page (other than row 0) selects the new last row:
                // rowcount 5 and rowindex 4 select grid.RowCount - 1. Otherwise the same index is
                // kept, which lands on the row that moved up. After the step-back above, rowcount
                // is 1, so the PageSize - 1 index is kept.
                grid.SelectedRowIndex = oldDelRowIndex == oldPageRowCount - 1 && oldDelRowIndex != 0 ? grid.RowCount - 1 : oldDelRowIndex;
            });
        }



        /// <summary>
        /// 添加数据刷新对应的tab
        /// </summary>
        /// <param name="grid">需要刷新的grid</param>
        /// <param name="pageParams">刷新新数据需要的参数</param>
        /// <param name="obj">参差grid的相关值</param>
        public static void AddToRefreshGrid(XWGrid grid, IHashObject pageParams, IHashObject obj)
        {
            // When ptypetype and isFWP are both 1, the code below forces the first page and row.
            bool IsPtypeClassify = pageParams.GetValue<int>("ptypetype", 0) == 1;
            bool IsFromWinPage = pageParams.GetValue<int>("isFWP", 0) == 1;

            int oldAddRowIndex = obj.GetValue<int>("rowindex", 0);
            int oldAddPageIndex = obj.GetValue<int>("pageindex", 0);
            int oldAddPageCount = obj.GetValue<int>("rowcount", 0);

            // A missing status reads as -1, which takes the first branch below.
            int Status = obj.GetValue<int>("status", -1);

            // Any status other than 2 or 3, or any status with classifyFlag set, keeps the page
            // and targets the row after the earlier selection; for example, rowindex 4 becomes 5.
            // Status 2 without the flag keeps the raw indexes.
            if ((Status != 2 && Status != 3) || obj.GetValue<bool>("classifyFlag", false))
            {
                oldAddPageIndex = obj.GetValue<int>("pageindex", 0);
                oldAddRowIndex = obj.GetValue<int>("rowindex", 0) + 1;
            }
            // Status 3 without classifyFlag resets the target to the first row of the first page.
            if (Status == 3 && !obj.GetValue<bool>("classifyFlag", false))
            {
                oldAddPageIndex = 0;
                oldAddRowIndex = 0;
            }
            
            // Applied last, so it overrides whatever the status checks chose.
            if (IsFromWinPage)
            {
                if (IsPtypeClassify)
                {
                    oldAddPageIndex = 0;
                    oldAddRowIndex = 0;
                }
            }
            
            ((Carpa.Windows.Controls.DataGrid)grid).Pager.RefreshPage(pageParams, oldAddPageIndex, delegate()
            {
                // Selection is restored only when the reloaded grid already has a selected row;
                // SelectOldIndex then clamps the target to the rows loaded.
                if (grid.SelectedRowIndex > -1)
                {
                    SelectOldIndex(grid, oldAddRowIndex);
                }
            });
        }


        /// <summary>
        /// 展现单据错误的对话框
        /// </summary>
        /// <param name="erroNum"></param>
        public static void ShowBillErrorMessage(int erroNum, IHashObject obj)
        {
            Service.ShowBillErrorMessage(erroNum,obj);
        }



        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="ReciveID">收消息的人员ID</param>
        /// <param name="Message">发送信息</param>
        /// <param name="MessageAddtion">消息的附件（点击信息之后做的操作）</param>
        /// <param name="MessageType">消息类型</param>
        public static void SendMessage(string ReciveID, string Message,string MessageAddtion ,int MessageType)
        {
            // The sender is the current user from UserInfo; the other fields pass the arguments
            // through under these keys.
            IHashObject msgInfo = new HashObject();
            msgInfo["SendID"] = UserInfo.UserID;
            msgInfo["ReciveID"] = ReciveID;
            msgInfo["MSG"] = Message;
            msgInfo["MSGAddtion"] = MessageAddtion;
            msgInfo["MSGType"] = MessageType;
            // Fire and forget: the empty completion delegate ignores the result.
            Service.SendMessage(msgInfo, delegate() { });
        }
        
        /// <summary>
        /// 发送审批消息
        /// </summary>
        /// <param name="vchType">单据类型</param>
        /// <param name="vchCode">单据码</param>
        public static void SendFlowMessage(int vchType, string vchCode)
        {
            var proxy = new PassVchBillServiceProxy();
            // The auditor list arrives in this callback. Each listed user gets one message naming
            // the bill type, with vchCode as the attachment and vchType as the message type.
            proxy.GetAuitUserList(vchType, 0, delegate(IList userlist)
            {
                foreach (IHashObject ehash in userlist)
                {
                    var etypeid = ehash.GetValue<string>("etypeid", string.Empty);
                    // The display name of the bill type is looked up in the vtype base-info cache
                    // once per user, inside the loop.
                    var msg = string.Format("请审核【{0}】",AppUtilsClient.GetBaseInfoCacheKeyValue("vtype", vchType.ToString(), "vfullname").ToString());
                    SendMessage(etypeid, msg, vchCode, vchType);
                }
            });
        }
        
        /// <summary>
        /// 选中旧的下标
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="oldIndex"></param>
        public static void SelectOldIndex(XWGrid grid, int oldIndex)
        {
            int DataCount = grid.DataSource.Count;
            // -1 means there was no earlier selection, so the first row is chosen when any rows
            // exist.
            if (oldIndex == -1 && DataCount != 0)
            {
                grid.SelectedRowIndex = 0;
                return;
            }
            // An index past the end is clamped to the last row: with 3 rows, oldIndex 5 selects 2.
            // With no rows, this sets the selection to -1.
            if (DataCount < oldIndex + 1)
            {
                grid.SelectedRowIndex = DataCount - 1;
                return;
            }
            grid.SelectedRowIndex = oldIndex;


        }



        /// <summary>
        /// 写入批发往来单位自定义修改日志
        /// </summary>
        /// <param name="controlName"></param>
        /// <param name="beforeEdit"></param>
        /// <param name="afterEdit"></param>
        public static void CustomChangeWriteLog(int groupId, string controlName, string beforeEdit, string afterEdit, int vchcode = 0)
        {
            // Records one field change made by the current user; vchcode stays 0 unless the caller
            // passes one.
            IHashObject hash = new HashObject();
            hash["etypeid"] = UserInfo.UserID;
            hash["vchcode"] = vchcode;
            hash["groupid"] = groupId;
            hash["controlname"] = controlName;
            hash["beforeedit"] = beforeEdit;
            hash["afteredit"] = afterEdit;
            Service.CustomChangeWriteLog(hash, delegate() { });
        }
        /// <summary>
        /// 获取临时表vchcode 
        /// </summary>
        /// <param name="flag"> 0，自动简直架 1，自动盘点架</param>
        /// <returns></returns>
        public static IHashObject GetFromTmptabID(int flag)
        {
            // Passes the flag through unchanged and returns the service's hash.
            return Service.GetFromTmptabID(flag);
        }




    }
}
