/*
 * Wraps three remote operations of one page service: checking whether a client type is in use,
 * deleting a client type and saving one. Each method packs its arguments into a HashObject keyed
 * by name and passes it, with the operation name, to the inherited Invoke. Each operation has two
 * overloads, one that takes a callback and one without.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Crm.Proxy
{
	public class FrmGuestTypeServiceProxy : PageServiceProxy
	{
		/// <summary>
		/// The base path picks the endpoint that every Invoke in this class reaches.
		/// </summary>
		public FrmGuestTypeServiceProxy() : base("CarpaServer/CarpaServer.Crm.FrmGuestTypeService.ajax") 
		{
		}

		public void ClientTypeIsInUse(
			string ClientTypeID, 
			WebServiceSucceedEventHandler<int> onSuccess
		) 
		{
			// Keys and values are paired by position, so the key string is what the call carries,
			// not the C# parameter name.
			Invoke<int>("ClientTypeIsInUse", 
				new HashObject(new string[]{"ClientTypeID"}, new object[]{ClientTypeID}), 
				onSuccess, null);
		}

		public int ClientTypeIsInUse(
			string ClientTypeID
		)
		{
			return Invoke<int>("ClientTypeIsInUse", 
				new HashObject(new string[]{"ClientTypeID"}, new object[]{ClientTypeID}));
		}

		public void DelGuestType(
			string ClientTypeID, 
			WebServiceSucceedEventHandler onSuccess
		) 
		{
			Invoke("DelGuestType", 
				new HashObject(new string[]{"ClientTypeID"}, new object[]{ClientTypeID}), 
				onSuccess, null);
		}

		public void DelGuestType(
			string ClientTypeID
		)
		{
			Invoke("DelGuestType", 
				new HashObject(new string[]{"ClientTypeID"}, new object[]{ClientTypeID}));
		}

		public void SaveGuestType(
			IHashObject objparam, 
			WebServiceSucceedEventHandler onSuccess
		) 
		{
			Invoke("SaveGuestType", 
				new HashObject(new string[]{"objparam"}, new object[]{objparam}), 
				onSuccess, null);
		}

		public void SaveGuestType(
			IHashObject objparam
		)
		{
			Invoke("SaveGuestType", 
				new HashObject(new string[]{"objparam"}, new object[]{objparam}));
		}
	}
}
