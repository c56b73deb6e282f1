/*
 * Shows one image tip at a time in a single shared Popup that wraps a Callout holding an Image;
 * the static constructor builds all three once. Per-element appearance is read from attached
 * properties, with their registered defaults as fallback. Start closes the popup, applies the
 * owner's margin, stroke, fill and callout style along with the given image, then sizes the
 * callout and picks a side of the pointer based on the room left in the root Grid before opening
 * it. PopupIsOpen and deinit query and close the same shared popup.
 */
using Microsoft.Expression.Controls;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using AirTipCalloutStyle = Microsoft.Expression.Media.CalloutStyle;
using Application = System.Windows.Browser.Application;

namespace PeldaRa
{
/// <summary>
/// 采用静态方法提供相关服务.
/// </summary>
public class QRPopup : DependencyObject
{
    #region 私有变量
    /// <summary>
    /// Static, so every caller shares this one popup, and showing a tip for one element replaces
    /// any tip already showing.
    /// </summary>
    static Popup TipPopup;
    /// <summary>
    /// Gives this assembly read-only access to the same shared popup.
    /// </summary>
    internal static Popup OpenTipPopup { get { return TipPopup; } }
    static Callout TipCallout;
    static Image image;
    static bool NotifyPropertyChangeIf;
    public static FrameworkElement DependencyObject = null;
    #endregion

    #region PropertyRegion
    /// <summary>
    /// Each attached property is registered with FrameworkElement as owner type, so any element can
    /// carry its own value. An element that never sets one reads the default from the metadata,
    /// such as a 4-unit margin or a gray stroke.
    /// </summary>
    public static readonly DependencyProperty TipTextFontFamilyProperty
        = DependencyProperty.RegisterAttached("TipTextFontFamily", typeof(FontFamily), typeof(FrameworkElement),
        new PropertyMetadata(new FontFamily("Arial,NSimSun")));

    public static readonly DependencyProperty TipTextFontSizeProperty
        = DependencyProperty.RegisterAttached("TipTextFontSize", typeof(double), typeof(FrameworkElement),
            new PropertyMetadata((double)13));

    public static readonly DependencyProperty TipTextForegroundProperty
        = DependencyProperty.RegisterAttached("TipTextForeground", typeof(Brush), typeof(FrameworkElement),
        new PropertyMetadata(new SolidColorBrush(SystemColors.InfoColor)));

    public static readonly DependencyProperty TipTextMarginProperty
        = DependencyProperty.RegisterAttached("TipTextMargin", typeof(Thickness), typeof(FrameworkElement),
        new PropertyMetadata(new Thickness(4)));

    public static readonly DependencyProperty TipCalloutStyleProperty
        = DependencyProperty.RegisterAttached("TipCalloutStyle", typeof(AirTipCalloutStyle), typeof(FrameworkElement),
        new PropertyMetadata(AirTipCalloutStyle.Rectangle));

    public static readonly DependencyProperty TipCalloutStrokeProperty
        = DependencyProperty.RegisterAttached("TipCalloutStroke", typeof(Brush), typeof(FrameworkElement),
        new PropertyMetadata(new SolidColorBrush(Colors.Gray)));

    public static readonly DependencyProperty TipCalloutFillProperty
        = DependencyProperty.RegisterAttached("TipCalloutFill", typeof(Brush), typeof(FrameworkElement),
        new PropertyMetadata(new SolidColorBrush(SystemColors.InfoColor)));

    /// <summary>
    /// The arrow height is an absolute length reserved above or below the callout, 0.1 by default.
    /// LayoutTips also divides it by the callout height to place the anchor.
    /// </summary>
    public static readonly DependencyProperty TipCalloutArrowHeightProperty
        = DependencyProperty.RegisterAttached("TipCalloutArrowHeight", typeof(double), typeof(FrameworkElement),
            new PropertyMetadata(0.1));

    /// <summary>
    /// 最大宽度
    /// </summary>
    public static readonly DependencyProperty TipMaxWidthProperty
        = DependencyProperty.RegisterAttached("TipMaxWidth", typeof(double), typeof(FrameworkElement),
            new PropertyMetadata((double)400));

    public static readonly DependencyProperty TipMaxHeightProperty
        = DependencyProperty.RegisterAttached("TipMaxHeight", typeof(double), typeof(FrameworkElement),
            new PropertyMetadata((double)300));

    /// <summary>
    /// 最小宽度
    /// </summary>
    public static readonly DependencyProperty TipMinWidthProperty
        = DependencyProperty.RegisterAttached("TipMinWidth", typeof(double), typeof(FrameworkElement),
            new PropertyMetadata((double)100));

