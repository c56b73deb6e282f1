/*
 * Client-side proxies that let page code call server page services by name. Each class hands its
 * base constructor an endpoint path and holds no state of its own. Each method packs its arguments
 * into a HashObject keyed by parameter name, then calls the inherited Invoke with the remote
 * method name. Overloads that take a WebServiceSucceedEventHandler pass the result to that
 * callback, while overloads without one return Invoke's result directly. No class here imposes any
 * order on its calls.
 */
using System;
using System.Collections;
using Carpa.Collections;
using Carpa.Acl;
using Carpa.Hub;
using Carpa.Hub.Services;
using Carpa.IO.Serialization;
using Carpa.MetaData;
using Carpa.Net;
namespace CarpaServer.Report.finance.Proxy
{
	/// <summary>
	/// SetAccounts is offered in both a callback form and a direct-return form, while the tree and
	/// grid calls only accept a callback.
	/// </summary>
	public class SetAccountsServiceProxy:PageServiceProxy
	{
		
		/// <summary>
		/// Every endpoint here follows the same pattern: "CarpaServer/", then the proxy's namespace
		/// without ".Proxy", then the class name without "Proxy", then ".ajax". Here that is
		/// CarpaServer.Report.finance plus SetAccountsService.
		/// </summary>
		public SetAccountsServiceProxy() : base("CarpaServer/CarpaServer.Report.finance.SetAccountsService.ajax")
		{
		}
		
		/// <summary>
		/// 获取树
		/// </summary>
		public  void GetAccountTree(WebServiceSucceedEventHandler<IList> onSuccess)
		{
			// An empty HashObject is sent because the remote method takes no arguments, and the
			// list reaches the caller only through onSuccess.
			Invoke<IList>("GetAccountTree", new HashObject(), onSuccess);
		}
		
				
		/// <summary>
		/// 显示表格数据
		/// </summary>
		public  void GetGridData(String MultiColID,WebServiceSucceedEventHandler<IList> onSuccess)
		{
			// The key repeats the parameter name exactly, including "MultiColID" with its
			// capitals, as every key in this document does.
			Invoke<IList>("GetGridData", new HashObject() { {  "MultiColID", MultiColID}
				 }, onSuccess);
		}
		
				
		/// <summary>
		/// 修改表格数据
		/// </summary>
		public  void ChangeGridData(String ftypeid,WebServiceSucceedEventHandler<IList> onSuccess)
		{
			// The result type is IList, the same as GetGridData, so onSuccess receives a list
			// rather than a status.
			Invoke<IList>("ChangeGridData", new HashObject() { {  "ftypeid", ftypeid}
				 }, onSuccess);
		}
		
				
		/// <summary>
		/// 添加多项核算
		/// </summary>
		public  void SetAccounts(IHashObject parms,WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			// The whole parms object is stored as one nested value under "parms" and is not spread
			// into separate entries.
			Invoke<IHashObject>("SetAccounts", new HashObject() { {  "parms", parms}
				 }, onSuccess);
		}
		
		/// <summary>
		/// 添加多项核算
		/// </summary>
		public  IHashObject SetAccounts(IHashObject parms)
		{
			// Sends the same request as the callback overload, but the IHashObject comes back as
			// Invoke's return value.
			return Invoke<IHashObject>("SetAccounts", new HashObject() { {  "parms", parms}
				 });
		}
		
	}
}

namespace CarpaServer.Report.finance.Proxy
{
	/// <summary>
	/// Derives from ReportPageServiceProxy rather than PageServiceProxy and adds no methods, so
	/// every call it supports comes from that base.
	/// </summary>
	public class AllLedgerServiceProxy:AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		
		/// <summary>
		/// Resolves by the shared pattern to CarpaServer.Report.finance.AllLedgerService.
		/// </summary>
		public AllLedgerServiceProxy() : base("CarpaServer/CarpaServer.Report.finance.AllLedgerService.ajax")
		{
		}
		
	}
}

namespace CarpaServer.Report.Proxy
{
	/// <summary>
	/// Adds one call on top of what ReportPageServiceProxy already provides.
	/// </summary>
	public class ACcountCQARAPQXServiceProxy:AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		
		public ACcountCQARAPQXServiceProxy() : base("CarpaServer/CarpaServer.Report.ACcountCQARAPQXService.ajax")
		{
		}
		
		/// <summary>
		/// 修改应收应付不提醒
		/// </summary>
		public  void ModifyUnWarnList(IHashObject obj,WebServiceSucceedEventHandler<int> onSuccess)
		{
			// The result is typed as int and is delivered only to onSuccess, because this method
			// has no direct-return overload.
			Invoke<int>("ModifyUnWarnList", new HashObject() { {  "obj", obj}
				 }, onSuccess);
		}
		
	}
}

