// Stand-in for the Silverlight UI framework Carpa.Windows.Controls (not in the tree): layout panels and reports.
namespace Carpa.Windows.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Windows;

    public class PanelBase : Control
    {
        private readonly List<IControl> items = new List<IControl>();
        private object hAlign;

        public IList<IControl> Items
        {
            get { return this.items; }
        }

        public string Caption { get; set; }

        public HorizontalAlignment HAlign
        {
            get { return this.hAlign == null ? HorizontalAlignment.Left : (HorizontalAlignment)this.hAlign; }
            set { this.hAlign = value; }
        }
    }

    public class HPanel : PanelBase
    {
    }

    public class VPanel : PanelBase
    {
    }

    public class HBlock : PanelBase
    {
    }

    public class VBlock : PanelBase
    {
    }

    public class RootPanel : PanelBase
    {
    }

    public class PageControl : PanelBase
    {
        public int SelectedIndex { get; set; }
    }

    public class HSpacer : Control
    {
    }

    public class VSpacer : Control
    {
    }

    public class HLine : Control
    {
    }

    public interface IReportControl : IControl
    {
    }

    /// <summary>Prints a report of a grid; there is no printer here.</summary>
    public class ReportAction : IReportControl
    {
        private readonly List<object> items = new List<object>();

        public string Name { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsVisible { get; set; }
        public object Tag { get; set; }
        public Form Form { get; set; }
        public string ReportName { get; set; }
        public bool AllowSaveBaseStyle { get; set; }
        public bool CreateReport { get; set; }
        public XWGrid Grid { get; set; }
        public string ServerCookie { get; set; }

        public IList<object> Items
        {
            get { return this.items; }
        }

        public event EventHandler<ReportInitDetailListEventArgs> InitDetailList;

        public bool Focus()
        {
            return false;
        }
    }
}
