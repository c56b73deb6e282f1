/*
 * Gives typed client calls to the remote GetBaseGroupService at the .ajax path passed to the base
 * constructor, AllaLia.Report.Proxy.ReportPageServiceProxy. Each method builds a new HashObject
 * from parallel arrays of argument names and values. It passes that map, with the remote method
 * name as a string, to the inherited Invoke. The generic argument picks the result type, and the
 * non-generic Invoke is used where no result comes back. Some calls have both a callback and a
 * returning overload, others only the callback form, and the class declares no fields.
 */
namespace CarpaServer.Report.Proxy
{
	using Carpa.Net;
    using System.Collections;

    /// <summary>
    /// Service反射代理。
    /// </summary>
    public class GetBaseGroupServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy { 
	    /// <summary>
	    /// 构造方法。
	    /// </summary>
	    public GetBaseGroupServiceProxy() : base("CarpaServer/CarpaServer.Report.GetBaseGroupService.ajax") {
        }
        /// <summary>
        /// 调用方法 GetPriceColumn。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void GetPriceColumn(WebServiceSucceedEventHandler<IList> onSuccess) {
            // Takes no arguments, so an empty HashObject is sent; the IList result is passed to
            // onSuccess.
            this.Invoke<IList>("GetPriceColumn", new Carpa.Collections.HashObject(), onSuccess);
        }
        /// <summary>
        /// 调用方法 GetPriceColumn。
        /// </summary>
        public IList GetPriceColumn() {
            // Returns the IList from the remote GetPriceColumn call.
            return this.Invoke<IList>("GetPriceColumn", new Carpa.Collections.HashObject());
        }

