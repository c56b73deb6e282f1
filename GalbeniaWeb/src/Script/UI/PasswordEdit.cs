/*
 * Password input that can show a randomized on-screen keyboard. When the soft keyboard is on,
 * InitScript makes sure the session holds a shuffled layout of digits, symbols and letters, built
 * once per session, and sends that layout to the client script. The client reports each key as a
 * position. ConvertPassword maps those positions back to characters through the same session
 * layout. Both steps must therefore run in one session, with the layout unchanged between them.
 */
using System;
using System.Web.SessionState;
using Galbenia.Common;
using Galbenia.Serialization.Json;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Web;
using System.Text;
namespace Galbenia.Web.Script.UI
{
    /// <summary>
	/// PasswordEdit 的摘要说明。
	/// </summary>
    public class PasswordEdit : TextEdit
	{
        #region 属性

        private bool allowSoftKeyboard = false;
        /// <summary>
        /// 是否启用软键盘
        /// </summary>
        public bool AllowSoftKeyboard
        {
            get { return allowSoftKeyboard; }
            set { allowSoftKeyboard = value; }
        }

        private bool showIcon = true;
        /// <summary>
        /// 是否显示软键盘图标
        /// </summary>
        public bool ShowIcon
        {
            get { return showIcon; }
            set { showIcon = value; }
        }

        /// <summary>
        /// 得到输入类型的名称
        /// </summary>
        /// <remarks>
        /// 输入类型放在 input 的 type 属性中，如 button、string
        /// </remarks>
        protected override string GetInputTypeName()
        {
            return "password";
        }

        #endregion

        #region 软键盘方法成员

        /// <summary>
        /// 获取最后一个版本的qwerty软键盘
        /// </summary>
        internal static IHashObject LastValue
        {
            get
            {
                // Needs a current request; the layout is read from its session under the fixed
                // key.
                var context = HttpContext.Current;
                if (context == null || context.Request == null)
                {
                    throw new ArgumentException("HttpContext.Current");
                }
                string key = GetSoftKeyboardSessionKey();
                return (IHashObject)context.Session[key];
            }
        }

        internal static string GetSoftKeyboardSessionKey()
        {
            return "__SoftKeyboardData";
        }

        /// <summary>
        /// 转换密码
        /// </summary>
        /// <param name="location"></param>
        /// <returns></returns>
        public static string ConvertPassword(string location)
        {
            // If the session has expired, or no keyboard was ever built for it, there is no layout
            // to decode with.
            IHashObject data = LastValue;
            if (data == null)
            {
                throw new ArgumentException("软键盘过期，请刷新界面重试");
            }

            var numbers = data["number"] as List<string>;
            var symbols = data["symbol"] as List<string>;
            var letters = data["letter"] as List<string>;

            // The three shuffled lists are joined into one index space: digits 0–9, symbols 10–41
            // and letters 42–67, 68 entries in all.
            List<string> roundValues = new List<string>();
            roundValues.AddRange(numbers);
            roundValues.AddRange(symbols);
            roundValues.AddRange(letters);

            // The input is a dot-separated list of keys, each written as x,y with an optional
            // third part that marks upper case; what the third part contains is never read.
            string page = location;
            string[] pages = page.Split(new char[] { '.' });
            StringBuilder code = new StringBuilder();
            foreach (string p in pages)
            {
                string[] vp = p.Split(new char[] { ',' });
                bool isCap = vp.Length == 3;
                int x = Convert.ToInt32(vp[0]);
                int y = Convert.ToInt32(vp[1]);
                // For example, "3,4.0,2,1" yields index 34, a symbol slot, then index 2, a digit
                // slot flagged for upper case, which leaves the digit unchanged. y is not limited
                // to one digit, so "1,12" gives 22. Indexes outside 0–67 become a space.
                int roundIndex = x * 10 + y;
                string ch = " ";
                if (roundIndex < roundValues.Count && roundIndex > -1)
                    ch = roundValues[roundIndex];

                if (isCap) ch = ch.ToUpper();
                code.Append(ch);
            }
            return code.ToString();
        }

        internal void InitSoftKeyboard(HttpSessionState session)
        {
            var data = LastValue;
            // An existing layout is kept, so every editor in the session shares one layout. It is
            // read through HttpContext.Current, while a new one is written to the session passed
            // in.
            if (data != null) return;

            List<string> numbers = new List<string>(new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" });
            numbers = GetRandomList<string>(numbers);
            List<string> symbols = new List<string>(new string[] { ";", ":", "~", "`", "!", "@", "#", "$", "%", "^",
                                "&", "*", "(", ")", "{", "}", "[", "]", "-", "_", "+", "=", "\"", "\'", "|", "\\", "/", "?", ".", ">", "<", "," });
            symbols = GetRandomList<string>(symbols);
            List<string> letters = new List<string>(new string[] { "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", "n", "o", "p", "q",
                                        "r", "s", "t", "u", "v", "w", "x", "y", "z" });
            letters = GetRandomList<string>(letters);

            IHashObject objs = new HashObject();
            objs["number"] = numbers;
            objs["symbol"] = symbols;
            objs["letter"] = letters;
            string key = GetSoftKeyboardSessionKey();
            session[key] = objs;
        }

        /// <summary>
        /// Returns a new list with the input's elements in random order and leaves the input
        /// untouched; an empty input gives an empty list.
        /// </summary>
        internal List<T> GetRandomList<T>(List<T> inputList)
        {
            T[] objs = new T[inputList.Count];
            inputList.CopyTo(objs);

            List<T> tmpList = new List<T>();
            tmpList.AddRange(objs);

            List<T> outList = new List<T>();
            using (RandomNumberGenerator rd = RandomNumberGenerator.Create())
            {
                byte[] bytes = new byte[4];

                while (tmpList.Count > 0)
                {
                    rd.GetBytes(bytes);
                    // A cryptographic random 32-bit value modulo the remaining count picks the
                    // next element: with 3 left and a value of 7, index 1 is taken and moved to
                    // the output.
                    int index = (int)(BitConverter.ToUInt32(bytes, 0) % (uint)tmpList.Count);
                    T val = tmpList[index];
                    // Remove deletes the first equal element, which is the picked one when values
                    // are distinct, as they are in every list built here.
                    tmpList.Remove(val);
                    outList.Add(val);
                }
            }

            return outList;
        }

        #endregion

        #region 代码生成

        protected override string GetScriptTypeName()
        {
            return "PasswordEdit";
        }

        protected override void InitScript()
        {
            base.InitScript();
            AddScriptProperty("allowSoftKeyboard", allowSoftKeyboard);
            // keyboardData and showIcon are sent only when the soft keyboard is enabled; the
            // layout is built first so that LastValue has something to return.
            if (allowSoftKeyboard)
            {
                InitSoftKeyboard(context.Session);
                AddScriptProperty("keyboardData", LastValue);
                AddScriptProperty("showIcon", showIcon);
            }
        }

        #endregion
	}
}
