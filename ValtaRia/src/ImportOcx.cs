/*
 * Launches a local ActiveX base-data import component after checking that it is registered and
 * current. When done, it logs a close entry and asks a service proxy to invalidate the base-info
 * cache.
 */
using System;
using System.Windows;
using System.Windows.Browser;
using Application = System.Windows.Browser.Application;
using Carpa.Common;
using Carpa.Windows.Controls;
using Carpa.Windows.Controls.Extensions;

namespace ValtaRia
{
    public static class ImportOcx
    {

        #region 描述：导入
        public static void RunImport(string typeid, string filterString)
        {
            ScriptObject objCheck = null;
            ScriptObject objImport = null;
            try
            {
                // The outer try has no catch, only a finally. The log entry and the cache
                // invalidation therefore run on every exit: after the early return from the update
                // prompt, after either error prompt, and after a normal run.
                try
                {
                    objCheck = HtmlPage.Window.CreateInstance("ActiveXObject", "CheckOcx.CCheckOcx");
                    // Any result other than "1" is turned into an exception so that it reaches the
                    // install prompt below, as a failure to create the checker would.
                    if (objCheck.Invoke("Check", "{33FCE4EE-2551-4350-8E58-F3F11FAB1AA6}", "C:\\QuavoZa\\HHsoft\\Import\\xwImport.ocx").ToString() != "1")
                    {
                        throw new Exception();
                    }
                    string checkResult = objCheck.Invoke("CheckVer", "{33FCE4EE-2551-4350-8E58-F3F11FAB1AA6}", "1.0.1.16").ToString();
                    if (checkResult == "true")
                    {
                        GraspMessageBox.ConfirmOk("管家婆辉煌Online导入组件有更新，请下载文件到本机后，关闭浏览器并安装新组件后，再使用导入功能！", () =>
                            {
                                HtmlPage.Window.Navigate(new Uri(Application.Current.Host.Source, string.Format("../setup/NetPackage/管家婆辉煌Online导入组件更新V{0}.exe", ("1.0.1.16"))), "_parent");
                            });
                        return;
                    }
                    objImport = HtmlPage.Window.CreateInstance("ActiveXObject", "xwImport.XwComImport");

                    // 创建报表action
                    try
                    {
                        ReportAction xwAction = new ReportAction();
                        xwAction.Grid = "Grid";
                        xwAction.ReportName = "导入";

                        // 产生资源文件

                        string strWsdl = BrowserUtils.ConvertUrl("~/ImportService/QueryService.asmx");
                        ValtaRia.Common.BusinessComm.WriteLog("导入基本信息", "查看", "", 0);
                        // The "view" log entry is written before the component runs, so it is
                        // recorded even if RunIDWS then throws. Only ServerCookie from the
                        // ReportAction is passed, with a fixed key string, the service URL without
                        // a ?wsdl suffix, an empty string and filterString unchanged.
                        objImport.Invoke("RunIDWS", xwAction.ServerCookie, "ComDataImportValidString", strWsdl, string.Empty, filterString);
                    }
                    catch
                    {
                        Carpa.Windows.Common.MessageBox.Show("执行导入时出错，请联系开发人员。");
                    }
                }
                catch
                {
                    GraspMessageBox.ConfirmOk("请下载管家婆辉煌Online导入组件后使用导入功能！", () =>
                    {
                        HtmlPage.Window.Navigate(new Uri(Application.Current.Host.Source, string.Format("../setup/NetPackage/管家婆辉煌Online导入组件V{0}.exe", ("1.0.1.16"))), "_parent");
                    });
                }
            }
            finally
            {
                //刷新本机缓存
                ValtaRia.Common.BusinessComm.WriteLog("导入基本信息", "关闭", "", 0);
                DorneLix.Common.Proxy.BusinessCommServiceProxy proxy = new DorneLix.Common.Proxy.BusinessCommServiceProxy();
                proxy.InvalidateBaseInfoCache();
            }
        }
        #endregion

    }
}
