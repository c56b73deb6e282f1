/*
 * Answers permission questions for the current user from two sources: the shared ALimit list of
 * limit definitions and the UserInfo.lim permission string, where each limit ID owns a
 * four-character block of '1'/'0' flags. Limit, GetLimitMessage and LimitNew wrap GetPower, which
 * finds the definition, reads the flag through GetLimit and GetLimitStr, and builds a readable
 * name for denial messages. CheckMenuLimit and GetMenuLimitPower apply menu-specific rules,
 * GetVchLimit builds denial text for vouchers, and SetLimitStr writes a block back. The
 * super-administrator ID short-circuits to full access in most entry points.
 */
using System;
using System.Linq;
using Carpa.Collections;
using Carpa.Windows.Common;
using DorneLix.Proxy;
using Carpa.Windows.Common.BizObjects;
using System.Collections.Generic;

namespace ValtaRia.Common
{
    public static class LimitUtils
    {
        /// <summary>
        /// Limit definitions shared by every lookup here; each entry is matched on its "limitID"
        /// value by a linear scan, and GetPower also reads "limitName" and "limitPageNo" from the
        /// match. An ID with no entry is denied by GetPower but allowed by GetMenuLimitPower.
        /// </summary>
        public static IHashObjectList ALimit = new HashObjectList();

        #region
        /// <summary>
        /// Returns whether the user holds the given operation on the function; a nonzero aWarn asks
        /// UIUtils.CheckError to report a refusal, while aWarn 0 only returns the result.
        /// </summary>
        public static bool Limit(int limitID, OperatorLimit limitType, int aWarn = 0)
        {
            string szMsg = "";
            if (UserInfo.UserID == "00000")    //超级管理员
                return true;
            if (limitID == -1)               //无需控制
                return true;
            if (limitID == 0)                //限制为用户不能使用
                UIUtils.CheckError(aWarn != 0, "此功能只有管理员才能使用！");

            bool bRet = GetPower(limitID, limitType, ref szMsg);
            // szMsg comes back from GetPower as the quoted function name plus an operation label,
            // so for a function named X and opeView the text reads 您没有“X【查看】”权限！.
            UIUtils.CheckError(!bRet && aWarn != 0, "您没有" + szMsg + "权限！");
            return bRet;
        }

        /// <summary>
        /// 判断权限并返回提示信息
        /// </summary>
        /// <param name="limitID"></param>
        /// <param name="limitType"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool GetLimitMessage(int limitID, OperatorLimit limitType, out string message)
        {
            string szMsg = "";
            if (UserInfo.UserID == "00000")    //超级管理员
            {
                message = "";
                return true;
            }

            if (limitID == 0)                //限制为用户不能使用
                message = "此功能只有管理员才能使用！";

            // The message is empty when the permission is granted and the denial text built from
            // GetPower's name otherwise.
            bool bRet = GetPower(limitID, limitType, ref szMsg);
            message = bRet ? "" : ("您没有" + szMsg + "权限！");
            return bRet;
        }

        /// <summary>
        /// Encodes the outcome as a string instead of a bool: "user" when granted, the denial text
        /// when refused with a nonzero aWarn, and "other" when refused with aWarn 0.
        /// </summary>
        public static string LimitNew(int limitID, OperatorLimit limitType, int aWarn)
        {
            string szMsg = "";
            string typeLimt = string.Empty;

            if (UserInfo.UserID == "00000")    //超级管理员
            {
                typeLimt = "admin";
            }
            if (limitID == 0 && aWarn != 0)                //限制为用户不能使用
                typeLimt = "此功能只有管理员才能使用！";

            // The assignments below run in order and later ones replace earlier ones, so the
            // returned value is decided by the GetPower result and aWarn.
            bool bRet = GetPower(limitID, limitType, ref szMsg);

            if (bRet == false && aWarn != 0)
                typeLimt = "您没有" + szMsg + "权限！";

            if (bRet == true)
                typeLimt = "user";

            if (!bRet && aWarn == 0)
                typeLimt = "other";

            return typeLimt;
        }

