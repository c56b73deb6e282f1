// Stand-in for the Silverlight UI framework Carpa.Windows.Controls (not in the tree): forms and page actions.
// A page is a PageAction (the logic) with its Form (the controls, named as in the page's gaml file) and its service
// proxy. There is no gaml file and no drawing here: a control the form asks for by name is created on first use.
namespace Carpa.Windows.Controls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Carpa.Collections;

    public class ControlCollection : List<IControl>
    {
    }

    /// <summary>The forms open in the client's window.</summary>
    public static class PageManager
    {
        private static readonly List<Form> mdiForms = new List<Form>();

        public static IList<Form> MDIForms
        {
            get { return mdiForms; }
        }
    }

    /// <summary>The form's data: the values of its editors, by data field.</summary>
    public class DataController
    {
        private readonly Form form;

        public DataController(Form form)
        {
            this.form = form;
        }

        public void SetValue(string dataField, object value)
        {
            foreach (IControl control in this.form.Controls)
            {
                EditBase edit = control as EditBase;
                if (edit != null && edit.DataField == dataField)
                {
                    edit.Value = value;
                }
            }
        }
    }

    public class Form : Control
    {
        private readonly ControlCollection controls = new ControlCollection();
        private IHashObject pageParams = new HashObject();
        private DataController dataController;

        public string Title { get; set; }
        public object Content { get; set; }
        public bool ShowCloseButton { get; set; }

        /// <summary>What the form hands back when it closes (the button pressed, the text entered, ...).</summary>
        public object Result { get; set; }

        /// <summary>The name of the control that has the focus.</summary>
        public string ActiveControl { get; set; }

        public DataController DataController
        {
            get { return this.dataController ?? (this.dataController = new DataController(this)); }
        }

        /// <summary>The gaml file the form was read from.</summary>
        public string GamlPath { get; set; }

        public PageAction Action { get; set; }

        public IHashObject PageParams
        {
            get { return this.Action != null ? this.Action.PageParams : this.pageParams; }
            set
            {
                if (this.Action != null)
                {
                    this.Action.PageParams = value;
                }
                else
                {
                    this.pageParams = value ?? new HashObject();
                }
            }
        }

        /// <summary>True while the form is shown as a dialog.</summary>
        public bool IsModal { get; private set; }

        public System.Windows.Input.KeyboardNavigationMode TabNavigation
        {
            get { return this.tabNavigation == null ? System.Windows.Input.KeyboardNavigationMode.Continue : (System.Windows.Input.KeyboardNavigationMode)this.tabNavigation; }
            set { this.tabNavigation = value; }
        }

        private object tabNavigation;

        /// <summary>The values of the form's editors by data field; setting it fills them.</summary>
        public IHashObject DataSource
        {
            get { return this.SaveData(false); }
            set
            {
                if (value != null)
                {
                    foreach (string key in value.Keys)
                    {
                        this.DataController.SetValue(key, value[key]);
                    }
                }
            }
        }

        /// <summary>Lays the controls out again; there is no layout here.</summary>
        public void ResetControls()
        {
        }

        /// <summary>Draws the form again; there is no drawing here.</summary>
        public void Refresh()
        {
        }

        public ControlCollection Controls
        {
            get { return this.controls; }
        }

        public event EventHandler Loading;

        /// <summary>Raised once the form is shown.</summary>
        public new event EventHandler Loaded;
        public event EventHandler Closed;
        public event EventHandler<CancelEventArgs> Ok;
        public event EventHandler<CancelEventArgs> Closing;

        /// <summary>Raised when the user cancels the form (Esc, or DoCancel).</summary>
        public event EventHandler Cancel;

        /// <summary>Binds the form's named controls to its fields and its events to the action.</summary>
        protected virtual void InitializeAction()
        {
        }

        internal void Join(PageAction action)
        {
            this.Action = action;
            this.InitializeAction();
        }

        /// <summary>The control of that name; it is created (as the page's gaml would declare it) on first use.</summary>
        public T GetControl<T>(string name) where T : IControl
        {
            IControl control = this.FindControl(name);
            if (control == null)
            {
                control = (IControl)Activator.CreateInstance(typeof(T));
                control.Name = name;
                this.AddControl(control);
            }
            return (T)control;
        }

        public IControl GetControl(string name)
        {
            return this.FindControl(name);
        }

        public IControl FindControl(string name)
        {
            foreach (IControl control in this.controls)
            {
                if (control.Name == name)
                {
                    return control;
                }
            }
            return null;
        }

        public T FindControl<T>(string name) where T : class
        {
            return this.FindControl(name) as T;
        }

        public void AddControl(IControl control)
        {
            Control c = control as Control;
            if (c != null)
            {
                c.Form = this;
            }
            this.controls.Add(control);
        }

        /// <summary>Shows the form and waits for it to close; here it raises Loading, then each control's and the form's Loaded.</summary>
        public void ShowModal()
        {
            this.IsModal = true;
            this.Show();
        }

        public void Show()
        {
            PageManager.MDIForms.Add(this);
            if (this.Loading != null)
            {
                this.Loading(this, EventArgs.Empty);
            }
            foreach (IControl control in this.controls.ToArray())
            {
                Control c = control as Control;
                if (c != null)
                {
                    c.EnsureInitialized();
                    c.RaiseLoaded();
                }
            }
            if (this.Loaded != null)
            {
                this.Loaded(this, EventArgs.Empty);
            }
        }

        /// <summary>The user confirms: the Ok handlers may cancel; else the form closes.</summary>
        public void DoOk()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (this.Ok != null)
            {
                this.Ok(this, e);
            }
            if (!e.Cancel)
            {
                this.Close();
            }
        }

        /// <summary>The user cancels: the Cancel handlers run, then the form closes.</summary>
        public void DoCancel()
        {
            if (this.Cancel != null)
            {
                this.Cancel(this, EventArgs.Empty);
            }
            this.Close();
        }

        /// <summary>Validates the form's editors (a failure stops the job) and returns their values by data field.</summary>
        public IHashObject SaveData()
        {
            return this.SaveData(true);
        }

        public IHashObject SaveData(bool validate)
        {
            IHashObject data = new HashObject();
            foreach (IControl control in this.controls)
            {
                EditBase edit = control as EditBase;
                if (edit != null && edit.DataField != null)
                {
                    if (validate)
                    {
                        edit.DoValidate();
                    }
                    data[edit.DataField] = edit.Value;
                }
            }
            return data;
        }

        public void Close()
        {
            this.Close(false);
        }

        /// <summary>Closes the form; force closes it even when a Closing handler cancels.</summary>
        public void Close(bool force)
        {
            CancelEventArgs e = new CancelEventArgs();
            if (this.Closing != null)
            {
                this.Closing(this, e);
            }
            if (e.Cancel && !force)
            {
                return;
            }
            this.IsModal = false;
            PageManager.MDIForms.Remove(this);
            if (this.Closed != null)
            {
                this.Closed(this, EventArgs.Empty);
            }
        }
    }

    public class PageAction
    {
        private IHashObject pageParams = new HashObject();
        private readonly IHashObject serverContext = new HashObject();

        public Form Form { get; protected set; }

        /// <summary>The parameters the page was opened with.</summary>
        public IHashObject PageParams
        {
            get { return this.pageParams; }
            set { this.pageParams = value ?? new HashObject(); }
        }

        public IHashObject ServerContext
        {
            get { return this.serverContext; }
        }

        public virtual void Initialize()
        {
        }

        /// <summary>Opens the page as a dialog: the server's page is loaded, Initialize runs, then the form is shown.</summary>
        public void ExecuteModal()
        {
            this.LoadServerContext();
            this.Initialize();
            this.Form.ShowModal();
        }

        public void Execute()
        {
            this.LoadServerContext();
            this.Initialize();
            this.Form.Show();
        }

        /// <summary>Fills ServerContext from the page's service on the server.</summary>
        protected virtual void LoadServerContext()
        {
        }

        protected void JoinForm(Form form)
        {
            this.Form = form;
            if (form != null)
            {
                form.Join(this);
            }
        }
    }

    public class PageAction<TForm, TService> : PageAction
        where TForm : Form
    {
        public PageAction()
        {
            this.JoinForm(this.CreateForm());
            this.Service = (TService)Activator.CreateInstance(typeof(TService));
        }

        public PageAction(TForm form)
        {
            this.JoinForm(form);
            this.Service = (TService)Activator.CreateInstance(typeof(TService));
        }

        public new TForm Form
        {
            get { return (TForm)base.Form; }
        }

        public TService Service { get; private set; }

        protected override void LoadServerContext()
        {
            Carpa.Net.PageServiceProxy proxy = this.Service as Carpa.Net.PageServiceProxy;
            if (proxy != null)
            {
                foreach (System.Collections.Generic.KeyValuePair<string, object> pair in proxy.LoadPage(this.PageParams))
                {
                    this.ServerContext[pair.Key] = pair.Value;
                }
            }
        }

        protected virtual TForm CreateForm()
        {
            return (TForm)Activator.CreateInstance(typeof(TForm));
        }
    }
}

