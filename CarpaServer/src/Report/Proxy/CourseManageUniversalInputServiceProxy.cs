/*
 * Sends a flag, an id and two date strings to one remote save and gives the callback no result
 * value. The dates travel as strings, so they arrive in whatever format the caller passes.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
	public class CourseManageUniversalInputServiceProxy : PageServiceProxy
	{
		public CourseManageUniversalInputServiceProxy() : base("CarpaServer/CarpaServer.Report.CourseManageUniversalInputService.ajax") 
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
