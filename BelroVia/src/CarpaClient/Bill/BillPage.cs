using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using CarpaClient.Common.BillUtils;
using ValtaRia.Common;
using DorneLix.Proxy;
using AllaLia.Proxy;
using Carpa.Collections;
using Carpa.Net;
using Carpa.Windows.Common;
using Carpa.Windows.Controls;
using Carpa.Windows.Controls.DorneLix;
using Carpa.Windows.Gaml;
using BelroVia.Bill;
using PeldaRa;

namespace CarpaClient.Bill
{
    /// <summary>
    /// 进销单据的父类
    /// </summary>
    public abstract class BillPage<S> : XWPageAction<GoodsBasePageAction, S>, IBillBasePage<GoodsBasePageAction>, IPageBase where S : WebServiceProxy
    {
        #region 成员变量
        /// <summary>
        /// 入口界面
        /// </summary>
		private GoodsBill goodsBill;
        #endregion

        /// <summary>
        /// Supplies the bill logic; GoodsBill reads it once and caches the result.
        /// </summary>
        protected abstract GoodsBill AdjectiveLogic { get;}

        #region Initialize override
        public override void Initialize()
        {
            base.Initialize();
        }
        #endregion

        #region 暴露数据
        /// <summary>
        /// Returns a deep copy of the form data plus the member labels, so callers can change it
        /// without touching the form.
        /// </summary>
        public IHashObject Data
        {
            get
            {
                IHashObject data = new HashObject();
                try
                {
                    // 将会员信息附加到data中, SaveData的返回值为只读型,需new
                    data = this.Form.SaveData(false).Clone(true);

                    data["cardno"] = this.Form.FindControl<Label>("lblVipCard").Text;
                    data["vipdiscountname"] = this.Form.FindControl<Label>("lblVipDiscountname").Text;
                    data["vipgather"] = this.Form.FindControl<Label>("lblGather").Text;
                    data["viptotal"] = this.Form.FindControl<Label>("lblVipTotal").Text;
                    data["vipname"] = this.Form.FindControl<Label>("lblVipName").Text;
                    
                    // 配货单如果是指定售出仓，没有售出仓，有配货仓，传配货仓
                    if (data.GetValue<int>("vchtype", 0) == 185)
                    {
                        data["btypeid"] = this.Form.FindControl<GraspXWSelectorEdit>("Btype").Value;
                    }
                }
                catch (Exception)
                {
                    this.Form.FindControl<HiddenField>("IsKeyPressed").Value = false;
                    UIUtils.CheckError(true);
                }
                // If an exception is raised before SaveData succeeds, this returns the empty
                // HashObject created above.
                return data.Clone(true);
            }
        }
        /// <summary>
        /// 操控该主窗口的页面动作
        /// </summary>
        public GoodsBasePageAction Action { get { return this.MainAction; } }
        /// <summary>
        /// 相关逻辑
        /// </summary>
        public GoodsBill GoodsBill
        {
            get
            {
                // AdjectiveLogic is read only until it yields a non-null value; after that the
                // cached instance is reused.
                if (this.goodsBill == null) { this.goodsBill = AdjectiveLogic; }
                return this.goodsBill;
            }
        }
        #endregion