    public static readonly DependencyProperty TipMinHeightProperty
        = DependencyProperty.RegisterAttached("TipMinHeight", typeof(double), typeof(FrameworkElement),
            new PropertyMetadata((double)30));


    public static readonly DependencyProperty TipDurationProperty
        = DependencyProperty.RegisterAttached("TipDuration", typeof(int), typeof(FrameworkElement),
            new PropertyMetadata(2000));

    public static readonly DependencyProperty TipTextProperty
        = DependencyProperty.RegisterAttached("TipText", typeof(string), typeof(FrameworkElement),
        new PropertyMetadata("", new PropertyChangedCallback(TipTextChanged)));

    /// <summary>
    /// Builds the Popup to Callout to Image chain once; every later call reuses and reconfigures
    /// these same three objects.
    /// </summary>
    static QRPopup()
    {
        TipPopup = new Popup();
        TipCallout = new Callout();
        image = new Image();
        TipPopup.Child = TipCallout;
        TipCallout.Content = image;

        NotifyPropertyChangeIf = true;
    }

    #region PropertiesRegion

    /// <summary>
    /// Each Get/Set pair reads or writes its attached property on the given object, and each getter
    /// casts the result to the registered type.
    /// </summary>
    public static FontFamily GetTipTextFontFamily(DependencyObject DpObj)
    {
        return (FontFamily)DpObj.GetValue(TipTextFontFamilyProperty);
    }

    public static void SetTipTextFontFamily(DependencyObject DpObj, FontFamily DpValue)
    {
        DpObj.SetValue(TipTextFontFamilyProperty, DpValue);
    }

    public static double GetTipTextFontSize(DependencyObject DpObj)
    {
        return (double)DpObj.GetValue(TipTextFontSizeProperty);
    }

    public static void SetTipTextFontSize(DependencyObject DpObj, double DpValue)
    {
        DpObj.SetValue(TipTextFontSizeProperty, DpValue);
    }

    public static Brush GetTipTextForeground(DependencyObject DpObj)
    {
        return (Brush)DpObj.GetValue(TipTextForegroundProperty);
    }

    public static void SetTipTextForeground(DependencyObject DpObj, Brush DpValue)
    {
        DpObj.SetValue(TipTextForegroundProperty, DpValue);
    }

    public static Thickness GetTipTextMargin(DependencyObject DpObj)
    {
        return (Thickness)DpObj.GetValue(TipTextMarginProperty);
    }

    public static void SetTipTextMargin(DependencyObject DpObj, Thickness DpValue)
    {
        DpObj.SetValue(TipTextMarginProperty, DpValue);
    }

    public static AirTipCalloutStyle GetTipCalloutStyle(DependencyObject DpObj)
    {
        return (AirTipCalloutStyle)DpObj.GetValue(TipCalloutStyleProperty);
    }

    public static void SetTipCalloutStyle(DependencyObject DpObj, AirTipCalloutStyle DpValue)
    {
        DpObj.SetValue(TipCalloutStyleProperty, DpValue);
    }

    public static Brush GetTipCalloutStroke(DependencyObject DpObj)
    {
        return (Brush)DpObj.GetValue(TipCalloutStrokeProperty);
    }

    public static void SetTipCalloutStroke(DependencyObject DpObj, Brush DpValue)
    {
        DpObj.SetValue(TipCalloutStrokeProperty, DpValue);
    }

    public static Brush GetTipCalloutFill(DependencyObject DpObj)
    {
        return (Brush)DpObj.GetValue(TipCalloutFillProperty);
    }

    public static void SetTipCalloutFill(DependencyObject DpObj, Brush DpValue)
    {
        DpObj.SetValue(TipCalloutFillProperty, DpValue);
    }

    public static double GetTipCalloutArrowHeight(DependencyObject DpObj)
    {
        return (double)DpObj.GetValue(TipCalloutArrowHeightProperty);
    }

    public static void SetTipCalloutArrowHeight(DependencyObject DpObj, double DpValue)
    {
        DpObj.SetValue(TipCalloutArrowHeightProperty, DpValue);
    }

    public static double GetTipMaxWidth(DependencyObject DpObj)
    {
        return (double)DpObj.GetValue(TipMaxWidthProperty);
    }

    public static void SetTipMaxWidth(DependencyObject DpObj, double DpValue)
    {
        DpObj.SetValue(TipMaxWidthProperty, DpValue);
    }

    public static double GetTipMaxHeight(DependencyObject DpObj)
    {
        return (double)DpObj.GetValue(TipMaxHeightProperty);
    }

    public static void SetTipMaxHeight(DependencyObject DpObj, double DpValue)
    {
        DpObj.SetValue(TipMaxHeightProperty, DpValue);
    }