namespace Carpa.Windows.Controls
{
    using System;
    using Carpa.Collections;
    using Carpa.Windows.Controls.DorneLix;

    /// <summary>
    /// A page that drives a shared main page action (a bill or report page) with a service of its own: the main
    /// action's form is the page's form, and the main action is told its target page (IXWPageAction).
    /// </summary>
    public class XWPageAction<TAction, TService> : PageAction
        where TAction : PageAction
    {
        public XWPageAction()
        {
            this.MainAction = (TAction)Activator.CreateInstance(typeof(TAction));
            this.SelfService = (TService)Activator.CreateInstance(typeof(TService));
            this.Form = this.MainAction.Form;
            this.MainAction.PageParams = this.PageParams;
            IXWPageAction target = this.MainAction as IXWPageAction;
            if (target != null)
            {
                target.SetTargetAction(this);
            }
        }

        public TAction MainAction { get; private set; }

        public TService SelfService { get; private set; }

        /// <summary>Sets the grid configuration ids, then the form's tag, then initializes the main action.</summary>
        public override void Initialize()
        {
            this.SetConfigID();
            this.Form.Tag = this.FormTag();
            this.MainAction.PageParams = this.PageParams;
            this.MainAction.Initialize();
        }

        /// <summary>The data the form carries for the server (the page's service, ...).</summary>
        public virtual HashObject FormTag()
        {
            return new HashObject();
        }

        protected virtual void SetConfigID()
        {
        }
    }
}
