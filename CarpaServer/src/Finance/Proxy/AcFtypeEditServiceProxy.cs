/*
 * Client stub for the server's AcFtypeEditService. Each operation method wraps its arguments in a
 * HashObject keyed by the exact parameter spelling and calls the inherited Invoke with an
 * operation name identical to the method name. The reply is read as Boolean, Int32, String or
 * IHashObject. CheckBaseInfo, SaveFtypeDataCreate, SaveFtypeDataModify and CanBeClass exist only
 * in callback form; every other operation also has an overload that returns its result. Key case
 * is copied from each parameter as written, so the same idea appears as ParId in some calls and
 * Parid in another, and each call keeps its own spelling.
 */
using System;
using Carpa;
using Carpa.Collections;
using Carpa.Net;
using Carpa.RIA;
namespace CarpaServer.Finance.Proxy{
                public class AcFtypeEditServiceProxy : PageServiceProxy{
                    /// <summary>
                    /// The address is fixed text naming CarpaServer.Finance.AcFtypeEditService,
                    /// without this namespace's .Proxy segment. It does not follow renames of
                    /// either class.
                    /// </summary>
                    public AcFtypeEditServiceProxy()
                        : base("CarpaServer/CarpaServer.Finance.AcFtypeEditService.ajax") {
                    }
                    public void CheckBaseInfo(WebServiceSucceedEventHandler<Boolean> onSuccess) {
                                                // No arguments are needed, but an empty HashObject
                                                // is still passed, so Invoke always receives a
                                                // parameter table.
                                                IHashObject parms = new HashObject(
);
                                          Invoke<Boolean>("CheckBaseInfo", parms,onSuccess);
                    }
                    /// <summary>
                    /// The create call returns an IHashObject through the callback, while the
                    /// modify call below returns nothing, so only the create path gives the caller
                    /// data back.
                    /// </summary>
                    public void SaveFtypeDataCreate(IHashObject obj,WebServiceSucceedEventHandler<IHashObject> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"obj" },
                                                        new Object[] { obj });
                                          Invoke<IHashObject>("SaveFtypeDataCreate", parms,onSuccess);
                    }
                    /// <summary>
                    /// Uses the untyped Invoke, so onSuccess only signals completion and carries no
                    /// value.
                    /// </summary>
                    public void SaveFtypeDataModify(IHashObject obj,WebServiceSucceedEventHandler onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"obj" },
                                                        new Object[] { obj });
                                          Invoke("SaveFtypeDataModify", parms,onSuccess);
                    }
                    /// <summary>
                    /// typeId is sent as a String under the key typeId; there is no returning
                    /// overload, so callers must continue inside onSuccess.
                    /// </summary>
                    public void CanBeClass(String typeId,WebServiceSucceedEventHandler<Boolean> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"typeId" },
                                                        new Object[] { typeId });
                                          Invoke<Boolean>("CanBeClass", parms,onSuccess);
                    }
                    /// <summary>
                    /// Two values are paired by position with their keys. For example,
                    /// GetFtypeLevLen(2, "A") sends FLevel mapped to 2 and FLevelName mapped to
                    /// "A", and the Int32 reply reaches onSuccess.
                    /// </summary>
                    public void GetFtypeLevLen(Int32 FLevel, String FLevelName,WebServiceSucceedEventHandler<Int32> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"FLevel", "FLevelName" },
                                                        new Object[] { FLevel, FLevelName });
                                          Invoke<Int32>("GetFtypeLevLen", parms,onSuccess);
                    }
                    /// <summary>
                    /// The returning overload builds the same two-key hash; keep both key lists in
                    /// step when editing either.
                    /// </summary>
                    public Int32 GetFtypeLevLen(Int32 FLevel, String FLevelName) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"FLevel", "FLevelName" },
                                                        new Object[] { FLevel, FLevelName });
                                          return Invoke<Int32>("GetFtypeLevLen", parms);
                    }
                    /// <summary>
                    /// The key here is ParId with a capital I, matching the parameter.
                    /// GetMaxUsercode uses the same spelling, while CheckSonAssist sends Parid.
                    /// </summary>
                    public void GetLevLen(String ParId,WebServiceSucceedEventHandler<Int32> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"ParId" },
                                                        new Object[] { ParId });
                                          Invoke<Int32>("GetLevLen", parms,onSuccess);
                    }
                    public Int32 GetLevLen(String ParId) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"ParId" },
                                                        new Object[] { ParId });
                                          return Invoke<Int32>("GetLevLen", parms);
                    }
                    /// <summary>
                    /// FId is the key for both GetParidUserCode and GetParidIsStock; the first
                    /// reads the reply as a String, the second as an Int32.
                    /// </summary>
                    public void GetParidUserCode(String FId,WebServiceSucceedEventHandler<String> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"FId" },
                                                        new Object[] { FId });
                                          Invoke<String>("GetParidUserCode", parms,onSuccess);
                    }
                    public String GetParidUserCode(String FId) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"FId" },
                                                        new Object[] { FId });
                                          return Invoke<String>("GetParidUserCode", parms);
                    }
                    public void GetParidIsStock(String FId,WebServiceSucceedEventHandler<Int32> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"FId" },
                                                        new Object[] { FId });
                                          Invoke<Int32>("GetParidIsStock", parms,onSuccess);
                    }
                    public Int32 GetParidIsStock(String FId) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"FId" },
                                                        new Object[] { FId });
                                          return Invoke<Int32>("GetParidIsStock", parms);
                    }
                    /// <summary>
                    /// Ftypeid is spelled with a lower-case t in the key, unlike the typeId key
                    /// used by CanBeClass and GetAssistIsUsed.
                    /// </summary>
                    public void CheckAtypeRelate(String Ftypeid,WebServiceSucceedEventHandler<Boolean> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"Ftypeid" },
                                                        new Object[] { Ftypeid });
                                          Invoke<Boolean>("CheckAtypeRelate", parms,onSuccess);
                    }
                    /// <summary>
                    /// Returns the Boolean directly instead of through a callback, with the same
                    /// single Ftypeid key.
                    /// </summary>
                    public Boolean CheckAtypeRelate(String Ftypeid) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"Ftypeid" },
                                                        new Object[] { Ftypeid });
                                          return Invoke<Boolean>("CheckAtypeRelate", parms);
                    }
                    /// <summary>
                    /// The Int32 DefFdc is boxed and sent beside the String Typeid. For example,
                    /// CheckModFdc(1, "T") sends DefFdc mapped to 1 and Typeid mapped to "T".
                    /// </summary>
                    public void CheckModFdc(Int32 DefFdc, String Typeid,WebServiceSucceedEventHandler<Boolean> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"DefFdc", "Typeid" },
                                                        new Object[] { DefFdc, Typeid });
                                          Invoke<Boolean>("CheckModFdc", parms,onSuccess);
                    }
                    public Boolean CheckModFdc(Int32 DefFdc, String Typeid) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"DefFdc", "Typeid" },
                                                        new Object[] { DefFdc, Typeid });
                                          return Invoke<Boolean>("CheckModFdc", parms);
                    }
                    /// <summary>
                    /// Keys Parid and AssistMode are listed in the same order as their values;
                    /// reordering one array without the other would pair each key with the wrong
                    /// value.
                    /// </summary>
                    public void CheckSonAssist(String Parid, Int32 AssistMode,WebServiceSucceedEventHandler<Int32> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"Parid", "AssistMode" },
                                                        new Object[] { Parid, AssistMode });
                                          Invoke<Int32>("CheckSonAssist", parms,onSuccess);
                    }
                    /// <summary>
                    /// Returning form of CheckSonAssist; the Int32 comes back from Invoke directly.
                    /// </summary>
                    public Int32 CheckSonAssist(String Parid, Int32 AssistMode) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"Parid", "AssistMode" },
                                                        new Object[] { Parid, AssistMode });
                                          return Invoke<Int32>("CheckSonAssist", parms);
                    }
                    /// <summary>
                    /// Although the name reads like a yes/no question, the reply is typed as Int32,
                    /// not Boolean.
                    /// </summary>
                    public void GetAssistIsUsed(String typeId,WebServiceSucceedEventHandler<Int32> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"typeId" },
                                                        new Object[] { typeId });
                                          Invoke<Int32>("GetAssistIsUsed", parms,onSuccess);
                    }
                    public Int32 GetAssistIsUsed(String typeId) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"typeId" },
                                                        new Object[] { typeId });
                                          return Invoke<Int32>("GetAssistIsUsed", parms);
                    }
                    /// <summary>
                    /// The reply is a String; nothing here parses or validates it, and a null ParId
                    /// is passed through unchanged.
                    /// </summary>
                    public void GetMaxUsercode(String ParId,WebServiceSucceedEventHandler<String> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"ParId" },
                                                        new Object[] { ParId });
                                          Invoke<String>("GetMaxUsercode", parms,onSuccess);
                    }
                    /// <summary>
                    /// Returning counterpart that builds the identical ParId key.
                    /// </summary>
                    public String GetMaxUsercode(String ParId) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"ParId" },
                                                        new Object[] { ParId });
                                          return Invoke<String>("GetMaxUsercode", parms);
                    }
    }
}
