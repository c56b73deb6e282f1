/*
 * Binds a proxy to the DogCertificateService path; the class adds no remote calls beyond its base.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Other.Proxy
{
	/// <summary>
	/// DogCertificate_Service 的摘要说明
	/// </summary>
	public class DogCertificateServiceProxy : PageServiceProxy
	{
		public DogCertificateServiceProxy()
			: base("CarpaServer/CarpaServer.Other.DogCertificateService.ajax")
		{

		}
	}
}
