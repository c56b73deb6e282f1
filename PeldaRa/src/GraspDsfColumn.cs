/*
 * A number column that shows empty text when zero-blanking is on and the cell value converts to an
 * empty string; other values get the base formatting.
 */
using System;
using Carpa.Windows.Controls;

namespace PeldaRa
{
    public class GraspDsfColumn : XWNumberColumn
    {
        protected override string DoGetDisplayText(object value)
        {
            //解决单元格中，当显示零值时，零值处显示“0”
            //而现在设置为不显示为空白问题
            if (base.DisplayEmptyForZero)
            {
                // Convert.ToString returns an empty string for null, so null cells are caught here
                // as well.
                string svalue = Convert.ToString(value);

                if (string.IsNullOrEmpty(svalue))
                {
                    return string.Empty;
                }
            }
            return base.DoGetDisplayText(value);
        }
    }
}
