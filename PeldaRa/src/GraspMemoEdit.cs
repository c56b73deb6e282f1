/*
 * A memo edit that keeps its text within MaxLength width units, counting each char above 128 as
 * two, and puts the caret back after a cut.
 */
using Carpa.Windows.Controls;
using Carpa.Windows.Gaml;

namespace PeldaRa
{
    public class GraspMemoEdit : MemoEdit, IGraspControl
    {
        public GraspMemoEdit()
        {
        }

        public string GroupName { get; set; }

        
        protected override void DoTextChanged()
        {
            base.DoTextChanged();
            // Zero means no limit. Otherwise the cut runs on every change, and text already within
            // the limit comes back from CopyStr whole.
            if (MaxLength != 0)
            {
                int i;
                // A caret at 0 is read as the end of the text.
                if (textBox.SelectionStart == 0)
                    i = textBox.Text.Length;
                else
                    i = textBox.SelectionStart;
                this.Text =CopyStr(textBox.Text, 0, MaxLength);
                textBox.SelectionStart = i;
            }

        }
        /// <summary>
        /// Both loops shrink their own bound as wide chars are met. With start 0, "ab" plus three
        /// wide chars and cutLen 4 gives cutLen 3, and the result is "ab" plus one wide char, width
        /// 4.
        /// </summary>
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
            // If the cut reaches the end of the string, the rest from the start position is returned.
            if ((beginPostion + cutLen) >= initLen)
            { return initStr.Substring(System.Math.Min(beginPostion, initLen)); }//如果起始位置+截取长度>字符串长度，截取到结尾
            return initStr.Substring(beginPostion, cutLen);
        }

    }
}