        /// <summary>
        /// Finds the definition for limitID in ALimit, takes the grant flag from UserInfo.lim, and
        /// fills limitName with the quoted name plus a label chosen by the definition's
        /// "limitPageNo" category and the operation; a missing definition yields false with a
        /// generic phrase.
        /// </summary>
        public static bool GetPower(int limitID, OperatorLimit limitType, ref string limitName)
        {
            bool bRet = false;

            IHashObject dmLimit = new HashObject();
            bool aFind = false;
            if (UserInfo.UserID == "00000")
            {
                return true;
            }
            foreach (IHashObject item in ALimit)
            {
                if (item.GetValue<int>("limitID") == limitID)
                {
                    dmLimit = item;
                    aFind = true;
                    break;
                }
            }

            if (aFind)
            {
                // Casting limitType passes the enum's numeric value as the 1-based position of the
                // flag inside the function's four-character block.
                bRet = GetLimit(limitID, (int)limitType, UserInfo.lim);
                // Category 1 maps the four operations to view, entry, posting and print; any other
                // operation returns false even when the flag was set.
                if (dmLimit != null && dmLimit.GetValue<int>("limitPageNo") == 1)//单据类
                {
                    switch (limitType)
                    {
                        case OperatorLimit.opeView:
                            limitName = "“" + dmLimit.GetValue<string>("limitName") + "【查看】”";
                            break;
                        case OperatorLimit.opeAdd:
                            limitName = "“" + dmLimit.GetValue<string>("limitName") + "【录入】”";
                            break;
                        case OperatorLimit.opeMod:
                            limitName = "“" + dmLimit.GetValue<string>("limitName") + "【过账】”";
                            break;
                        case OperatorLimit.opePrint:
                            limitName = "“" + dmLimit.GetValue<string>("limitName") + "【打印】”";
                            break;
                        default:
                            limitName = "";
                            return false;
                    }
                }
                // Category 2 accepts only view and the opeAdd slot, which is labelled print here;
                // opeMod and opePrint fall to the default and return false.
                if (dmLimit != null && dmLimit.GetValue<int>("limitPageNo") == 2)//报表类
                {
                    switch (limitType)
                    {
                        case OperatorLimit.opeView:
                            limitName = "“" + dmLimit.GetValue<string>("limitName") + "【查看】”";
                            break;
                        case OperatorLimit.opeAdd:
                            limitName = "“" + dmLimit.GetValue<string>("limitName") + "【打印】”";
                            break;
                        default:
                            limitName = "";
                            return false;
                    }
                }
                // Category 3 labels the four slots view-and-run, add-and-copy, modify-and-delete
                // and print.
                if (dmLimit != null && dmLimit.GetValue<int>("limitPageNo") == 3)//决策
                {
                    switch (limitType)
                    {
                        case OperatorLimit.opeView:
                            limitName = "“" + dmLimit.GetValue<string>("limitName") + "【查看执行】”";
                            break;
                        case OperatorLimit.opeAdd:
                            limitName = "“" + dmLimit.GetValue<string>("limitName") + "【新增复制】”";
                            break;
                        case OperatorLimit.opeMod:
                            limitName = "“" + dmLimit.GetValue<string>("limitName") + "【修改删除】”";
                            break;
                        case OperatorLimit.opePrint:
                            limitName = "“" + dmLimit.GetValue<string>("limitName") + "【打印】”";
                            break;
                        default:
                            limitName = "";
                            return false;
                    }
                }

                // Category 4 accepts three slots: opeAdd is labelled execute and opeMod is
                // labelled print; opePrint returns false.
                if (dmLimit != null && dmLimit.GetValue<int>("limitPageNo") == 4)//审核类
                {
                    switch (limitType)
                    {
                        case OperatorLimit.opeView:
                            limitName = "“" + dmLimit.GetValue<string>("limitName") + "【查看】”";
                            break;
                        case OperatorLimit.opeAdd:
                            limitName = "“" + dmLimit.GetValue<string>("limitName") + "【执行】”";
                            break;
                        case OperatorLimit.opeMod:
                            limitName = "“" + dmLimit.GetValue<string>("limitName") + "【打印】”";
                            break;
                        default:
                            limitName = "";
                            return false;
                    }
                }
            }
            else
            {
                // The phrase fits the callers' 您没有…权限！ template as a generic description of the
                // function.
                limitName = "使用此项功能的";
                return false;
            }



            return bRet;
        }

        /// <summary>
        /// 供单据检验权限客户端通用调用
        /// </summary>
        /// <param name="limitNo"></param>
        /// <returns>无权限时的提示信息</returns>
        public static string GetVchLimit(int limitNo)
        {
            string szMsg = string.Empty;
            bool isFind = false;
            IHashObject dmLimit = new HashObject();
            foreach (IHashObject item in ALimit)
            {
                if (item.GetValue<int>("limitID") == limitNo)
                {
                    dmLimit = item;
                    isFind = true;
                    break;
                }
            }

            if (isFind)
            {
                // These IDs name only the entry operation, the next branch names add and copy, and
                // every other found ID names entry and posting.
                if (new List<int> { 7, 8, 147, 155, 156, 184 }.Contains(limitNo))
                {
                    szMsg = "您没有\"" + dmLimit.GetValue<string>("limitName") + "【录入】\"权限！";
                }
                else if (limitNo == 162 ||  //现部
                          limitNo == 180 ||  //事部
                          limitNo == 181)//现部调整
                {
                    szMsg = "您没有\"" + dmLimit.GetValue<string>("limitName") + "【新增】和【复制】\"权限！";
                }
                else
                {
                    szMsg = "您没有\"" + dmLimit.GetValue<string>("limitName") + "【录入】和【过账】\"权限！";
                }
            }
            else
            {
                szMsg = "您没有使用此项功能的权限！";
            }

            return szMsg;
        }

