/*
 * Fills in each empty print field name of the label and edit controls on a form from their label
 * text. SetReportField only subscribes to the form's Loaded event, so the work runs after loading,
 * while SetReportFields does it at once. Only items that are IReportControl and also LabelBase or
 * EditBase change, and a ReportField that is already set is kept.
 */
using System;
using System.Windows;
using Carpa.Windows.Controls;

namespace ValtaRia.Common
{
    /// <summary>
    /// 打印公共类
    /// </summary>
    public static class ReportCommons
    {
        /// <summary>
        /// 设置报表字段
        /// </summary>
        /// <param name="form"></param>
        public static void SetReportField(Form form)
        {
            form.Loaded += (sender, e) =>
            {
                ReportCommons.SetReportFields(form);
            };
        }
        /// <summary>
        /// 设置窗口中的所有报表字段
        /// </summary>
        /// <param name="form"></param>
        public static void SetReportFields(Form form)
        {
            foreach (IControl item in form.Controls)
            {
                if (item is IReportControl)
                {
                    if (item is LabelBase)
                    {
                        LabelBase label = (LabelBase)item;
                        // Trim removes ASCII and full-width colons from both ends, so a label of
                        // "Name：" yields "Name"; a null label leaves the field empty.
                        if (string.IsNullOrEmpty(label.ReportField) && label.Label != null)
                            label.ReportField = label.Label.Trim(new char[] { ':', '：' });
                    }
                    else if (item is EditBase)
                    {
                        EditBase edit = (EditBase)item;
                        if (string.IsNullOrEmpty(edit.ReportField) && edit.Label != null)
                            edit.ReportField = edit.Label.Trim(new char[] { ':', '：' });
                    }
                }
            }
        }
    }
}
