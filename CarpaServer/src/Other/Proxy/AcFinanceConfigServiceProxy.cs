/*
 * Binds a proxy to the AcFinanceConfigService path; the class adds no remote calls beyond its
 * base.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Other.Proxy
{
	/// <summary>
	/// AcFinanceConfig_Service 的摘要说明
	/// </summary>
	public class AcFinanceConfigServiceProxy : PageServiceProxy
	{
		public AcFinanceConfigServiceProxy()
			: base("CarpaServer/CarpaServer.Other.AcFinanceConfigService.ajax")
		{

		}
	}
}