        /// <summary>
        /// 根据功能号来判断是否有某个功能项的使用权限
        /// </summary>
        /// <param name="limitID">功能号</param>
        /// <param name="limitType">功能项</param>
        /// <param name="szLimit">用户当前权限字符串</param>
        /// <returns></returns>
        public static bool GetLimit(int limitID, int limitType, string szLimit)
        {
            // Example: limitType 2 reads szTemp[1], so a block of "1011" gives false; a limitType
            // outside 1–4 indexes outside the four-character block and throws
            // IndexOutOfRangeException.
            string szTemp = GetLimitStr(limitID, szLimit, UserInfo.UserID);
            return szTemp[limitType - 1] == '1';
        }

        /// <summary>
        /// 截取用户指定功能号的权限串
        /// </summary>
        /// <param name="limitID">功能号</param>
        /// <param name="szLimit">用户权限字符串</param>
        /// <param name="userID">用户编号</param>
        /// <returns></returns>
        public static string GetLimitStr(int limitID, string szLimit, string userID)
        {
            // Each limit ID owns four characters starting at (limitID-1)*4, so limitID 3 reads
            // characters 8–11; Substring throws ArgumentOutOfRangeException when limitID is below
            // 1 or szLimit is shorter than limitID*4.
            string szTemp = "1111";

            /* 赋初值1111(管理员权限) */
            if (userID == "00000")
                return szTemp;
            else /* 截取出相应的部分权限 */
                szTemp = szLimit.Substring((limitID - 1) * 4, 4);
            return szTemp;
        }

        /// <summary>
        /// 将权限设置到权限字串中
        /// </summary>
        /// <param name="limitID">功能号</param>
        /// <param name="szLimit">权限串</param>
        /// <param name="limitString">原权限串</param>
        /// <returns>返回新的权限串</returns>
        public static string SetLimitStr(int limitID, string szLimit, string limitString)
        {
            // Keeps the prefix before (limitID-1)*4 and the suffix from limitID*4 and puts szLimit
            // between them; for limitID 2 on a 12-character string, characters 4–7 are replaced,
            // and szLimit must be four characters for later blocks to stay at their offsets.
            limitString = limitString.Substring(0, (limitID - 1) * 4) + szLimit + limitString.Substring(limitID * 4, limitString.Length - limitID * 4);
            return limitString;
        }

        /// <summary>
        /// 检核当前用户对某个功能是否定义了权限(此功能是菜单XML文件外挂进去的菜单)，如果未定义，根据默认设置可以使用
        /// </summary>
        /// <param name="limitID">功能号</param>
        /// <returns></returns>
        public static bool CheckMenuLimit(int limitID)
        {
            bool bRet = false;

            if (UserInfo.UserID == "00000")    //超级管理员
                return true;

            if (limitID == 0) //0：该功能是 非三层菜单
                return true;

            // Menu access is decided by the first flag of the function's block.
            bRet = GetMenuLimitPower(limitID, 1);

            return bRet;
        }

        public static bool GetMenuLimitPower(int limitID, int limitType)
        {
            // These menus are checked on the second flag instead of the caller's limitType.
            if (limitID == 449 || limitID == 450) limitType = 2;
            if (limitID == 1412 || limitID == 1437) limitType = 2;//菜单1412 税务票据管理-电子票据上传审核 修改为打印权限，菜单1437 也做相同修改

            // With SysData.FINANCE set these two menus are refused here before any lookup,
            // whatever the user's flags are.
            if (SysData.FINANCE && (limitID == 367 || limitID == 368))//14客户10供应商(删除两个菜单)
            {
                return false;
            }

            bool bRet = false;

            IHashObject dmLimit = new HashObject();
            bool aFind = false;
            foreach (IHashObject item in ALimit)
            {
                if (item.GetValue<int>("limitID") == limitID)
                {
                    aFind = true;
                    break;
                }
            }

            if (aFind)
            {
                bRet = GetLimit(limitID, limitType, UserInfo.lim);
            }
            else
            {
                // Unlike GetPower, an ID with no definition in ALimit is allowed.
                return true;
            }

            return bRet;
        }
        #endregion
    }
}
