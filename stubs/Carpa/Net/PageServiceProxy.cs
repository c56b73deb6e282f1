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
    }
}
