/*
 * Gives client code typed calls to the remote service at the
 * CarpaServer.Base.HHYearEndService.ajax path, which is passed to the base constructor. Every
 * method packs its arguments into a new HashObject keyed by argument name. It then calls the
 * inherited Invoke with the remote method name as a plain string, and the generic argument of
 * Invoke fixes the result type. Most calls come in pairs: the overload taking onSuccess returns
 * nothing and hands the result to that handler, while the other overload returns the result to the
 * caller. The class declares no fields, and each call builds its argument map afresh.
 */
namespace CarpaServer.Base.Proxy
{
	using Carpa.Net;

    /// <summary>
    /// Service反射代理。
    /// </summary>
    public class HHYearEndServiceProxy : Carpa.Net.PageServiceProxy { 
	    /// <summary>
	    /// 构造方法。
	    /// </summary>
	    public HHYearEndServiceProxy() : base("CarpaServer/CarpaServer.Base.HHYearEndService.ajax") {
        }
        /// <summary>
        /// 调用方法 GetIniover。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void GetIniover(WebServiceSucceedEventHandler<string> onSuccess) {
            // The remote method takes no arguments, so an empty HashObject is passed. The string
            // result is handed to onSuccess rather than returned.
            this.Invoke<string>("GetIniover", new Carpa.Collections.HashObject(), onSuccess);
        }
        /// <summary>
        /// 调用方法 GetIniover。
        /// </summary>
        public string GetIniover() {
            // Makes the same remote call as the overload above, but the string comes back as the
            // return value.
            return this.Invoke<string>("GetIniover", new Carpa.Collections.HashObject());
        }

