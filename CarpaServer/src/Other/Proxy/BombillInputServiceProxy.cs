/*
 * Client stub for BombillInputService. Each operation method puts its arguments into a HashObject
 * whose keys copy the parameter names, then calls the inherited Invoke with the method's own name.
 * The reply is read as Boolean, IHashObject or IList, or as no value for BomDeleteDetail. In
 * IsExistBomNdxDetail, BomNdxInsert, BomDetailInsert and GetProdQry, the caller's hash is itself
 * named parms and is wrapped under that key inside a local named param, so the outer table has one
 * entry holding the caller's hash. BomNdxInsert, BomDeleteDetail and GetProdQry exist only in
 * callback form; the rest also return their result directly.
 */
using System;
using System.Collections;
using Carpa;
using Carpa.Collections;
using Carpa.Net;
using Carpa.RIA;
namespace CarpaServer.Other.Proxy{
                public class BombillInputServiceProxy : PageServiceProxy{
                    /// <summary>
                    /// The fixed address names CarpaServer.Other.BombillInputService without the
                    /// .Proxy segment and does not follow renames.
                    /// </summary>
                    public BombillInputServiceProxy()
                        : base("CarpaServer/CarpaServer.Other.BombillInputService.ajax") {
                    }
                    /// <summary>
                    /// cmode and typeid go as two String entries in that order; Ischeckcalss below
                    /// sends the same pair under the same keys and differs only in operation name.
                    /// </summary>
                    public void Ischeckdel(String cmode, String typeid,WebServiceSucceedEventHandler<Boolean> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"cmode", "typeid" },
                                                        new Object[] { cmode, typeid });
                                          Invoke<Boolean>("Ischeckdel", parms,onSuccess);
                    }
                    /// <summary>
                    /// Returning form of Ischeckdel, built with the identical two-key hash.
                    /// </summary>
                    public Boolean Ischeckdel(String cmode, String typeid) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"cmode", "typeid" },
                                                        new Object[] { cmode, typeid });
                                          return Invoke<Boolean>("Ischeckdel", parms);
                    }
                    public void Ischeckcalss(String cmode, String typeid,WebServiceSucceedEventHandler<Boolean> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"cmode", "typeid" },
                                                        new Object[] { cmode, typeid });
                                          Invoke<Boolean>("Ischeckcalss", parms,onSuccess);
                    }
                    /// <summary>
                    /// Returning form; keep its key order matched with the callback overload above.
                    /// </summary>
                    public Boolean Ischeckcalss(String cmode, String typeid) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"cmode", "typeid" },
                                                        new Object[] { cmode, typeid });
                                          return Invoke<Boolean>("Ischeckcalss", parms);
                    }
                    /// <summary>
                    /// Sends a single String under the key bmtypeid; a null is placed in the array
                    /// unchanged rather than rejected.
                    /// </summary>
                    public void IsExistBomTypeID(String bmtypeid,WebServiceSucceedEventHandler<Boolean> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"bmtypeid" },
                                                        new Object[] { bmtypeid });
                                          Invoke<Boolean>("IsExistBomTypeID", parms,onSuccess);
                    }
                    /// <summary>
                    /// Returning form with the same bmtypeid key.
                    /// </summary>
                    public Boolean IsExistBomTypeID(String bmtypeid) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"bmtypeid" },
                                                        new Object[] { bmtypeid });
                                          return Invoke<Boolean>("IsExistBomTypeID", parms);
                    }
                    /// <summary>
                    /// The Int32 vchcode is boxed into the value array, so IsExistBOM_Ndx(10) sends
                    /// vchcode mapped to 10.
                    /// </summary>
                    public void IsExistBOM_Ndx(Int32 vchcode,WebServiceSucceedEventHandler<Boolean> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"vchcode" },
                                                        new Object[] { vchcode });
                                          Invoke<Boolean>("IsExistBOM_Ndx", parms,onSuccess);
                    }
                    /// <summary>
                    /// Returning form with the same vchcode key.
                    /// </summary>
                    public Boolean IsExistBOM_Ndx(Int32 vchcode) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"vchcode" },
                                                        new Object[] { vchcode });
                                          return Invoke<Boolean>("IsExistBOM_Ndx", parms);
                    }
                    /// <summary>
                    /// Five strings are sent under five keys, matched by position: tablename,
                    /// checkFieldName, checkFieldValue, checkFieldType and sqlAnd. All are passed
                    /// as given, with no trimming or null checks here.
                    /// </summary>
                    public void IsRepeatRec(String tablename, String checkFieldName, String checkFieldValue, String checkFieldType, String sqlAnd,WebServiceSucceedEventHandler<Boolean> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"tablename", "checkFieldName", "checkFieldValue", "checkFieldType", "sqlAnd" },
                                                        new Object[] { tablename, checkFieldName, checkFieldValue, checkFieldType, sqlAnd });
                                          Invoke<Boolean>("IsRepeatRec", parms,onSuccess);
                    }
                    /// <summary>
                    /// Returning overload; its five keys must stay identical to the callback form
                    /// above and in the same order as their values.
                    /// </summary>
                    public Boolean IsRepeatRec(String tablename, String checkFieldName, String checkFieldValue, String checkFieldType, String sqlAnd) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"tablename", "checkFieldName", "checkFieldValue", "checkFieldType", "sqlAnd" },
                                                        new Object[] { tablename, checkFieldName, checkFieldValue, checkFieldType, sqlAnd });
                                          return Invoke<Boolean>("IsRepeatRec", parms);
                    }
                    /// <summary>
                    /// PtypeID is a String and Unit an Int32, so IsExistUnit("P", 2) sends PtypeID
                    /// mapped to "P" and Unit mapped to 2.
                    /// </summary>
                    public void IsExistUnit(String PtypeID, Int32 Unit,WebServiceSucceedEventHandler<Boolean> onSuccess) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"PtypeID", "Unit" },
                                                        new Object[] { PtypeID, Unit });
                                          Invoke<Boolean>("IsExistUnit", parms,onSuccess);
                    }
                    /// <summary>
                    /// Returning form with the same PtypeID and Unit keys.
                    /// </summary>
                    public Boolean IsExistUnit(String PtypeID, Int32 Unit) {
                                                IHashObject parms = new HashObject(
                                                        new String[] {"PtypeID", "Unit" },
                                                        new Object[] { PtypeID, Unit });
                                          return Invoke<Boolean>("IsExistUnit", parms);
                    }
                    /// <summary>
                    /// The caller's hash is nested under the key parms rather than sent as the
                    /// top-level table, so its entries sit one level down; the local named param is
                    /// only the outer wrapper.
                    /// </summary>
                    public void IsExistBomNdxDetail(IHashObject parms,WebServiceSucceedEventHandler<IHashObject> onSuccess) {
                                                IHashObject param = new HashObject(
                                                        new String[] {"parms" },
                                                        new Object[] { parms });
                                          Invoke<IHashObject>("IsExistBomNdxDetail", param,onSuccess);
                    }
                    /// <summary>
                    /// Returning form that wraps parms under the same key and returns the
                    /// IHashObject reply.
                    /// </summary>
                    public IHashObject IsExistBomNdxDetail(IHashObject parms) {
                                                IHashObject param = new HashObject(
                                                        new String[] {"parms" },
                                                        new Object[] { parms });
                                          return Invoke<IHashObject>("IsExistBomNdxDetail", param);
                    }
                    /// <summary>
                    /// Only a callback form exists, so the IHashObject reply reaches onSuccess and
                    /// is not returned.
                    /// </summary>
                    public void BomNdxInsert(IHashObject parms,WebServiceSucceedEventHandler<IHashObject> onSuccess) {
                                                IHashObject param = new HashObject(
                                                        new String[] {"parms" },
                                                        new Object[] { parms });
                                          Invoke<IHashObject>("BomNdxInsert", param,onSuccess);
                    }
                    /// <summary>
                    /// Wraps parms the same way as BomNdxInsert; unlike it, this operation also has
                    /// a returning overload below.
                    /// </summary>
                    public void BomDetailInsert(IHashObject parms,WebServiceSucceedEventHandler<IHashObject> onSuccess) {
                                                IHashObject param = new HashObject(
                                                        new String[] {"parms" },
                                                        new Object[] { parms });
                                          Invoke<IHashObject>("BomDetailInsert", param,onSuccess);
                    }
                    /// <summary>
                    /// Returning form; the reply is read as IHashObject and handed straight back.
                    /// </summary>
                    public IHashObject BomDetailInsert(IHashObject parms) {
                                                IHashObject param = new HashObject(
                                                        new String[] {"parms" },
                                                        new Object[] { parms });
                                          return Invoke<IHashObject>("BomDetailInsert", param);
                    }
                    /// <summary>
                    /// Unlike its neighbours, this method uses the key vchcode rather than parms,
                    /// although the local is still named param. The untyped Invoke gives onSuccess
                    /// no result.
                    /// </summary>
                    public void BomDeleteDetail(Int32 vchcode,WebServiceSucceedEventHandler onSuccess) {
                                                IHashObject param = new HashObject(
                                                        new String[] {"vchcode" },
                                                        new Object[] { vchcode });
                                          Invoke("BomDeleteDetail", param,onSuccess);
                    }
                    /// <summary>
                    /// The reply is a non-generic IList, so callers cast each element; there is no
                    /// returning overload.
                    /// </summary>
                    public void GetProdQry(IHashObject parms,WebServiceSucceedEventHandler<IList> onSuccess) {
                                                IHashObject param = new HashObject(
                                                        new String[] {"parms" },
                                                        new Object[] { parms });
                                          Invoke<IList>("GetProdQry", param,onSuccess);
                    }
    }
}
