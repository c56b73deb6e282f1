/*
 * Client proxy for the production plan service. It fetches and creates bill numbers, loads plan
 * and BOM draft data, runs existence, deletion, status and duplicate checks, saves a plan's header
 * and detail rows, and turns a plan into a production task. Each method only packs its arguments
 * into a HashObject keyed by name and passes them, with the service method name, to the inherited
 * Invoke, and no state is kept between calls. Most operations have a callback overload and a
 * blocking overload with the same name and keys, but LoadProdDetail and LoadFoldBillData have only
 * the callback form. The proxy imposes no order between calls.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Net;
using Carpa.Data;
using Carpa.Collections;
using System.Collections;

namespace CarpaServer.Bill.OtherBill.Proxy
{
	/// <summary>
	/// BomPlan 页面服务代理
	/// </summary>
    public class BomPlanServiceProxy : PageServiceProxy
    {
		/// <summary>
		/// 构造函数
		/// </summary>
        public BomPlanServiceProxy() : base("CarpaServer/CarpaServer.Bill.OtherBill.BomPlanService.ajax")
        {
        }
		
		/// <summary>获取单据编码</summary>
		/// <param name="vchType">单据类型标识码</param>
		/// <param name="oldBillNumber">原单据编码</param>
		/// <param name="macAddress">单据制作机器唯一标识码</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void GetBillNumber(int vchType, string oldBillNumber, string macAddress, WebServiceSucceedEventHandler<string> onSuccess)
		{
			// Sends vchType, oldBillNumber and macAddress unchanged. The bill number itself is
			// worked out entirely by the service.
			Invoke<string>("GetBillNumber", new HashObject("vchType", vchType, "oldBillNumber", oldBillNumber, "macAddress", macAddress),  onSuccess, null);		
		}
		/// <summary>获取单据编码</summary>
		/// <param name="vchType">单据类型标识码</param>
		/// <param name="oldBillNumber">原单据编码</param>
		/// <param name="macAddress">单据制作机器唯一标识码</param>
		public string GetBillNumber(int vchType, string oldBillNumber, string macAddress)
		{
			// Blocking counterpart of the callback form above; it returns the string from Invoke
			// directly. A change to the method name or the keys must be made in both forms.
			return Invoke<string>("GetBillNumber", new HashObject("vchType", vchType, "oldBillNumber", oldBillNumber, "macAddress", macAddress));		
		}
		/// <summary>设置订单型生产计划单的默认条码仓口</summary>
		/// <param name="parms">传入参数</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void LoadProdNdx(IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			// The caller-built parameter set is sent whole under the single key "parms". The
			// result comes back as an IHashObject whose fields this proxy does not inspect.
			Invoke<IHashObject>("LoadProdNdx", new HashObject("parms", parms),  onSuccess, null);		
		}
		/// <summary>设置订单型生产计划单的默认条码仓口</summary>
		/// <param name="parms">传入参数</param>
		public IHashObject LoadProdNdx(IHashObject parms)
		{
			return Invoke<IHashObject>("LoadProdNdx", new HashObject("parms", parms));		
		}
		/// <summary>加载生产计划单条码仓库详细</summary>
		/// <param name="parms">传入参数</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void LoadProdDetail(IHashObject parms, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			// Only the callback form exists for this call, so this class cannot return the detail
			// list as a value.
			Invoke<IList>("LoadProdDetail", new HashObject("parms", parms),  onSuccess, null);		
		}
		/// <summary>打开Bom草稿</summary>
		/// <param name="ptypeid">商品Typeid</param>
		/// <param name="unit">商品数量</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void OpenBomNdx(string ptypeid, int unit, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			// The unit value is sent as an int under the key "unit", so a fractional quantity
			// cannot pass through this signature.
			Invoke<IHashObject>("OpenBomNdx", new HashObject("ptypeid", ptypeid, "unit", unit),  onSuccess, null);		
		}
		/// <summary>打开Bom草稿</summary>
		/// <param name="ptypeid">商品Typeid</param>
		/// <param name="unit">商品数量</param>
		public IHashObject OpenBomNdx(string ptypeid, int unit)
		{
			return Invoke<IHashObject>("OpenBomNdx", new HashObject("ptypeid", ptypeid, "unit", unit));		
		}
		/// <summary>打开Bom草稿</summary>
		/// <param name="vchcode">Bom草稿Vchcode</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void OpenBomDetail(int vchcode, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			// Looks up a draft by its integer vchcode, whereas OpenBomNdx looks up by product id
			// and unit.
			Invoke<IList>("OpenBomDetail", new HashObject("vchcode", vchcode),  onSuccess, null);		
		}
		/// <summary>打开Bom草稿</summary>
		/// <param name="vchcode">Bom草稿Vchcode</param>
		public IList OpenBomDetail(int vchcode)
		{
			return Invoke<IList>("OpenBomDetail", new HashObject("vchcode", vchcode));		
		}
		/// <summary>是否存在BOM草稿</summary>
		/// <param name="vchcode">Bom草稿Vchcode</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void IsExistBomTypeNdx(int vchcode, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			// Uses the same "vchcode" key as OpenBomDetail and GetCheckItemData, so one draft code
			// serves all three calls.
			Invoke<bool>("IsExistBomTypeNdx", new HashObject("vchcode", vchcode),  onSuccess, null);		
		}
		/// <summary>是否存在BOM草稿</summary>
		/// <param name="vchcode">Bom草稿Vchcode</param>
		public bool IsExistBomTypeNdx(int vchcode)
		{
			return Invoke<bool>("IsExistBomTypeNdx", new HashObject("vchcode", vchcode));		
		}
		/// <summary>获取BOM草稿完整性</summary>
		/// <param name="vchcode">Bom草稿Vchcode</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void GetCheckItemData(int vchcode, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			// The completeness result is a keyed object rather than a bool, so callers read the
			// individual fields they need.
			Invoke<IHashObject>("GetCheckItemData", new HashObject("vchcode", vchcode),  onSuccess, null);		
		}
		/// <summary>获取BOM草稿完整性</summary>
		/// <param name="vchcode">Bom草稿Vchcode</param>
		public IHashObject GetCheckItemData(int vchcode)
		{
			return Invoke<IHashObject>("GetCheckItemData", new HashObject("vchcode", vchcode));		
		}
		/// <summary>验证类型是否已删除(&lt;&gt;NULL)</summary>
		/// <param name="cmode">验证种类</param>
		/// <param name="typeid">Typeid</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void Ischeckdel(string cmode, string typeid, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			// The three Ischeck calls share the keys "cmode" and "typeid" and differ only in the
			// method name string. The cmode value is passed through as the kind of check to run.
			Invoke<bool>("Ischeckdel", new HashObject("cmode", cmode, "typeid", typeid),  onSuccess, null);		
		}
		/// <summary>验证类型是否已删除(&lt;&gt;NULL)</summary>
		/// <param name="cmode">验证种类</param>
		/// <param name="typeid">Typeid</param>
		public bool Ischeckdel(string cmode, string typeid)
		{
			return Invoke<bool>("Ischeckdel", new HashObject("cmode", cmode, "typeid", typeid));		
		}
		/// <summary>验证数据状态(&lt;70!)</summary>
		/// <param name="cmode">验证种类</param>
		/// <param name="typeid">Typeid</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void Ischeckclass(string cmode, string typeid, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			// Takes the same arguments as Ischeckdel; only the service method name decides which
			// check runs.
			Invoke<bool>("Ischeckclass", new HashObject("cmode", cmode, "typeid", typeid),  onSuccess, null);		
		}
		/// <summary>验证数据状态(&lt;70!)</summary>
		/// <param name="cmode">验证种类</param>
		/// <param name="typeid">Typeid</param>
		public bool Ischeckclass(string cmode, string typeid)
		{
			return Invoke<bool>("Ischeckclass", new HashObject("cmode", cmode, "typeid", typeid));		
		}
		/// <summary>验证是否已停用(1)</summary>
		/// <param name="cmode">验证种类</param>
		/// <param name="typeid">Pguid</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void Ischeckisstop(string cmode, string typeid, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			// Whatever identifier the caller passes is sent under the key "typeid", the same key
			// used by the other two checks.
			Invoke<bool>("Ischeckisstop", new HashObject("cmode", cmode, "typeid", typeid),  onSuccess, null);		
		}
		/// <summary>验证是否已停用(1)</summary>
		/// <param name="cmode">验证种类</param>
		/// <param name="typeid">Pguid</param>
		public bool Ischeckisstop(string cmode, string typeid)
		{
			return Invoke<bool>("Ischeckisstop", new HashObject("cmode", cmode, "typeid", typeid));		
		}
		/// <summary>是否存在商品单位</summary>
		/// <param name="typeid">typeid</param>
		/// <param name="oderid">oderid</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void IsExistPtypeUnit(string typeid, string oderid, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			// The key is spelled "oderid", matching the parameter name. Both overloads must keep
			// that exact spelling so they send the same key.
			Invoke<bool>("IsExistPtypeUnit", new HashObject("typeid", typeid, "oderid", oderid),  onSuccess, null);		
		}
		/// <summary>是否存在商品单位</summary>
		/// <param name="typeid">typeid</param>
		/// <param name="oderid">oderid</param>
		public bool IsExistPtypeUnit(string typeid, string oderid)
		{
			return Invoke<bool>("IsExistPtypeUnit", new HashObject("typeid", typeid, "oderid", oderid));		
		}
		/// <summary>判断数据是否重复</summary>
		/// <param name="tablename">要检查的表名</param>
		/// <param name="checkFieldName">要检查的字段名</param>
		/// <param name="checkFieldValue">要检查的值</param>
		/// <param name="checkFieldType">要检查的字段类型</param>
		/// <param name="sqlAnd">附加条件</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void IsRepeatRec(string tablename, string checkFieldName, string checkFieldValue, string checkFieldType, string sqlAnd, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			// The table name, field name, value, field type and extra condition are all sent as
			// plain strings. The proxy builds no query itself and passes sqlAnd through as given.
			Invoke<bool>("IsRepeatRec", new HashObject("tablename", tablename, "checkFieldName", checkFieldName, "checkFieldValue", checkFieldValue, "checkFieldType", checkFieldType, "sqlAnd", sqlAnd),  onSuccess, null);		
		}
		/// <summary>判断数据是否重复</summary>
		/// <param name="tablename">要检查的表名</param>
		/// <param name="checkFieldName">要检查的字段名</param>
		/// <param name="checkFieldValue">要检查的值</param>
		/// <param name="checkFieldType">要检查的字段类型</param>
		/// <param name="sqlAnd">附加条件</param>
		public bool IsRepeatRec(string tablename, string checkFieldName, string checkFieldValue, string checkFieldType, string sqlAnd)
		{
			// Blocking form that sends the same five keys in the same order and returns the
			// service's answer as a bool.
			return Invoke<bool>("IsRepeatRec", new HashObject("tablename", tablename, "checkFieldName", checkFieldName, "checkFieldValue", checkFieldValue, "checkFieldType", checkFieldType, "sqlAnd", sqlAnd));		
		}
		/// <summary>根据系统参数的编码单据编码规则生成单据编码</summary>
		/// <param name="vchType">单据类型标识码</param>
		/// <param name="oldBillNumber">原单据编号</param>
		/// <param name="macAddress">单据制作机器唯一标识码</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void CreateNewBillNumber(int vchType, string oldBillNumber, string macAddress, WebServiceSucceedEventHandler<string> onSuccess)
		{
			// Takes the same three arguments and keys as GetBillNumber but calls a different
			// service method, so the two cannot be told apart by signature alone.
			Invoke<string>("CreateNewBillNumber", new HashObject("vchType", vchType, "oldBillNumber", oldBillNumber, "macAddress", macAddress),  onSuccess, null);		
		}
		/// <summary>根据系统参数的编码单据编码规则生成单据编码</summary>
		/// <param name="vchType">单据类型标识码</param>
		/// <param name="oldBillNumber">原单据编号</param>
		/// <param name="macAddress">单据制作机器唯一标识码</param>
		public string CreateNewBillNumber(int vchType, string oldBillNumber, string macAddress)
		{
			return Invoke<string>("CreateNewBillNumber", new HashObject("vchType", vchType, "oldBillNumber", oldBillNumber, "macAddress", macAddress));		
		}
		/// <summary>检查指定类别的单据号码</summary>
		/// <param name="vchtype">单据类型标识码</param>
		/// <param name="macAddress">单据制作机器唯一标识码</param>
		public void IncVchNumberDraft(int vchtype, string macAddress, WebServiceSucceedEventHandler onSuccess)
		{
			// Uses the non-generic Invoke with an untyped handler, so onSuccess receives no typed
			// result.
			Invoke("IncVchNumberDraft", new HashObject("vchtype", vchtype, "macAddress", macAddress),  onSuccess, null);		
		}
		/// <summary>检查指定类别的单据号码</summary>
		/// <param name="vchtype">单据类型标识码</param>
		/// <param name="macAddress">单据制作机器唯一标识码</param>
		public void IncVchNumberDraft(int vchtype, string macAddress)
		{
			// The blocking form returns nothing, so no outcome is reported through a return value.
			Invoke("IncVchNumberDraft", new HashObject("vchtype", vchtype, "macAddress", macAddress));		
		}
		/// <summary>检查指定类别的单据号码</summary>
		/// <param name="vchtype">单据类型标识码</param>
		/// <param name="macAddress">单据制作机器唯一标识码</param>
		public void IncVchNumber(int vchtype, string macAddress, WebServiceSucceedEventHandler onSuccess)
		{
			// Uses the same keys as IncVchNumberDraft, with lower-case "vchtype" unlike "vchType"
			// in GetBillNumber. Only the method name differs from the draft variant.
			Invoke("IncVchNumber", new HashObject("vchtype", vchtype, "macAddress", macAddress),  onSuccess, null);		
		}
		/// <summary>检查指定类别的单据号码</summary>
		/// <param name="vchtype">单据类型标识码</param>
		/// <param name="macAddress">单据制作机器唯一标识码</param>
		public void IncVchNumber(int vchtype, string macAddress)
		{
			Invoke("IncVchNumber", new HashObject("vchtype", vchtype, "macAddress", macAddress));		
		}
		/// <summary>验证生产计划单是否已删除</summary>
		/// <param name="vchcode">单据Vchcode</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void IsBomPlanDeleted(string vchcode, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			// Unlike the other calls, vchcode is a string here, and it is sent as that string
			// under the key "vchcode".
			Invoke<bool>("IsBomPlanDeleted", new HashObject("vchcode", vchcode),  onSuccess, null);		
		}
		/// <summary>验证生产计划单是否已删除</summary>
		/// <param name="vchcode">单据Vchcode</param>
		public bool IsBomPlanDeleted(string vchcode)
		{
			return Invoke<bool>("IsBomPlanDeleted", new HashObject("vchcode", vchcode));		
		}
		/// <summary>保存生产计划单</summary>
		/// <param name="parms">传入数据</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void BomPlanNdxInsert(IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			// Sends the header data whole under "parms" and returns whatever IHashObject the
			// service builds.
			Invoke<IHashObject>("BomPlanNdxInsert", new HashObject("parms", parms),  onSuccess, null);		
		}
		/// <summary>保存生产计划单</summary>
		/// <param name="parms">传入数据</param>
		public IHashObject BomPlanNdxInsert(IHashObject parms)
		{
			return Invoke<IHashObject>("BomPlanNdxInsert", new HashObject("parms", parms));		
		}
		/// <summary>保存生产计划单明细</summary>
		/// <param name="gridData">传入明细数据</param>
		/// <param name="parms">传入主单数据</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void BomPlanDetailInsert(IList gridData, IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			// The detail rows and the header data are sent in one call, as an IList under
			// "gridData" and an IHashObject under "parms".
			Invoke<IHashObject>("BomPlanDetailInsert", new HashObject("gridData", gridData, "parms", parms),  onSuccess, null);		
		}
		/// <summary>保存生产计划单明细</summary>
		/// <param name="gridData">传入明细数据</param>
		/// <param name="parms">传入主单数据</param>
		public IHashObject BomPlanDetailInsert(IList gridData, IHashObject parms)
		{
			return Invoke<IHashObject>("BomPlanDetailInsert", new HashObject("gridData", gridData, "parms", parms));		
		}
		/// <summary>直接将生产计划单到生产任务单，无审核任务单状态</summary>
		/// <param name="parameters">参数集（单据vchcode， 任务单描述，调接人名称）</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void BomPlanToProductTask(IHashObject parameters, WebServiceSucceedEventHandler<int> onSuccess)
		{
			// The result is an int, either given to onSuccess or returned by the blocking form.
			// Its meaning is defined by the service.
			Invoke<int>("BomPlanToProductTask", new HashObject("parameters", parameters),  onSuccess, null);		
		}
		/// <summary>直接将生产计划单到生产任务单，无审核任务单状态</summary>
		/// <param name="parameters">参数集（单据vchcode， 任务单描述，调接人名称）</param>
		public int BomPlanToProductTask(IHashObject parameters)
		{
			return Invoke<int>("BomPlanToProductTask", new HashObject("parameters", parameters));		
		}
		/// <summary>加载组装单据表数据</summary>
		/// <param name="parameters">参数集</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void LoadFoldBillData(IHashObject parameters, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			// Callback-only, like LoadProdDetail. The parameter set is nested under the key
			// "parameters".
			Invoke<IList>("LoadFoldBillData", new HashObject("parameters", parameters),  onSuccess, null);		
		}

	}
}
