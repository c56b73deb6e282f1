/*
 * A text edit that limits its text by width, counting chars above 128 as two, and raises
 * GraspDoDoubleClick on a double-click when AllowDoubleClick is set. DoTextChanged measures the
 * text with TextLength and cuts it with CopyStr only when it is over MaxLength.
 */
using System;
using Carpa.Windows.Controls;
using Carpa.Windows.Gaml;
using System.Windows;


namespace PeldaRa
{
    public class GraspTextEdit : TextEdit, IGraspControl
    {
        /// <summary>
        /// This is a public delegate field, not an event, so callers assign or combine handlers on
        /// it directly. It is fired only from DoDoubleClick.
        /// </summary>
        public EventHandler GraspDoDoubleClick;

        /// <summary>
        /// 是否支持双击
        /// </summary>
        public bool AllowDoubleClick { get; set; }


        public GraspTextEdit()
            : base()
        {
            
        }

        protected override void Initialize()
        {
            base.Initialize();
        }


        public string GroupName { get; set; }

        protected override void DoTextChanged()
        {
            // Any exception from the base handler or from the cut is caught and dropped, so a text
            // change never throws from here.
            try
            {
                base.DoTextChanged();
                if (MaxLength != 0)
                {
                    // With MaxLength 5, "abc" plus two wide chars measures 7, so the text is cut
                    // to "abc" plus one wide char, width 5.
                    if ((TextLength(textBox.Text)) > MaxLength)
                    {
                        int i;
                        if (textBox.SelectionStart == 0)
                            i = textBox.Text.Length;
                        else
                            i = textBox.SelectionStart;
                        this.Text = CopyStr(textBox.Text, 0, MaxLength);
                        textBox.SelectionStart = i;
                    }
                }
            }
            catch
            {}
        }

        private static int TextLength(string str)
        {
            // The result is Length plus one per char above 128, for example 6 for two ASCII and
            // two wide chars. Null input throws, and DoTextChanged's catch absorbs that.
            int initLen = str.Length;
            int i = 0;
            int initcut = initLen;
            while (i < initLen)//计算字节长度
            {
                if (str[i] > 128)
                {
                    initcut++;//遇到双字节，长度加1
                }
                i++;
            }
            return initcut;
        }

        protected override void DoDoubleClick()
        {
            base.DoDoubleClick();
            // Base handling runs first. Handlers fire only when AllowDoubleClick is true and at
            // least one handler is assigned.
            if (AllowDoubleClick && GraspDoDoubleClick != null)
            {
                GraspDoDoubleClick(this, new EventArgs());
            }
        }

        public static string CopyStr(string initStr, int beginPostion, int cutLen)
        {
            if (initStr == null || initStr.Length == 0 || cutLen <= 0)
            {
                return string.Empty;
            }
            int initLen = initStr.Length;
            int i = 0;
            while (i < beginPostion && i < initLen)//确定起始位置beginPostion
            {
                if (initStr[i] > 128)
                {
                    beginPostion--;//遇到双字节，相应起始位置beginPostion减1
                }
                i++;
            }
            for (i = 0; (i < beginPostion + cutLen && i < initLen); i++)//确定实际截取长度cutLen
            {
                if (initStr[i] > 128)
                {
                    cutLen--;//遇到双字节，相应截取长度cutLen减1
                }
            }
            if ((beginPostion + cutLen) >= initLen)
            { return initStr.Substring(Math.Min(beginPostion, initLen)); }//如果起始位置+截取长度>字符串长度，截取到结尾
            return initStr.Substring(beginPostion, cutLen);
        }
    }
}
