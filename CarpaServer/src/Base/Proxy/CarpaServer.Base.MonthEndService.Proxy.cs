/*
 * Client-side proxy for the MonthEndService page service. Each method forwards one call to the
 * endpoint path given to the base constructor, names the server web method by string, and packs
 * its arguments into a HashObject keyed by parameter name. Most calls come in pairs: a callback
 * overload that passes onSuccess to Invoke, and a blocking overload that returns the typed result.
 * GetPeriodNum, GetPeriodMonthInfo and MonthClose are offered only in callback form. The class
 * declares no fields, so the methods share no state here.
 */
namespace CarpaServer.Base.Proxy
{
	/// <summary>
	/// Webservice Proxy类。
	/// </summary>
	public class MonthEndServiceProxy : Carpa.Net.PageServiceProxy
	{
		/// <summary>
		/// This relative path binds every method below to a single service, so changing it
		/// redirects all of them at once.
		/// </summary>
		public MonthEndServiceProxy() : base("CarpaServer/CarpaServer.Base.MonthEndService.ajax")
		{
		}
		
		/// <param name="onSuccess">成功完成时的回调函数。</param>
		public void GetIniover(Carpa.Net.WebServiceSucceedEventHandler<System.String> onSuccess)
		{
			// The web method takes no arguments, so an empty HashObject is sent. The string result
			// reaches onSuccess instead of being returned, and null is passed as the last
			// argument.
			Invoke<System.String>("GetIniover", new Carpa.Collections.HashObject(), onSuccess, null);
		}
		
		/// <returns>Web方法返回值。</returns>
		public System.String GetIniover()
		{
			// Blocking form of the same call: the caller waits and receives the string directly.
			return Invoke<System.String>("GetIniover", new Carpa.Collections.HashObject());
		}
		
		/// <param name="onSuccess">成功完成时的回调函数。</param>
		public void GetPeriodNum(Carpa.Net.WebServiceSucceedEventHandler<System.Int32> onSuccess)
		{
			// The Int32 result arrives only through onSuccess, because this call has no blocking
			// overload.
			Invoke<System.Int32>("GetPeriodNum", new Carpa.Collections.HashObject(), onSuccess, null);
		}
		
