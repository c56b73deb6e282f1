/*
 * Holds the appearance, size limits, display time and text for an air-style tooltip, each with a
 * default value. Every property reads or writes its backing field with no validation, so a caller
 * can set a minimum above its maximum or a negative duration without error. The brushes and the
 * font family are created for each instance, so changing the defaults on one instance does not
 * affect another.
 */
namespace PeldaRa
{
    using System.Windows;
    using System.Windows.Media;
    /// <summary>
    /// Air 提示属性
    /// </summary>
    public class AirTooltipsProperties
    {
        /// <summary>
        /// A comma-separated WPF font family is a fallback list: Arial is tried first, and NSimSun
        /// supplies glyphs that Arial lacks, such as Chinese characters.
        /// </summary>
        private FontFamily textFontFamily = new FontFamily("Arial,NSimSun");
        /// <summary>
        /// 字体类型
        /// </summary>
        public FontFamily TextFontFamily
        {
            get { return this.textFontFamily; }
            set { this.textFontFamily = value; }
        }

        private double textFontSize = 12.0;
        /// <summary>
        /// 字体大小
        /// </summary>
        public double TextFontSize
        {
            get { return this.textFontSize; }
            set { this.textFontSize = value; }
        }

        /// <summary>
        /// Reads the system tooltip text color once, when the instance is built; a later change to
        /// the system colors does not reach this brush.
        /// </summary>
        private Brush textForeground = new SolidColorBrush(SystemColors.InfoTextColor);
        /// <summary>
        /// 字体颜色
        /// </summary>
        public Brush TextForeground
        {
            get { return this.textForeground; }
            set { this.textForeground = value; }
        }
        private Thickness textMargin = new Thickness(4);
        /// <summary>
        /// 边距
        /// </summary>
        public Thickness TextMargin
        {
            get { return this.textMargin; }
            set { this.textMargin = value; }
        }

        private AirTipCalloutStyle tipCalloutStyle = AirTipCalloutStyle.RoundedRectangle;
        /// <summary>
        /// 边框类型
        /// </summary>
        public AirTipCalloutStyle TipCalloutStyle
        {
            get { return this.tipCalloutStyle; }
            set { this.tipCalloutStyle = value; }
        }

        private Brush tipCalloutStroke = new SolidColorBrush(Colors.Black);
        /// <summary>
        /// 边框颜色
        /// </summary>
        public Brush TipCalloutStroke
        {
            get { return this.tipCalloutStroke; }
            set { this.tipCalloutStroke = value; }
        }

        /// <summary>
        /// Fully opaque (alpha 255) fill with full red and green and slightly reduced blue, which
        /// gives a pale yellow.
        /// </summary>
        private Brush tipCalloutFill = new SolidColorBrush(Color.FromArgb(255, 255, 255, 225));
        /// <summary>
        /// 填充颜色
        /// </summary>
        public Brush TipCalloutFill
        {
            get { return this.tipCalloutFill; }
            set { this.tipCalloutFill = value; }
        }

        private double tipCalloutArrowHeight = 10;
        /// <summary>
        /// 箭头高度
        /// </summary>
        public double TipCalloutArrowHeight
        {
            get { return this.tipCalloutArrowHeight; }
            set { this.tipCalloutArrowHeight = value; }
        }

        /// <summary>
        /// The four size bounds are independent; nothing here keeps TipMinWidth at or below
        /// TipMaxWidth, or TipMinHeight at or below TipMaxHeight.
        /// </summary>
        private double tipMaxWidth = 400;
        /// <summary>
        /// 最大宽度
        /// </summary>
        public double TipMaxWidth
        {
            get { return this.tipMaxWidth; }
            set { this.tipMaxWidth = value; }
        }

        private double tipMinWidth = 100;
        /// <summary>
        /// 最小宽度
        /// </summary>
        public double TipMinWidth
        {
            get { return this.tipMinWidth; }
            set { this.tipMinWidth = value; }
        }

        private double tipMaxHeight = 300;
        /// <summary>
        /// 最大高度
        /// </summary>
        public double TipMaxHeight
        {
            get { return this.tipMaxHeight; }
            set { this.tipMaxHeight = value; }
        }

        private double tipMinHeight = 30;
        /// <summary>
        /// 最小高度
        /// </summary>
        public double TipMinHeight
        {
            get { return this.tipMinHeight; }
            set { this.tipMinHeight = value; }
        }

        /// <summary>
        /// Stored as a plain int; the unit and how it is applied depend on the code that reads this
        /// property.
        /// </summary>
        private int tipDuration = 1000;
        /// <summary>
        /// 显示时间
        /// </summary>
        public int TipDuration
        {
            get { return this.tipDuration; }
            set { this.tipDuration = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null, though the setter accepts null.
        /// </summary>
        private string tipText = string.Empty;
        /// <summary>
        /// 内容
        /// </summary>
        public string TipText
        {
            get { return this.tipText; }
            set { this.tipText = value; }
        }
    }
}
