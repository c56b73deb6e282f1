/*
 * Abstract proxy base whose only member is a constructor that forwards a service path to
 * PageServiceProxy.
 */
namespace CarpaServer.Bill.Proxy
{
    using Carpa.Net;

    public abstract class BaseBillServiceProxy : PageServiceProxy
    {
        protected BaseBillServiceProxy(string servicePath) : base(servicePath)
        {
        }
    }
}