namespace CarpaServer.Other.VIPProj.Proxy
{
	/// <summary>
	/// Most remote methods here come in pairs: a callback form and a direct-return form that send
	/// identical keys. A change to a method name or key must therefore be made in both members of
	/// the pair.
	/// </summary>
	public class VIPProjServiceProxy:PageServiceProxy
	{
		
		public VIPProjServiceProxy() : base("CarpaServer/CarpaServer.Other.VIPProj.VIPProjService.ajax")
		{
		}
		
		/// <summary>
		/// 获取初始VIP信息
		/// </summary>
		public  void GetVipInfo(IHashObject queryParams,WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			// queryParams travels as one nested value, so its inner keys are whatever the caller
			// put in it.
			Invoke<IHashObject>("GetVipInfo", new HashObject() { {  "queryParams", queryParams}
				 }, onSuccess);
		}
		
		/// <summary>
		/// 获取初始VIP信息
		/// </summary>
		public  IHashObject GetVipInfo(IHashObject queryParams)
		{
			return Invoke<IHashObject>("GetVipInfo", new HashObject() { {  "queryParams", queryParams}
				 });
		}
		
				
		/// <summary>
		/// 查询Vip卡信息
		/// </summary>
		public  void GetVipCardInfo(String cardid,WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			// A single string is sent under "cardid", and the card details come back as an
			// IHashObject.
			Invoke<IHashObject>("GetVipCardInfo", new HashObject() { {  "cardid", cardid}
				 }, onSuccess);
		}
		
		/// <summary>
		/// 查询Vip卡信息
		/// </summary>
		public  IHashObject GetVipCardInfo(String cardid)
		{
			return Invoke<IHashObject>("GetVipCardInfo", new HashObject() { {  "cardid", cardid}
				 });
		}
		
				
		/// <summary>
		/// 获取当前项目数量
		/// </summary>
		public  void GetNowProjCount(String carid,String ptypeid,Int32 unit,WebServiceSucceedEventHandler<String> onSuccess)
		{
			// The three arguments become three entries, with the Int32 unit boxed into the
			// HashObject. The count comes back as a String, not a number.
			Invoke<String>("GetNowProjCount", new HashObject() { {  "carid", carid},
				{  "ptypeid", ptypeid},
				{  "unit", unit}
				 }, onSuccess);
		}
		
		/// <summary>
		/// 获取当前项目数量
		/// </summary>
		public  String GetNowProjCount(String carid,String ptypeid,Int32 unit)
		{
			return Invoke<String>("GetNowProjCount", new HashObject() { {  "carid", carid},
				{  "ptypeid", ptypeid},
				{  "unit", unit}
				 });
		}
		
				
		/// <summary>
		/// 查询单据科目额度
		/// </summary>
		public  void GetDefaultAtypeLimit(Int32 vchtype,String AtypeID,WebServiceSucceedEventHandler<String> onSuccess)
		{
			// The limit is returned as a String, so any numeric use needs a conversion by the
			// caller.
			Invoke<String>("GetDefaultAtypeLimit", new HashObject() { {  "vchtype", vchtype},
				{  "AtypeID", AtypeID}
				 }, onSuccess);
		}
		
		/// <summary>
		/// 查询单据科目额度
		/// </summary>
		public  String GetDefaultAtypeLimit(Int32 vchtype,String AtypeID)
		{
			return Invoke<String>("GetDefaultAtypeLimit", new HashObject() { {  "vchtype", vchtype},
				{  "AtypeID", AtypeID}
				 });
		}
		
				
		/// <summary>
		/// 获取单据编号
		/// </summary>
		public  void GetBillNumber(Int32 vchtype,String macAddress,
WebServiceSucceedEventHandler<String> onSuccess)
		{
			// vchtype and macAddress are the same pair of keys that IncVchNumberDraft and
			// IncVchNumber send.
			Invoke<String>("GetBillNumber", new HashObject() { {  "vchtype", vchtype},
				{  "macAddress", macAddress}
				 }, onSuccess);
		}
		
		/// <summary>
		/// 获取单据编号
		/// </summary>
		public  String GetBillNumber(Int32 vchtype,String macAddress)
		{
			return Invoke<String>("GetBillNumber", new HashObject() { {  "vchtype", vchtype},
				{  "macAddress", macAddress}
				 });
		}
		
				
		/// <summary>
		/// 保存会储卡存取款主表
		/// </summary>
		public  void SaveVipProjNdx(IHashObject queryParams,WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			// Saves the main record only. Detail rows go through SaveVipProjNdxDetail as a
			// separate call, and each call returns its own IHashObject.
			Invoke<IHashObject>("SaveVipProjNdx", new HashObject() { {  "queryParams", queryParams}
				 }, onSuccess);
		}
		
