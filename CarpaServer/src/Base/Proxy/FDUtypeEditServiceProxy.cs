/*
 * Gives typed calls to the remote FDUtypeEditService at the .ajax path handed to the base
 * constructor. Each method sends obj under the key "obj" through the inherited Invoke. Both calls
 * exist only in callback form, and neither returns a value directly.
 */
namespace CarpaServer.Base.Proxy
{
	using Carpa.Net;

    /// <summary>
    /// Service反射代理。
    /// </summary>
    public class FDUtypeEditServiceProxy : PageServiceProxy { 
	    /// <summary>
	    /// 构造方法。
	    /// </summary>
	    public FDUtypeEditServiceProxy() : base("CarpaServer/CarpaServer.Base.FDUtypeEditService.ajax") {
        }

        /// <summary>
        /// 调用方法 SaveFDUtypeDataCreate。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void SaveFDUtypeDataCreate(Carpa.Collections.IHashObject obj, WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            // The create call expects an IHashObject back, which is delivered to onSuccess.
            this.Invoke<Carpa.Collections.IHashObject>("SaveFDUtypeDataCreate", new Carpa.Collections.HashObject(new string[] { "obj" }, new object[]{
			    obj}), onSuccess);
        }

        /// <summary>
        /// 调用方法 SaveFDUtypeDataModify。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void SaveFDUtypeDataModify(Carpa.Collections.IHashObject obj, WebServiceSucceedEventHandler onSuccess) {
            // The modify call uses the non-generic Invoke, so onSuccess receives no typed result,
            // unlike the create call above.
            this.Invoke("SaveFDUtypeDataModify", new Carpa.Collections.HashObject(new string[] { "obj" }, new object[]{
			    obj}), onSuccess);
        }

    }
}
