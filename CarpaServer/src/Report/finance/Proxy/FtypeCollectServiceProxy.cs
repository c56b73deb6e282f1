/*
 * Extends the tree report proxy base with one call. It sends the caller's page parameters as a
 * single nested value under pageParams and gets a list back.
 */
using System.Collections;
using System.Collections.Generic;
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.finance.Proxy
{
	public class FtypeCollectServiceProxy : TreeReportPageServiceProxy
	{
		public FtypeCollectServiceProxy() : base("CarpaServer/CarpaServer.Report.finance.FtypeCollectService.ajax") 
		{
		}

		public void GetCountCollect(
			IHashObject pageParams, 
			WebServiceSucceedEventHandler<IList> onSuccess
		) 
		{
			Invoke<IList>("GetCountCollect", 
				new HashObject(new string[]{"pageParams"}, new object[]{pageParams}), 
				onSuccess, null);
		}

		public IList GetCountCollect(
			IHashObject pageParams
		)
		{
			// Builds the same request as the callback overload above, so a change to the key or
			// the operation name has to be made in both.
			return Invoke<IList>("GetCountCollect", 
				new HashObject(new string[]{"pageParams"}, new object[]{pageParams}));
		}
	}
}