		/// <summary>
		/// 保存会储卡存取款主表
		/// </summary>
		public  IHashObject SaveVipProjNdx(IHashObject queryParams)
		{
			return Invoke<IHashObject>("SaveVipProjNdx", new HashObject() { {  "queryParams", queryParams}
				 });
		}
		
				
		/// <summary>
		/// 保存会储卡存取款详情
		/// </summary>
		public  void SaveVipProjNdxDetail(IHashObject queryParams,WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			// Like SaveVipProjNdx, this sends everything as one nested queryParams value.
			Invoke<IHashObject>("SaveVipProjNdxDetail", new HashObject() { {  "queryParams", queryParams}
				 }, onSuccess);
		}
		
		/// <summary>
		/// 保存会储卡存取款详情
		/// </summary>
		public  IHashObject SaveVipProjNdxDetail(IHashObject queryParams)
		{
			return Invoke<IHashObject>("SaveVipProjNdxDetail", new HashObject() { {  "queryParams", queryParams}
				 });
		}
		
				
		/// <summary>
		/// 检测是否被使用-逻辑删除
		/// </summary>
		public  void Ischeckdel(String cmode,String typeid,WebServiceSucceedEventHandler<Boolean> onSuccess)
		{
			// cmode and typeid are sent as strings, and the answer is a Boolean.
			Invoke<Boolean>("Ischeckdel", new HashObject() { {  "cmode", cmode},
				{  "typeid", typeid}
				 }, onSuccess);
		}
		
		/// <summary>
		/// 检测是否被使用-逻辑删除
		/// </summary>
		public  Boolean Ischeckdel(String cmode,String typeid)
		{
			return Invoke<Boolean>("Ischeckdel", new HashObject() { {  "cmode", cmode},
				{  "typeid", typeid}
				 });
		}
		
				
		/// <summary>
		/// 检测选择节点是否是末级-逻辑删除
		/// </summary>
		public  void Ischeckcalss(String cmode,String typeid,WebServiceSucceedEventHandler<Boolean> onSuccess)
		{
			// Uses the same two keys as Ischeckdel but calls a different remote method name.
			Invoke<Boolean>("Ischeckcalss", new HashObject() { {  "cmode", cmode},
				{  "typeid", typeid}
				 }, onSuccess);
		}
		
		/// <summary>
		/// 检测选择节点是否是末级-逻辑删除
		/// </summary>
		public  Boolean Ischeckcalss(String cmode,String typeid)
		{
			return Invoke<Boolean>("Ischeckcalss", new HashObject() { {  "cmode", cmode},
				{  "typeid", typeid}
				 });
		}
		
				
		/// <summary>
		/// 检测是否存在包装单位
		/// </summary>
		public  void IsExistUnit(String PtypeID,Int32 Unit,WebServiceSucceedEventHandler<Boolean> onSuccess)
		{
			// Keys follow each method's parameter casing, so the same kind of id is sent as
			// "PtypeID" here but as "ptypeid" in GetNowProjCount and GetUnitPrice.
			Invoke<Boolean>("IsExistUnit", new HashObject() { {  "PtypeID", PtypeID},
				{  "Unit", Unit}
				 }, onSuccess);
		}
		
		/// <summary>
		/// 检测是否存在包装单位
		/// </summary>
		public  Boolean IsExistUnit(String PtypeID,Int32 Unit)
		{
			return Invoke<Boolean>("IsExistUnit", new HashObject() { {  "PtypeID", PtypeID},
				{  "Unit", Unit}
				 });
		}
		
				
		/// <summary>
		/// 处理临时单据
		/// </summary>
		public  void DealTmpDlyBill(IHashObject queryParams,WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			// The whole bill description goes as one nested queryParams value, and the result is
			// an IHashObject.
			Invoke<IHashObject>("DealTmpDlyBill", new HashObject() { {  "queryParams", queryParams}
				 }, onSuccess);
		}
		
		/// <summary>
		/// 处理临时单据
		/// </summary>
		public  IHashObject DealTmpDlyBill(IHashObject queryParams)
		{
			return Invoke<IHashObject>("DealTmpDlyBill", new HashObject() { {  "queryParams", queryParams}
				 });
		}
		
				
		/// <summary>
		/// 删除会储卡存取款主表
		/// </summary>
		public  void DeleteNdxData(String vchcode,WebServiceSucceedEventHandler onSuccess)
		{
			// The non-generic Invoke carries no typed result, so this handler receives no value
			// from the server.
			Invoke("DeleteNdxData", new HashObject() { {  "vchcode", vchcode}
				 }, onSuccess);
		}
		
