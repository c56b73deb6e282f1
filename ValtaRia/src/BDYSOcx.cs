/*
 * Reads an identifier and an application level from a client-side ActiveX key component and
 * returns them as a YSData, or null when that fails, so callers must treat null as no usable key.
 */
using System;
using System.Windows;
using System.Windows.Browser;
using Application = System.Windows.Browser.Application;
using Carpa.Windows.Controls;

namespace ValtaRia
{
    public static class BDYSOcx
    {
        #region 描述：检查客户端的安全钥匙控件并得到校验码和应用等级
        public static YSData GetYSMessage()
        {
            
            ScriptObject objBDYS = null;
            try
            {
                // If this creation throws, the outer catch offers the driver installer in the
                // parent frame, resolved against the application's host source. A throw from
                // either read below, including the unboxing to double, lands in the inner catch
                // instead, which shows a message.
                objBDYS = HtmlPage.Window.CreateInstance("ActiveXObject", "goPass.ePass");
                try
                {
                    return new YSData()
                    {
                        KeyNo = (string)objBDYS.Invoke("Get_ePassId"),
                        Level = Convert.ToInt32((double)objBDYS.Invoke("Get_AppLevel"))
                    };                    
                }
                catch
                {
                    Carpa.Windows.Common.MessageBox.Show("请插入安全钥匙后操作。安全钥匙详情参见帮助！");
                    return null;
                }

            }
            catch
            {
                GraspMessageBox.ConfirmOk("该操作员需要安全钥匙，请下载任我行安全钥匙驱动程序后使用安全钥匙功能！",
                    () =>
                    {
                        HtmlPage.Window.Navigate(new Uri(Application.Current.Host.Source,"../setup/任我行安全钥匙驱动程序.exe"),"_parent");
                    });
                return null;
            }
        }
        #endregion

    }
    public class YSData
    {
        private int level;
        private string keyNo;

        public int Level
        {
            get { return level; }
            set { level = value; }
        }

        public string KeyNo
        {
            get { return keyNo; }
            set { keyNo = value; }
        }
    }
}
