// Stand-in for the Silverlight UI framework Carpa.Windows.Controls (not in the tree): the base of its controls.
// A plain object, no drawing: it keeps the state the project sets and reads, and raises the events it hooks.
// WPF types appear only in signatures (never in fields), so that the classes also load where WPF is absent.
namespace Carpa.Windows.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Threading;

    public interface IControl
    {
        string Name { get; set; }
        bool IsEnabled { get; set; }
        bool IsVisible { get; set; }
        object Tag { get; set; }
        Form Form { get; }
        bool Focus();
    }

    /// <summary>The element base of the controls (Silverlight's FrameworkElement; a plain object here).</summary>
    public class FrameworkElement
    {
    }

    public class Control : FrameworkElement, IControl
    {
        private Delegate loaded, mouseMove, mouseLeave, lostFocus;
        private object margin, visibility;
        private bool isVisible = true;
        private bool isEnabled = true;

        public Control()
        {
            this.Width = double.NaN;
            this.Height = double.NaN;
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double ActualWidth { get { return double.IsNaN(this.Width) ? 0 : this.Width; } }
        public double ActualHeight { get { return double.IsNaN(this.Height) ? 0 : this.Height; } }
        public string Hint { get; set; }
        public double FontSize { get; set; }

        public bool IsEnabled
        {
            get { return this.isEnabled; }
            set { this.isEnabled = value; }
        }

        public bool IsVisible
        {
            get { return this.isVisible; }
            set { this.isVisible = value; }
        }

        public Visibility Visibility
        {
            get { return this.visibility == null ? (this.isVisible ? Visibility.Visible : Visibility.Collapsed) : (Visibility)this.visibility; }
            set { this.visibility = value; this.isVisible = value == Visibility.Visible; }
        }

        public Thickness Margin
        {
            get { return this.margin == null ? new Thickness() : (Thickness)this.margin; }
            set { this.margin = value; }
        }

        /// <summary>The form the control stands on.</summary>
        public Form Form { get; set; }

        /// <summary>The control's position on the page; nothing is laid out here.</summary>
        public Point Position { get; set; }

        public bool IsInitialized { get; private set; }

        public Dispatcher Dispatcher
        {
            get { return Dispatcher.CurrentDispatcher; }
        }

        public event RoutedEventHandler Loaded
        {
            add { this.loaded = Delegate.Combine(this.loaded, value); }
            remove { this.loaded = Delegate.Remove(this.loaded, value); }
        }

        public event MouseEventHandler MouseMove
        {
            add { this.mouseMove = Delegate.Combine(this.mouseMove, value); }
            remove { this.mouseMove = Delegate.Remove(this.mouseMove, value); }
        }

        public event MouseEventHandler MouseLeave
        {
            add { this.mouseLeave = Delegate.Combine(this.mouseLeave, value); }
            remove { this.mouseLeave = Delegate.Remove(this.mouseLeave, value); }
        }

        public event RoutedEventHandler LostFocus
        {
            add { this.lostFocus = Delegate.Combine(this.lostFocus, value); }
            remove { this.lostFocus = Delegate.Remove(this.lostFocus, value); }
        }

        /// <summary>Runs the control's one-time set-up (the page loader calls it once the form's controls exist).</summary>
        public void EnsureInitialized()
        {
            if (!this.IsInitialized)
            {
                this.IsInitialized = true;
                this.Initialize();
            }
        }

        protected virtual void Initialize()
        {
        }

        public virtual void OnApplyTemplate()
        {
        }

        /// <summary>Raises Loaded, as the page does when it shows the control.</summary>
        public void RaiseLoaded()
        {
            if (this.loaded != null)
            {
                this.loaded.DynamicInvoke(this, null);
            }
        }

        public bool Focus()
        {
            if (!this.isEnabled || !this.isVisible)
            {
                return false;
            }
            this.DoGotFocus(null);
            return true;
        }

        /// <summary>Focuses the control; selectAll also selects its text.</summary>
        public bool Focus(bool selectAll)
        {
            return this.Focus();
        }

        /// <summary>
        /// The control placed in a WPF panel: Silverlight's controls are UIElements; here a host element carries the
        /// control in its Tag.
        /// </summary>
        public static implicit operator UIElement(Control control)
        {
            return control == null ? null : new System.Windows.Controls.ContentControl { Tag = control };
        }

        protected virtual void DoGotFocus(RoutedEventArgs e)
        {
        }

        protected virtual void DoLostFocus(RoutedEventArgs e)
        {
        }

        protected virtual void OnLostFocus(RoutedEventArgs e)
        {
            this.DoLostFocus(e);
            if (this.lostFocus != null)
            {
                this.lostFocus.DynamicInvoke(this, e);
            }
        }

        protected virtual void DoKeyDown(KeyEventArgs e)
        {
        }
    }

    /// <summary>Silverlight's Dispatcher.BeginInvoke(Action), which the WPF dispatcher lacks.</summary>
    public static class DispatcherExtensions
    {
        public static DispatcherOperation BeginInvoke(this Dispatcher dispatcher, Action action)
        {
            return dispatcher.BeginInvoke((Delegate)action);
        }
    }
}
