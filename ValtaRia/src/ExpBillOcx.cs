/*
 * Launches a locally installed ActiveX component that imports or exports business bills, after
 * checking that it is present and current. RunImpExpBill first asks a checker component whether
 * the component is registered at a fixed path and whether it needs an update. A missing component
 * leads to a download prompt, and an outdated one to an update prompt. Otherwise it fills an
 * ExpBillParms from the current user, system and DitDefInfo settings, serializes it to JSON and
 * passes the string to the component method named by operStr.
 */
using System;
using System.Windows;
using System.Windows.Browser;
using Application = System.Windows.Browser.Application;
using Carpa.Common;
using Galbenia.Serialization.Json;
using Carpa.Windows.Controls;
using ValtaRia.Common;

namespace ValtaRia
{
    /// <summary>
    /// Holds the values handed to the component as one JSON string. RunImpExpBill fills every
    /// property, including a service address ending in ?wsdl, before serializing it.
    /// </summary>
    public class ExpBillParms
    {
        private string operatorID;
        private int productTrade;
        private string wsdl;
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

        public int ProductTrade
        {
            get { return productTrade; }
            set { productTrade = value; }
        }

        public string Wsdl
        {
            get { return wsdl; }
            set { wsdl = value; }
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

        public ExpBillParms()
        {
        }
    }
    public class ExpBillOcx
    {

        #region 导入或导出业务单据 {A4BF8B76-4525-4CCF-9698-1F3C086A2B7F}
        /// <summary>
        /// operStr is used three ways. It picks the display verb (Imp or Exp; any other value
        /// leaves the verb empty), it forms the service name
        /// ~/ImportService/{operStr}BillService.asmx, and it is the name of the component method
        /// invoked, so it must match a method the component exposes.
        /// </summary>
        public static void RunImpExpBill(string operStr)
        {
            ScriptObject objCheck = null;
            ScriptObject objImpExpBill = null;
            string OperStrShow = string.Empty;
            switch (operStr)
            {
                case ("Imp"):
                    OperStrShow = "导入";
                    break;
                case ("Exp"):
                    OperStrShow = "导出";
                    break;
            }
            try
            {
                objCheck = HtmlPage.Window.CreateInstance("ActiveXObject", "CheckOcx.CCheckOcx");
                // Any result but "1" is turned into an exception so that it reaches the outer
                // catch and the installer is offered, the same path as a failure to create the
                // checker.
                if (objCheck.Invoke("Check", "{A4BF8B76-4525-4CCF-9698-1F3C086A2B7F}", "C:\\QuavoZa\\HHsoft\\ImpExp\\BizImpExp.ocx").ToString() != "1")
                {
                    throw new Exception();
                }
                string checkResult = objCheck.Invoke("CheckVer", "{A4BF8B76-4525-4CCF-9698-1F3C086A2B7F}", "1.0.1.9").ToString();
                // A "true" from CheckVer is handled as the installed copy needing the given
                // version: the user gets the updater link and nothing runs.
                if (checkResult == "true")
                {

                    string msg = "管家婆辉煌Online业务单据" + OperStrShow + "组件有更新，请下载文件到本机后，关闭浏览器并安装新组件后，再使用" + OperStrShow + "功能！";
                    GraspMessageBox.ConfirmOk(msg, () =>
                        {
                            HtmlPage.Window.Navigate(new Uri(Application.Current.Host.Source, string.Format("../setup/NetPackage/管家婆辉煌Online业务单据导入导出组件更新V{0}.exe", ("1.0.1.9"))), "_parent");
                        });
                    return;
                }

                // This creation sits outside the inner try, so if it fails the user gets the
                // install prompt rather than the error message.
                objImpExpBill = HtmlPage.Window.CreateInstance("ActiveXObject", "BizImpExp.CoBizImpExp");

                // 执行内框架
                try
                {
                    // 参数
                    ExpBillParms xwAction = new ExpBillParms();
                    xwAction.OperatorID = UserInfo.UserID;
                    xwAction.ProductTrade = SysData.Product_Trade;
                    xwAction.Wsdl = BrowserUtils.ConvertUrl("~/ImportService/" + operStr + "BillService.asmx") + "?wsdl";
                    xwAction.DitcentRate = DitDefInfo.DitcentRate;
                    xwAction.DitDisCount = DitDefInfo.DitDiscount;
                    xwAction.DitPrice = DitDefInfo.DitPrice;
                    xwAction.DitQty = DitDefInfo.DitQty;
                    xwAction.DitTax = DitDefInfo.DitTax;
                    xwAction.DitTotal = DitDefInfo.DitTotal;
                    xwAction.DitUnitRate = DitDefInfo.DitUnitRate;


                    // 转化为json数据
                    string jsonStringData = JavaScriptSerializer.CreateInstance().Serialize(xwAction);
                    objImpExpBill.Invoke(operStr, jsonStringData);
                }
                catch
                {
                    Carpa.Windows.Common.MessageBox.Show("执行" + OperStrShow + "时出错，请联系开发人员。");
                }
            }
            catch
            {
                string msg = "请下载管家婆辉煌Online业务单据" + OperStrShow + "组件后使用" + OperStrShow + "功能！";
                GraspMessageBox.ConfirmOk(msg, () =>
                    {
                        HtmlPage.Window.Navigate(new Uri(Application.Current.Host.Source, string.Format("../setup/NetPackage/管家婆辉煌Online业务单据导入导出组件V{0}.exe", ("1.0.1.9"))), "_parent");
                    });
            }
        }
        #endregion

    }
}
