/*
 * Abstract base whose protected constructor passes a subclass's service path to PageServiceProxy
 * unchanged.
 */
using Carpa.Collections;
using AllaLia.Report.Proxy;
using Carpa.Net;

namespace CarpaServer.Proxy
{
	public abstract class GraspBaseServiceProxy
		: Carpa.Net.PageServiceProxy
	{
		protected GraspBaseServiceProxy(string servicePath)
			: base(servicePath)
		{
		}
    
    }
}