        #region Form中相关方法的默认实现
        /// <summary>
        /// 打开入口界面前验证授权信息
        /// </summary>
        /// <returns>是否验证成功</returns>
        public virtual bool OutSystemWindow() { return true; }
        /// <summary>
        /// 加载页面完毕后操作webservice方法
        /// </summary>
        public virtual void HHOnlineInterface()
        {
        }
        /// <summary>
        /// 填充必要字段值
        /// </summary>
        public virtual void LoadBillDataInitForm()
        {
        }
        /// <summary>
        /// 保存前的单据合法性验证
        /// </summary>
        /// <param name="data">单据数据</param>
        /// <param name="vchType">区分特殊单据</param>
        /// <returns>单据是否合法</returns>
        public virtual bool SaveAfterBillCheck(IHashObject data, VchType vchType) { return true; }
        /// <summary>
        /// 过账后新建单据相关设置
        /// </summary>
        /// <param name="bill">单据数据</param>
        public virtual void PassAfterToNewRefresh(IHashObject bill)
        {
        }
        /// <summary>
        /// 初始化所有的列
        /// </summary>
        public virtual void InitColumns() { }
        /// <summary>
        /// 刷新金蝶出货单,批量录入
        /// </summary>
        /// <param name="list"></param>
        public virtual void AfterPtypeSelectorToRowData(System.Collections.IList list) { }
        /// <summary>
        /// 帮助中心下载的批量输入用的
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="list"></param>
        public virtual void AfterPtypeSelectorToRowData(DataGrid grid, System.Collections.IList list) { }
        /// <summary>
        /// 设置指定行的值
        /// </summary>
        /// <param name="list">数据源</param>
        /// <param name="index">列表中的列名</param>
        /// <param name="grid">DataGrid</param>
        /// <param name="isImport">扩展参数</param>
        public virtual void RowDataToGrid(IList list, int index, DataGrid grid = null, bool isImport = false) { }
        /// <summary>
        /// 联合条码
        /// </summary>
        /// <param name="data">单据信息</param>
        /// <param name="grid">字段集合Grid</param>
        public virtual void BarCodeCombine(IHashObject data, DataGrid grid) { }
        /// <summary>
        /// 对即选未显示的字段进行处理存储1,用于保存回退
        /// </summary>
        /// <param name="rowData">当前选中行信息</param>
        /// <param name="selectedData">选择的商品还未处理信息</param>
        public virtual void DealSelectPtypeInfo(IHashObject rowData, IHashObject selectedData) { }
        /// <summary>
        /// 重构Bill_Index
        /// </summary>
        /// <param name="data">保存单据的所有数据</param>
        public virtual IHashObject RebuildBillIndex(IHashObject data) { return null; }
        /// <summary>
        /// 重构Bill_Details
        /// </summary>
        /// <param name="data">保存单据的所有数据</param>
        public virtual IHashObject RebuildBillDetails(IHashObject data) { return null; }
        /// <summary>
        /// 重构Bill_Accounts
        /// </summary>
        /// <param name="data">保存单据的所有数据</param>
        public virtual IHashObject RebuildBillAccounts(IHashObject data) { return null; }
        /// <summary>
        /// 构建账户
        /// </summary>
        /// <param name="data">保存单据的所有数据</param>
        public virtual IList BillAccounts(IHashObject data) { return null; }

