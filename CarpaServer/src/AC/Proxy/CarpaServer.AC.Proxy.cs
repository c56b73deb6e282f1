/*
 * Gives client code typed calls to the voucher bill ajax service named in the constructor, with
 * one method name for each remote operation. Most operations come in pairs. The overload that
 * takes a WebServiceSucceedEventHandler hands the result to that callback and returns nothing, and
 * the other overload returns what base.Invoke yields. Every method packs its arguments into a new
 * HashObject whose key strings, not the C# parameter names, are what get sent. Renaming a
 * parameter changes nothing in the payload, while editing a key or the operation string does. The
 * class declares no fields, so calls share no state here beyond what the base class keeps.
 */
using System;
using Carpa.Net;
using Carpa.Collections;
using CarpaServer.Net;
using System.Collections;

namespace CarpaServer.AC.Proxy
{
    /// <summary>
    /// 单据管理的代理
    /// </summary>
    public class VoucherBillServiceProxy: PageServiceProxy 
	{
		/// <summary>
		/// Initializes a new instance of the VoucherBillServiceProxy class.
		/// </summary>
		public VoucherBillServiceProxy() : base("CarpaServer/CarpaServer.AC.VoucherBillService.ajax")
		{}

        /// <summary>
        /// 加载单据
        /// </summary>
        public void LoadVoucher(IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // Callback form: the parameter object travels under the single key "obj", the IList
            // reply goes to onSuccess, and null fills the last argument of Invoke.
            base.Invoke<IList>("LoadVoucher", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
        }

        /// <summary>
        /// 加载单据
        /// </summary>
        public IList LoadVoucher(IHashObject obj)
        {
            // Direct form of the same call: the IList comes back as the return value of
            // base.Invoke rather than through a handler.
            return base.Invoke<IList>("LoadVoucher", new HashObject(new string[] { "obj" }, new object[] { obj }));
        }
        /// <summary>
        /// Sends obj under "obj" and hands the string reply of GetVoucherFlowNo to onSuccess.
        /// </summary>
        public void GetVoucherFlowNo(IHashObject obj, WebServiceSucceedEventHandler<string> onSuccess)
        {
            base.Invoke<string>("GetVoucherFlowNo",new HashObject(new String[]{ "obj"}, new Object[]{ obj}), onSuccess, null );
        }

        public string GetVoucherFlowNo( IHashObject obj)
        {
            return base.Invoke<string>("GetVoucherFlowNo",new HashObject(new String[]{ "obj"}, new Object[]{ obj}));
        }
        /// <summary>
        /// Four strings go under the keys QryType, Parm1, Parm2 and WhereSql. The key array and
        /// value array are matched by position, so adding a parameter means extending both at the
        /// same index.
        /// </summary>
        public void GetVoucherTypeData( String QryType, String Parm1, String Parm2, String WhereSql, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke<IList>("GetVoucherTypeData",new HashObject(new String[]{ "QryType", "Parm1", "Parm2", "WhereSql" }, new Object[]{ QryType, Parm1, Parm2, WhereSql}), onSuccess, null );
        }

        public IList GetVoucherTypeData( String QryType, String Parm1, String Parm2, String WhereSql)
        {
            // Same four-key payload as the callback overload, with the IList returned directly.
            return base.Invoke<IList>("GetVoucherTypeData",new HashObject(new String[]{ "QryType", "Parm1", "Parm2", "WhereSql" }, new Object[]{ QryType, Parm1, Parm2, WhereSql}));
        }
		/// <summary>
        /// 根据当前单据类型查询单据数据
        /// </summary>
        public void GetBill(int vchcode, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // vchcode is placed in the payload as a boxed int, not as a string.
            base.Invoke<IHashObject>("GetBill",new HashObject(new String[]{ "vchcode"}, new Object[]{ vchcode}), onSuccess, null );
        }

  		/// <summary>
        /// 根据当前单据类型查询单据数据
        /// </summary>
        public IHashObject GetBill(int vchcode)
        {
            // The IHashObject from base.Invoke is returned as is; no check is made on it here.
            return base.Invoke<IHashObject>("GetBill",new HashObject(new String[]{ "vchcode"}, new Object[]{ vchcode}));
        }
		/// <summary>
        /// 验证是否固定资产、零星固定资产
        /// </summary>
        public void IsExistCashrunFNdx(int vchcode, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // Only the numeric bill code is sent, and the bool answer comes from the service with
            // no local check before or after the call.
            base.Invoke<bool>("IsExistCashrunFNdx",new HashObject(new String[]{ "vchcode"}, new Object[]{ vchcode}), onSuccess, null );
        }

  		/// <summary>
        /// 验证是否固定资产、零星固定资产
        /// </summary>
        public bool IsExistCashrunFNdx(int vchcode)
        {
            return base.Invoke<bool>("IsExistCashrunFNdx",new HashObject(new String[]{ "vchcode"}, new Object[]{ vchcode}));
        }
		/// <summary>
        /// 验证是否固定资产类别
        /// </summary>
        public void GridExistsCashFtypeid(int vchcode, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // Same single "vchcode" key as IsExistCashrunFNdx, aimed at a different operation
            // name.
            base.Invoke<bool>("GridExistsCashFtypeid",new HashObject(new String[]{ "vchcode"}, new Object[]{ vchcode}), onSuccess, null );
        }

  		/// <summary>
        /// 验证是否固定资产类别
        /// </summary>
        public bool GridExistsCashFtypeid(int vchcode)
        {
            return base.Invoke<bool>("GridExistsCashFtypeid",new HashObject(new String[]{ "vchcode"}, new Object[]{ vchcode}));
        }
		/// <summary>
        /// 验证单号是否已存在
        /// </summary>
        public void CheckVoucherFlowNo(IHashObject obj, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // Uses the same single "obj" key as GetVoucherFlowNo, but expects a bool instead of a
            // string.
            base.Invoke<bool>("CheckVoucherFlowNo",new HashObject(new String[]{ "obj"}, new Object[]{ obj}), onSuccess, null );
        }

  		/// <summary>
        /// 验证单号是否已存在
        /// </summary>
        public bool CheckVoucherFlowNo(IHashObject obj)
        {
            return base.Invoke<bool>("CheckVoucherFlowNo",new HashObject(new String[]{ "obj"}, new Object[]{ obj}));
        }
		/// <summary>
        /// 保存草稿
        /// </summary>
        public void SaveDraftData(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // Sends the draft under "obj" and delivers the IHashObject reply to onSuccess.
            base.Invoke<IHashObject>("SaveDraftData",new HashObject(new String[]{ "obj"}, new Object[]{ obj}), onSuccess, null );
        }

  		/// <summary>
        /// 保存草稿
        /// </summary>
        public IHashObject SaveDraftData(IHashObject obj)
        {
            return base.Invoke<IHashObject>("SaveDraftData",new HashObject(new String[]{ "obj"}, new Object[]{ obj}));
        }
		/// <summary>
        /// 根据单号查询是否分录
        /// </summary>
        public void IsHasBill(int vchcode, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            base.Invoke<bool>("IsHasBill",new HashObject(new String[]{ "vchcode"}, new Object[]{ vchcode}), onSuccess, null );
        }

  		/// <summary>
        /// 根据单号查询是否分录
        /// </summary>
        public bool IsHasBill(int vchcode)
        {
            return base.Invoke<bool>("IsHasBill",new HashObject(new String[]{ "vchcode"}, new Object[]{ vchcode}));
        }
		/// <summary>
        /// 是否有源单
        /// </summary>
        public void IsHasSourceBill(String uniqueId, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // Despite the Is prefix, this returns an IList rather than a bool, so callers test the
            // list they receive. The id is sent as a string under "uniqueId".
            base.Invoke<IList>("IsHasSourceBill",new HashObject(new String[]{ "uniqueId"}, new Object[]{ uniqueId}), onSuccess, null );
        }

  		/// <summary>
        /// 是否有源单
        /// </summary>
        public IList IsHasSourceBill( String uniqueId)
        {
            return base.Invoke<IList>("IsHasSourceBill",new HashObject(new String[]{ "uniqueId"}, new Object[]{ uniqueId}));
        }
		/// <summary>
        /// 单据操作
        /// </summary>
        public void OperateDocument(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // One parameter object under "obj" carries the whole operation request, and the
            // IHashObject reply goes to onSuccess.
            base.Invoke<IHashObject>("OperateDocument",new HashObject(new String[]{ "obj"}, new Object[]{ obj}), onSuccess, null );
        }

  		/// <summary>
        /// 单据操作
        /// </summary>
        public IHashObject OperateDocument( IHashObject obj)
        {
            return base.Invoke<IHashObject>("OperateDocument",new HashObject(new String[]{ "obj"}, new Object[]{ obj}));
        }
		/// <summary>
        /// 删除草稿单
        /// </summary>
        public void DeleteSaveBill(int newVchcode, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // The key here is "newVchcode", unlike the "vchcode" used by GetBill and the other
            // bill checks. The int reply is passed on unchanged.
            base.Invoke<int>("DeleteSaveBill",new HashObject(new String[]{ "newVchcode"}, new Object[]{ newVchcode}), onSuccess, null );
        }

  		/// <summary>
        /// 删除草稿单
        /// </summary>
        public int DeleteSaveBill(int newVchcode)
        {
            return base.Invoke<int>("DeleteSaveBill",new HashObject(new String[]{ "newVchcode"}, new Object[]{ newVchcode}));
        }
		/// <summary>
        /// 产生未用的当前表单year,period
        /// </summary>
        public void GetLastNextVch(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // The int reply is handed over as is, with no local range check.
            base.Invoke<int>("GetLastNextVch",new HashObject(new String[]{ "obj"}, new Object[]{ obj}), onSuccess, null );
        }

  		/// <summary>
        /// 产生未用的当前表单year,period
        /// </summary>
        public int GetLastNextVch(IHashObject obj)
        {
            return base.Invoke<int>("GetLastNextVch",new HashObject(new String[]{ "obj"}, new Object[]{ obj}));
        }
		/// <summary>
        /// 验证会计年期
        /// </summary>
        public void GetYearPeriod( IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // Same "obj" payload shape as the other parameter-object calls, with an IHashObject
            // reply.
            base.Invoke<IHashObject>("GetYearPeriod",new HashObject(new String[]{ "obj"}, new Object[]{ obj}), onSuccess, null );
        }

  		/// <summary>
        /// 验证会计年期
        /// </summary>
        public IHashObject GetYearPeriod( IHashObject obj)
        {
            return base.Invoke<IHashObject>("GetYearPeriod",new HashObject(new String[]{ "obj"}, new Object[]{ obj}));
        }
		/// <summary>
		/// The sql text is sent as given under the key "sql", and the rows come back as an IList.
		/// Nothing here inspects or alters the text.
		/// </summary>
		public void ExecuteSQL(String sql, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke<IList>("ExecuteSQL",new HashObject(new String[]{ "sql"}, new Object[]{ sql}), onSuccess, null );
        }

  		public IList ExecuteSQL( String sql)
        {
            return base.Invoke<IList>("ExecuteSQL",new HashObject(new String[]{ "sql"}, new Object[]{ sql}));
        }
		/// <summary>
		/// IsHasVoucher has only a callback overload. It sends vchtype before vchcode and, like
		/// IsHasSourceBill, returns an IList rather than a bool.
		/// </summary>
		public void IsHasVoucher(int vchtype, int vchcode, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke<IList>("IsHasVoucher",new HashObject(new String[]{ "vchtype", "vchcode" }, new Object[]{ vchtype, vchcode}), onSuccess, null );
        }

		/// <summary>
		/// Takes the same two keys as IsHasVoucher but answers with a bool.
		/// </summary>
		public void IsFixed(int vchtype, int vchcode, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            base.Invoke<bool>("IsFixed",new HashObject(new String[]{ "vchtype", "vchcode" }, new Object[]{ vchtype, vchcode}), onSuccess, null );
        }

  		/// <summary>
  		/// Direct form of IsFixed, returning the bool from base.Invoke.
  		/// </summary>
  		public bool IsFixed( int vchtype, int vchcode)
        {
            return base.Invoke<bool>("IsFixed",new HashObject(new String[]{ "vchtype", "vchcode" }, new Object[]{ vchtype, vchcode}));
        }
		/// <summary>
        /// 冲销日记账单据是否冲销上期末开始检查
        /// </summary>
        public void CheckMonthVchToVou(IHashObject obj, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // Sends obj under "obj" and hands the bool answer to onSuccess.
            base.Invoke<bool>("CheckMonthVchToVou",new HashObject(new String[]{ "obj"}, new Object[]{ obj}), onSuccess, null );
        }

  		/// <summary>
        /// 冲销日记账单据是否冲销上期末开始检查
        /// </summary>
        public bool CheckMonthVchToVou(IHashObject obj)
        {
            return base.Invoke<bool>("CheckMonthVchToVou",new HashObject(new String[]{ "obj"}, new Object[]{ obj}));
        }
    }

} // namespace CarpaServer.AC.Proxy
