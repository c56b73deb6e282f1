/*
 * Sends a flag, an id and two date strings under the same keys and operation name as
 * CourseManageUniversalInputServiceProxy, but to this class's own endpoint path.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
	public class SNTrackConditionServiceProxy : PageServiceProxy
	{
		public SNTrackConditionServiceProxy() : base("CarpaServer/CarpaServer.Report.SNTrackConditionService.ajax") 
		{
		}

		public void SavaData(
			bool isCheck, 
			string etypeID, 
			string beginDate, 
			string endDate, 
			WebServiceSucceedEventHandler onSuccess
		) 
		{
			Invoke("SavaData", 
				new HashObject(new string[]{"isCheck","etypeID","beginDate","endDate"}, new object[]{isCheck,etypeID,beginDate,endDate}), 
				onSuccess, null);
		}
	}
}
