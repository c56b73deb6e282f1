/*
 * Proxy bound to the GraspVersionInfoService endpoint path. It adds nothing beyond its
 * constructor.
 */
using Carpa.Net;
using Carpa.Collections;
namespace CarpaServer.Other.Proxy
{
	public class GraspVersionInfoServiceProxy: Carpa.Net.PageServiceProxy
	{
		public GraspVersionInfoServiceProxy(): base("CarpaServer/CarpaServer.Other.GraspVersionInfoService.ajax"){}

	}
}
