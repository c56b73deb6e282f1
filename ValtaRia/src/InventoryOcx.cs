/*
 * Starts a local ActiveX component created as ImportPandianTool.ImportPandian, after a checker
 * component reports whether that component needs updating. GetInventory fills an InventoryParms
 * from the logged-in user, the login date and the DitDefInfo settings, serializes it to JSON and
 * passes the string to the component's Execute method. A failure to create the checker or the
 * component offers the installer download in the parent frame. A failure while building or running
 * shows a message instead.
 */
using System;
using System.Windows;
using System.Windows.Browser;
using Application = System.Windows.Browser.Application;
using Carpa.Common;
using Galbenia.Serialization.Json;
using Carpa.Windows.Controls;

namespace ValtaRia
{
    public class InventoryOcx
    {

        #region 盘点机接口 {9D3A257A-5321-485F-A414-5B7C23C2F9FB}
        /// <summary>
        /// This instance method reads no instance state, so any new InventoryOcx works. Only
        /// CheckVer is used, with no Check against a registered path, and an update result returns
        /// early without creating the component.
        /// </summary>
        public void GetInventory()
        {
            ScriptObject objCheck = null;
            ScriptObject objImpExpBill = null;

            try
            {
                objCheck = HtmlPage.Window.CreateInstance("ActiveXObject", "CheckOcx.CCheckOcx");
                string checkResult = objCheck.Invoke("CheckVer", "{9D3A257A-5321-485F-A414-5B7C23C2F9FB}", "1.0.1.23").ToString();
                if (checkResult == "true")
                {                                                            
                    GraspMessageBox.ConfirmOk("管家婆辉煌Online导入盘点机数据组件有更新，请下载文件到本机后，关闭浏览器并安装新组件后，再使用盘点机接口功能！", () =>
                        {
                            HtmlPage.Window.Navigate(new Uri(Application.Current.Host.Source, string.Format("../setup/NetPackage/管家婆辉煌Online导入盘点机数据组件更新V{0}.exe", ("1.0.1.23"))), "_parent");
                        });
                    return;
                }

                // This creation sits in the outer try, so a failure here gives the install prompt,
                // not the error message below.
                objImpExpBill = HtmlPage.Window.CreateInstance("ActiveXObject", "ImportPandianTool.ImportPandian");

                // 执行内框架
                try
                {
                    // 参数
                    InventoryParms xwAction = new InventoryParms();
                    xwAction.OperatorID = UserInfo.UserID;
                    // The service address gets a ?wsdl suffix so that the component receives the
                    // address of the service description.
                    xwAction.Wsdl = BrowserUtils.ConvertUrl("~/ImportService/InventoryService.asmx") + "?wsdl";
                    xwAction.LoginToday = UserInfo.LoginDate;
                    xwAction.DitcentRate = DitDefInfo.DitcentRate;
                    xwAction.DitDisCount = DitDefInfo.DitDiscount;
                    xwAction.DitPrice = DitDefInfo.DitPrice;
                    xwAction.DitQty = DitDefInfo.DitQty;
                    xwAction.DitTax = DitDefInfo.DitTax;
                    xwAction.DitTotal = DitDefInfo.DitTotal;
                    xwAction.DitUnitRate = DitDefInfo.DitUnitRate;

                    // 转化为json数据
                    string jsonStringData = JavaScriptSerializer.CreateInstance().Serialize(xwAction);                    
                    // Nothing is read back from Execute, and only an exception changes what the
                    // user sees.
                    objImpExpBill.Invoke("Execute", jsonStringData);
                }
                catch
                {
                    // This message covers failures from filling the parameters, serializing them
                    // or invoking the component.
                    Carpa.Windows.Common.MessageBox.Show("检查盘点机导入控件时出错，请联系开发人员。");
                }
            }
            catch
            {
                GraspMessageBox.ConfirmOk("请下载管家婆辉煌Online导入盘点机数据组件后使用盘点机接口功能！", () =>
                {
                    HtmlPage.Window.Navigate(new Uri(Application.Current.Host.Source, string.Format("../setup/NetPackage/管家婆辉煌Online导入盘点机数据组件V{0}.exe", ("1.0.1.23"))), "_parent");
                });
            }
        }
        #endregion

    }
    /// <summary>
    /// The values handed to the component as one JSON string. Unlike the bill parameter classes, it
    /// carries LoginToday and has no ProductTrade.
    /// </summary>
    public class InventoryParms
    {
        private string operatorID;
        private string wsdl;
        private string logintoday;
        private int ditqty;
        private int ditprice;
        private int dittotal;
        private int ditdiscount;
        private int dittax;
        private int ditunitrate;
        private int ditcentrate;

        public string OperatorID
        {
            get { return operatorID; }
            set { operatorID = value; }
        }

        public string Wsdl
        {
            get { return wsdl; }
            set { wsdl = value; }
        }
        public string LoginToday
        {
            get { return logintoday; }
            set { logintoday = value; }
        }

        public int DitQty
        {
            get { return ditqty; }
            set { ditqty = value; }
        }

        public int DitPrice
        {
            get { return ditprice; }
            set { ditprice = value; }
        }

        public int DitTotal
        {
            get { return dittotal; }
            set { dittotal = value; }
        }

        public int DitDisCount
        {
            get { return ditdiscount; }
            set { ditdiscount = value; }
        }

        public int DitTax
        {
            get { return dittax; }
            set { dittax = value; }
        }

        public int DitUnitRate
        {
            get { return ditunitrate; }
            set { ditunitrate = value; }
        }

        public int DitcentRate
        {
            get { return ditcentrate; }
            set { ditcentrate = value; }
        }

        public InventoryParms()
        {
        }
    }
}