		/// <summary>
		/// 删除会储卡存取款主表
		/// </summary>
		public  void DeleteNdxData(String vchcode)
		{
			// Neither a callback nor a return value is involved, so the caller gets nothing back
			// from this call.
			Invoke("DeleteNdxData", new HashObject() { {  "vchcode", vchcode}
				 });
		}
		
				
		/// <summary>
		/// 加载会储卡存取款主表
		/// </summary>
		public  void LoadVipProjNdx(IHashObject param,WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			// The main record loads as one IHashObject, while LoadVipProjDetail returns its rows
			// as an IList.
			Invoke<IHashObject>("LoadVipProjNdx", new HashObject() { {  "param", param}
				 }, onSuccess);
		}
		
		/// <summary>
		/// 加载会储卡存取款主表
		/// </summary>
		public  IHashObject LoadVipProjNdx(IHashObject param)
		{
			return Invoke<IHashObject>("LoadVipProjNdx", new HashObject() { {  "param", param}
				 });
		}
		
				
		/// <summary>
		/// 加载会储卡存取款详情
		/// </summary>
		public  void LoadVipProjDetail(IHashObject param,WebServiceSucceedEventHandler<IList> onSuccess)
		{
			// Takes the same single "param" key as LoadVipProjNdx but yields a list.
			Invoke<IList>("LoadVipProjDetail", new HashObject() { {  "param", param}
				 }, onSuccess);
		}
		
		/// <summary>
		/// 加载会储卡存取款详情
		/// </summary>
		public  IList LoadVipProjDetail(IHashObject param)
		{
			return Invoke<IList>("LoadVipProjDetail", new HashObject() { {  "param", param}
				 });
		}
		
				
		/// <summary>
		/// 获取商品当前价格
		/// </summary>
		public  void GetUnitPrice(String ptypeid,Int32 ucode,WebServiceSucceedEventHandler<System.Object> onSuccess)
		{
			// The result is typed System.Object, so callers have to cast or convert it themselves.
			Invoke<System.Object>("GetUnitPrice", new HashObject() { {  "ptypeid", ptypeid},
				{  "ucode", ucode}
				 }, onSuccess);
		}
		
		/// <summary>
		/// 获取商品当前价格
		/// </summary>
		public  System.Object GetUnitPrice(String ptypeid,Int32 ucode)
		{
			return Invoke<System.Object>("GetUnitPrice", new HashObject() { {  "ptypeid", ptypeid},
				{  "ucode", ucode}
				 });
		}
		
				
		/// <summary>
		/// 增加单据编号（草稿）
		/// </summary>
		public  void IncVchNumberDraft(Int32 vchtype,String macAddress,WebServiceSucceedEventHandler onSuccess)
		{
			// Sends the same two keys as IncVchNumber and differs from it only in the remote
			// method name.
			Invoke("IncVchNumberDraft", new HashObject() { {  "vchtype", vchtype},
				{  "macAddress", macAddress}
				 }, onSuccess);
		}
		
		/// <summary>
		/// 增加单据编号（草稿）
		/// </summary>
		public  void IncVchNumberDraft(Int32 vchtype,String macAddress)
		{
			Invoke("IncVchNumberDraft", new HashObject() { {  "vchtype", vchtype},
				{  "macAddress", macAddress}
				 });
		}
		
				
		/// <summary>
		/// 增加单据编号
		/// </summary>
		public  void IncVchNumber(Int32 vchtype,String macAddress,WebServiceSucceedEventHandler onSuccess)
		{
			// Like IncVchNumberDraft, it returns no value through either overload.
			Invoke("IncVchNumber", new HashObject() { {  "vchtype", vchtype},
				{  "macAddress", macAddress}
				 }, onSuccess);
		}
		
		/// <summary>
		/// 增加单据编号
		/// </summary>
		public  void IncVchNumber(Int32 vchtype,String macAddress)
		{
			Invoke("IncVchNumber", new HashObject() { {  "vchtype", vchtype},
				{  "macAddress", macAddress}
				 });
		}
		
		/// <summary>
		/// 获取最后一次交易日期
		/// </summary>
		public  void GetLastDate(WebServiceSucceedEventHandler<String> onSuccess)
		{
			// Sends no arguments, and the date arrives as a String rather than a DateTime.
			Invoke<String>("GetLastDate", new HashObject(), onSuccess);
		}
		
