/*
 * Runs a local ActiveX bill-import component and turns what it returns into an ImportBillData.
 * ImportBill asks a checker component whether the importer needs an update, then fills an
 * ImportBillParms and serializes it to JSON. It passes that string to the component's Import
 * method and deserializes the JSON string that comes back. ImportBillData carries a DataList array
 * of rows plus StoryBill and Grid. Every failure path returns null after a prompt or message.
 */
using System;
using System.Windows;
using System.Windows.Browser;
using Application = System.Windows.Browser.Application;
using Galbenia.Serialization.Json;
using DorneLix.Proxy;
using Carpa.Windows.Controls;
using Carpa.Common;

namespace ValtaRia
{
    /// <summary>
    /// Input sent to the component as JSON. Compared with ExpBillParms it adds Vchtype and Grid,
    /// which come from ImportBill's arguments rather than from global settings.
    /// </summary>
    public class ImportBillParms
    {
        private string operatorID;
        private int vchtype;
        private string grid;
        private string wsdl;
        private int ditqty;
        private int ditprice;
        private int dittotal;
        private int ditdiscount;
        private int dittax;
        private int ditunitrate;
        private int ditcentrate;
        private int productTrade;

        public string OperatorID
        {
            get { return operatorID; }
            set { operatorID = value; }
        }

        public int Vchtype
        {
            get { return vchtype; }
            set { vchtype = value; }
        }

        public string Grid
        {
            get { return grid; }
            set { grid = value; }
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

        public int ProductTrade
        {
            get { return productTrade; }
            set { productTrade = value; }
        }

        public ImportBillParms()
        {
        }
    }

    /// <summary>
    /// Filled only by deserializing the string the component returns from Import, and never set
    /// directly in ImportBill.
    /// </summary>
    public class ImportBillData
    {
        private DataList[] dataList;
        private int storyBill;
        private string grid;


        public DataList[] DataList
        {
            get { return dataList; }
            set { dataList = value; }
        }

        public int StoryBill
        {
            get { return storyBill; }
            set { storyBill = value; }
        }

        public string Grid
        {
            get { return grid; }
            set { grid = value; }
        }

        public ImportBillData()
        {
        }
    }
    /// <summary>
    /// One row of the imported result. Quantity and price values are held as decimal.
    /// </summary>
    public class DataList
    {
        private string ptypeid;
        private string uname;
        private decimal qty;
        private decimal price;
        private decimal preprice4;
        private decimal sideqty;

        public string Ptypeid
        {
            get { return ptypeid; }
            set { ptypeid = value; }
        }

        public string Uname
        {
            get { return uname; }
            set { uname = value; }
        }

        public decimal Qty
        {
            get { return qty; }
            set { qty = value; }
        }

        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        public decimal PrePrice4
        {
            get { return preprice4; }
            set { preprice4 = value; }
        }
        public decimal SideQty
        {
            get { return sideqty; }
            set { sideqty = value; }
        }
        public DataList()
        {
        }
    }
    public static class ImportBillOcx
    {

        #region 导入单据 {FFA76BAD-5DE1-4D9B-9F73-EB9F92F4BA25}
        /// <summary>
        /// Returns null in three cases: the checker reports an update; creating the checker or the
        /// importer fails; or anything from building the parameters to deserializing the reply
        /// throws. Grid defaults to "Up" and is sent to the component as is, and vchtype is sent as
        /// its integer value.
        /// </summary>
        public static ImportBillData ImportBill(string OperatorID, VchType vchtype, string Grid = "Up")
        {
            ImportBillData impbilldata = null;

            ScriptObject objCheck = null;
            ScriptObject objImport = null;

            try
            {
                objCheck = HtmlPage.Window.CreateInstance("ActiveXObject", "CheckOcx.CCheckOcx");

                // Only CheckVer is called, with no Check against a registered path. A missing
                // component shows up as a throw from this call or from CreateInstance, and both
                // reach the outer catch.
                string checkResult = objCheck.Invoke("CheckVer", "{FFA76BAD-5DE1-4D9B-9F73-EB9F92F4BA25}", "1.0.1.14").ToString();
                if (checkResult == "true")
                {
                    GraspMessageBox.ConfirmOk("管家婆辉煌Online单据导入组件有更新，请下载文件到本机后，关闭浏览器并安装新组件后，再使用导入单据功能！", () =>
                        {
                            HtmlPage.Window.Navigate(new Uri(Application.Current.Host.Source, string.Format("../setup/NetPackage/管家婆辉煌Online单据导入组件更新V{0}.exe", ("1.0.1.14"))), "_parent");
                        });
                    return null;
                }

                // Creation failing here also leads to the install prompt, since it sits outside
                // the inner try.
                objImport = HtmlPage.Window.CreateInstance("ActiveXObject", "ImportBill.CImportBill");

                // 执行内框架
                try
                {
                    // 参数
                    ImportBillParms xwAction = new ImportBillParms();
                    xwAction.OperatorID = OperatorID;
                    xwAction.Vchtype = (int)vchtype;
                    xwAction.ProductTrade = SysData.Product_Trade;
                    xwAction.Grid = Grid;
                    // The ?wsdl suffix is appended to the converted service URL, giving the
                    // component the address of the service description.
                    xwAction.Wsdl = BrowserUtils.ConvertUrl("~/ImportService/ImportBillService.asmx") + "?wsdl";
                    xwAction.DitcentRate = DitDefInfo.DitcentRate;
                    xwAction.DitDisCount = DitDefInfo.DitDiscount;
                    xwAction.DitPrice = DitDefInfo.DitPrice;
                    xwAction.DitQty = DitDefInfo.DitQty;
                    xwAction.DitTax = DitDefInfo.DitTax;
                    xwAction.DitTotal = DitDefInfo.DitTotal;
                    xwAction.DitUnitRate = DitDefInfo.DitUnitRate;

                    // 转化为json数据
                    string jsonStringData = JavaScriptSerializer.CreateInstance().Serialize(xwAction);
                    // If Invoke returns null, ToString throws and the inner catch reports an
                    // error, so the component has to return a string that deserializes as an
                    // ImportBillData.
                    string jsonStringData1 = objImport.Invoke("Import", jsonStringData).ToString();
                    impbilldata = JavaScriptSerializer.CreateInstance().Deserialize<ImportBillData>(jsonStringData1);

                    return impbilldata;
                }
                catch
                {
                    Carpa.Windows.Common.MessageBox.Show("执行导入时出错，请联系开发人员。");

                    // impbilldata is still null here, because its only assignment is the last step
                    // before the successful return.
                    return impbilldata;
                }
            }
            catch
            {
                GraspMessageBox.ConfirmOk("请下载管家婆辉煌Online单据导入组件后使用导入单据功能！", () =>
                {
                    HtmlPage.Window.Navigate(new Uri(Application.Current.Host.Source, string.Format("../setup/NetPackage/管家婆辉煌Online单据导入组件V{0}.exe", ("1.0.1.14"))), "_parent");
                });

                return impbilldata;
            }
        }
        #endregion

    }

}
