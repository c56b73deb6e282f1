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

    public class Form : Control
    {
        private readonly ControlCollection controls = new ControlCollection();
        private IHashObject pageParams = new HashObject();

        public string Title { get; set; }
        public object Content { get; set; }
        public bool ShowCloseButton { get; set; }

        /// <summary>The gaml file the form was read from.</summary>
        public string GamlPath { get; set; }

        public PageAction Action { get; set; }

        public IHashObject PageParams
        {
            get { return this.Action != null ? this.Action.PageParams : this.pageParams; }
        }

        public ControlCollection Controls
        {
            get { return this.controls; }
        }

        /// <summary>True while the form is shown.</summary>
        public bool IsShown { get; private set; }

        /// <summary>True once the user confirmed the form (DoOk) and no Ok handler cancelled it.</summary>
        public bool IsOk { get; private set; }

        public event EventHandler Loading;
        public event EventHandler Closed;
        public event EventHandler<CancelEventArgs> Ok;
        public event EventHandler<CancelEventArgs> Closing;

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

        public T FindControl<T>(string name) where T : class, IControl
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
            this.Show();
        }

        public void Show()
        {
            this.IsShown = true;
            this.IsOk = false;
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
            this.RaiseLoaded();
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
                this.IsOk = true;
                this.Close();
            }
        }

        public void Close()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (this.Closing != null)
            {
                this.Closing(this, e);
            }
            if (e.Cancel)
            {
                return;
            }
            this.IsShown = false;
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

        /// <summary>Opens the page as a dialog: Initialize, then the form is shown.</summary>
        public void ExecuteModal()
        {
            this.Initialize();
            this.Form.ShowModal();
        }

        public void Execute()
        {
            this.Initialize();
            this.Form.Show();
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

        protected virtual TForm CreateForm()
        {
            return (TForm)Activator.CreateInstance(typeof(TForm));
        }
    }
}
