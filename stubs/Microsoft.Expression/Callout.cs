// Stand-in for the Blend SDK's Microsoft.Expression.Controls.Callout and Microsoft.Expression.Media.CalloutStyle (the
// speech-bubble shape 012's tooltips draw in; no package serves the Blend SDK): a content control with the callout's
// properties, drawn as plain content.
namespace Microsoft.Expression.Media
{
    public enum CalloutStyle
    {
        Rectangle = 0,
        RoundedRectangle = 1,
        Oval = 2,
        Cloud = 3
    }
}

namespace Microsoft.Expression.Controls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using Microsoft.Expression.Media;

    public class Callout : ContentControl
    {
        public Brush Stroke { get; set; }
        public Brush Fill { get; set; }
        public CalloutStyle CalloutStyle { get; set; }
        public Point AnchorPoint { get; set; }
    }
}
