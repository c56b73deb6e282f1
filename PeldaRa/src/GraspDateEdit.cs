/*
 * A date editor with a fixed minimum date. It records the value it holds when it gains focus, and
 * puts that value back when a change leaves Value null. An empty edit whose saved value is still
 * default(DateTime) ends with its text cleared rather than showing that default date.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Carpa.Silverlight;
using Carpa.Windows.Controls;

namespace PeldaRa
{
    public class GraspDateEdit : DateEdit, IGraspControl
    {
        /// <summary>
        /// 将老值保存，如果发现用户键入的值非法，因为从键入到变化后回退之前
        /// 会执行DoValueChange()方法，如果此时发现为空，就赋老值
        /// </summary>
        DateTime oldValue;

        public GraspDateEdit()
        {
            this.MinValue = new DateTime(1900, 1, 1);
        }

        protected override void DoChange()
        {
            base.DoChange();
            //判断用户键入的是否合法，如果非法则返回之前的值
            if (this.Value == null)
            {
                //如果为空，则恢复之前的值
                this.Value = oldValue;
                // A never-saved oldValue is default(DateTime); when it equals that
                // value the text is cleared instead.
                if (oldValue == default(DateTime))
                {
                    this.Text = string.Empty;
                }
            }
        }

        protected override void DoGotFocus(RoutedEventArgs e)
        {
            base.DoGotFocus(e);
            //如果获得焦点，且老值不等于当前值，则保存老值（如果等于，而当用户键入
            //非法的值，就会导致
            if (this.oldValue == Convert.ToDateTime(this.Value))
            {
                return;
            }
            this.oldValue = Convert.ToDateTime(this.Value);
        }

        public string GroupName { get; set; }
    }
}