        /// <summary>
        /// 调用方法 BasicInfoDelete。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void BasicInfoDelete(Carpa.Collections.IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess) {
            // Only a callback form exists. obj goes under the key "obj", and the int reply reaches
            // onSuccess.
            this.Invoke<int>("BasicInfoDelete", new Carpa.Collections.HashObject(new string[] { "obj" }, new object[]{
			    obj}), onSuccess);
        }

        /// <summary>
        /// 调用方法 IsDelZC。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void IsDelZC(string typeId, WebServiceSucceedEventHandler<int> onSuccess) {
            // typeId is sent under the key "typeId"; the key string, not the C# parameter name, is
            // what the call carries.
            this.Invoke<int>("IsDelZC", new Carpa.Collections.HashObject(new string[] { "typeId" }, new object[]{
			    typeId}), onSuccess);
        }
        /// <summary>
        /// 调用方法 IsDelZC。
        /// </summary>
        public int IsDelZC(string typeId) {
            // Returns the int reply for typeId directly.
            return this.Invoke<int>("IsDelZC", new Carpa.Collections.HashObject(new string[] { "typeId" }, new object[]{
			    typeId}));
        }

        /// <summary>
        /// 调用方法 UpdateDlyndxExte。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void UpdateDlyndxExte(string id, WebServiceSucceedEventHandler onSuccess) {
            // UpdateDlyndxExte uses the non-generic Invoke, so onSuccess gets no typed result;
            // only this callback form is declared.
            this.Invoke("UpdateDlyndxExte", new Carpa.Collections.HashObject(new string[] { "id" }, new object[]{
			    id}), onSuccess);
        }

        /// <summary>
        /// 调用方法 CanBeClassed。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void CanBeClassed(Carpa.Collections.IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess) {
            // Sends obj and expects an int; there is no returning overload.
            this.Invoke<int>("CanBeClassed", new Carpa.Collections.HashObject(new string[] { "obj" }, new object[]{
			    obj}), onSuccess);
        }

        /// <summary>
        /// 调用方法 SaveGoodsOrder。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void SaveGoodsOrder(IList dataList, Carpa.Collections.IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess) {
            // Two values travel together: dataList under "dataList" and obj under "obj". The names
            // and values arrays must keep the same order, or each value would be sent under the
            // other's key.
            this.Invoke<int>("SaveGoodsOrder", new Carpa.Collections.HashObject(new string[] { "dataList", "obj" }, new object[]{
			    dataList, obj}), onSuccess);
        }

        /// <summary>
        /// 调用方法 SetGoodsStop。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void SetGoodsStop(Carpa.Collections.IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess) {
            // Callback-only; the int result reaches onSuccess.
            this.Invoke<int>("SetGoodsStop", new Carpa.Collections.HashObject(new string[] { "obj" }, new object[]{
			    obj}), onSuccess);
        }
        /// <summary>
        /// 调用方法 CheckStopOrDelete。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void CheckStopOrDelete(Carpa.Collections.IHashObject obj, WebServiceSucceedEventHandler<bool> onSuccess) {
            // Sends obj under "obj" and reads the reply as a bool.
            this.Invoke<bool>("CheckStopOrDelete", new Carpa.Collections.HashObject(new string[] { "obj" }, new object[]{
			    obj}), onSuccess);
        }
        /// <summary>
        /// 调用方法 CheckStopOrDelete。
        /// </summary>
        public bool CheckStopOrDelete(Carpa.Collections.IHashObject obj) {
            // Returns that bool to the caller.
            return this.Invoke<bool>("CheckStopOrDelete", new Carpa.Collections.HashObject(new string[] { "obj" }, new object[]{
			    obj}));
        }

        /// <summary>
        /// 调用方法 CheckAddRight。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void CheckAddRight(string mode, string parid, WebServiceSucceedEventHandler<bool> onSuccess) {
            // mode and parid are sent as two string keys in matching order; only the callback form
            // exists.
            this.Invoke<bool>("CheckAddRight", new Carpa.Collections.HashObject(new string[] { "mode", "parid" }, new object[]{
			    mode, parid}), onSuccess);
        }

        /// <summary>
        /// 调用方法 GetFtypeInfo。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void GetFtypeInfo(string ftypeId, WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            // ftypeId is sent under "ftypeId"; the reply is an IHashObject handed to onSuccess.
            this.Invoke<Carpa.Collections.IHashObject>("GetFtypeInfo", new Carpa.Collections.HashObject(new string[] { "ftypeId" }, new object[]{
			    ftypeId}), onSuccess);
        }
        /// <summary>
        /// 调用方法 GetFtypeInfo。
        /// </summary>
        public Carpa.Collections.IHashObject GetFtypeInfo(string ftypeId) {
            // Returns that IHashObject directly.
            return this.Invoke<Carpa.Collections.IHashObject>("GetFtypeInfo", new Carpa.Collections.HashObject(new string[] { "ftypeId" }, new object[]{
			    ftypeId}));
        }

        /// <summary>
        /// 调用方法 CheckKWDetailExist。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void CheckKWDetailExist(string id, WebServiceSucceedEventHandler<bool> onSuccess) {
            // Sends id under the key "id" and reads a bool.
            this.Invoke<bool>("CheckKWDetailExist", new Carpa.Collections.HashObject(new string[] { "id" }, new object[]{
			    id}), onSuccess);
        }
        /// <summary>
        /// 调用方法 CheckKWDetailExist。
        /// </summary>
        public bool CheckKWDetailExist(string id) {
            // Returns the bool for id directly.
            return this.Invoke<bool>("CheckKWDetailExist", new Carpa.Collections.HashObject(new string[] { "id" }, new object[]{
			    id}));
        }

        /// <summary>
        /// 调用方法 CheckXJTypeIsUsed。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void CheckXJTypeIsUsed(string id, WebServiceSucceedEventHandler<bool> onSuccess) {
            // Has the same shape as CheckKWDetailExist but calls the remote CheckXJTypeIsUsed; the
            // key is also "id".
            this.Invoke<bool>("CheckXJTypeIsUsed", new Carpa.Collections.HashObject(new string[] { "id" }, new object[]{
			    id}), onSuccess);
        }
        /// <summary>
        /// 调用方法 CheckXJTypeIsUsed。
        /// </summary>
        public bool CheckXJTypeIsUsed(string id) {
            // Returns the bool from CheckXJTypeIsUsed.
            return this.Invoke<bool>("CheckXJTypeIsUsed", new Carpa.Collections.HashObject(new string[] { "id" }, new object[]{
			    id}));
        }

        /// <summary>
        /// 调用方法 DelKWDetail。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void DelKWDetail(string id, WebServiceSucceedEventHandler onSuccess) {
            // No result comes back, so the non-generic Invoke and handler are used.
            this.Invoke("DelKWDetail", new Carpa.Collections.HashObject(new string[] { "id" }, new object[]{
			    id}), onSuccess);
        }
        /// <summary>
        /// 调用方法 DelKWDetail。
        /// </summary>
        public void DelKWDetail(string id) {
            // Returns nothing; only the remote call is made.
            this.Invoke("DelKWDetail", new Carpa.Collections.HashObject(new string[] { "id" }, new object[]{
			    id}));
        }

        /// <summary>
        /// 调用方法 isUseSL。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void isUseSL(string ktypeid, WebServiceSucceedEventHandler<bool> onSuccess) {
            // The string "isUseSL" is what names the remote method, so it, not the C# name,
            // decides which method is called. ktypeid goes under "ktypeid".
            this.Invoke<bool>("isUseSL", new Carpa.Collections.HashObject(new string[] { "ktypeid" }, new object[]{
			    ktypeid}), onSuccess);
        }
        /// <summary>
        /// 调用方法 isUseSL。
        /// </summary>
        public bool isUseSL(string ktypeid) {
            // Returns the bool.
            return this.Invoke<bool>("isUseSL", new Carpa.Collections.HashObject(new string[] { "ktypeid" }, new object[]{
			    ktypeid}));
        }

        /// <summary>
        /// 调用方法 isKtypeStop。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void isKtypeStop(string ktypeid, WebServiceSucceedEventHandler<bool> onSuccess) {
            // Like isUseSL, sends ktypeid under "ktypeid" and gets a bool, which goes to
            // onSuccess.
            this.Invoke<bool>("isKtypeStop", new Carpa.Collections.HashObject(new string[] { "ktypeid" }, new object[]{
			    ktypeid}), onSuccess);
        }
        /// <summary>
        /// 调用方法 isKtypeStop。
        /// </summary>
        public bool isKtypeStop(string ktypeid) {
            // Returns the bool from the remote isKtypeStop call.
            return this.Invoke<bool>("isKtypeStop", new Carpa.Collections.HashObject(new string[] { "ktypeid" }, new object[]{
			    ktypeid}));
        }

    }
}
