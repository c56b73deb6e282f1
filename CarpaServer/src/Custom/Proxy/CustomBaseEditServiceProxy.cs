/*
 * Client stub for CustomBaseEditService: every operation method copies its arguments into a
 * HashObject whose keys are the C# parameter names, then passes it to the inherited Invoke under
 * the method's own name. Apart from SaveSelfData, each operation has a callback overload and a
 * returning overload that build the same key list, so an edit to one must be mirrored in the
 * other. SaveSelfData uses the untyped Invoke and callback, so its caller learns only that the
 * call completed, not any result. Results are typed by Invoke's generic argument as IHashObject,
 * Boolean or IList.
 */
using System;
using System.Collections;
using Carpa;
using Carpa.Collections;
using Carpa.Net;
using Carpa.RIA;
namespace CarpaServer.Custom.Proxy{
                public class CustomBaseEditServiceProxy : PageServiceProxy{
                    public CustomBaseEditServiceProxy()
                        : base("CarpaServer/CarpaServer.Custom.CustomBaseEditService.ajax") {
                    }
                    /// <summary>
                    /// Keys and values are listed in the same order, groupid then controlName, and
                    /// the Int32 is boxed into the object array. For example, GetBaseInfoCustom(3,
                    /// "x") sends groupid mapped to 3 and controlName mapped to "x".
                    /// </summary>
                    public void GetBaseInfoCustom(Int32 groupid, String controlName,WebServiceSucceedEventHandler<IHashObject> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"groupid", "controlName" },
                                                        new Object[] { groupid, controlName });
                                          Invoke<IHashObject>("GetBaseInfoCustom", parms,onSuccess);
                    }
                    public IHashObject GetBaseInfoCustom(Int32 groupid, String controlName) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"groupid", "controlName" },
                                                        new Object[] { groupid, controlName });
                                          return Invoke<IHashObject>("GetBaseInfoCustom", parms);
                    }
                    /// <summary>
                    /// The caller's hash travels whole under the single key param and is not merged
                    /// into the outer table, so its entries stay nested one level down.
                    /// </summary>
                    public void IsDelete(IHashObject param,WebServiceSucceedEventHandler<Boolean> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"param" },
                                                        new Object[] { param });
                                          Invoke<Boolean>("IsDelete", parms,onSuccess);
                    }
                    public Boolean IsDelete(IHashObject param) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"param" },
                                                        new Object[] { param });
                                          return Invoke<Boolean>("IsDelete", parms);
                    }
                    /// <summary>
                    /// Built exactly like IsDelete, with the same param key; only the operation
                    /// name differs.
                    /// </summary>
                    public void IsClassed(IHashObject param,WebServiceSucceedEventHandler<Boolean> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"param" },
                                                        new Object[] { param });
                                          Invoke<Boolean>("IsClassed", parms,onSuccess);
                    }
                    public Boolean IsClassed(IHashObject param) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"param" },
                                                        new Object[] { param });
                                          return Invoke<Boolean>("IsClassed", parms);
                    }
                    /// <summary>
                    /// A null usercode is not rejected here; it is placed in the value array as is.
                    /// </summary>
                    public void IsExistUserCode(String usercode,WebServiceSucceedEventHandler<Boolean> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"usercode" },
                                                        new Object[] { usercode });
                                          Invoke<Boolean>("IsExistUserCode", parms,onSuccess);
                    }
                    public Boolean IsExistUserCode(String usercode) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"usercode" },
                                                        new Object[] { usercode });
                                          return Invoke<Boolean>("IsExistUserCode", parms);
                    }
                    /// <summary>
                    /// No result type is requested: the non-generic Invoke and
                    /// WebServiceSucceedEventHandler are used, and this operation has no returning
                    /// overload.
                    /// </summary>
                    public void SaveSelfData(IHashObject data,WebServiceSucceedEventHandler onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"data" },
                                                        new Object[] { data });
                                          Invoke("SaveSelfData", parms,onSuccess);
                    }
                    /// <summary>
                    /// The reply is read as a non-generic IList, so element types are not known at
                    /// compile time and callers must cast each item.
                    /// </summary>
                    public void GetBaseCustomType(Int32 selfBtId,WebServiceSucceedEventHandler<IList> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"selfBtId" },
                                                        new Object[] { selfBtId });
                                          Invoke<IList>("GetBaseCustomType", parms,onSuccess);
                    }
                    public IList GetBaseCustomType(Int32 selfBtId) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"selfBtId" },
                                                        new Object[] { selfBtId });
                                          return Invoke<IList>("GetBaseCustomType", parms);
                    }
    }
}
