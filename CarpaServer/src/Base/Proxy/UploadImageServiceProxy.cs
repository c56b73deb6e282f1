/*
 * Forwards image-file operations to a remote page service. Each method packs its arguments into a
 * HashObject keyed by name and hands it, with the method name as a string, to the inherited
 * Invoke. Results come back only through onSuccess: as an IHashObject for SaveFile and
 * CreateCompressFile, and through the untyped handler for the other two.
 */
using System.Windows;
using Carpa.Collections;
using Carpa.Net;
using Carpa.Input;
using Carpa;
using CarpaServer.RuleBusiness;
namespace CarpaServer.Base.Proxy
{
	public class UploadImageServiceProxy : PageServiceProxy
	{
	    public UploadImageServiceProxy() : base("CarpaServer/CarpaServer.Base.UploadImageService.ajax") { }
		public void SaveFile(IHashObject fileInfo, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			base.Invoke<IHashObject>("SaveFile", new HashObject(new string[]{"fileInfo"}, new object[]{fileInfo}), onSuccess);
		}
		
		public void DeleteFile(IHashObject fileInfo, WebServiceSucceedEventHandler onSuccess)
		{
			base.Invoke("DeleteFile", new HashObject(new string[]{"fileInfo"}, new object[]{fileInfo}), onSuccess);
		}
		
		public void SaveFileToDB(IHashObject obj, WebServiceSucceedEventHandler onSuccess)
		{
			base.Invoke("SaveFileToDB", new HashObject(new string[]{"obj"}, new object[]{obj}), onSuccess);
		}
		
		/// <summary>
		/// The raw byte array goes in the same argument table as fileInfo, under the key
		/// binaryData.
		/// </summary>
		public void CreateCompressFile(IHashObject fileInfo, byte[] binaryData, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			base.Invoke<IHashObject>("CreateCompressFile", new HashObject(new string[]{"fileInfo", "binaryData"}, new object[]{fileInfo, binaryData}), onSuccess);
		}
	}
}
