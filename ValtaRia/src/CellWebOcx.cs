/*
 * Asks a checker ActiveX control whether a report component is registered at the expected path and
 * whether it needs an update, returning true only when it is installed and needs none. If the
 * checker cannot be created, if its query throws, or if it gives a "Check" reply other than "1",
 * the install download is offered. A "true" reply to the version check offers the update download
 * instead. Both paths return false.
 */
using System;
using System.Windows;
using System.Windows.Browser;
using Application = System.Windows.Browser.Application;
using System.Windows.Controls;
using Carpa.Common;

namespace ValtaRia
{
    public static class CellWebOcx
    {
        public static bool CheckCellWeb()
        {
            ScriptObject okuu = null;
            var okc = true;

            try
            {
                okuu = HtmlPage.Window.CreateInstance("ActiveXObject", new object[] { "CheckOcx.CCheckOcx" });
                // A reply other than "1" is turned into an exception so that the catch below shows
                // the install prompt.
                if (okuu.Invoke("Check", "{BBF3C4BC-63E4-4FC5-B9E1-782663D4EA47}", "C:\\QuavoZa\\HHsoft\\CellWeb\\CellWeb5.ocx").ToString() !="1")
                     throw new Exception();
                // A "true" reply here leads to the update prompt and a false result.
                if (okuu.Invoke("CheckVer", "{BBF3C4BC-63E4-4FC5-B9E1-782663D4EA47}", "5.3.9.16").ToString() =="true")
                {
                    GraspMessageBox.ConfirmOk("管家婆辉煌Online自定义报表组件有更新，请下载文件到本机后，关闭浏览器并安装新组件后，再使用自定义报表功能！", () => {
                        HtmlPage.Window.Navigate(new Uri(Application.Current.Host.Source,
                       string.Format("../setup/NetPackage/管家婆辉煌Online自定义报表组件更新V{0}.exe", "5.3.9.16")), "_parent");
                    });
                    okc = false;
                   
                }
            }
            catch (Exception)
            {
                GraspMessageBox.ConfirmOk("请下载管家婆辉煌Online自定义报表组件后使用自定义报表功能！", () => {
                    HtmlPage.Window.Navigate(new Uri(Application.Current.Host.Source,
                      string.Format("../setup/NetPackage/管家婆辉煌Online自定义报表组件V{0}.exe", "5.3.9.16")), "_parent");
                });
                okc = false;
            }
            finally
            {
                okuu = null;
            }
            return okc;
        }


    }
}
