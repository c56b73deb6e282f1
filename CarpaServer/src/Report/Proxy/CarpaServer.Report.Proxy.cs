using Carpa.Net;
using Carpa.Collections;
using CarpaServer.Net;

namespace CarpaServer.Report.Proxy
{
    public class SaleTypeConstruePtypeServiceProxy: AllaLia.Report.Proxy.ReportPageServiceProxy 
	{
		/// <summary>
		/// Initializes a new instance of the SaleTypeConstruePtypeServiceProxy class.
		/// </summary>
		public SaleTypeConstruePtypeServiceProxy() : base("CarpaServer/CarpaServer.Report.SaleTypeConstruePtypeService.ajax")
		{}
    }

    /// <summary>
    /// 查询条件的代理
    /// </summary>
    public class QueryConditionServiceProxy: PageServiceProxy 
	{
		/// <summary>
		/// Initializes a new instance of the QueryConditionServiceProxy class.
		/// </summary>
		public QueryConditionServiceProxy() : base("CarpaServer/CarpaServer.Report.QueryConditionService.ajax")
		{}
        public void SavaData(bool isCheck,string etypeID,string beginDate,string endDate,WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("SavaData", new HashObject(new string[] { "isCheck", "etypeID", "beginDate", "endDate" }, new object[] { isCheck, etypeID, beginDate, endDate }), onSuccess, null);
        }
    }

    public class GetListStyleServiceProxy: PageServiceProxy 
	{
		/// <summary>
		/// Initializes a new instance of the GetListStyleServiceProxy class.
		/// </summary>
		public GetListStyleServiceProxy() : base("CarpaServer/CarpaServer.Report.GetListStyleService.ajax")
		{}
    }

    /// <summary>
    /// 取消批发量价关系的代理
    /// </summary>
    public class CustomerPriceDeleteServiceProxy: PageServiceProxy 
	{
		/// <summary>
		/// Initializes a new instance of the CustomerPriceDeleteServiceProxy class.
		/// </summary>
		public CustomerPriceDeleteServiceProxy() : base("CarpaServer/CarpaServer.Report.CustomerPriceDeleteService.ajax")
		{}
    }

} // namespace CarpaServer.Report.Proxy
