// Stand-in for Silverlight's browser bridge System.Windows.Browser: the page that hosts the client. There is no browser
// here: CreateInstance finds no ActiveX object (as in a browser where the control is not installed) unless a test
// registered a factory for its ProgID, and Navigate records the address the page was sent to.
namespace System.Windows.Browser
{
    using System.Collections.Generic;

    public class ScriptObject
    {
        /// <summary>Calls a method of the script object.</summary>
        public virtual object Invoke(string name, params object[] args)
        {
            throw new InvalidOperationException("The script object has no method " + name + ".");
        }
    }

    public class HtmlWindow : ScriptObject
    {
        private readonly Dictionary<string, Func<ScriptObject>> activeXObjects = new Dictionary<string, Func<ScriptObject>>();

        /// <summary>The addresses the page was sent to, oldest first.</summary>
        public IList<string> Navigated { get; } = new List<string>();

        /// <summary>Makes new ActiveXObject(progId) give what the factory returns.</summary>
        public void RegisterActiveXObject(string progId, Func<ScriptObject> factory)
        {
            this.activeXObjects[progId] = factory;
        }

        /// <summary>new typeName(args) in the page's script: only "ActiveXObject" with a registered ProgID gives an object.</summary>
        public ScriptObject CreateInstance(string typeName, params object[] args)
        {
            Func<ScriptObject> factory;
            if (typeName == "ActiveXObject" && args.Length > 0 && this.activeXObjects.TryGetValue(Convert.ToString(args[0]), out factory))
            {
                return factory();
            }
            throw new InvalidOperationException("Automation server can't create object: " + (args.Length > 0 ? args[0] : typeName));
        }

        public void Navigate(Uri navigateToUri, string target)
        {
            this.Navigated.Add(navigateToUri.ToString());
        }

        public void Navigate(Uri navigateToUri)
        {
            this.Navigate(navigateToUri, "_self");
        }
    }

    public static class HtmlPage
    {
        private static readonly HtmlWindow window = new HtmlWindow();

        public static HtmlWindow Window
        {
            get { return window; }
        }
    }

    /// <summary>The Silverlight host of the client: the address its package (.xap) was loaded from.</summary>
    public class SilverlightHost
    {
        public Uri Source { get; set; }
    }

    /// <summary>Silverlight's Application.Current (Host, RootVisual), which the WPF Application lacks.</summary>
    public class Application
    {
        private static readonly Application current = new Application();

        public Application()
        {
            this.Host = new SilverlightHost { Source = new Uri("http://127.0.0.1:8080/ClientBin/Client.xap") };
        }

        public static Application Current
        {
            get { return current; }
        }

        public SilverlightHost Host { get; private set; }

        /// <summary>The root element of the page; none here.</summary>
        public object RootVisual { get; set; }
    }
}