    public static double GetTipMinWidth(DependencyObject DpObj)
    {
        return (double)DpObj.GetValue(TipMinWidthProperty);
    }

    public static void SetTipMinWidth(DependencyObject DpObj, double DpValue)
    {
        DpObj.SetValue(TipMinWidthProperty, DpValue);
    }

    public static double GetTipMinHeight(DependencyObject DpObj)
    {
        return (double)DpObj.GetValue(TipMinHeightProperty);
    }

    public static void SetTipMinHeight(DependencyObject DpObj, double DpValue)
    {
        DpObj.SetValue(TipMinHeightProperty, DpValue);
    }

    public static int GetTipDuration(DependencyObject DpObj)
    {
        return (int)DpObj.GetValue(TipDurationProperty);
    }

    public static void SetTipDuration(DependencyObject DpObj, int DpValue)
    {
        DpObj.SetValue(TipDurationProperty, DpValue);
    }

    public static string GetTipText(DependencyObject DpObj)
    {
        return (string)DpObj.GetValue(TipTextProperty);
    }

    public static void SetTipText(DependencyObject DpObj, string DpValue)
    {
        DpObj.SetValue(TipTextProperty, DpValue);
    }
    #endregion

    #region Properties_Refresh_Region
    static void TipTextChanged(DependencyObject DpObj, DependencyPropertyChangedEventArgs DpArg)
    {
    }

    #endregion
    #endregion

    #region MethodRegion

    /// <summary>
    /// 鼠标一掠过指定的元素，先隐藏前一个Popup，再启动当前Popup
    /// </summary>
    /// <param name="ElOwner"></param>
    /// <param name="PosMouse"></param>
    public static void Start(FrameworkElement ElOwner, Point PosMouse,ImageSource imageSource)
    {
      
        // The popup is closed before being reconfigured, so a tip for a previous owner is hidden
        // first. LayoutTips already reopens it, so the last line only confirms the open state.
        TipPopup.IsOpen = false;
        TipPropertiesCheckAndAdjust(ElOwner);
        InitTips(ElOwner,imageSource);
        LayoutTips(ElOwner, PosMouse);
        TipPopup.IsOpen = true;
    }
    private static void InitTips(FrameworkElement ElOwner,ImageSource imageSource)
    {
        // Copies the owner's settings onto the shared image and callout; any setting the owner
        // lacks comes from the property defaults.
        System.Windows.Controls.Image img = image;

        img.Source = imageSource;

        image.Margin = GetTipTextMargin(ElOwner);

        TipCallout.Stroke = GetTipCalloutStroke(ElOwner);
        TipCallout.Fill = GetTipCalloutFill(ElOwner);
        TipCallout.CalloutStyle = (Microsoft.Expression.Media.CalloutStyle)GetTipCalloutStyle(ElOwner);
    }

