// Stand-in for Silverlight's browser bridge System.Windows.Browser: the page that hosts the client. There is no browser
// here: CreateInstance finds no ActiveX object (as in a browser where the control is not installed), and Navigate
// goes nowhere.
namespace System.Windows.Browser
{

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
        /// <summary>new typeName(args) in the page's script: no ActiveX object is installed here.</summary>
        public ScriptObject CreateInstance(string typeName, params object[] args)
        {
            throw new InvalidOperationException("Automation server can't create object: " + (args.Length > 0 ? args[0] : typeName));
        }

        public void Navigate(Uri navigateToUri, string target)
        {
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

    /// <summary>
    /// The Silverlight host of the client: the address its package (.xap) was loaded from, on the server the proxies
    /// call (WebServiceProxy.BaseAddress).
    /// </summary>
    public class SilverlightHost
    {
        public Uri Source
        {
            get { return new Uri(Carpa.Net.WebServiceProxy.BaseAddress.TrimEnd('/') + "/ClientBin/Client.xap"); }
        }
    }

    /// <summary>Silverlight's Application.Current (Host, RootVisual), which the WPF Application lacks.</summary>
    public class Application
    {
        private static readonly Application current = new Application();

        public Application()
        {
            this.Host = new SilverlightHost();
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
