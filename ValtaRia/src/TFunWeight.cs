/*
 * Wraps a weighing-scale ActiveX control behind one shared instance and adds a static check that
 * the control is installed and current. CheckOCX shows the install prompt when the checker is
 * missing or its query fails, and the update prompt when an update is needed; either case returns
 * false. CreateInstance returns null while the control cannot be created and tries again on each
 * such call. The instance methods pass straight through to the control, and GetWeight parses the
 * "key=value;key=value" reply through ConvertHashObj.
 */
using System;
using System.Windows.Browser;
using Application = System.Windows.Browser.Application;
using Carpa.Collections;
using Carpa.Windows.Common;
using Carpa.Windows.Controls.Extensions;
using System.Windows;

namespace ValtaRia
{
    public class TFunWeight
    {
        private ScriptObject chekobj;
        static volatile TFunWeight _instance = null;
        static readonly object lockHelper = new object();

        /// <summary>
        /// Static, so a failed creation leaves it null and the next CreateInstance call builds a
        /// new instance to try again; unlike the card wrapper, this failure shows no message.
        /// </summary>
        static ScriptObject weightObj = null;

        private TFunWeight()
        {
            try
            {
                weightObj = HtmlPage.Window.CreateInstance("ActiveXObject", new object[] { "WeightScaleProj.WeightScale" });
            }
            catch (Exception)
            {
                weightObj = null;
            }
        }


        /// <summary>
        /// 检测OCX是否安装
        /// </summary>
        /// <returns></returns>
        public static bool CheckOCX()
        {
            ScriptObject ocxChecker = null;
            var isReady = true;

            try
            {
                ocxChecker = HtmlPage.Window.CreateInstance("ActiveXObject", new object[] { "CheckOcx.CCheckOcx" });

                // A reply other than "1" throws so that the catch below shows the install prompt.
                if (ocxChecker.Invoke("Check", "{73A4BBEE-5269-492F-962A-98ABABA55273}", "C:\\QuavoZa\\HHsoft\\TFunWeight\\WeightScaleProj.ocx").ToString() != "1")
                    throw new Exception();
                // A "true" reply leads to the update prompt, and the method returns false.
                if (ocxChecker.Invoke("CheckVer", "{73A4BBEE-5269-492F-962A-98ABABA55273}", "1.0.0.1").ToString() == "true")
                {
                    GraspMessageBox.ConfirmOk("管家婆辉煌Online电子秤组件有更新，请下载文件到本机后，关闭浏览器并安装新组件后，再使电子秤直连功能！", () =>
                    {
                        HtmlPage.Window.Navigate(new Uri(Application.Current.Host.Source,
                       string.Format("../setup/NetPackage/管家婆辉煌Online电子秤组件更新{0}.exe", "1.0.0.1")), "_parent");   
                    });
                   
                    isReady = false;
                }
            }
            catch (Exception)
            {
                GraspMessageBox.ConfirmOk("请下载管家婆辉煌Online电子秤组件组件后使用电子秤功能！", () => { 
                 HtmlPage.Window.Navigate(new Uri(Application.Current.Host.Source,
                        string.Format("../setup/NetPackage/管家婆辉煌Online电子秤组件V{0}.exe", "1.0.0.1")), "_parent");
                });
                isReady = false;
            }
            finally
            {
                ocxChecker = null;
            }
            return isReady;
        }

        /// <summary>
        /// 设置设备[暂时用静态方法给窗口关闭]
        /// </summary>
        public void SetDev()
        {
            // A failure shows a load-error message instead of throwing to the caller.
            try
            {
                weightObj.Invoke("SetDev", "");
            }
            catch (Exception)
            {
                GraspMessageBox.Show("电子称接口加载失败！");
            }
        }


        public void DevInit()
        {
            // Any failure is ignored and the method simply returns, as DevExit does too.
            try
            {
                weightObj.Invoke("DevInit");
            }
            catch (Exception)
            {
                return;
            }
        }

        public void DevExit()
        {
            try
            {
                weightObj.Invoke("DevExit");
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// 获取重量
        /// </summary>
        /// <param name="AInParam">传入需要的参数，暂时是只""</param>
        /// <returns></returns>
        public string GetWeight(string AInParam)
        {
            // "0" is returned on any failure, so the caller cannot tell a failed read from an
            // empty scale. A failed call or an error reply shows a message.
            string weight = "0";
            string aOutParam = "";
            try
            {
                aOutParam = weightObj.Invoke("GetWeight", "").ToString();
                IHashObject ret = ConvertHashObj(aOutParam);
                // A reply with no "Ret" key shows no message and returns "0". A reply with "Ret"
                // equal to "0" and a "Weight" key returns that weight, e.g. "Ret=0;Weight=1.25"
                // gives "1.25"; any other "Ret" value shows the failure message.
                if (ret.ContainsKey("Ret"))
                {
                    if (ret.GetValue<string>("Ret") == "0")
                    {
                        if (ret.ContainsKey("Weight"))
                        {
                            weight = ret.GetValue<string>("Weight");
                        }
                    }
                    else
                    {
                        GraspMessageBox.Show("获取重量失败！");
                    }
                }
            }
            catch (Exception)
            {
                GraspMessageBox.Show("获取重量失败！");
                return weight;
            }
            return weight;
        }

        /// <summary>
        /// Splits the text on ';' into pairs and each pair on '=' into key and value. A segment
        /// without '=', including the empty segment a trailing ';' leaves, throws
        /// IndexOutOfRangeException, which GetWeight catches.
        /// </summary>
        public IHashObject ConvertHashObj(string str)
        {
            IHashObject result = new HashObject();
            string[] arr = str.Split(';');
            foreach (var str1 in arr)
            {
                string[] arr1 = str1.Split('=');
                result.Add(arr1[0], arr1[1]);
            }
            return result;
        }
        
        public void StartDo()
        {
            try
            {
                weightObj.Invoke("StartDo");
            }
            catch (Exception)
            {
                GraspMessageBox.Show("电子称接口加载失败！");
            }
        }

        public static TFunWeight CreateInstance()
        {
            // Checked again inside the lock so that concurrent callers build one instance; the
            // weightObj test makes a failed creation retry on a later call.
            if (_instance == null || weightObj == null)
            {
                lock (lockHelper)
                {
                    if (_instance == null || weightObj == null)
                    {
                        _instance = new TFunWeight();                       
                    }
                }
            }
            // Returns null rather than an instance without a control, so callers must test the
            // result before use.
            if (weightObj != null)
            {
                return _instance;
            }
            else
            {
                return null;
            }
        }
        

    }
}
