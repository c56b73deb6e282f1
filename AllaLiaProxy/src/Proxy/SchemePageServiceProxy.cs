/*
 * Gives report proxies an abstract base that passes their service path on to PageServiceProxy.
 */
namespace AllaLia.Proxy
{
    using Carpa.Net;

    public abstract class SchemePageServiceProxy : PageServiceProxy
    {
        protected SchemePageServiceProxy(string servicePath)
            : base(servicePath)
        {
        }
    }
}
