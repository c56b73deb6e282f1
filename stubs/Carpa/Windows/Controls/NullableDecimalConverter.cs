// Stand-in for the Silverlight UI framework Carpa.Windows.Controls (not in the tree).
namespace Carpa.Windows.Controls
{
    using System;
    using System.ComponentModel;
    using System.Globalization;

    /// <summary>Converts gaml text to decimal? ("" is null).</summary>
    public class NullableDecimalConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            return string.IsNullOrEmpty(text) ? (object)null : decimal.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
