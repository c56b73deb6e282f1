/*
 * Gives client code one C# method per remote operation on the endpoint named in the constructor.
 * Each method builds a HashObject that maps key strings to its arguments and passes it, with the
 * operation name, to the Invoke inherited from PageServiceProxy. Many operations have two
 * overloads. One takes a WebServiceSucceedEventHandler, returns nothing, and passes that handler
 * plus a null fourth argument. The other returns Invoke's result directly. Operations without a
 * result call the non-generic Invoke, while the rest give their result type as Invoke's type
 * argument, so the two overloads of one operation always agree on that type.
 */
using System.Collections;
using System.Collections.Generic;
using Carpa.Collections;
using Carpa.Net;
using DorneLix.Proxy;

namespace CarpaServer.Base.Proxy
{
	/// <summary>
	/// The class declares no fields, so every call depends only on its arguments and on whatever
	/// the PageServiceProxy base holds.
	/// </summary>
	public class PtypeEditServiceProxy : PageServiceProxy
	{
/// <summary>
/// The base receives this path string once, and every Invoke in the class targets it; only the
/// operation name and the arguments change from call to call.
/// </summary>
public PtypeEditServiceProxy() : base("CarpaServer/CarpaServer.Base.PtypeEditService.ajax") { }
		/// <summary>
		/// Callback form: the result reaches onSuccess typed as IHashObject, and the call itself
		/// returns nothing.
		/// </summary>
		public void GetPtypeInfo(string ptypeId, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			Invoke<IHashObject>("GetPtypeInfo", new HashObject(new string[] { "ptypeId" }, new object[] { ptypeId }), onSuccess, null);
		}
		/// <summary>
		/// Returning form of the same operation; it sends the same operation name and the same
		/// "ptypeId" key as the callback overload above.
		/// </summary>
		public IHashObject GetPtypeInfo(string ptypeId)
		{
			return Invoke<IHashObject>("GetPtypeInfo", new HashObject(new string[] { "ptypeId" }, new object[] { ptypeId }));
		}
		/// <summary>
		/// The enum value mode is boxed into the object array, so it is sent as a
		/// BaseTypePageStatus and not as a string.
		/// </summary>
		public void GetPtypeUnit(string ptypeId, BaseTypePageStatus mode, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			Invoke<IList>("GetPtypeUnit", new HashObject(new string[] { "ptypeId", "mode" }, new object[] { ptypeId, mode }), onSuccess, null);
		}
		/// <summary>
		/// Non-generic Invoke with an untyped handler, because this operation yields no result
		/// value.
		/// </summary>
		public void DoIncreaseNumberChange(int isIncrease, WebServiceSucceedEventHandler onSuccess)
		{
			Invoke("DoIncreaseNumberChange", new HashObject(new string[] { "isIncrease" }, new object[] { isIncrease }), onSuccess, null);
		}
		public void DoIncreaseNumberChange(int isIncrease)
		{
			Invoke("DoIncreaseNumberChange", new HashObject(new string[] { "isIncrease" }, new object[] { isIncrease }));
		}
		/// <summary>
		/// The key strings here are "patid" and "type", spelled as written; renaming a C# parameter
		/// leaves the key unchanged, so the two must be edited separately.
		/// </summary>
		public void GetBigPcode(string patid, string type, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			Invoke<IHashObject>("GetBigPcode", new HashObject(new string[] { "patid", "type" }, new object[] { patid, type }), onSuccess, null);
		}
		public IHashObject GetBigPcode(string patid, string type)
		{
			return Invoke<IHashObject>("GetBigPcode", new HashObject(new string[] { "patid", "type" }, new object[] { patid, type }));
		}
		/// <summary>
		/// Same as GetBigPcode but with a third key, "ktypeid", in the same position in both
		/// arrays; the name array and the value array are paired by index.
		/// </summary>
		public void GetSlBigPcode(string patid, string type, string ktypeid, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			Invoke<IHashObject>("GetSlBigPcode", new HashObject(new string[] { "patid", "type", "ktypeid" }, new object[] { patid, type, ktypeid }), onSuccess, null);
		}
		public IHashObject GetSlBigPcode(string patid, string type, string ktypeid)
		{
			return Invoke<IHashObject>("GetSlBigPcode", new HashObject(new string[] { "patid", "type", "ktypeid" }, new object[] { patid, type, ktypeid }));
		}
		/// <summary>
		/// The caller's whole IHashObject is nested as one value under "obj", next to the integer
		/// opMode, and is not merged into the outer HashObject.
		/// </summary>
		public void BasicUnitOp(int opMode, IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			Invoke<IHashObject>("BasicUnitOp", new HashObject(new string[] { "opMode", "obj" }, new object[] { opMode, obj }), onSuccess, null);
		}
		/// <summary>
		/// Takes no arguments, so an empty HashObject is sent.
		/// </summary>
		public void GetPriceColumn(WebServiceSucceedEventHandler<IList> onSuccess)
		{
			Invoke<IList>("GetPriceColumn", new HashObject(), onSuccess, null);
		}
		public IList GetPriceColumn()
		{
			return Invoke<IList>("GetPriceColumn", new HashObject());
		}
		/// <summary>
		/// Has only the callback form; there is no returning overload to call.
		/// </summary>
		public void CheckBaseTypeid(string type, string typeId, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			Invoke<IHashObject>("CheckBaseTypeid", new HashObject(new string[] { "type", "typeId" }, new object[] { type, typeId }), onSuccess, null);
		}
		/// <summary>
		/// The caller's object is sent whole under the single key "obj", and the result arrives as
		/// an IHashObject in the handler.
		/// </summary>
		public void CreatePtype(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			Invoke<IHashObject>("CreatePtype", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}
		/// <summary>
		/// The result is an int, not a bool, so callers get the raw integer the operation returns.
		/// </summary>
		public void CanBeClass(string typeId, WebServiceSucceedEventHandler<int> onSuccess)
		{
			Invoke<int>("CanBeClass", new HashObject(new string[] { "typeId" }, new object[] { typeId }), onSuccess, null);
		}
		public int CanBeClass(string typeId)
		{
			return Invoke<int>("CanBeClass", new HashObject(new string[] { "typeId" }, new object[] { typeId }));
		}
		/// <summary>
		/// Unlike SavePtypeDataModify below, this save yields an IHashObject result.
		/// </summary>
		public void SavePtypeDataCreate(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			Invoke<IHashObject>("SavePtypeDataCreate", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}
		/// <summary>
		/// Yields no result, so onSuccess is the untyped handler.
		/// </summary>
		public void SavePtypeDataModify(IHashObject obj, WebServiceSucceedEventHandler onSuccess)
		{
			Invoke("SavePtypeDataModify", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}
		public void SavePtypeDataModify(IHashObject obj)
		{
			Invoke("SavePtypeDataModify", new HashObject(new string[] { "obj" }, new object[] { obj }));
		}
		public void CheckBaseInfo(IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			Invoke<IList>("CheckBaseInfo", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}
		/// <summary>
		/// Uses the all-lowercase key "ptypeid"; keys differ in case between methods in this class,
		/// so copy each one exactly as written.
		/// </summary>
		public void UpdatePtypeUnitName(string ptypeid, WebServiceSucceedEventHandler onSuccess)
		{
			Invoke("UpdatePtypeUnitName", new HashObject(new string[] { "ptypeid" }, new object[] { ptypeid }), onSuccess, null);
		}
		/// <summary>
		/// The barcodes are sent as one string under "barcodes", not as a list.
		/// </summary>
		public void IsBarCodeRepeat(string ptypeId, string barcodes, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			Invoke<IHashObject>("IsBarCodeRepeat", new HashObject(new string[] { "ptypeId", "barcodes" }, new object[] { ptypeId, barcodes }), onSuccess, null);
		}
		public void ExecuteSQL(string sqlString, WebServiceSucceedEventHandler onSuccess)
		{
			Invoke("ExecuteSQL", new HashObject(new string[] { "sqlString" }, new object[] { sqlString }), onSuccess, null);
		}
		public void DeleteUnitPriceBarCode(string ptypeid, WebServiceSucceedEventHandler onSuccess)
		{
			Invoke("DeleteUnitPriceBarCode", new HashObject(new string[] { "ptypeid" }, new object[] { ptypeid }), onSuccess, null);
		}
		/// <summary>
		/// No arguments, so an empty HashObject is sent, as in GetPriceColumn.
		/// </summary>
		public void GetPtypeCustomFields(WebServiceSucceedEventHandler<IList> onSuccess)
		{
			Invoke<IList>("GetPtypeCustomFields", new HashObject(), onSuccess, null);
		}
		public IList GetPtypeCustomFields()
		{
			return Invoke<IList>("GetPtypeCustomFields", new HashObject());
		}
		public void GetPtypeCustomInfo(string ptypeId, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			Invoke<IHashObject>("GetPtypeCustomInfo", new HashObject(new string[] { "ptypeId" }, new object[] { ptypeId }), onSuccess, null);
		}
		/// <summary>
		/// The whole object travels under the key "param", and the handler receives an int.
		/// </summary>
		public void SavePtypeCustomInfo(IHashObject param, WebServiceSucceedEventHandler<int> onSuccess)
		{
			Invoke<int>("SavePtypeCustomInfo", new HashObject(new string[] { "param" }, new object[] { param }), onSuccess, null);
		}
		public void HasGoodsStock(string ptypeId, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			Invoke<bool>("HasGoodsStock", new HashObject(new string[] { "ptypeId" }, new object[] { ptypeId }), onSuccess, null);
		}
		public bool HasGoodsStock(string ptypeId)
		{
			return Invoke<bool>("HasGoodsStock", new HashObject(new string[] { "ptypeId" }, new object[] { ptypeId }));
		}
		public void PtypeIsUsed(string typeId, WebServiceSucceedEventHandler<int> onSuccess)
		{
			Invoke<int>("PtypeIsUsed", new HashObject(new string[] { "typeId" }, new object[] { typeId }), onSuccess, null);
		}
		public int PtypeIsUsed(string typeId)
		{
			return Invoke<int>("PtypeIsUsed", new HashObject(new string[] { "typeId" }, new object[] { typeId }));
		}
		/// <summary>
		/// Sends its argument under the bare key "id".
		/// </summary>
		public void CheckPPTypeExist(string id, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			Invoke<bool>("CheckPPTypeExist", new HashObject(new string[] { "id" }, new object[] { id }), onSuccess, null);
		}
		public bool CheckPPTypeExist(string id)
		{
			return Invoke<bool>("CheckPPTypeExist", new HashObject(new string[] { "id" }, new object[] { id }));
		}
		/// <summary>
		/// The result arrives as a string.
		/// </summary>
		public void CheckKWtype(string sIDs, WebServiceSucceedEventHandler<string> onSuccess)
		{
			Invoke<string>("CheckKWtype", new HashObject(new string[] { "sIDs" }, new object[] { sIDs }), onSuccess, null);
		}
		public string CheckKWtype(string sIDs)
		{
			return Invoke<string>("CheckKWtype", new HashObject(new string[] { "sIDs" }, new object[] { sIDs }));
		}
		public void GetPPtypeInfo(string pptypeId, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			Invoke<IHashObject>("GetPPtypeInfo", new HashObject(new string[] { "pptypeId" }, new object[] { pptypeId }), onSuccess, null);
		}
		public IHashObject GetPPtypeInfo(string pptypeId)
		{
			return Invoke<IHashObject>("GetPPtypeInfo", new HashObject(new string[] { "pptypeId" }, new object[] { pptypeId }));
		}
		/// <summary>
		/// The caller's object is nested under "obj", and the result is an IHashObject.
		/// </summary>
		public void CheckKWTypeIsUsed(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			Invoke<IHashObject>("CheckKWTypeIsUsed", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}
		public IHashObject CheckKWTypeIsUsed(IHashObject obj)
		{
			return Invoke<IHashObject>("CheckKWTypeIsUsed", new HashObject(new string[] { "obj" }, new object[] { obj }));
		}
		/// <summary>
		/// Same key and result type as GetBarCodeInfo below; only the operation name differs.
		/// </summary>
		public void GetWebBarCodeInfo(string barcode, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			Invoke<IHashObject>("GetWebBarCodeInfo", new HashObject(new string[] { "barcode" }, new object[] { barcode }), onSuccess, null);
		}
		public IHashObject GetWebBarCodeInfo(string barcode)
		{
			return Invoke<IHashObject>("GetWebBarCodeInfo", new HashObject(new string[] { "barcode" }, new object[] { barcode }));
		}
		public void GetBarCodeInfo(string barcode, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			Invoke<IHashObject>("GetBarCodeInfo", new HashObject(new string[] { "barcode" }, new object[] { barcode }), onSuccess, null);
		}
		public IHashObject GetBarCodeInfo(string barcode)
		{
			return Invoke<IHashObject>("GetBarCodeInfo", new HashObject(new string[] { "barcode" }, new object[] { barcode }));
		}
		/// <summary>
		/// This and the next three operations each send "ptypeid" in lowercase and return a bool.
		/// </summary>
		public void IsExistPosDevPlu(string ptypeid, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			Invoke<bool>("IsExistPosDevPlu", new HashObject(new string[] { "ptypeid" }, new object[] { ptypeid }), onSuccess, null);
		}
		public bool IsExistPosDevPlu(string ptypeid)
		{
			return Invoke<bool>("IsExistPosDevPlu", new HashObject(new string[] { "ptypeid" }, new object[] { ptypeid }));
		}
		public void IsExistNoKwBarCode(string ptypeid, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			Invoke<bool>("IsExistNoKwBarCode", new HashObject(new string[] { "ptypeid" }, new object[] { ptypeid }), onSuccess, null);
		}
		public bool IsExistNoKwBarCode(string ptypeid)
		{
			return Invoke<bool>("IsExistNoKwBarCode", new HashObject(new string[] { "ptypeid" }, new object[] { ptypeid }));
		}
		public void HasKwBarCode(string ptypeid, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			Invoke<bool>("HasKwBarCode", new HashObject(new string[] { "ptypeid" }, new object[] { ptypeid }), onSuccess, null);
		}
		public bool HasKwBarCode(string ptypeid)
		{
			return Invoke<bool>("HasKwBarCode", new HashObject(new string[] { "ptypeid" }, new object[] { ptypeid }));
		}
		public void IsKwManCode(string ptypeid, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			Invoke<bool>("IsKwManCode", new HashObject(new string[] { "ptypeid" }, new object[] { ptypeid }), onSuccess, null);
		}
		public bool IsKwManCode(string ptypeid)
		{
			return Invoke<bool>("IsKwManCode", new HashObject(new string[] { "ptypeid" }, new object[] { ptypeid }));
		}
	}
}