    private static void LayoutTips(FrameworkElement ElOwner, Point PosMouse)
    {
        // Sizes the callout from a required size plus margins and reserves room for the arrow in
        // the popup. It then picks one of four corners around the pointer and offsets the popup
        // there.
        double CalloutArrowHeight = GetTipCalloutArrowHeight(ElOwner);

        Size requiredSize = GetTipTextRequiredSize(ElOwner);
        Thickness borderThickness = GetTipTextMargin(ElOwner);

        image.Margin = borderThickness;

        // With the fixed 100 by 100 size and the default margin of 4, the callout is 100+4+4+1 =
        // 109 wide and 109 high.
        TipCallout.Width = requiredSize.Width + borderThickness.Left + borderThickness.Right + 1;
        TipCallout.Height = requiredSize.Height + borderThickness.Top + borderThickness.Bottom + 1;

        TipPopup.Width = TipCallout.Width + 1;
        // The popup is one unit larger than the callout and also tall enough for the arrow: by
        // default it is 110 wide and 109+0.1+1 = 110.1 high.
        TipPopup.Height = TipCallout.Height + CalloutArrowHeight + 1;

        //获取根容器
        Grid rootGrid = Application.Current.RootVisual as Grid;
        // PosMouse must be in the root visual's coordinates, and the root visual must be a Grid;
        // otherwise rootGrid is null and the next line throws.
        double MouseLeftToRootRight = PosMouse.X;
        double MouseRightToRootRight = rootGrid.ActualWidth - PosMouse.X;
        double MouseTopToRootBottom = PosMouse.Y;
        double MouseBottomToRootBottom = rootGrid.ActualHeight - PosMouse.Y;

        string HorizonAlign = "";
        // Prefers the right side, then the left, when the whole popup fits. For example, root
        // width 800 and pointer X 750 leave 50 on the right and 750 on the left, which gives "L".
        if (MouseRightToRootRight >= TipPopup.Width)
        {
            HorizonAlign = "R";
        }
        else if (MouseLeftToRootRight >= TipPopup.Width)
        {
            HorizonAlign = "L";
        }
        else
        {
            // When neither side fits, the side with more room wins, and a tie goes to the left.
            HorizonAlign = (MouseRightToRootRight > MouseLeftToRootRight ? "R" : "L");
        }

        string VerticalAlign = "";
        if (MouseBottomToRootBottom >= TipPopup.Height)
        {
            VerticalAlign = "B";
        }
        else if (MouseTopToRootBottom >= TipPopup.Height)
        {
            VerticalAlign = "T";
        }
        else
        {
            // The same rule applies vertically, preferring below, but a tie here goes below.
            VerticalAlign = (MouseBottomToRootBottom >= MouseTopToRootBottom ? "B" : "T");
        }

        // Always one of RB, RT, LB or LT, so exactly one case below runs.
        string shapePosition = HorizonAlign + VerticalAlign;
 
        // The anchor offsets below use the arrow height as a fraction of the callout height, about
        // 0.1/109 by default.
        double CalloutArrowHeightRatio = CalloutArrowHeight / TipCallout.Height;
        // A gap of 4 units keeps the popup clear of the pointer on both axes.
        double TipPopupOffsetX = 4;
        double TipPopupOffsetY = 4;
        switch (shapePosition)
        {
            case "RB":
                // Right of and below the pointer: the anchor sits just above the top-left corner,
                // and the top margin leaves room for the arrow.
                TipCallout.AnchorPoint = new Point(0, 0 - CalloutArrowHeightRatio);
                TipCallout.Margin = new Thickness(0, CalloutArrowHeight, 0, 0);

                TipPopup.HorizontalOffset = PosMouse.X + TipPopupOffsetX;
                TipPopup.VerticalOffset = PosMouse.Y + TipPopupOffsetY;
                break;
            case "RT":
                // Above the pointer: the anchor goes just below the bottom-left corner, and the
                // bottom margin makes room for the arrow.
                TipCallout.AnchorPoint = new Point(0, 1 + CalloutArrowHeightRatio);
                TipCallout.Margin = new Thickness(0, 0, 0, CalloutArrowHeight);

                TipPopup.HorizontalOffset = PosMouse.X + TipPopupOffsetX;
                TipPopup.VerticalOffset = PosMouse.Y - TipPopup.Height - TipPopupOffsetY;
                break;
            case "LB":
                // Left of and below the pointer: the anchor sits 0.88 of the way across, just
                // above the top edge.
                TipCallout.AnchorPoint = new Point(0.88, 0 - CalloutArrowHeightRatio);
                TipCallout.Margin = new Thickness(0, CalloutArrowHeight, 0, 0);

                // Left placements subtract the callout width and the gap, so with X 750 the popup
                // starts at 750-109-4 = 637.
                TipPopup.HorizontalOffset = PosMouse.X - TipCallout.Width - TipPopupOffsetX;
                TipPopup.VerticalOffset = PosMouse.Y + TipPopupOffsetY;
                break;
            case "LT":
                // Left of and above the pointer: the anchor goes just below the bottom-right
                // corner.
                TipCallout.AnchorPoint = new Point(1, 1 + CalloutArrowHeightRatio);
                TipCallout.Margin = new Thickness(0, 0, 0, CalloutArrowHeight);

                TipPopup.HorizontalOffset = PosMouse.X - TipCallout.Width - TipPopupOffsetX;
                TipPopup.VerticalOffset = PosMouse.Y - TipPopup.Height - TipPopupOffsetY;
                break;
        }

        // Opens the popup here, once layout is done.
        TipPopup.IsOpen = true;
    }

    public static bool PopupIsOpen()
    {
        // Reports whether the shared popup is open, whichever element it was shown for.
        return TipPopup.IsOpen;
    }

    public static void deinit()
    {
        // Closes the shared popup no matter which element opened it; the built objects stay for
        // reuse.
        TipPopup.IsOpen = false;
    }



    private static void TipPropertiesCheckAndAdjust(FrameworkElement ElOwner)
    {

        NotifyPropertyChangeIf = false;
     
        NotifyPropertyChangeIf = true;
    }
    private static Size GetTipTextRequiredSize(FrameworkElement ElOwner)
    {
        // Returns 100 by 100 for every owner, so every callout gets the same size whatever the
        // image.
        Size reqSize = new Size(100, 100);
        return reqSize;
    }

    #endregion
}
}
