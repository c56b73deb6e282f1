/*
 * Opens a help file at a fixed local path through an ActiveX component, after a checker component
 * reports whether that component needs updating. A failure to create either component leads to a
 * download prompt, and a failure in Open shows an error message.
 */
using System;
using System.Windows;
using System.Windows.Browser;
using Application = System.Windows.Browser.Application;
using Carpa.Common;
using Carpa.Windows.Controls;
namespace ValtaRia
{
    public class HelpOcx
    {
        #region 描述：使用帮助
        public void UseHelpChm(string file)
        {
           
            ScriptObject checkObject = null;
            ScriptObject openChmObject = null;
            try
            {
                checkObject = HtmlPage.Window.CreateInstance("ActiveXObject", "CheckOcx.CCheckOcx");
                // No registration check through Check is made here. Presence is inferred only from
                // whether this call and the creation below succeed.
                string checkResult = checkObject.Invoke("CheckVer", "{7EC1EF4B-CF9B-4E25-9088-CD76BDA076FD}", "1.0.1.13").ToString();
                if (checkResult == "true")
                {
                    GraspMessageBox.ConfirmOk("管家婆辉煌Online帮助组件有更新，请下载文件到本机后，关闭浏览器并安装新组件后，再使用帮助功能！", () =>
                        {
                            HtmlPage.Window.Navigate(new Uri(Application.Current.Host.Source, string.Format("../setup/NetPackage/管家婆辉煌Online帮助组件更新V{0}.exe",("1.0.1.13"))), "_parent");
                        });
                    
                    return;
                }

                openChmObject = HtmlPage.Window.CreateInstance("ActiveXObject", "ChmFile.ChmFile");
                try
                {
                    // file is passed through unchanged as the second argument, after the fixed
                    // help file path.
                    openChmObject.Invoke("Open", new object[] { "C:\\QuavoZa\\hhsoft\\help\\HelpNew.chm", file });
                }
                catch
                {
                    Carpa.Windows.Common.MessageBox.Show("打开帮助文件时出错，请联系开发人员。");
                }
            }
            catch
            {
                // 如果出错，则说明没有安装有效的activex.
                GraspMessageBox.ConfirmOk("请下载管家婆辉煌Online帮助组件后使用帮助功能！", () =>
                {
                    HtmlPage.Window.Navigate(new Uri(Application.Current.Host.Source, string.Format("../setup/NetPackage/管家婆辉煌Online帮助组件V{0}.exe",("1.0.1.13"))), "_parent");
                });
            }
        }
        #endregion
    }
}
