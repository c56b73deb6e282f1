using System;
using Carpa.Windows.Controls;

namespace PeldaRa
{
    /// <summary>
    /// A date column shown by month (year-month), such as a batch's useful end date. It is a column of its own, not a
    /// DateColumn.
    /// </summary>
    public class GraspMouthDateColumn : Column
    {
        public DateTime? MaxValue { get; set; }

        public DateTime? MinValue { get; set; }

        protected override string DoGetDisplayText(object value)
        {
            if (value == null || Convert.ToString(value).Length == 0)
            {
                return string.Empty;
            }
            DateTime date;
            return DateTime.TryParse(Convert.ToString(value), out date) ? date.ToString("yyyy-MM") : Convert.ToString(value);
        }
    }
}