		/// <summary>
		/// 获取最后一次交易日期
		/// </summary>
		public  String GetLastDate()
		{
			// The direct-return form of the same empty-argument call.
			return Invoke<String>("GetLastDate", new HashObject());
		}
		
	}
}

namespace CarpaServer.Other.Proxy
{
	/// <summary>
	/// Every method in this class has only a callback form.
	/// </summary>
	public class SelectProductTempleServiceProxy:PageServiceProxy
	{
		
		public SelectProductTempleServiceProxy() : base("CarpaServer/CarpaServer.Other.SelectProductTempleService.ajax")
		{
		}
		
		/// <summary>
		/// Sends the single search string strCon and receives the matching rows as an IList through
		/// onSuccess.
		/// </summary>
		public  void GetSearch(String strCon,WebServiceSucceedEventHandler<IList> onSuccess)
		{
			Invoke<IList>("GetSearch", new HashObject() { {  "strCon", strCon}
				 }, onSuccess);
		}
		
				
		/// <summary>
		/// 编辑表格商品组装
		/// </summary>
		public  void ProductZuZhuang(Int32 id,Int32 flag,WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			// id and flag are both Int32 and are boxed into the HashObject under their own names.
			Invoke<IHashObject>("ProductZuZhuang", new HashObject() { {  "id", id},
				{  "flag", flag}
				 }, onSuccess);
		}
		
	}
}

namespace CarpaServer.Other.Proxy
{
	/// <summary>
	/// This class's IncVchNumberDraft posts to this class's own endpoint, not the VIPProj one, even
	/// though the method name and keys are the same.
	/// </summary>
	public class StockLocationChangeServiceProxy:PageServiceProxy
	{
		
		public StockLocationChangeServiceProxy() : base("CarpaServer/CarpaServer.Other.StockLocationChangeService.ajax")
		{
		}
		
		/// <summary>
		/// 生成草稿单据并保存数据
		/// </summary>
		public  void CreateDraft(IHashObject param,IList lists,WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			// param goes as a nested object and lists as a separate entry, so the server receives
			// two top-level keys.
			Invoke<IHashObject>("CreateDraft", new HashObject() { {  "param", param},
				{  "lists", lists}
				 }, onSuccess);
		}
		
				
		/// <summary>
		/// 生成草稿单编号
		/// </summary>
		public  void IncVchNumberDraft(Int32 vchtype,String macAddress,WebServiceSucceedEventHandler onSuccess)
		{
			// Callback-only form, with no result value.
			Invoke("IncVchNumberDraft", new HashObject() { {  "vchtype", vchtype},
				{  "macAddress", macAddress}
				 }, onSuccess);
		}
		
				
		/// <summary>
		/// 检验是否商品GRID无数据
		/// </summary>
		public  void IsPtypeGridEmpty(IList dt,WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			// The whole list dt is sent to the server for the check, and the answer comes back as
			// an IHashObject rather than a Boolean.
			Invoke<IHashObject>("IsPtypeGridEmpty", new HashObject() { {  "dt", dt}
				 }, onSuccess);
		}
		
	}
}

namespace CarpaServer.Other.QKShop.Proxy
{
	public class ConditonErpbillServiceProxy:PageServiceProxy
	{
		
		public ConditonErpbillServiceProxy() : base("CarpaServer/CarpaServer.Other.QKShop.ConditonErpbillService.ajax")
		{
		}
		
		/// <summary>
		/// LookUp绑定门店
		/// </summary>
		public  void LoadShopName(WebServiceSucceedEventHandler<IList> onSuccess)
		{
			// Sends no arguments and returns the list through onSuccess.
			Invoke<IList>("LoadShopName", new HashObject(), onSuccess);
		}
		
		/// <summary>
		/// LookUp绑定门店
		/// </summary>
		public  IList LoadShopName()
		{
			// Direct-return form of LoadShopName.
			return Invoke<IList>("LoadShopName", new HashObject());
		}
		
				
		/// <summary>
		/// 将查询条件存储到缓存
		/// </summary>
		public  void SavaData(Boolean isCheck,String etypeID,String beginDate,String endDate,WebServiceSucceedEventHandler onSuccess)
		{
			// Sends four entries, with the Boolean isCheck boxed. beginDate and endDate are plain
			// strings, so their format is whatever the caller supplies.
			Invoke("SavaData", new HashObject() { {  "isCheck", isCheck},
				{  "etypeID", etypeID},
				{  "beginDate", beginDate},
				{  "endDate", endDate}
				 }, onSuccess);
		}
		
	}
}
