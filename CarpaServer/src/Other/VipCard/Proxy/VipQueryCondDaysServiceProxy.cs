namespace CarpaServer.Other.VipCard.Proxy
{
	using Carpa.Net;

    /// <summary>
    /// Service反射代理。
    /// </summary>
    public class VipQueryCondDaysServiceProxy : Carpa.Net.PageServiceProxy { 
	    /// <summary>
	    /// 构造方法。
	    /// </summary>
	    public VipQueryCondDaysServiceProxy() : base("CarpaServer/CarpaServer.Other.VipCard.VipQueryCondDaysService.ajax") {
        }

    }
}
