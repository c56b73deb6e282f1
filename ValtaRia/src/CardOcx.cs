/*
 * Wraps a card reader/writer ActiveX control, created through the browser's ActiveXObject, behind
 * one shared instance. CreateInstance returns null while the control cannot be created and offers
 * the installer download. Each read or write opens the device with InitCard before the call and
 * closes it with ResetCard ("Card_Exit") after it. WriteListToCard writes a list of numbers one at
 * a time and moves to the next index only after the user dismisses the message for the current
 * one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using Application = System.Windows.Browser.Application;
using Carpa.Windows.Common;

namespace ValtaRia
{
    public class CardOcx
    {
        /// <summary>
        /// Volatile so that the double-checked lock in CreateInstance reads a fully built instance.
        /// </summary>
        private static volatile CardOcx _instance = null;
        private static readonly object lockHelper = new object();

        /// <summary>
        /// Static, so it is shared with the instance; a null value makes CreateInstance build a new
        /// instance and try creating the control again.
        /// </summary>
        private static ScriptObject cardobj = null;

        private CardOcx()
        {
            try
            {
                cardobj = HtmlPage.Window.CreateInstance("ActiveXObject", new object[] { "Card_HH.Card" });
            }
            catch (Exception)
            {
                cardobj = null;
                // When the control cannot be created, the user is offered the installer, resolved
                // relative to the application's host source and opened in the parent frame.
                GraspMessageBox.ConfirmOk("请下载管家婆辉煌Online读卡工具组件后使用读卡功能功能！", () => {
                    HtmlPage.Window.Navigate(new Uri(Application.Current.Host.Source,
                        string.Format("../setup/NetPackage/管家婆辉煌Online读卡工具V{0}.exe", "1.0.0.1")), "_parent");
                });
            }
 
        }

        public static CardOcx CreateInstance()
        {
            // A missing control counts like a missing instance, so every call made while creation
            // keeps failing tries again and shows the download prompt again.
            if (_instance == null|| cardobj ==null)
            {
                lock (lockHelper)
                {
                    // Checked again under the lock so that two callers arriving together build
                    // only one instance.
                    if (_instance == null || cardobj == null)
                    {
                        _instance = new CardOcx();
                    }
                }
            }
            // Callers get null rather than an instance without a control, so they must test the
            // result before use.
            if (cardobj != null)
            {
                return _instance;
            }
            else
            {
                return null;
            }
        }

        public void InitCard()
        {
            try
            {
                object retObj = cardobj.Invoke("Card_Init");
                // The control reports success as the text "0"; any other reply, or an exception
                // from the call, reports the same failure through UIUtils.CheckError.
                if (!retObj.ToString().Equals("0"))
                {
                    UIUtils.CheckError(true, "初始化设备失败！");
                }
            }
            catch
            {
                UIUtils.CheckError(true, "初始化设备失败！");
            }
        }
        /// <summary>
        /// 设置卡是否可读可写   out=1 ,只读， out=0 可读可写
        /// </summary>
        /// <param name="isReadonly"></param>
        /// <returns></returns>
        public string SetCard(int isReadonly)
        {
            // Passes the flag straight to the control and returns its raw reply as text.
            return cardobj.Invoke("Card_SetDev", isReadonly).ToString();
        }

        private string GetErrorMsg()
        {
            return cardobj.Invoke("GetErrorStr").ToString();
        }


        public string ReadCard()
        {
            string TheNumberCard = string.Empty;
            InitCard();
            // The reply is expected as two ';'-separated "key=value" pairs, the first holding the
            // return code and the second the card value; e.g. "a=0;b=12345" gives code "0" and
            // value "12345".
            string ret = cardobj.Invoke("Card_ReadDate").ToString();

            //同步方式
            string[] values = ret.Split(';');
            string retcodeVale = values[0].Split('=')[1];
            string value = values[1].Split('=')[1];
            // On a non-zero code the control's own error text is shown and the empty string is
            // returned.
            if (retcodeVale != "0")
            {
                UIUtils.CheckError(true, GetErrorMsg());
            }
            else
            {
                TheNumberCard = value;
            }
            // Closes the device opened by InitCard on both the success path and the error-code
            // path.
            ResetCard();
            return TheNumberCard;
        }

        public void WriteCard(string w_value)
        {
            InitCard();
            //写卡 固定返回1个值 retcode "0"表示成功
            string ret = cardobj.Invoke("Card_WriteDate", w_value).ToString();
            // Unlike the read reply, the write reply is a bare code, with "0" meaning success.
            if (!ret.Equals("0"))
            {
                UIUtils.CheckError(true, GetErrorMsg());
            }
            ResetCard();
        }

        /// <summary>
        /// 批量发卡
        /// </summary>
        /// <param name="noList"></param>
        /// <param name="count"></param>
        public void WriteListToCard(List<string> noList, int count = 0)
        {
            if (noList.Count <= 0)
            {
                return;
            }
            // count is the index of the next number to write, so reaching the list length ends the
            // recursion with the completion message.
            if (count == noList.Count)
            {
                Carpa.Windows.Common.MessageBox.Show("全部发卡成功！");
                return;
            }
            InitCard();
            string msg = string.Empty;
            // A failed write does not stop the batch; each message reports the result for its own
            // number.
            if (PLXKHelper(noList[count]))
            {
                msg = "卡号[" + noList[count] + "]写卡成功！";
            }
            else
            {
                msg = GetErrorMsg() + "，写卡号[" + noList[count] + "]失败！";
            }
            // The next write starts only in this callback, after the device is closed, so each
            // number gets its own init/exit cycle and is written only once the user has dismissed
            // the previous result.
            GraspMessageBox.Show(msg, () => {
                ResetCard();
                count++;
                WriteListToCard(noList, count);
            });
            
        }

        /// <summary>
        /// Writes one number without showing messages and returns true only for a "0" reply; the
        /// caller reads the error text through GetErrorMsg.
        /// </summary>
        private bool PLXKHelper(string no)
        {
            bool isSuccess = false;
            //同步方式
            string ret = cardobj.Invoke("Card_WriteDate", no).ToString();
            if (ret.Equals("0"))
            {
                isSuccess = true;
            }
            else
            {
                isSuccess = false;
            }

            return isSuccess;
        }

        private void ResetCard()
        {
            cardobj.Invoke("Card_Exit");
        }
    }
}
