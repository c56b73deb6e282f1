/*
 * Client-side stub for the server's InitOverService: each operation method packs its arguments
 * into a HashObject keyed by parameter name and calls the inherited Invoke with an operation name
 * spelled exactly like the C# method. Most operations come in pairs: a void overload hands the
 * typed result to a WebServiceSucceedEventHandler, and a second overload returns the result
 * directly. IsPointChange and CutDecimal exist only in the callback form. The class declares no
 * fields, so beyond the arguments it relies only on the service address given to PageServiceProxy.
 */
using System;
using Carpa;
using Carpa.Collections;
using Carpa.Net;
using Carpa.RIA;
namespace CarpaServer.Base.Proxy{
                public class InitOverServiceProxy : PageServiceProxy{
                    /// <summary>
                    /// The address is fixed text naming CarpaServer.Base.InitOverService, without
                    /// the .Proxy segment of this class's namespace. It is not derived from any
                    /// type, so it does not follow renames of either class.
                    /// </summary>
                    public InitOverServiceProxy()
                        : base("CarpaServer/CarpaServer.Base.InitOverService.ajax") {
                    }
                    public void IsPointChange(WebServiceSucceedEventHandler<IHashObject> onSuccess) {
                                                // Even with no arguments an empty HashObject is
                                                // built and passed, so every call to Invoke in this
                                                // class has the same shape.
                                                IHashObject parms = new HashObject(
);
                                          Invoke<IHashObject>("IsPointChange", parms,onSuccess);
                    }
                    /// <summary>
                    /// The caller's hash object is not unpacked; it is sent whole as the single
                    /// value under the key obj, and nothing here checks it for null.
                    /// </summary>
                    public void CutDecimal(IHashObject obj,WebServiceSucceedEventHandler<IHashObject> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"obj" },
                                                        new Object[] { obj });
                                          Invoke<IHashObject>("CutDecimal", parms,onSuccess);
                    }
                    /// <summary>
                    /// Invoke is told to read the CheckBalance reply as an Int32 and hand it to
                    /// onSuccess; this method returns nothing, so the value is only available
                    /// inside the callback.
                    /// </summary>
                    public void CheckBalance(WebServiceSucceedEventHandler<Int32> onSuccess) {
                                                IHashObject parms = new HashObject(
);
                                          Invoke<Int32>("CheckBalance", parms,onSuccess);
                    }
                    /// <summary>
                    /// Same operation and empty argument table as the callback overload, but
                    /// Invoke's Int32 result is returned straight to the caller.
                    /// </summary>
                    public Int32 CheckBalance() {
                                                IHashObject parms = new HashObject(
);
                                          return Invoke<Int32>("CheckBalance", parms);
                    }
                    public void CheckBakData(WebServiceSucceedEventHandler<Boolean> onSuccess) {
                                                IHashObject parms = new HashObject(
);
                                          Invoke<Boolean>("CheckBakData", parms,onSuccess);
                    }
                    public Boolean CheckBakData() {
                                                IHashObject parms = new HashObject(
);
                                          return Invoke<Boolean>("CheckBakData", parms);
                    }
                    public void GetBakDataCount(WebServiceSucceedEventHandler<Int32> onSuccess) {
                                                IHashObject parms = new HashObject(
);
                                          Invoke<Int32>("GetBakDataCount", parms,onSuccess);
                    }
                    public Int32 GetBakDataCount() {
                                                IHashObject parms = new HashObject(
);
                                          return Invoke<Int32>("GetBakDataCount", parms);
                    }
                    /// <summary>
                    /// Both SetInitOver overloads build the same one-entry hash under the key obj
                    /// and differ only in how the Int32 reply is delivered, so any change to the
                    /// key must be made in both.
                    /// </summary>
                    public void SetInitOver(IHashObject obj,WebServiceSucceedEventHandler<Int32> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"obj" },
                                                        new Object[] { obj });
                                          Invoke<Int32>("SetInitOver", parms,onSuccess);
                    }
                    public Int32 SetInitOver(IHashObject obj) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"obj" },
                                                        new Object[] { obj });
                                          return Invoke<Int32>("SetInitOver", parms);
                    }
                    public void ComIniBalance(WebServiceSucceedEventHandler<Int32> onSuccess) {
                                                IHashObject parms = new HashObject(
);
                                          Invoke<Int32>("ComIniBalance", parms,onSuccess);
                    }
                    public Int32 ComIniBalance() {
                                                IHashObject parms = new HashObject(
);
                                          return Invoke<Int32>("ComIniBalance", parms);
                    }
                    /// <summary>
                    /// The reply is read as a String, not a date type; any parsing of it is left to
                    /// the caller.
                    /// </summary>
                    public void GetFixedMaxDate(WebServiceSucceedEventHandler<String> onSuccess) {
                                                IHashObject parms = new HashObject(
);
                                          Invoke<String>("GetFixedMaxDate", parms,onSuccess);
                    }
                    public String GetFixedMaxDate() {
                                                IHashObject parms = new HashObject(
);
                                          return Invoke<String>("GetFixedMaxDate", parms);
                    }
    }
}
