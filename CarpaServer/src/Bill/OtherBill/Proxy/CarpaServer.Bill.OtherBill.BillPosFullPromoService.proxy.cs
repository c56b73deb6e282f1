/*
 * Client-side proxy for the POS promotion bill service, where each remote operation comes in two
 * forms: one hands the result to onSuccess and one returns it directly. Every method builds the
 * same three pieces: the server method name, an array of parameter names and a matching array of
 * argument values. It wraps the two arrays in a HashObject and passes everything to the inherited
 * Invoke. The type argument given to Invoke fixes the result type the caller receives, such as
 * string, int, bool, IHashObject or a non-generic IList. No fields are declared here; the only
 * per-instance setting shown is the endpoint path handed to the base constructor.
 */
using System.Collections.Generic;
using Carpa;
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Bill.OtherBill.Proxy {
	public class BillPosFullPromoServiceProxy : PageServiceProxy {
	
		/// <summary>
		/// Every Invoke in this class goes through the base class set up with this path.
		/// </summary>
		public BillPosFullPromoServiceProxy () : base ("CarpaServer/CarpaServer.Bill.OtherBill.BillPosFullPromoService.ajax") {}
		
		/// <summary>
		/// 加载单据分录信息
		/// </summary>
		public void LoadPosFullPromoDly (IHashObject parms, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
			// The method string must match the server operation name exactly, and both overloads
			// of a pair repeat it, so renaming it means editing both.
			string method = "LoadPosFullPromoDly";
			// names and inputs are parallel arrays given together to the HashObject constructor,
			// so a new parameter must be added to both at the same index.
			string[] names = new string[]{"parms"};
			object[] inputs = new object[]{parms};
			// This overload returns nothing itself; the list arrives through onSuccess, and null
			// is passed as the fourth argument.
			Invoke<System.Collections.IList>(method, new HashObject(names, inputs), onSuccess, null);
		}
		/// <summary>
		/// 加载单据分录信息
		/// </summary>
		public System.Collections.IList LoadPosFullPromoDly (IHashObject parms) {
			string method = "LoadPosFullPromoDly";
			string[] names = new string[]{"parms"};
			object[] inputs = new object[]{parms};
			// Returns whatever Invoke yields, typed only as a non-generic IList, so callers must
			// cast the elements themselves.
			return Invoke<System.Collections.IList>(method, new HashObject(names, inputs));
		}

		/// <summary>
		/// 保存单据
		/// </summary>
		public void SavePosFullPromoDlyMulti (IHashObject parms, WebServiceSucceedEventHandler<string> onSuccess) {
			string method = "SavePosFullPromoDlyMulti";
			string[] names = new string[]{"parms"};
			object[] inputs = new object[]{parms};
			// This save result is typed as a string, unlike the int returned by the two gift save
			// calls below, so onSuccess must be a string handler.
			Invoke<string>(method, new HashObject(names, inputs), onSuccess, null);
		}
		/// <summary>
		/// 保存单据
		/// </summary>
		public string SavePosFullPromoDlyMulti (IHashObject parms) {
			string method = "SavePosFullPromoDlyMulti";
			string[] names = new string[]{"parms"};
			object[] inputs = new object[]{parms};
			return Invoke<string>(method, new HashObject(names, inputs));
		}
		
		/// <summary>
		/// 检查提较促销方案中是否存在实物商品
		/// </summary>
		public void IsExistPromoPtypeInBill (int vchcode, WebServiceSucceedEventHandler<bool> onSuccess) {
			string method = "IsExistPromoPtypeInBill";
			string[] names = new string[]{"vchcode"};
			// vchcode is an int, so it is boxed when the object array is built.
			object[] inputs = new object[]{vchcode};
			Invoke<bool>(method, new HashObject(names, inputs), onSuccess, null);
		}
		/// <summary>
		/// 检查提较促销方案中是否存在实物商品
		/// </summary>
		public bool IsExistPromoPtypeInBill (int vchcode) {
			string method = "IsExistPromoPtypeInBill";
			string[] names = new string[]{"vchcode"};
			object[] inputs = new object[]{vchcode};
			// The bool from the server is returned as-is; the proxy does not interpret it.
			return Invoke<bool>(method, new HashObject(names, inputs));
		}

		/// <summary>
		/// 检查存效档案是存在
		/// </summary>
		public void IsRepeatRec (string tablename, string checkFieldName, string checkFieldValue, string checkFieldType, string sqlAnd, WebServiceSucceedEventHandler<bool> onSuccess) {
			string method = "IsRepeatRec";
			// The five names are in the order tablename, checkFieldName, checkFieldValue,
			// checkFieldType, sqlAnd. The inputs array must keep the same order, because swapping
			// two entries would send, for example, checkFieldValue under the checkFieldName key.
			string[] names = new string[]{"tablename", "checkFieldName", "checkFieldValue", "checkFieldType", "sqlAnd"};
			object[] inputs = new object[]{tablename, checkFieldName, checkFieldValue, checkFieldType, sqlAnd};
			Invoke<bool>(method, new HashObject(names, inputs), onSuccess, null);
		}
		/// <summary>
		/// 检查存效档案是存在
		/// </summary>
		public bool IsRepeatRec (string tablename, string checkFieldName, string checkFieldValue, string checkFieldType, string sqlAnd) {
			string method = "IsRepeatRec";
			string[] names = new string[]{"tablename", "checkFieldName", "checkFieldValue", "checkFieldType", "sqlAnd"};
			object[] inputs = new object[]{tablename, checkFieldName, checkFieldValue, checkFieldType, sqlAnd};
			return Invoke<bool>(method, new HashObject(names, inputs));
		}
		
		/// <summary>
		/// 取档案类型
		/// </summary>
		public void GetPtypeType (string ptypeid, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
			string method = "GetPtypeType";
			string[] names = new string[]{"ptypeid"};
			// ptypeid travels as a string, not an int like vchcode above.
			object[] inputs = new object[]{ptypeid};
			Invoke<IHashObject>(method, new HashObject(names, inputs), onSuccess, null);
		}
		/// <summary>
		/// 取档案类型
		/// </summary>
		public IHashObject GetPtypeType (string ptypeid) {
			string method = "GetPtypeType";
			string[] names = new string[]{"ptypeid"};
			object[] inputs = new object[]{ptypeid};
			// The result is an IHashObject holding whatever keys the server returns; nothing here
			// checks them.
			return Invoke<IHashObject>(method, new HashObject(names, inputs));
		}

		/// <summary>
		/// 条件满减
		/// </summary>
		public void SavePosGiftCondPromoDly (IHashObject parms, WebServiceSucceedEventHandler<int> onSuccess) {
			string method = "SavePosGiftCondPromoDly";
			string[] names = new string[]{"parms"};
			object[] inputs = new object[]{parms};
			// Both gift save calls return an int, while SavePosFullPromoDlyMulti and
			// SavePosPromoMESZ return a string, so callers must pass the matching handler type.
			Invoke<int>(method, new HashObject(names, inputs), onSuccess, null);
		}
		/// <summary>
		/// 条件满减
		/// </summary>
		public int SavePosGiftCondPromoDly (IHashObject parms) {
			string method = "SavePosGiftCondPromoDly";
			string[] names = new string[]{"parms"};
			object[] inputs = new object[]{parms};
			return Invoke<int>(method, new HashObject(names, inputs));
		}
		
		/// <summary>
		/// 向促销表、分录表保存数据（现金礼金）
		/// </summary>
		public void SavePosGiftPromoDly (IHashObject parms, WebServiceSucceedEventHandler<int> onSuccess) {
			string method = "SavePosGiftPromoDly";
			string[] names = new string[]{"parms"};
			object[] inputs = new object[]{parms};
			Invoke<int>(method, new HashObject(names, inputs), onSuccess, null);
		}
		/// <summary>
		/// 向促销表、分录表保存数据（现金礼金）
		/// </summary>
		public int SavePosGiftPromoDly (IHashObject parms) {
			string method = "SavePosGiftPromoDly";
			string[] names = new string[]{"parms"};
			object[] inputs = new object[]{parms};
			return Invoke<int>(method, new HashObject(names, inputs));
		}
		
		/// <summary>
		/// 检查促销方案是否冲突
		/// </summary>
		public void CheckPosPromoConflict (IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
			string method = "CheckPosPromoConflict";
			string[] names = new string[]{"parms"};
			object[] inputs = new object[]{parms};
			// The outcome comes back as an IHashObject, so a caller reads it from keys rather than
			// from a single bool as in IsExistPromoPtypeInBill.
			Invoke<IHashObject>(method, new HashObject(names, inputs), onSuccess, null);
		}
		/// <summary>
		/// 检查促销方案是否冲突
		/// </summary>
		public IHashObject CheckPosPromoConflict (IHashObject parms) {
			string method = "CheckPosPromoConflict";
			string[] names = new string[]{"parms"};
			object[] inputs = new object[]{parms};
			return Invoke<IHashObject>(method, new HashObject(names, inputs));
		}

		/// <summary>
		/// 审核的时候查询是否有数据（促销查询用）
		/// 当公司物理隔离时，审核后要复核商品信息
		/// </summary>
		public void AuditQryPromotionManagement (IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
			string method = "AuditQryPromotionManagement";
			string[] names = new string[]{"parms"};
			object[] inputs = new object[]{parms};
			Invoke<IHashObject>(method, new HashObject(names, inputs), onSuccess, null);
		}
		/// <summary>
		/// 审核的时候查询是否有数据（促销查询用）
		/// 当公司物理隔离时，审核后要复核商品信息
		/// </summary>
		public IHashObject AuditQryPromotionManagement (IHashObject parms) {
			string method = "AuditQryPromotionManagement";
			string[] names = new string[]{"parms"};
			object[] inputs = new object[]{parms};
			// Same parms-only shape as the other IHashObject queries; only the method string tells
			// the server which operation to run.
			return Invoke<IHashObject>(method, new HashObject(names, inputs));
		}
		
		/// <summary>
		/// 上下张数据
		/// </summary>
		public void GetLastNextPosPromo (IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
			string method = "GetLastNextPosPromo";
			string[] names = new string[]{"parms"};
			object[] inputs = new object[]{parms};
			Invoke<IHashObject>(method, new HashObject(names, inputs), onSuccess, null);
		}
		/// <summary>
		/// 上下张数据
		/// </summary>
		public IHashObject GetLastNextPosPromo (IHashObject parms) {
			string method = "GetLastNextPosPromo";
			string[] names = new string[]{"parms"};
			object[] inputs = new object[]{parms};
			return Invoke<IHashObject>(method, new HashObject(names, inputs));
		}
		
		/// <summary>
		/// 互斥赠保存
		/// </summary>
		public void SavePosPromoMESZ (IHashObject parms, WebServiceSucceedEventHandler<string> onSuccess) {
			string method = "SavePosPromoMESZ";
			string[] names = new string[]{"parms"};
			object[] inputs = new object[]{parms};
			// Returns a string like SavePosFullPromoDlyMulti, so the callback must be a string
			// handler.
			Invoke<string>(method, new HashObject(names, inputs), onSuccess, null);
		}
		/// <summary>
		/// 互斥赠保存
		/// </summary>
		public string SavePosPromoMESZ (IHashObject parms) {
			string method = "SavePosPromoMESZ";
			string[] names = new string[]{"parms"};
			object[] inputs = new object[]{parms};
			return Invoke<string>(method, new HashObject(names, inputs));
		}
		
		/// <summary>
		/// 加载互斥赠分录
		/// </summary>
		public void LoadPosPromoMESZDly (IHashObject parms, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
			string method = "LoadPosPromoMESZDly";
			string[] names = new string[]{"parms"};
			object[] inputs = new object[]{parms};
			// The result is a non-generic IList, as with LoadPosFullPromoDly, and its elements are
			// untyped.
			Invoke<System.Collections.IList>(method, new HashObject(names, inputs), onSuccess, null);
		}
		/// <summary>
		/// 加载互斥赠分录
		/// </summary>
		public System.Collections.IList LoadPosPromoMESZDly (IHashObject parms) {
			string method = "LoadPosPromoMESZDly";
			string[] names = new string[]{"parms"};
			object[] inputs = new object[]{parms};
			return Invoke<System.Collections.IList>(method, new HashObject(names, inputs));
		}
	}
}
