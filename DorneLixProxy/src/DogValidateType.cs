namespace DorneLix.Proxy
{
	/// <summary>
	/// Kind of dongle validation; the values are numbered 0 to 2 by declaration order.
	/// </summary>
	public enum DogValidateType
	{
		SoftUsb,    //软件usb狗
		NetWork,    //网络狗
		OfflineWork   //离线文件狗
	} ;
}