        /// <summary>
        /// 单据草稿类型特殊处理
        /// </summary>
        /// <param name="data">单据数据</param>
        public virtual void SaveDraftVchTypeDeal(IHashObject data) { }
        /// <summary>
        /// 金额截取
        /// </summary>
        /// <param name="billname">金额字段名称</param>
        /// <returns></returns>
        public virtual string VchColConGetFeild(string billname) { return string.Empty; }
        /// <summary>
        /// 单据佣金合计
        /// </summary>
        /// <param name="data"></param>
        /// <param name="rowData"></param>
        public virtual void GetCommissionTotal(IHashObject data, IHashObject rowData) { }
        /// <summary>
        /// 有无单据折扣
        /// </summary>
        /// <returns></returns>
        public virtual bool IsDisDiscount() { return false; }
        /// <summary>
        /// 有无单据税价
        /// </summary>
        /// <returns></returns>
        public virtual bool IsDisTax() { return false; }
        /// <summary>
        /// 临时处理，对于单选多仓库单据处理(条码枪自动生成商品)
        /// </summary>
        /// <returns>在条码枪用</returns>
        public virtual bool IsDisMutiKtype() { return false; }
        /// <summary>
        /// 分销其实可以写到继承类中的，但由于移除方便所以全部写到基类中以便于参考
        /// </summary>
        public virtual void CustomFormClosing() { }
        /// <summary>
        /// 设置当前Grid的焦点及值初始化
        /// </summary>
        /// <param name="grid">Grid对象</param>
        public virtual void SetGridRowFocus(DataGrid grid) { }
        /// <summary>
        /// 设置sltype下拉为空
        /// </summary>
        /// <param name="sender">XWSelectorEdit对象</param>
        public virtual void SetSlTypeToEmpty(GraspXWSelectorEdit sender) { }
        /// <summary>
        /// 条码录入
        /// </summary>
        public virtual void DoBarCodeEntry() { }
        /// <summary>
        /// 往单据中添加商品总数
        /// </summary>
        public virtual void DoPtypeMergerLast() { }
        /// <summary>
        /// 处理商品号重复情况解决商集会最后一个合并问题
        /// </summary>
        public virtual void BarCodeCombinQty(IHashObject selectRowData, decimal barCodeQty, VchType vchType, DataGrid grid) { }
        /// <summary>
        /// 打开批量过账的单据
        /// </summary>
        public virtual void ShowBatchPostBill(IHashObject data, BillOpenState billOpenState) { }
        /// <summary>
        /// 发送短信或消息
        /// </summary>
        public virtual void AutoSendMessage(int sendtype, int vchcode, int vchtype, string carNo, string total, string integral = "", string slsSave = "", string consumetotal = "") { }
        /// <summary>
        /// 发送短信
        /// </summary>
        public virtual void AutoSendSMS(int sendtype, int vchcode, int vchtype, string carNo, string total, string integral = "", string slsSave = "", string consumetotal = "") { }
        /// <summary>
        /// 发送微信消过
        /// </summary>
        public virtual void AutoSendWxMessage(int sendtype, int vchcode, int vchtype, string carNo, string total, string integral = "", string slsSave = "", string consumetotal = "") { }
        /// <summary>
        /// 价格等体系匹配商品
        /// </summary>
        /// <param name="obj">参数集合</param>
        public virtual void UpdatePtypeQty(IHashObject obj) { }
        /// <summary>
        /// 折让单折让税额=减免单价*数量
        /// </summary>
        public virtual void CalcAfterPrefTotal() { }
        /// <summary>
        /// 折让单折让税额=折让税额*数量
        /// </summary>
        public virtual void CalcProFinBillTotal() { }
        /// <summary>
        /// 保存未匹配商品
        /// </summary>
        public virtual void SaveToProFinDetails() { }
        /// <summary>
        /// 重新加载单据数据
        /// </summary>
        public virtual void ReLoadProFinDetails() { }
        /// <summary>
        /// 处理单据的一些状态
        /// </summary>
        /// <param name="gridList">列表</param>
        /// <param name="index">序号</param>
        public virtual void DealGridRowData(IList gridList, int index) { }
        /// <summary>
        /// 折让单，修改Cell控件状态，还原公里数后的计算功能
        /// </summary>
        public virtual void SetCellState(IHashObject data) { }
        /// <summary>
        /// 若单据模式为车销，要求单据关联车辆
        /// </summary>
        public virtual void BindVchMode() { }
        /// <summary>
        /// 条码转换
        /// </summary>
        /// <param name="grid">Grid</param>
        /// <param name="isBtypeChange">B类型改变</param>
        /// <param name="isPrint">是否打印</param>
        public virtual void PtypeBCodeSwith(XWGrid grid, bool isBtypeChange = false, bool isPrint = false) { }
        /// <summary>
        /// 直采入库-商控同步单据成本
        /// </summary>
        public virtual void GetBillCostPrice(IHashObject rowData) { }
        /// <summary>
        /// 处理费用录入数据
        /// </summary>
        public virtual void DealExpenseGridData() { }
        /// <summary>
        /// 点击首尾张后加载单据数据
        /// </summary>
        public virtual void NextAndForwardLoadBill(int lastOrNext, BillOpenState billOpenState, int vchCode, int newVchCode, VchType vchType) { }
        /// <summary>
        /// 高级审批
        /// </summary>
        public virtual bool CheckHightAudit(IHashObject hightData, int level) { return true; }
        /// <summary>
        /// 高级审批,基于工作流
        /// </summary>
        public virtual bool CheckHightAuditFlow(IHashObject hightData, int level) { return true; }
        /// <summary>
        /// 录入成本价和库存成本价
        /// </summary>
        public virtual void UpdateTcMode(GraspXWSelectorColumn column, bool isEnterPrice) { }
        /// <summary>
        /// 费用AI智能分摊
        /// </summary>
        public virtual void FeeAutoAllot(string fieldName) { }
        /// <summary>
        /// 点击完配返回
        /// </summary>
        public virtual void GetOneTrackPrice(IHashObject rowData) { }
        #endregion
        #region IPageBase 成员
        /// <summary>
        /// 保存页面基本信息,常用于打开content界面传递;必须重写
        /// </summary>
        public override HashObject FormTag()
        {
            // Stores the service name with every "Proxy" removed from the namespace and the type
            // name, for the content page that opens next.
            var tag = new HashObject();
            var type = SelfService.GetType();
            var pFlag = "Proxy";
            tag.Add(
                "__SelfService",
                string.Format("{0}{1}", type.Namespace.Replace(pFlag, ""), type.Name.Replace(pFlag, ""))
            );
            return tag;
        }

        /// <summary>
        /// 页面HashCode
        /// </summary>
        public int PageHashCode { get { return this.GetType().FullName.GetHashCode(); } }

        /// <summary>
        /// Left empty, so no configuration ID is set for bill pages.
        /// </summary>
        protected override void SetConfigID() { }

        #endregion
    }
}
