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

    /// <summary>A logical page of a printed report: the header fields it prints.</summary>
    public class ReportItem
    {
        private readonly List<string> fields = new List<string>();

        public IList<string> Fields
        {
            get { return this.fields; }
        }
    }

    /// <summary>Prints a report of a grid; there is no printer here.</summary>
    public class ReportAction : IReportControl
    {
        private readonly List<ReportItem> items = new List<ReportItem> { new ReportItem() };

        public string Name { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsVisible { get; set; }
        public object Tag { get; set; }
        public Form Form { get; set; }
        public string ReportName { get; set; }
        public bool AllowSaveBaseStyle { get; set; }
        public bool CreateReport { get; set; }
        /// <summary>The name of the grid the report prints.</summary>
        public string Grid { get; set; }
        public bool AllowPrint { get; set; }
        public bool AllowExport { get; set; }
        public string ServerCookie { get; set; }

        public IList<ReportItem> Items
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
