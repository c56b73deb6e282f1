// Stand-in for Microsoft.Web.Administration (IIS 7+ configuration API), which ships only with IIS on Windows
// and is not served by any package registry. It works on an IIS configuration file in applicationHost.config
// form (<configuration><system.applicationHost><sites><site name=".."><application path=".."/>…), whose
// path comes from the appSetting "ApplicationHostConfig" of the calling program (default: applicationHost.config
// in the current directory). Only the members that DeleteVirtualDirectory calls are here.
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public sealed class ServerManager
    {
        private readonly string path;
        private readonly XDocument document;

        public ServerManager()
        {
            path = ConfigurationManager.AppSettings["ApplicationHostConfig"] ?? "applicationHost.config";
            document = XDocument.Load(path);
            XElement sites = document.Root.Element("system.applicationHost").Element("sites");
            Sites = new SiteCollection(sites.Elements("site").Select(e => new Site(e)));
        }

        public SiteCollection Sites { get; private set; }

        public void CommitChanges()
        {
            document.Save(path);
        }
    }

    public class ConfigurationElementCollection<T>
    {
        private readonly List<T> items;

        internal ConfigurationElementCollection(IEnumerable<T> items)
        {
            this.items = items.ToList();
        }

        public int Count { get { return items.Count; } }

        public T this[int index] { get { return items[index]; } }

        public void RemoveAt(int index)
        {
            ElementOf(items[index]).Remove();
            items.RemoveAt(index);
        }

        internal virtual XElement ElementOf(T item) { return null; }
    }

    public sealed class SiteCollection : ConfigurationElementCollection<Site>
    {
        internal SiteCollection(IEnumerable<Site> sites) : base(sites) { }

        internal override XElement ElementOf(Site item) { return item.Element; }
    }

    public sealed class ApplicationCollection : ConfigurationElementCollection<Application>
    {
        internal ApplicationCollection(IEnumerable<Application> applications) : base(applications) { }

        internal override XElement ElementOf(Application item) { return item.Element; }
    }

    public sealed class Site
    {
        internal readonly XElement Element;

        internal Site(XElement element)
        {
            Element = element;
            Applications = new ApplicationCollection(element.Elements("application").Select(e => new Application(e)));
        }

        public string Name { get { return (string)Element.Attribute("name"); } }

        public ApplicationCollection Applications { get; private set; }
    }

    public sealed class Application
    {
        internal readonly XElement Element;

        internal Application(XElement element) { Element = element; }

        public string Path { get { return (string)Element.Attribute("path"); } }
    }
}
