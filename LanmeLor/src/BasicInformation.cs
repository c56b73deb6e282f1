using Galbenia.Web.Script;
using System;
namespace LanmeLor{
	/// <summary>
	/// 更新基础资料修改标记
	/// </summary>
	public class GetBaseUpdateTagProc : Proc{
		/// <summary>
		/// The base type and update tag are passed to one procedure, and its outputs come back as a
		/// hash.
		/// </summary>
		public GetBaseUpdateTagProc() : base("P_hh_XW_BaseUpdateTag"){
			/// <summary>
			/// 物品类型
			/// </summary>
			Add("@BaseType", "basetype", null, null);
			// The update tag is sent together with basetype. The caller reads any values the
			// procedure hands back from the output hash.
			Add("@UpdateTag", "updatetag", null, null);
		}
		/// <summary>
		/// No return code is captured. The caller gets only the output parameters, so a failure
		/// that shows only in the return value cannot be seen.
		/// </summary>
		public override void Run(DbHelper dbHelper, IHashObject param){
			base.Run(dbHelper, param);
			//定义输出变量参数
			IHashObject outputPara = dbHelper.ExecuteOutputParameterProcedure(Name);
			//流程处理
			ReturnValues.Add(Str_ReturnValue, outputPara);
		}
	}
	/// <summary>
	/// 新增合作单位基本信息
	/// </summary>
	public class BasicInsertBProc : Proc {
		/// <summary>
		/// Parid is sent for an insert, while the update class sends typeid instead. Money fields
		/// and limits use 0m, and skqx, pricetype and isstop use 0, where text fields use null.
		/// </summary>
		public BasicInsertBProc()
			: base("p_hh_BasicInsertB") {
			/// <summary>
			/// 代码
			/// </summary>
			Add("@Parid", "parid", null, null);
			/// <summary>
			/// 单位全称
			/// </summary>
			Add("@FullName", "bfullname", null, null);
			/// <summary>
			/// 简码
			/// </summary>
			Add("@UserCode", "busercode", null, null);
			/// <summary>
			/// 单位简称
			/// </summary>
			Add("@Name", "bname", null, null);
			/// <summary>
			/// 助记码
			/// </summary>
			Add("@NamePy", "bnamepy", null, null);
			/// <summary>
			/// 地址
			/// </summary>
			Add("@Address", "area", null, null);
			/// <summary>
			/// 电话
			/// </summary>
			Add("@Tel", "telandaddress", null, null);
			/// <summary>
			/// 联系人电话
			/// </summary>
			Add("@Tel2", "linkertel", null, null);
			/// <summary>
			/// 手机
			/// </summary>
			Add("@moPhone", "mophone", null, null);
			/// <summary>
			/// 传真
			/// </summary>
			Add("@FaxNo", "fax", null, null);
			/// <summary>
			/// 邮编
			/// </summary>
			Add("@PostCode", "postcode", null, null);
			/// <summary>
			/// 联系人
			/// </summary>
			Add("@Person", "person", null, null);
			/// <summary>
			/// 联系人
			/// </summary>
			Add("@Person2", "linker", null, null);
			/// <summary>
			/// 拟定部门
			/// </summary>
			Add("@defInput", "etypeid", null, null);
			/// <summary>
			/// 汇总客户
			/// </summary>
			Add("@gatherBtypeid", "gatherbtypeid", "", null);
			/// <summary>
			/// 开户行及帐号
			/// </summary>
			Add("@Bank", "bankandacount", null, null);
			/// <summary>
			/// 开户银行1
			/// </summary>
			Add("@BankAccounts", "bankaccounts", null, null);
			/// <summary>
			/// 纳税人识别号
			/// </summary>
			Add("@TaxNo", "taxnumber", null, null);
			/// <summary>
			/// 应收账款
			/// </summary>
			Add("@Artotal00", "artotal00", 0m, null);
			/// <summary>
			/// 应付账款
			/// </summary>
			Add("@Aptotal00", "aptotal00", 0m, null);
			/// <summary>
			/// 预收账款余额
			/// </summary>
			Add("@YRTotal00", "yrtotal00", 0m, null);
			/// <summary>
			/// 预付账款余额
			/// </summary>
			Add("@YPTotal00", "yptotal00", 0m, null);
			/// <summary>
			/// 区域
			/// </summary>
			Add("@AreaTypeId", "rtypeid", null, null);
			/// <summary>
			/// 应收超限
			/// </summary>
			Add("@ArUp", "r_warnup", 0m, null);
			/// <summary>
			/// 应付超限
			/// </summary>
			Add("@ApUp", "p_warnup", 0m, null);
			/// <summary>
			/// 授信期限
			/// </summary>
			Add("@skqx", "skqx", 0, null);
			/// <summary>
			/// 备注
			/// </summary>
			Add("@Comment", "bcomment", 0, null);
			/// <summary>
			/// 账期
			/// </summary>
			Add("@ChangeDay", "changeday", 0m, null);
			/// <summary>
			/// 下浮比例
			/// </summary>
			Add("@ChangeRate", "changerate", null, null);
			/// <summary>
			/// 电子邮件
			/// </summary>
			Add("@EMail", "email", null, null);
			/// <summary>
			/// 价格类型
			/// </summary>
			Add("@PriceType", "pricetype", 0, null);
			/// <summary>
			/// 停用
			/// </summary>
			Add("@Isstop", "isstop", 0, null);
			/// <summary>
			/// 权限控制
			/// </summary>
			Add("@RltTypeID", "RltTypeID", "", null);
			/// <summary>
			/// 错误提示
			/// </summary>
			Add("@errorValue", "errorValue", "", null);
			/// <summary>
			/// 界面设置模式 0 采购销售 1采销存 
			///2采购（销售 ）
			///3采销存+财务
			/// </summary>
			Add("@uErueMode", "uErueMode", 0, null);
		}
		/// <summary>
		/// Unlike the update classes, the insert returns a hash rather than a bare int. Callers
		/// that switch between BasicInsertBProc and BasicUpdateBProc must unpack ReturnValues
		/// differently.
		/// </summary>
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//定义输出变量参数
			IHashObject outputPara = new HashObject();
			//执行SQL
			int operate = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out outputPara);
			// The procedure's return code goes into the same hash as the output values, under the
			// key "result". Callers of this insert read both the code and values such as
			// errorValue from one object. If the procedure ever declares an output named result,
			// this line overwrites it.
			outputPara["result"] = operate;
			//流程处理
			ReturnValues.Add(Str_ReturnValue, outputPara);
		}
	}
	/// <summary>
	/// 修改合作单位基本信息
	/// </summary>
	public class BasicUpdateBProc : Proc {
		/// <summary>
		/// This mirrors the insert parameters, but with typeid in place of parid and without
		/// RltTypeID, errorValue and uErueMode.
		/// </summary>
		public BasicUpdateBProc()
			: base("p_hh_BasicUpdateB") {
			/// <summary>
			/// 代码id
			/// </summary>
			Add("@typeId", "typeid", null, null);
			/// <summary>
			/// 单位全称
			/// </summary>
			Add("@FullName", "bfullname", null, null);
			/// <summary>
			/// 简码
			/// </summary>
			Add("@UserCode", "busercode", null, null);
			/// <summary>
			/// 单位简称
			/// </summary>
			Add("@Name", "bname", null, null);
			/// <summary>
			/// 助记码
			/// </summary>
			Add("@NamePy", "bnamepy", null, null);
			/// <summary>
			/// 地址
			/// </summary>
			Add("@Address", "area", null, null);
			/// <summary>
			/// 电话
			/// </summary>
			Add("@Tel", "telandaddress", null, null);
			/// <summary>
			/// 联系人电话
			/// </summary>
			Add("@Tel2", "linkertel", null, null);
			/// <summary>
			/// 手机
			/// </summary>
			Add("@moPhone", "mophone", null, null);
			/// <summary>
			/// 传真
			/// </summary>
			Add("@FaxNo", "fax", null, null);
			/// <summary>
			/// 邮编
			/// </summary>
			Add("@PostCode", "postcode", null, null);
			/// <summary>
			/// 联系人
			/// </summary>
			Add("@Person", "person", null, null);
			/// <summary>
			/// 联系人
			/// </summary>
			Add("@Person2", "linker", null, null);
			/// <summary>
			/// 拟定部门
			/// </summary>
			Add("@defInput", "etypeid", null, null);
			/// <summary>
			/// 汇总客户
			/// </summary>
			Add("@gatherBtypeid", "gatherbtypeid", "", null);
			/// <summary>
			/// 开户行及帐号
			/// </summary>
			Add("@Bank", "bankandacount", null, null);
			/// <summary>
			/// 开户银行1
			/// </summary>
			Add("@BankAccounts", "bankaccounts", null, null);
			/// <summary>
			/// 纳税人识别号
			/// </summary>
			Add("@TaxNo", "taxnumber", null, null);
			/// <summary>
			/// 应收账款
			/// </summary>
			Add("@Artotal00", "artotal00", 0m, null);
			/// <summary>
			/// 应付账款
			/// </summary>
			Add("@Aptotal00", "aptotal00", 0m, null);
			/// <summary>
			/// 预收账款余额
			/// </summary>
			Add("@YRTotal00", "yrtotal00", 0m, null);
			/// <summary>
			/// 预付账款余额
			/// </summary>
			Add("@YPTotal00", "yptotal00", 0m, null);
			/// <summary>
			/// 区域
			/// </summary>
			Add("@AreaTypeId", "rtypeid", null, null);
			/// <summary>
			/// 应收超限
			/// </summary>
			Add("@ArUp", "r_warnup", 0m, null);
			/// <summary>
			/// 应付超限
			/// </summary>
			Add("@ApUp", "p_warnup", 0m, null);
			/// <summary>
			/// 授信期限
			/// </summary>
			Add("@skqx", "skqx", 0, null);
			/// <summary>
			/// 备注
			/// </summary>
			Add("@Comment", "bcomment", 0, null);
			/// <summary>
			/// 账期
			/// </summary>
			Add("@ChangeDay", "changeday", 0m, null);
			/// <summary>
			/// 下浮比例
			/// </summary>
			Add("@ChangeRate", "changerate", null, null);
			/// <summary>
			/// 电子邮件
			/// </summary>
			Add("@EMail", "email", null, null);
			/// <summary>
			/// 价格类型
			/// </summary>
			Add("@PriceType", "pricetype", 0, null);
			/// <summary>
			/// 停用
			/// </summary>
			Add("@Isstop", "isstop", 0, null);
		}
		/// <summary>
		/// Updates return the bare int from the procedure. Unlike the insert, there is no hash, so
		/// output values such as errorValue are not available to the caller. This parameter list
		/// also has no RltTypeID, errorValue or uErueMode.
		/// </summary>
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//执行SQL
			int operate = dbHelper.ExecuteReturnValueProcedure(Name);
			//定义输出变量参数
			ReturnValues.Add(Str_ReturnValue, operate);
		}
	}
	/// <summary>
	/// 设置商品的价格表
	/// </summary>
	public class SetPtypeBPriceProc : Proc {
		/// <summary>
		/// This binds a partner id to a price scheme id. Both are passed as given, with null in the
		/// third argument.
		/// </summary>
		public SetPtypeBPriceProc()
			: base("xw_SetPtypeBPrice") {
			/// <summary>
			/// 合作单位ID
			/// </summary>
			Add("@BTypeId", "btypeid", null, null);
			/// <summary>
			/// 价格方案ID
			/// </summary>
			Add("@PRTypeId", "prtypeid", null, null);
		}
		/// <summary>
		/// Nothing is added to ReturnValues. Callers get no status from this call and should not
		/// look up Str_ReturnValue for it.
		/// </summary>
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//执行SQL
			dbHelper.ExecuteNonQueryProcedure(Name);
		}
	}

	/// <summary>
	/// 新增商品信息
	/// </summary>
	public class BasicInsertPProc : Proc {
		/// <summary>
		/// The weighing mode (uErueMode) and the per-item weighing flag (isweight) are both sent.
		/// kwmancode uses 0 where most fields use null.
		/// </summary>
		public BasicInsertPProc()
			: base("p_hh_BasicInsertP") {
			/// <summary>
			/// 物品的代码Id
			/// </summary>
			Add("@Parid", "parid", null, null);
			/// <summary>
			/// 物品全名
			/// </summary>
			Add("@FullName", "fullname", null, null);
			/// <summary>
			/// 物品简码
			/// </summary>
			Add("@UserCode", "pusercode", null, null);
			/// <summary>
			/// 物品简称
			/// </summary>
			Add("@Name", "pname", null, null);
			/// <summary>
			/// 物品助记码
			/// </summary>
			Add("@NamePy", "pnamepy", null, null);
			/// <summary>
			/// 替代物品Id
			/// </summary>
			Add("@Replace", "repptypeid", null, null);
			/// <summary>
			/// 轮胎规格-1
			/// </summary>
			Add("@Type", "type", null, null);
			/// <summary>
			/// 轮胎规格-2（规格1/规格2 R 规格3 ）
			/// </summary>
			Add("@Standard", "standard", null, null);
			/// <summary>
			/// 轮胎规格-3（规格1/规格2 R 规格3 ）
			/// </summary>
			Add("@Area", "area", null, null);
			/// <summary>
			/// 成本方式
			/// </summary>
			Add("@CostMode", "costmode", null, null);
			/// <summary>
			/// 类型-生胎、熟胎、等
			/// 数据字典-PropertyType
			/// </summary>
			Add("@property", "ptypetype", null, null);
			/// <summary>
			/// 折旧年限天
			/// </summary>
			Add("@LifeDay", "usefullifeday", null, null);
			/// <summary>
			/// 备注
			/// </summary>
			Add("@Comment", "pcomment", null, null);
			/// <summary>
			/// 停用
			/// </summary>
			Add("@IsStop", "isstop", null, null);
			/// <summary>
			/// 计价方式
			/// </summary>
			Add("@SideUnit", "sideunit", null, null);
			/// <summary>
			/// 物品管理内码（批次管理，有效期管理）
			/// </summary>
			Add("@pgManCode", "pgmancode", null, null);
			/// <summary>
			/// 物品管理内码（序列号管理）
			/// </summary>
			Add("@snManCode", "snmancode", null, null);
			/// <summary>
			/// 带出单位
			/// </summary>
			Add("@Pgholunit", "pgholunit", null, null);
			/// <summary>
			/// 带出单位比例
			/// </summary>
			Add("@Pgholunitrate", "pgholunitrate", null, null);
			/// <summary>
			/// 存储提醒方案ID
			/// </summary>
			Add("@PPTypeid", "pptypeid", "", null);
			/// <summary>
			/// 物品管理内码（库位管理）
			/// </summary>
			Add("@KWManCode", "kwmancode", 0, null);
			/// <summary>
			/// 所属类型(包括：货箱、工装卡具、托盘 、保险柜、设备)
			/// </summary>
			Add("@RltTypeID", "rlttypeid", "", null);
			/// <summary>
			/// 错误提示
			/// </summary>
			Add("@errorValue", "errorvalue", "", null);
			/// <summary>
			/// 启用称重设置【0-停用称重功能；1-启用称重功能】
			/// </summary>
			Add("@uErueMode", "ueruemode", 0, null);
			/// <summary>
			/// 是否称重（0：不称重，1：称重）
			/// </summary>
			Add("@IsWeight", "isweight", 0, null);
		}
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//定义输出变量参数
			IHashObject outputPara = new HashObject();
			//执行SQL
			int operate = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out outputPara);
			// Same shape as the partner insert: the return code is stored as "result" beside the
			// output values. Any caller expecting an int under Str_ReturnValue would fail on the
			// cast.
			outputPara["result"] = operate;
			//流程处理
			ReturnValues.Add(Str_ReturnValue, outputPara);
		}
	}
	/// <summary>
	/// 新增部门
	/// </summary>
	public class BasicInsertEProc : Proc {
		/// <summary>
		/// savemenid tells the procedure which screen the save comes from. The code lists its known
		/// values. RltTypeID is read from the key relttypeid, not rlttypeid.
		/// </summary>
		public BasicInsertEProc()
			: base("p_hh_BasicInsertE") {
			/// <summary>
			/// 部门代码
			/// </summary>
			Add("@Parid", "parid", null, null);
			/// <summary>
			/// 部门名称
			/// </summary>
			Add("@FullName", "efullname", null, null);
			/// <summary>
			/// 部门简码
			/// </summary>
			Add("@UserCode", "eusercode", null, null);
			/// <summary>
			/// 员工身份Id
			/// </summary>
			Add("@Department", "dtypeid", null, null);
			/// <summary>
			/// 员工助记码
			/// </summary>
			Add("@NamePy", "enamepy", null, null);
			/// <summary>
			/// 生日
			/// </summary>
			Add("@szBirthday", "birthday", null, null);
			/// <summary>
			/// 电话
			/// </summary>
			Add("@Tel", "tel", null, null);
			/// <summary>
			/// 家庭住址
			/// </summary>
			Add("@Address", "address", null, null);
			/// <summary>
			/// 备注
			/// </summary>
			Add("@Comment", "ecomment", null, null);
			/// <summary>
			/// 职务
			/// </summary>
			Add("@Duty", "duty", null, null);
			/// <summary>
			/// 扣点上限，即打折上限
			/// </summary>
			Add("@TopTotal", "toptotal", null, null);
			/// <summary>
			/// 停用
			/// </summary>
			Add("@IsStop", "isstop", null, null);
			/// <summary>
			/// 最低折扣
			/// </summary>
			Add("@LowLimitDiscount", "lowlimitdiscount", 0, null);
			/// <summary>
			/// 用户权限
			/// </summary>
			Add("@RltTypeID", "relttypeid", "", null);
			/// <summary>
			/// 界面来源Id
			/// 89120001 部门资料
			/// 89130001 业务员资料
			/// 89120060 费用部门
			/// </summary>
			Add("@SaveMenid", "savemenid", 0, null);
		}
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//定义输出变量参数
			IHashObject outputPara = new HashObject();
			//执行SQL
			int operate = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out outputPara);
			// The return code is merged into the output hash as "result", so the insert reports
			// both a status and any outputs in a single entry.
			outputPara["result"] = operate;
			//流程处理
			ReturnValues.Add(Str_ReturnValue, outputPara);
		}
	}
	/// <summary>
	/// 修改部门
	/// </summary>
	public class BasicUpdateEProc : Proc {
		/// <summary>
		/// Typeid identifies the record to change. savemenid has the same meaning as on insert.
		/// </summary>
		public BasicUpdateEProc()
			: base("p_hh_BasicUpdateE") {
			/// <summary>
			/// 代码Id
			/// </summary>
			Add("@Typeid", "typeid", null, null);
			/// <summary>
			/// 部门名称
			/// </summary>
			Add("@FullName", "efullname", null, null);
			/// <summary>
			/// 部门简码
			/// </summary>
			Add("@UserCode", "eusercode", null, null);
			/// <summary>
			/// 员工身份Id
			/// </summary>
			Add("@Department", "dtypeid", null, null);
			/// <summary>
			/// 员工助记码
			/// </summary>
			Add("@NamePy", "enamepy", null, null);
			/// <summary>
			/// 生日
			/// </summary>
			Add("@szBirthday", "birthday", null, null);
			/// <summary>
			/// 电话
			/// </summary>
			Add("@Tel", "tel", null, null);
			/// <summary>
			/// 家庭住址
			/// </summary>
			Add("@Address", "address", null, null);
			/// <summary>
			/// 备注
			/// </summary>
			Add("@Comment", "ecomment", null, null);
			/// <summary>
			/// 职务
			/// </summary>
			Add("@Duty", "duty", null, null);
			/// <summary>
			/// 扣点上限，即打折上限
			/// </summary>
			Add("@TopTotal", "toptotal", null, null);
			/// <summary>
			/// 停用
			/// </summary>
			Add("@IsStop", "isstop", null, null);
			/// <summary>
			/// 最低折扣
			/// </summary>
			Add("@LowLimitDiscount", "lowlimitdiscount", 0, null);
			/// <summary>
			/// 界面来源Id
			/// 89120001 部门资料
			/// 89130001 业务员资料
			/// 89120060 费用部门 
			/// </summary>
			Add("@SaveMenid", "savemenid", 0, null);
		}
		/// <summary>
		/// This returns the bare return code as an int. Unlike BasicInsertEProc, no output hash is
		/// produced. RltTypeID is not sent on update.
		/// </summary>
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//执行SQL
			int operate = dbHelper.ExecuteReturnValueProcedure(Name);
			//定义输出变量参数
			ReturnValues.Add(Str_ReturnValue, operate);
		}
	}
	/// <summary>
	/// 新增仓库
	/// </summary>
	public class BasicInsertKProc : Proc {
		/// <summary>
		/// usesl switches batch management, 0 off and 1 on. RltTypeID is read from the key
		/// relttypeid.
		/// </summary>
		public BasicInsertKProc()
			: base("p_hh_BasicInsertK") {
			/// <summary>
			/// 代码Id
			/// </summary>
			Add("@Parid", "parid", null, null);
			/// <summary>
			/// 仓库全称
			/// </summary>
			Add("@FullName", "kfullname", null, null);
			/// <summary>
			/// 仓库简码
			/// </summary>
			Add("@UserCode", "kusercode", null, null);
			/// <summary>
			/// 仓库简称
			/// </summary>
			Add("@Name", "kname", null, null);
			/// <summary>
			/// 助记码
			/// </summary>
			Add("@NamePy", "knamepy", null, null);
			/// <summary>
			/// 备注
			/// </summary>
			Add("@Comment", "kcomment", null, null);
			/// <summary>
			/// 地址
			/// </summary>
			Add("@Address", "address", null, null);
			/// <summary>
			/// 联系人
			/// </summary>
			Add("@Person", "person", null, null);
			/// <summary>
			/// 电话
			/// </summary>
			Add("@Tel", "tel", null, null);
			/// <summary>
			/// 停用
			/// </summary>
			Add("@IsStop", "isstop", null, null);
			/// <summary>
			/// 是否启用批次管理【0-禁用；1-启用】
			/// </summary>
			Add("@usesl", "usesl", null, null);
			/// <summary>
			/// 所属类型(包括：货箱、工装卡具、、托盘 、保险柜、设备)
			/// </summary>
			Add("@RltTypeID", "relttypeid", "", null);
			/// <summary>
			/// 错误提示
			/// </summary>
			Add("@errorValue", "errorvalue", "", null);
			/// <summary>
			/// 界面来源Id
			/// </summary>
			Add("@SaveMenid", "savemenid", 0, null);
			/// <summary>
			/// 界面设置模式 0 采购销售 1采销存 
			///2采购（销售 ）
			///3采销存+财务
			/// </summary>
			Add("@uErueMode", "uErueMode", 0, null);
		}
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//定义输出变量参数
			IHashObject outputPara = new HashObject();
			//执行SQL
			int operate = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out outputPara);
			// The return code is kept under "result" in the output hash. errorValue comes back
			// alongside it in the same object.
			outputPara["result"] = operate;
			//流程处理
			ReturnValues.Add(Str_ReturnValue, outputPara);
		}
	}
	/// <summary>
	/// 修改仓库
	/// </summary>
	public class BasicUpdateKProc : Proc {
		/// <summary>
		/// This has no RltTypeID, errorValue or uErueMode, unlike the insert.
		/// </summary>
		public BasicUpdateKProc()
			: base("p_hh_BasicUpdateK") {
			/// <summary>
			/// 代码Id
			/// </summary>
			Add("@Typeid", "typeid", null, null);
			/// <summary>
			/// 仓库名称
			/// </summary>
			Add("@FullName", "kfullname", null, null);
			/// <summary>
			/// 仓库简码
			/// </summary>
			Add("@UserCode", "kusercode", null, null);
			/// <summary>
			/// 仓库简称
			/// </summary>
			Add("@Name", "kname", null, null);
			/// <summary>
			/// 助记码
			/// </summary>
			Add("@NamePy", "knamepy", null, null);
			/// <summary>
			/// 备注
			/// </summary>
			Add("@Comment", "kcomment", null, null);
			/// <summary>
			/// 地址
			/// </summary>
			Add("@Address", "address", null, null);
			/// <summary>
			/// 联系人
			/// </summary>
			Add("@Person", "person", null, null);
			/// <summary>
			/// 电话
			/// </summary>
			Add("@Tel", "tel", null, null);
			/// <summary>
			/// 界面来源Id
			/// </summary>
			Add("@SaveMenid", "savemenid", 0, null);
			/// <summary>
			/// 停用
			/// </summary>
			Add("@IsStop", "isstop", null, null);
			/// <summary>
			/// 是否启用批次管理【0-禁用；1-启用】
			/// </summary>
			Add("@usesl", "usesl", null, null);
		}
		/// <summary>
		/// This returns the bare return code as an int. Unlike the insert, it sends no RltTypeID,
		/// errorValue or uErueMode.
		/// </summary>
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//执行SQL
			int operate = dbHelper.ExecuteReturnValueProcedure(Name);
			//定义输出变量参数
			ReturnValues.Add(Str_ReturnValue, operate);
		}
	}
	/// <summary>
	/// 新增领用部门
	/// </summary>
	public class BasicInsertRProc : Proc {
		/// <summary>
		/// This has no errorValue output, so the insert's hash carries only what the procedure
		/// returns plus "result".
		/// </summary>
		public BasicInsertRProc()
			: base("p_hh_BasicInsertR") {
			/// <summary>
			/// 部门代码
			/// </summary>
			Add("@Parid", "parid", null, null);
			/// <summary>
			/// 部门全称
			/// </summary>
			Add("@FullName", "rfullname", null, null);
			/// <summary>
			/// 部门简码
			/// </summary>
			Add("@UserCode", "rusercode", null, null);
			/// <summary>
			/// 部门助记码
			/// </summary>
			Add("@NamePy", "rnamepy", null, null);
			/// <summary>
			/// 备注
			/// </summary>
			Add("@Comment", "rcomment", null, null);
			/// <summary>
			/// 停用
			/// </summary>
			Add("@IsStop", "isstop", null, null);
			/// <summary>
			/// 所属类型(包括：货箱、工装卡具、、托盘 、保险柜、设备)
			/// </summary>
			Add("@RltTypeID", "relttypeid", "", null);
		}
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//定义输出变量参数
			IHashObject outputPara = new HashObject();
			//执行SQL
			int operate = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out outputPara);
			// The return code is stored in the output hash as "result", the same as the other
			// insert classes.
			outputPara["result"] = operate;
			//流程处理
			ReturnValues.Add(Str_ReturnValue, outputPara);
		}
	}
	/// <summary>
	/// 修改领用部门
	/// </summary>
	public class BasicUpdateRProc : Proc {
		/// <summary>
		/// Typeid identifies the receiving department to change.
		/// </summary>
		public BasicUpdateRProc()
			: base("p_hh_BasicUpdateR") {
			/// <summary>
			/// 代码Id
			/// </summary>
			Add("@Typeid", "typeid", null, null);
			/// <summary>
			/// 部门全称
			/// </summary>
			Add("@FullName", "rfullname", null, null);
			/// <summary>
			/// 部门简码
			/// </summary>
			Add("@UserCode", "rusercode", null, null);
			/// <summary>
			/// 部门助记码
			/// </summary>
			Add("@NamePy", "rnamepy", null, null);
			/// <summary>
			/// 停用
			/// </summary>
			Add("@IsStop", "isstop", null, null);
			/// <summary>
			/// 备注
			/// </summary>
			Add("@Comment", "rcomment", null, null);
		}
		/// <summary>
		/// This returns the bare return code as an int, with no output values.
		/// </summary>
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//执行SQL
			int operate = dbHelper.ExecuteReturnValueProcedure(Name);
			//定义输出变量参数
			ReturnValues.Add(Str_ReturnValue, operate);
		}
	}
	/// <summary>
	/// 新增品牌资料
	/// </summary>
	public class BasicInsertDProc : Proc {
		/// <summary>
		/// Parid gives the parent code for the new brand.
		/// </summary>
		public BasicInsertDProc()
			: base("p_hh_BasicInsertD") {
			/// <summary>
			/// 品牌代码
			/// </summary>
			Add("@Parid", "parid", null, null);
			/// <summary>
			/// 品牌全称
			/// </summary>
			Add("@FullName", "dfullname", null, null);
			/// <summary>
			/// 品牌简码
			/// </summary>
			Add("@UserCode", "dusercode", null, null);
			/// <summary>
			/// 品牌助记码
			/// </summary>
			Add("@NamePy", "dnamepy", null, null);
			/// <summary>
			/// 备注
			/// </summary>
			Add("@Comment", "dcomment", null, null);
			/// <summary>
			/// 停用
			/// </summary>
			Add("@IsStop", "isstop", null, null);
			/// <summary>
			/// 所属类型(包括：货箱、工装卡具、、托盘 、保险柜、设备)
			/// </summary>
			Add("@RltTypeID", "relttypeid", "", null);
		}
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//定义输出变量参数
			IHashObject outputPara = new HashObject();
			//执行SQL
			int operate = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out outputPara);
			// The return code is stored in the output hash as "result", the same as the other
			// insert classes.
			outputPara["result"] = operate;
			//流程处理
			ReturnValues.Add(Str_ReturnValue, outputPara);
		}
	}
	/// <summary>
	/// 修改品牌资料
	/// </summary>
	public class BasicUpdateDProc : Proc {
		/// <summary>
		/// Typeid identifies the brand to change.
		/// </summary>
		public BasicUpdateDProc()
			: base("p_hh_BasicUpdateD") {
			/// <summary>
			/// 代码Id
			/// </summary>
			Add("@Typeid", "typeid", null, null);
			/// <summary>
			/// 品牌全称
			/// </summary>
			Add("@FullName", "dfullname", null, null);
			/// <summary>
			/// 品牌简码
			/// </summary>
			Add("@UserCode", "dusercode", null, null);
			/// <summary>
			/// 品牌助记码
			/// </summary>
			Add("@NamePy", "dnamepy", null, null);
			/// <summary>
			/// 停用
			/// </summary>
			Add("@IsStop", "isstop", null, null);
			/// <summary>
			/// 备注
			/// </summary>
			Add("@Comment", "dcomment", null, null);
		}
		/// <summary>
		/// This returns the bare return code as an int, with no output values.
		/// </summary>
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//执行SQL
			int operate = dbHelper.ExecuteReturnValueProcedure(Name);
			//定义输出变量参数
			ReturnValues.Add(Str_ReturnValue, operate);
		}
	}
	/// <summary>
	/// 成色资料基本信息新增
	/// </summary>
	public class BasicInsertMProc : Proc {
		/// <summary>
		/// This has no name abbreviation or stop flag, unlike the other inserts.
		/// </summary>
		public BasicInsertMProc()
			: base("p_hh_BasicInsertM") {
			/// <summary>
			/// 代码
			/// </summary>
			Add("@Parid", "parid", null, null);
			/// <summary>
			/// 名称
			/// </summary>
			Add("@FullName", "mfullname", null, null);
			/// <summary>
			/// 简码
			/// </summary>
			Add("@UserCode", "musercode", null, null);
			/// <summary>
			/// 备注
			/// </summary>
			Add("@Comment", "mcomment", null, null);
			/// <summary>
			/// 所属类型(包括：货箱、工装卡具、、托盘 、保险柜、设备)
			/// </summary>
			Add("@RltTypeID", "relttypeid", "", null);
		}
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//定义输出变量参数
			IHashObject outputPara = new HashObject();
			//执行SQL
			int operate = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out outputPara);
			// The return code is stored in the output hash as "result", the same as the other
			// insert classes.
			outputPara["result"] = operate;
			//流程处理
			ReturnValues.Add(Str_ReturnValue, outputPara);
		}
	}
	/// <summary>
	/// 成色资料基本信息修改
	/// </summary>
	public class BasicUpdateMProc : Proc {
		/// <summary>
		/// Only name, code and comment can change.
		/// </summary>
		public BasicUpdateMProc()
			: base("p_hh_BasicUpdateM") {
			/// <summary>
			/// 代码Id
			/// </summary>
			Add("@Typeid", "typeid", null, null);
			/// <summary>
			/// 名称
			/// </summary>
			Add("@FullName", "mfullname", null, null);
			/// <summary>
			/// 简码
			/// </summary>
			Add("@UserCode", "musercode", null, null);
			/// <summary>
			/// 备注
			/// </summary>
			Add("@Comment", "mcomment", null, null);
		}
		/// <summary>
		/// This returns the bare return code as an int, with no output values.
		/// </summary>
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//执行SQL
			int operate = dbHelper.ExecuteReturnValueProcedure(Name);
			//定义输出变量参数
			ReturnValues.Add(Str_ReturnValue, operate);
		}
	}
	/// <summary>
	/// 修改商品信息
	/// </summary>
	public class BasicUpdatePProc : Proc {
		public BasicUpdatePProc()
			: base("p_hh_BasicUpdateP") {
			/// <summary>
			/// 物品的代码Id
			/// </summary>
			Add("@typeId", "typeid", null, null);
			/// <summary>
			/// 物品全名
			/// </summary>
			Add("@FullName", "fullname", null, null);
			/// <summary>
			/// 物品简码
			/// </summary>
			Add("@UserCode", "pusercode", null, null);
			/// <summary>
			/// 物品简称
			/// </summary>
			Add("@Name", "pname", null, null);
			/// <summary>
			/// 物品助记码
			/// </summary>
			Add("@NamePy", "pnamepy", null, null);
			/// <summary>
			/// 替代物品Id
			/// </summary>
			Add("@Replace", "repptypeid", null, null);
			/// <summary>
			/// 轮胎规格-1
			/// </summary>
			Add("@Type", "type", null, null);
			/// <summary>
			/// 轮胎规格-2（规格1/规格2 R 规格3 ）
			/// </summary>
			Add("@Standard", "standard", null, null);
			/// <summary>
			/// 轮胎规格-3（规格1/规格2 R 规格3 ）
			/// </summary>
			Add("@Area", "area", null, null);
			/// <summary>
			/// 成本方式
			/// </summary>
			Add("@CostMode", "costmode", null, null);
			/// <summary>
			/// 类型-生胎、熟胎、等
			/// 数据字典-PropertyType
			/// </summary>
			Add("@property", "ptypetype", null, null);
			/// <summary>
			/// 折旧年限天
			/// </summary>
			Add("@LifeDay", "usefullifeday", null, null);
			/// <summary>
			/// 备注
			/// </summary>
			Add("@Comment", "pcomment", null, null);
			/// <summary>
			/// 停用
			/// </summary>
			Add("@isStop", "isstop", null, null);
			/// <summary>
			/// 计价方式
			/// </summary>
			Add("@SideUnit", "sideunit", null, null);
			/// <summary>
			/// 物品管理内码（批次管理，有效期管理）
			/// </summary>
			Add("@pgManCode", "pgmancode", null, null);
			/// <summary>
			/// 物品管理内码（序列号管理）
			/// </summary>
			Add("@SnManCode", "snmancode", null, null);
			/// <summary>
			/// 带出单位
			/// </summary>
			Add("@Pgholunit", "pgholunit", null, null);
			/// <summary>
			/// 带出单位比例
			/// </summary>
			Add("@Pgholunitrate", "pgholunitrate", null, null);
			/// <summary>
			/// 存储提醒方案ID
			/// </summary>
			Add("@PPTypeid", "pptypeid", "", null);
			/// <summary>
			/// 物品管理内码（库位管理）
			/// </summary>
			Add("@KWManCode", "kwmancode", 0, null);
			/// <summary>
			/// 是否称重（0：不称重，1：称重）
			/// </summary>
			Add("@IsWeight", "isweight", 0, null);
		}
		/// <summary>
		/// This returns the bare return code as an int. The insert counterpart sends RltTypeID,
		/// errorValue and uErueMode, which are absent here.
		/// </summary>
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//执行SQL
			int operate = dbHelper.ExecuteReturnValueProcedure(Name);
			//定义输出变量参数
			ReturnValues.Add(Str_ReturnValue, operate);
		}
	}
	/// <summary>
	/// 查询指定代码控制项中指定用户的指定控制字段是否启用。
	/// 如果控制项、控制字段不存在或都有系统字段(字典类型)创建，则返回；如果控制项有用户字段，修改
	/// </summary>
	public class GetPriceEnabledProc : Proc {
		/// <summary>
		/// typeid names the control item. isenabled is read back from the output hash by the
		/// caller.
		/// </summary>
		public GetPriceEnabledProc()
			: base("GetPriceEnabled") {
			/// <summary>
			/// PriceStop
			/// </summary>
			Add("@szTypeid", "typeid", null, null);
			/// <summary>
			/// 读Options
			///写EnableUserConfigItem【 自定义栏目表】
			/// </summary>
			Add("@IsEnabled", "isenabled", null, null);
		}
		/// <summary>
		/// The procedure's return value is discarded here. Only the output hash, with IsEnabled,
		/// reaches the caller, so there is no "result" key to check.
		/// </summary>
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//定义输出变量参数
			IHashObject outputPara = new HashObject();
			//执行SQL
			dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out outputPara);
			//流程处理
			ReturnValues.Add(Str_ReturnValue, outputPara);
		}
	}

	/// <summary>
	/// pchange表中已经设置了成本汇总模块，则不能修改
	/// </summary>
	public class CanChangePChProc : Proc {
		/// <summary>
		/// ptypeid is the product whose unit-conversion changes are checked.
		/// </summary>
		public CanChangePChProc()
			: base("p_hh_CanChangePCh") {
			/// <summary>
			/// 物品代码
			/// </summary>
			Add("@szptypeid", "ptypeid", null, null);
		}
		/// <summary>
		/// The caller gets the return code as an int and must decide from it whether the change is
		/// allowed. No output hash is produced.
		/// </summary>
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//执行SQL
			int operate = dbHelper.ExecuteReturnValueProcedure(Name);
			//定义输出变量参数
			ReturnValues.Add(Str_ReturnValue, operate);
		}
	}
	/// <summary>
	/// 提货单操作
	/// </summary>
	public class BasicPickUpOpProc : Proc {
		/// <summary>
		/// cmode 0, 1 and 2 select add, modify and delete within one procedure. Other values reach
		/// the procedure unchanged from here.
		/// </summary>
		public BasicPickUpOpProc()
			: base("p_hh_BasicPickUpOp") {
			/// <summary>
			/// 操作命令0为新增，1为修改，2为删除
			/// </summary>
			Add("@cmode", "cmode", null, null);
			/// <summary>
			/// 提货单号
			/// </summary>
			Add("@PickUpVchcode", "pickupvchcode", null, null);
			/// <summary>
			/// 物品档案对应字段
			/// </summary>
			Add("@TypeID", "typeid", null, null);
			/// <summary>
			/// 物品类型
			/// </summary>
			Add("@BaseType", "basetype", null, null);
		}
		/// <summary>
		/// The return code comes back as an int. The same procedure also serves CommissionUpOpProc,
		/// so a change to its parameters affects both classes.
		/// </summary>
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//执行SQL
			int operate = dbHelper.ExecuteReturnValueProcedure(Name);
			//定义输出变量参数
			ReturnValues.Add(Str_ReturnValue, operate);
		}
	}
	/// <summary>
	/// 物品辅计量单位维护
	/// </summary>
	public class BasicUnitOpProc : Proc {
		public BasicUnitOpProc()
			: base("p_hh_BasicUnitOpXw") {
			/// <summary>
			/// 0为新增，1为修改，2为删除
			/// </summary>
			Add("@cmode", "cmode", null, null);
			/// <summary>
			/// 物品代码
			/// </summary>
			Add("@ptypeid", "ptypeid", null, null);
			/// <summary>
			/// 计量单位代码
			/// </summary>
			Add("@UCode", "ucode", null, null);
			/// <summary>
			/// 辅计量单位
			/// </summary>
			Add("@UName", "uname", null, null);
			/// <summary>
			/// 换算比例 ，小于0，PurRate，大于0 SaleRate
			/// </summary>
			Add("@URate", "urate", null, null);
			/// <summary>
			/// 条形码
			/// </summary>
			Add("@BarCode", "barcode", null, null);
		}
		/// <summary>
		/// This runs p_hh_BasicUnitOpXw, the same procedure with the same parameters as
		/// BasicUnitOpXwProc. The two classes must be kept in step by hand. A change to one does
		/// not change the other.
		/// </summary>
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//执行SQL
			int operate = dbHelper.ExecuteReturnValueProcedure(Name);
			//定义输出变量参数
			ReturnValues.Add(Str_ReturnValue, operate);
		}
	}
	/// <summary>
	///物品辅计量单位维护
	/// </summary>
	public class BasicUnitOpXwProc : Proc {
		/// <summary>
		/// This duplicates BasicUnitOpProc: same procedure name, parameter list and Run. Edits must
		/// be mirrored in both.
		/// </summary>
		public BasicUnitOpXwProc()
			: base("p_hh_BasicUnitOpXw") {
			/// <summary>
			/// 0为新增，1为修改，2为删除
			/// </summary>
			Add("@cmode", "cmode", null, null);
			/// <summary>
			/// 物品代码
			/// </summary>
			Add("@ptypeid", "ptypeid", null, null);
			/// <summary>
			/// 计量单位代码
			/// </summary>
			Add("@UCode", "ucode", null, null);
			/// <summary>
			/// 辅计量单位
			/// </summary>
			Add("@UName", "uname", null, null);
			/// <summary>
			/// 换算比例 ，小于0，PurRate，大于0 SaleRate
			/// </summary>
			Add("@URate", "urate", null, null);
			/// <summary>
			/// 条形码
			/// </summary>
			Add("@BarCode", "barcode", null, null);
		}
		/// <summary>
		/// The return code comes back as an int, with no output values.
		/// </summary>
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//执行SQL
			int operate = dbHelper.ExecuteReturnValueProcedure(Name);
			//定义输出变量参数
			ReturnValues.Add(Str_ReturnValue, operate);
		}
	}
	/// <summary>
	///物品辅计量单位检查
	/// </summary>
	public class BasicUnitOpCheckProc : Proc {
		/// <summary>
		/// mode picks whether unit0 to unit2 are checked as unit codes (0) or as unit names (1).
		/// All three units are sent in one call.
		/// </summary>
		public BasicUnitOpCheckProc()
			: base("p_hh_BasicUnitOpCheck") {
			/// <summary>
			/// 物品代码
			/// </summary>
			Add("@ptypeid", "ptypeid", null, null);
			/// <summary>
			/// 0检查单位代码，1检查单位名称
			/// </summary>
			Add("@Mode", "mode", null, null);
			/// <summary>
			/// 检查单位1
			/// </summary>
			Add("@unit0", "unit0", null, null);
			/// <summary>
			/// 检查单位2
			/// </summary>
			Add("@unit1", "unit1", null, null);
			/// <summary>
			/// 检查单位3
			/// </summary>
			Add("@unit2", "unit2", null, null);
		}
		/// <summary>
		/// Like GetBaseUpdateTagProc, this returns only the output hash and no return value. The
		/// outcome of the unit check must be read from the outputs.
		/// </summary>
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//定义输出变量参数
			IHashObject outputPara = dbHelper.ExecuteOutputParameterProcedure(Name);
			//流程处理
			ReturnValues.Add(Str_ReturnValue, outputPara);
		}
	}
	/// <summary>
	/// 提成单操作
	/// </summary>
	public class CommissionUpOpProc : Proc {
		public CommissionUpOpProc()
			: base("p_hh_BasicPickUpOp") {
			/// <summary>
			/// 操作命令0为新增，1为修改，2为删除    
			/// </summary>
			Add("@cmode", "cmode", null, null);
			/// <summary>
			/// 提成单号
			/// </summary>
			Add("@PickUpVchcode", "commissionVchCode", null, null);
			/// <summary>
			/// 物品档案对应字段
			/// </summary>
			Add("@TypeID", "typeid", null, null);
			/// <summary>
			/// 物品类型
			/// </summary>
			Add("@BaseType", "basetype", null, null);
		}
		/// <summary>
		/// The return code comes back as an int, just as for the pick-up operation that uses the
		/// same procedure.
		/// </summary>
		public override void Run(DbHelper dbHelper, IHashObject param) {
			base.Run(dbHelper, param);
			//执行SQL
			int operate = dbHelper.ExecuteReturnValueProcedure(Name);
			//定义输出变量参数
			ReturnValues.Add(Str_ReturnValue, operate);
		}
	}
}
