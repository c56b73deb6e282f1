/*
 * Starts a file upload/download ActiveX tool once a checker control confirms that the tool is
 * installed and current. PrintUpDown first asks the checker whether the tool is registered at the
 * expected path and whether an update is needed; an update prompt ends the method. If the checker
 * cannot be created or queried, the outer catch shows the install prompt. The method then creates
 * the tool and passes it one JSON string, serialized from an UpDownParms that holds the current
 * user, the service's WSDL address and the local print data locations.
 */
using System;
using System.Windows.Browser;
using Application = System.Windows.Browser.Application;
using Galbenia.Serialization.Json;
using Carpa.Windows.Common;
using System.Windows;
using Carpa.Common;

namespace ValtaRia
{
    /// <summary>
    /// 打印上传下载组件
    /// </summary>
    public class PrintUpDownOcx
    {
        /// <summary>
        /// 读取数据更新到本地
        /// </summary>
        public void PrintUpDown()
        {
            try
            {
                ScriptObject checkobj = null;
                ScriptObject dportObj = null;
                checkobj = HtmlPage.Window.CreateInstance("ActiveXObject", new object[] { "CheckOcx.CCheckOcx" });
                try
                {
                    // A reply other than "1" throws, which runs the finally and then reaches the
                    // outer catch with its install prompt.
                    if (checkobj.Invoke("Check", "{BE290550-A4C9-4495-B7CA-F76982B668B5}", "C:\\QuavoZa\\HHsoft\\FileUpDown\\FileUpDownTool.ocx").ToString() != "1")
                        throw new Exception();
                    if (checkobj.Invoke("CheckVer", "{BE290550-A4C9-4495-B7CA-F76982B668B5}", "1.0.1.12").ToString() =="true")
                    {
                        GraspMessageBox.ConfirmOk("管家婆辉煌Online打印上传上传下载组件有更新，请下载文件到本机后，关闭浏览器并安装新组件后，再使用导入功能！", () =>
                        {
                            HtmlPage.Window.Navigate(new Uri(Application.Current.Host.Source,
                           string.Format("../setup/NetPackage/管家婆辉煌Online打印上传上传下载组件更新V{0}.exe", "1.0.1.12")), "_parent");    
                        });
                        // Returns after the update prompt so that the tool is never started; the
                        // finally still clears the checker reference.
                        return;
                    }
                }
                finally
                {
                    checkobj = null;
                }

                // A failure to create the tool also reaches the outer catch and its install
                // prompt, while failures inside Execute are swallowed by the inner catch.
                dportObj = HtmlPage.Window.CreateInstance("ActiveXObject", new object[] { "FileUpDownTool.FileUpDown" });
                try
                {
                    UpDownParms parms = new UpDownParms();
                    parms.OperatorID = UserInfo.UserID;
                    parms.OperatorName = UserInfo.UserName;
                    // Resolved from an application-relative path, with "?wsdl" appended so that
                    // the address points at the service description.
                    parms.Wsdl = BrowserUtils.ConvertUrl("~/ImportService/InventoryService.asmx") + "?wsdl";
                    parms.LoginToday = UserInfo.LoginDate;
                    // DirName, FileName and DirFileMatch give the tool a local folder, a database
                    // file and a "*.rpt" pattern for matching files in that folder.
                    parms.DirName = "C:\\QuavoZa\\Print\\data\\rwx\\";
                    parms.FileName = "C:\\QuavoZa\\Print\\data_erp\\RPDB.mdb";
                    parms.DirFileMatch = "*.rpt";
                    string opsjson = JavaScriptSerializer.CreateInstance().Serialize(parms, default(JavaScriptSerializer.SerializationFormat));
                    dportObj.Invoke("Execute", opsjson);

                }
                catch
                {
                }
                finally
                {
                    dportObj = null;
                }
            }
            catch
            {
                GraspMessageBox.ConfirmOk("请下载管家婆辉煌Online打印上传上传下载组件后使用此功能！", () => {
                    HtmlPage.Window.Navigate(new Uri(Application.Current.Host.Source,
                       string.Format("../setup/NetPackage/管家婆辉煌Online打印上传上传下载组件V{0}.exe", "1.0.1.12")), "_parent");
                });
                
            }
        }
    }

    /// <summary>
    /// 更新动态库组件参数类
    /// </summary>
    public class UpDownParms
    {
        string operatorID;
        public string OperatorID
        {
            get { return operatorID; }
            set { operatorID = value; }
        }

        string wsdl;
        public string Wsdl
        {
            get { return wsdl; }
            set { wsdl = value; }
        }

        string logintoday;
        public string LoginToday
        {
            get { return logintoday; }
            set { logintoday = value; }
        }

        string filename;
        public string FileName
        {
            get { return filename; }
            set { filename = value; }
        }

        string dirname;
        public string DirName
        {
            get { return dirname; }
            set { dirname = value; }
        }

        string dirfilematch;
        public string DirFileMatch
        {
            get { return dirfilematch; }
            set { dirfilematch = value; }
        }

        string operatorname;
        public string OperatorName
        {
            get { return operatorname; }
            set { operatorname = value; }
        }
    }
}
