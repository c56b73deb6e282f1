// Stand-in for the client framework's Carpa.Net.PageServiceProxy (the Carpa framework is not in the tree):
// the base of the proxies of the server's PageService classes.
namespace Carpa.Net
{
    public class PageServiceProxy : WebServiceProxy
    {
        public PageServiceProxy(string servicePath)
            : base(servicePath)
        {
        }

        /// <summary>
        /// Opens the service's page on the server (the .ajax URL without a method): the service is initialized with
        /// the page parameters, and its context, the values the page shows, comes back.
        /// </summary>
        public Carpa.Collections.IHashObject LoadPage(Carpa.Collections.IHashObject pageParams)
        {
            return this.Invoke<Carpa.Collections.IHashObject>(string.Empty, pageParams);
        }
    }
}