		/// <param name="onSuccess">成功完成时的回调函数。</param>
		public void GetPeriodMonthInfo(Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
		{
			Invoke<Carpa.Collections.IHashObject>("GetPeriodMonthInfo", new Carpa.Collections.HashObject(), onSuccess, null);
		}
		
		/// <param name="obj">Web方法参数'obj'。</param>
		/// <param name="onSuccess">成功完成时的回调函数。</param>
		public void ClosePeriodMonth(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
		{
			// The key "obj" has to stay in step with the server method's parameter name. Renaming
			// the C# parameter does not change what is sent, but editing this string literal does.
			this.Invoke<Carpa.Collections.IHashObject>("ClosePeriodMonth", new Carpa.Collections.HashObject(new string[] {"obj"}, new object[] {obj}), onSuccess, null);
		}
		
		/// <param name="obj">Web方法参数'obj'。</param>
		/// <returns>Web方法返回值。</returns>
		public Carpa.Collections.IHashObject ClosePeriodMonth(Carpa.Collections.IHashObject obj)
		{
			return this.Invoke<Carpa.Collections.IHashObject>("ClosePeriodMonth", new Carpa.Collections.HashObject(new string[] {"obj"}, new object[] {obj}));
		}
		
		/// <param name="obj">Web方法参数'obj'。</param>
		/// <param name="onSuccess">成功完成时的回调函数。</param>
		public void UpPeriodMonth(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
		{
			this.Invoke<Carpa.Collections.IHashObject>("UpPeriodMonth", new Carpa.Collections.HashObject(new string[] {"obj"}, new object[] {obj}), onSuccess, null);
		}
		
		/// <param name="obj">Web方法参数'obj'。</param>
		/// <returns>Web方法返回值。</returns>
		public Carpa.Collections.IHashObject UpPeriodMonth(Carpa.Collections.IHashObject obj)
		{
			return this.Invoke<Carpa.Collections.IHashObject>("UpPeriodMonth", new Carpa.Collections.HashObject(new string[] {"obj"}, new object[] {obj}));
		}
		
		/// <param name="obj">Web方法参数'obj'。</param>
		/// <param name="onSuccess">成功完成时的回调函数。</param>
		public void MonthClose(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
		{
			// MonthClose and ClosePeriodMonth take the same argument shape, so only the
			// method-name string decides which server method runs.
			this.Invoke<Carpa.Collections.IHashObject>("MonthClose", new Carpa.Collections.HashObject(new string[] {"obj"}, new object[] {obj}), onSuccess, null);
		}
		
		/// <param name="obj">Web方法参数'obj'。</param>
		/// <param name="onSuccess">成功完成时的回调函数。</param>
		public void CheckExistFixedDepreciation(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
		{
			// The result is an untyped IList, so callers must cast its elements themselves.
			this.Invoke<System.Collections.IList>("CheckExistFixedDepreciation", new Carpa.Collections.HashObject(new string[] {"obj"}, new object[] {obj}), onSuccess, null);
		}
		
		/// <param name="obj">Web方法参数'obj'。</param>
		/// <returns>Web方法返回值。</returns>
		public System.Collections.IList CheckExistFixedDepreciation(Carpa.Collections.IHashObject obj)
		{
			return this.Invoke<System.Collections.IList>("CheckExistFixedDepreciation", new Carpa.Collections.HashObject(new string[] {"obj"}, new object[] {obj}));
		}
		
		/// <param name="onSuccess">成功完成时的回调函数。</param>
		public void SetInitOver(Carpa.Net.WebServiceSucceedEventHandler onSuccess)
		{
			// This uses the non-generic Invoke and handler because no result type is declared, so
			// onSuccess carries no value.
			Invoke("SetInitOver", new Carpa.Collections.HashObject(), onSuccess, null);
		}
		
		public void SetInitOver()
		{
			// Blocking form with no return value. It only waits for the call to finish.
			Invoke("SetInitOver", new Carpa.Collections.HashObject());
		}
		
		/// <param name="onSuccess">成功完成时的回调函数。</param>
		public void CheckRation(System.String data, Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
		{
			// Unlike the obj-based methods, the key here is "data", and the raw string is passed
			// through unchanged.
			this.Invoke<System.Boolean>("CheckRation", new Carpa.Collections.HashObject(new string[] {"data"}, new object[] {data}), onSuccess, null);
		}
		
		/// <param name="data">Web方法参数'data'。</param>
		/// <returns>Web方法返回值。</returns>
		public System.Boolean CheckRation(System.String data)
		{
			return this.Invoke<System.Boolean>("CheckRation", new Carpa.Collections.HashObject(new string[] {"data"}, new object[] {data}));
		}
		
		/// <param name="onSuccess">成功完成时的回调函数。</param>
		public void GetFPeriod(System.String date, Carpa.Net.WebServiceSucceedEventHandler<System.String> onSuccess)
		{
			// The date string is sent under the key "date" without any parsing here, so its format
			// is whatever the server expects.
			this.Invoke<System.String>("GetFPeriod", new Carpa.Collections.HashObject(new string[] {"date"}, new object[] {date}), onSuccess, null);
		}
		
		/// <param name="date">Web方法参数'date'。</param>
		/// <returns>Web方法返回值。</returns>
		public System.String GetFPeriod(System.String date)
		{
			return this.Invoke<System.String>("GetFPeriod", new Carpa.Collections.HashObject(new string[] {"date"}, new object[] {date}));
		}
		
		/// <param name="onSuccess">成功完成时的回调函数。</param>
		public void DealVipProjExpir(Carpa.Collections.IHashObject param, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
		{
			// The argument travels under the key "param", not "obj", even though it is also an
			// IHashObject.
			this.Invoke<Carpa.Collections.IHashObject>("DealVipProjExpir", new Carpa.Collections.HashObject(new string[] {"param"}, new object[] {param}), onSuccess, null);
		}
		
		/// <param name="param">Web方法参数'param'。</param>
		/// <returns>Web方法返回值。</returns>
		public Carpa.Collections.IHashObject DealVipProjExpir(Carpa.Collections.IHashObject param)
		{
			return this.Invoke<Carpa.Collections.IHashObject>("DealVipProjExpir", new Carpa.Collections.HashObject(new string[] {"param"}, new object[] {param}));
		}
		
		/// <param name="onSuccess">成功完成时的回调函数。</param>
		public void UpdateVchCountNumber(System.Int32 nVchcode, System.String macaddress, System.Boolean updateVoucherComment, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
		{
			// The names array and the values array are paired by position, so both must keep the
			// same order. For example, nVchcode is first in each and updateVoucherComment is last.
			// The int and bool values are boxed into the object array.
			this.Invoke("UpdateVchCountNumber", new Carpa.Collections.HashObject(new string[] {"nVchcode", "macaddress", "updateVoucherComment"}, new object[] {nVchcode, macaddress, updateVoucherComment}), onSuccess, null);
		}
		
		public void UpdateVchCountNumber(System.Int32 nVchcode, System.String macaddress, System.Boolean updateVoucherComment)
		{
			this.Invoke("UpdateVchCountNumber", new Carpa.Collections.HashObject(new string[] {"nVchcode", "macaddress", "updateVoucherComment"}, new object[] {nVchcode, macaddress, updateVoucherComment}));
		}
	}
}