        /// <summary>
        /// 调用方法 OneYearBuild。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void OneYearBuild(Carpa.Collections.IHashObject obj, WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            // The string "obj" is the name under which the argument is sent, so it must stay in
            // step with the remote side even if the C# parameter is renamed. obj itself is passed
            // through as the only value.
            this.Invoke<Carpa.Collections.IHashObject>("OneYearBuild", new Carpa.Collections.HashObject(new string[] { "obj" }, new object[]{
			    obj}), onSuccess);
        }
        /// <summary>
        /// 调用方法 OneYearBuild。
        /// </summary>
        public Carpa.Collections.IHashObject OneYearBuild(Carpa.Collections.IHashObject obj) {
            // Returns the remote IHashObject result directly; the argument map is built the same
            // way as in the callback overload.
            return this.Invoke<Carpa.Collections.IHashObject>("OneYearBuild", new Carpa.Collections.HashObject(new string[] { "obj" }, new object[]{
			    obj}));
        }

        /// <summary>
        /// 调用方法 OneYearBuildToEndDate。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void OneYearBuildToEndDate(Carpa.Collections.IHashObject obj, WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            // Only a callback form exists for OneYearBuildToEndDate, so a caller that needs the
            // result must supply onSuccess.
            this.Invoke<Carpa.Collections.IHashObject>("OneYearBuildToEndDate", new Carpa.Collections.HashObject(new string[] { "obj" }, new object[]{
			    obj}), onSuccess);
        }

        /// <summary>
        /// 调用方法 MoneYearBuild。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void MoneYearBuild(Carpa.Collections.IHashObject obj, WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            // The first argument is the remote method name as a plain string, so it must keep the
            // exact spelling MoneYearBuild; renaming this C# method would not change which remote
            // method is called.
            this.Invoke<Carpa.Collections.IHashObject>("MoneYearBuild", new Carpa.Collections.HashObject(new string[] { "obj" }, new object[]{
			    obj}), onSuccess);
        }
        /// <summary>
        /// 调用方法 MoneYearBuild。
        /// </summary>
        public Carpa.Collections.IHashObject MoneYearBuild(Carpa.Collections.IHashObject obj) {
            // Returns the IHashObject from the remote MoneYearBuild call instead of passing it to
            // a handler.
            return this.Invoke<Carpa.Collections.IHashObject>("MoneYearBuild", new Carpa.Collections.HashObject(new string[] { "obj" }, new object[]{
			    obj}));
        }

        /// <summary>
        /// 调用方法 UpSysData。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void UpSysData(string name, string value, WebServiceSucceedEventHandler<int> onSuccess) {
            // The names array and the values array are given in the same order, so "name" lines up
            // with name and "value" with value. Swapping one array alone would send each string
            // under the other key. The int result goes to onSuccess.
            this.Invoke<int>("UpSysData", new Carpa.Collections.HashObject(new string[] { "name", "value" }, new object[]{
			    name, value}), onSuccess);
        }
        /// <summary>
        /// 调用方法 UpSysData。
        /// </summary>
        public int UpSysData(string name, string value) {
            // Returns the int produced by the remote UpSysData call for the given name and value.
            return this.Invoke<int>("UpSysData", new Carpa.Collections.HashObject(new string[] { "name", "value" }, new object[]{
			    name, value}));
        }

        /// <summary>
        /// 调用方法 CheckRetailSaleBill。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void CheckRetailSaleBill(string cMode, WebServiceSucceedEventHandler<bool> onSuccess) {
            // The bool set by the generic argument of Invoke matches the handler type
            // WebServiceSucceedEventHandler<bool>, so the two must change together.
            this.Invoke<bool>("CheckRetailSaleBill", new Carpa.Collections.HashObject(new string[] { "cMode" }, new object[]{
			    cMode}), onSuccess);
        }
        /// <summary>
        /// 调用方法 CheckRetailSaleBill。
        /// </summary>
        public bool CheckRetailSaleBill(string cMode) {
            // Sends cMode under the key "cMode" and returns the bool reply directly.
            return this.Invoke<bool>("CheckRetailSaleBill", new Carpa.Collections.HashObject(new string[] { "cMode" }, new object[]{
			    cMode}));
        }

        /// <summary>
        /// 调用方法 BackupDataBase。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void BackupDataBase(string backupName, WebServiceSucceedEventHandler<int> onSuccess) {
            // Like WriteBackupInfo, BackupDataBase has only the callback form here. backupName is
            // sent under the key "backupName", and the int result goes to onSuccess.
            this.Invoke<int>("BackupDataBase", new Carpa.Collections.HashObject(new string[] { "backupName" }, new object[]{
			    backupName}), onSuccess);
        }

        /// <summary>
        /// 调用方法 IsWebHostSepre。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void IsWebHostSepre(WebServiceSucceedEventHandler<bool> onSuccess) {
            // Takes no arguments, so an empty HashObject is sent; the bool result reaches
            // onSuccess.
            this.Invoke<bool>("IsWebHostSepre", new Carpa.Collections.HashObject(), onSuccess);
        }
        /// <summary>
        /// 调用方法 IsWebHostSepre。
        /// </summary>
        public bool IsWebHostSepre() {
            return this.Invoke<bool>("IsWebHostSepre", new Carpa.Collections.HashObject());
        }

        /// <summary>
        /// 调用方法 WriteBackupInfo。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void WriteBackupInfo(string backupName, WebServiceSucceedEventHandler<int> onSuccess) {
            // Sends the same single "backupName" key as BackupDataBase, but to the WriteBackupInfo
            // remote method; only this callback form is declared.
            this.Invoke<int>("WriteBackupInfo", new Carpa.Collections.HashObject(new string[] { "backupName" }, new object[]{
			    backupName}), onSuccess);
        }

        /// <summary>
        /// 调用方法 IsFileExsit。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void IsFileExsit(string fileName, WebServiceSucceedEventHandler<bool> onSuccess) {
            // The remote name keeps the spelling IsFileExsit as written; this string, not the C#
            // method name, decides which remote method is called.
            this.Invoke<bool>("IsFileExsit", new Carpa.Collections.HashObject(new string[] { "fileName" }, new object[]{
			    fileName}), onSuccess);
        }
        /// <summary>
        /// 调用方法 IsFileExsit。
        /// </summary>
        public bool IsFileExsit(string fileName) {
            // Returns the bool reply for fileName directly to the caller.
            return this.Invoke<bool>("IsFileExsit", new Carpa.Collections.HashObject(new string[] { "fileName" }, new object[]{
			    fileName}));
        }

        /// <summary>
        /// 调用方法 SetInitOver。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void SetInitOver(WebServiceSucceedEventHandler onSuccess) {
            // Uses the non-generic Invoke and the non-generic handler because SetInitOver yields
            // no typed result; onSuccess carries no value.
            this.Invoke("SetInitOver", new Carpa.Collections.HashObject(), onSuccess);
        }
        /// <summary>
        /// 调用方法 SetInitOver。
        /// </summary>
        public void SetInitOver() {
            // Nothing is returned; the remote call is made with an empty argument map and the
            // method ends.
            this.Invoke("SetInitOver", new Carpa.Collections.HashObject());
        }

        /// <summary>
        /// 调用方法 TradproLacc。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void TradproLacc(Carpa.Collections.IHashObject param, WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            // The argument key here is "param" rather than "obj", following this method's
            // parameter name; the reply is an IHashObject.
            this.Invoke<Carpa.Collections.IHashObject>("TradproLacc", new Carpa.Collections.HashObject(new string[] { "param" }, new object[]{
			    param}), onSuccess);
        }
        /// <summary>
        /// 调用方法 TradproLacc。
        /// </summary>
        public Carpa.Collections.IHashObject TradproLacc(Carpa.Collections.IHashObject param) {
            return this.Invoke<Carpa.Collections.IHashObject>("TradproLacc", new Carpa.Collections.HashObject(new string[] { "param" }, new object[]{
			    param}));
        }

        /// <summary>
        /// 调用方法 CheckMonthVchToVou。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void CheckMonthVchToVou(Carpa.Collections.IHashObject obj, WebServiceSucceedEventHandler<bool> onSuccess) {
            // Sends obj under "obj" and expects a bool, which is handed to onSuccess.
            this.Invoke<bool>("CheckMonthVchToVou", new Carpa.Collections.HashObject(new string[] { "obj" }, new object[]{
			    obj}), onSuccess);
        }
        /// <summary>
        /// 调用方法 CheckMonthVchToVou。
        /// </summary>
        public bool CheckMonthVchToVou(Carpa.Collections.IHashObject obj) {
            return this.Invoke<bool>("CheckMonthVchToVou", new Carpa.Collections.HashObject(new string[] { "obj" }, new object[]{
			    obj}));
        }

        /// <summary>
        /// 调用方法 CreatSelectAccount。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void CreatSelectAccount(WebServiceSucceedEventHandler<bool> onSuccess) {
            // CreatSelectAccount takes no arguments and yields a bool; the remote name string is
            // kept exactly as spelled.
            this.Invoke<bool>("CreatSelectAccount", new Carpa.Collections.HashObject(), onSuccess);
        }
        /// <summary>
        /// 调用方法 CreatSelectAccount。
        /// </summary>
        public bool CreatSelectAccount() {
            return this.Invoke<bool>("CreatSelectAccount", new Carpa.Collections.HashObject());
        }

        /// <summary>
        /// 调用方法 DealVipProjExpir。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void DealVipProjExpir(Carpa.Collections.IHashObject param, WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            // Uses the key "param", as TradproLacc does; the result is an IHashObject passed to
            // onSuccess.
            this.Invoke<Carpa.Collections.IHashObject>("DealVipProjExpir", new Carpa.Collections.HashObject(new string[] { "param" }, new object[]{
			    param}), onSuccess);
        }
        /// <summary>
        /// 调用方法 DealVipProjExpir。
        /// </summary>
        public Carpa.Collections.IHashObject DealVipProjExpir(Carpa.Collections.IHashObject param) {
            return this.Invoke<Carpa.Collections.IHashObject>("DealVipProjExpir", new Carpa.Collections.HashObject(new string[] { "param" }, new object[]{
			    param}));
        }

        /// <summary>
        /// 调用方法 UpdateVchCountNumber。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void UpdateVchCountNumber(int nVchcode, string macaddress, bool updateVoucherComment, WebServiceSucceedEventHandler onSuccess) {
            // Three arguments are sent. nVchcode and updateVoucherComment are value types, so they
            // are boxed into the object array. Keys and values are listed in the same order, so
            // adding or reordering a parameter means changing both arrays together. No result
            // comes back, hence the non-generic Invoke.
            this.Invoke("UpdateVchCountNumber", new Carpa.Collections.HashObject(new string[] { "nVchcode", "macaddress", "updateVoucherComment" }, new object[]{
			    nVchcode, macaddress, updateVoucherComment}), onSuccess);
        }
        /// <summary>
        /// 调用方法 UpdateVchCountNumber。
        /// </summary>
        public void UpdateVchCountNumber(int nVchcode, string macaddress, bool updateVoucherComment) {
            // Builds the same three-key map as above, without a handler, and returns nothing.
            this.Invoke("UpdateVchCountNumber", new Carpa.Collections.HashObject(new string[] { "nVchcode", "macaddress", "updateVoucherComment" }, new object[]{
			    nVchcode, macaddress, updateVoucherComment}));
        }

        /// <summary>
        /// 调用方法 CanActive。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void CanActive(bool isLoginCheck, WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            // isLoginCheck is boxed as a bool under the key "isLoginCheck"; the reply is an
            // IHashObject given to onSuccess.
            this.Invoke<Carpa.Collections.IHashObject>("CanActive", new Carpa.Collections.HashObject(new string[] { "isLoginCheck" }, new object[]{
			    isLoginCheck}), onSuccess);
        }
        /// <summary>
        /// 调用方法 CanActive。
        /// </summary>
        public Carpa.Collections.IHashObject CanActive(bool isLoginCheck) {
            // Returns that IHashObject to the caller.
            return this.Invoke<Carpa.Collections.IHashObject>("CanActive", new Carpa.Collections.HashObject(new string[] { "isLoginCheck" }, new object[]{
			    isLoginCheck}));
        }

    }
}
