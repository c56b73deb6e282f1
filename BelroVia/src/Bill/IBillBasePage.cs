using System;
using System.Collections.Generic;

using Carpa.Collections;
using Carpa.Windows.Controls;
using DorneLix.Proxy;
using System.Collections;
using BelroVia.Input;

namespace BelroVia.Bill
{
    /// <summary>
    /// 单据新增修改查看窗体
    /// </summary>
    /// <typeparam name="T">具体的单据Action</typeparam>
    public interface IBillBasePage<T>
        : IPageBase
        where T :PageAction
    {
        /// <summary>
        /// 获取窗体绑定的业务数据
        /// </summary>
        GoodsBill GoodsBill { get; }

        /// <summary>
        /// 获取单据Action
        /// </summary>
        T Action { get; }


        /// <summary>
        /// Loads the bill data and then initializes the form from it. Columns and row handling
        /// depend on this data, so it runs before them.
        /// </summary>
        void LoadBillDataInitForm();

        /// <summary>
        /// 初始化表列
        /// </summary>
        void InitColumns();

        /// <summary>
        /// 保存时检查单据条件
        /// </summary>
        bool SaveAfterBillCheck(IHashObject data, VchType vchType);


        /// <summary>
        /// 新增第二张单据.
        /// </summary>
        void PassAfterToNewRefresh(IHashObject bill);


        /// <summary>
        /// 选择商品后的通用处理
        /// </summary>
        /// <param name="list">选择完的商品list</param>
        void AfterPtypeSelectorToRowData(IList list);

        /// <summary>
        /// 选择商品后的通用处理
        /// </summary>
        /// <param name="list">选择完的商品list</param>
        /// <param name="grid">要应用的grid</param>
        void AfterPtypeSelectorToRowData(DataGrid grid, IList list);

        /// <summary>
        /// 商品加载到表格中
        /// </summary>
        /// <param name="list">商品list</param>
        /// <param name="index">所属表格IsSelect列的索引</param>
        /// <param name="grid">所属表格,为空时使用默认的表格</param>
        void RowDataToGrid(IList list, int index, DataGrid grid = null, bool isImport = false);

        /// <summary>
        /// 条码合并处理调用
        /// </summary>
        void BarCodeCombine(IHashObject data, DataGrid grid);

        /// <summary>
        /// 处理选择商品的个别信息
        /// </summary>
        void DealSelectPtypeInfo(IHashObject rowData, IHashObject selectedData);


        /// <summary>
        /// 重建表头
        /// </summary>
        IHashObject RebuildBillIndex(IHashObject data);

        /// <summary>
        /// 重建表体
        /// </summary>
        IHashObject RebuildBillDetails(IHashObject data);


        /// <summary>
        /// 重建表体
        /// </summary>
        IHashObject RebuildBillAccounts(IHashObject data);


        /// <summary>
        /// 返回 BillAccountsList 对象
        /// </summary>
        IList BillAccounts(IHashObject data);


        /// <summary>
        /// 根据后台的流水明细帐
        /// 获取应付、应收、销售成本、其他进出库帐等字段集合逗号分隔
        /// </summary>
        string VchColConGetFeild(string billname);


        /// <summary>
        /// 是否禁用折扣单元格
        /// </summary>
        bool IsDisDiscount();

        /// <summary>
        /// 是否禁用税额字段
        /// </summary>
        bool IsDisTax();

        /// <summary>
        /// 是否需要禁用多仓库
        /// </summary>
        bool IsDisMutiKtype();

        /// <summary>
        /// 获取当前page的HashCode
        /// </summary>
        int PageHashCode { get;}
        /// <summary>
        /// Closing hook for the page. Put custom cleanup here rather than in the form's own closing
        /// event, so every bill page handles closing the same way.
        /// </summary>
        void CustomFormClosing();

        /// <summary>
        /// 草稿单保存处理
        /// </summary>
        void SaveDraftVchTypeDeal(IHashObject data);

        /// <summary>
        /// 显示批量过账自动弹出的新单据
        /// </summary>
        void ShowBatchPostBill(IHashObject data, BillOpenState billOpenState);

        /// <summary>
        /// 发送短信
        /// </summary>
        void AutoSendMessage(int sendtype, int vchcode, int vchtype, string carNo, string total, string integral = "", string slsSave = "", string consumetotal = "");

        /// <summary>
        /// 微信发送信息
        /// </summary>
        void AutoSendSMS(int sendtype, int vchcode, int vchtype, string carNo, string total, string integral = "", string slsSave = "", string consumetotal = "");

        /// <summary>
        /// 期初库存单据，修改库存中对应的饼干行的数量
        /// </summary>
        void UpdatePtypeQty(IHashObject obj);

        /// <summary>
        ///  单据过账之后发送微信信息
        /// </summary>
        void AutoSendWxMessage(int sendtype, int vchcode, int vchtype, string carNo, string total, string integral = "", string slsSave = "", string consumetotal = "");

        /// <summary>
        /// 计算优惠后合计金额（专用）
        /// </summary>
        void CalcAfterPrefTotal();

        /// <summary>
        /// 重新计算生产入库合计金额
        /// </summary>
        void CalcProFinBillTotal();


        /// <summary>
        /// 保存生产入库单据的生产明细
        /// </summary>
        void SaveToProFinDetails();


        /// <summary>
        /// 重新加载生产耗料
        /// </summary>
        void ReLoadProFinDetails();
        /// <summary>
        /// 处理明细表格单行数据
        /// </summary>
        void DealGridRowData(IList gridList, int index);
        /// <summary>
        /// 根据选择的数据动态修改单元格的Focus状态
        /// </summary>
        void SetCellState(IHashObject data);


        /// <summary>
        ///  绑定开票模式
        /// </summary>
        void BindVchMode();

        /// <summary>
        /// 商品条码转换
        /// </summary>
        /// <param name="grid">要切换的grid</param>
        /// <param name="isBtypeChange">是否客户切换</param>
        /// <param name="isPrint">是否打印切换</param>
        void PtypeBCodeSwith(XWGrid grid, bool isBtypeChange = false, bool isPrint = false);
       
       /// <summary>
        /// 获取原价成本价取数函数
        /// </summary>
        /// <param name="rowData">当前行记录HashObject（传入rowData为同时修改数量处理，不传入rowData为商品编号变化取的最近进价）</param>
        void GetBillCostPrice(IHashObject rowData);

        /// <summary>
        /// 解决外部系统下的商品、客户不在数据库中创建时的问题
        /// </summary>
        bool OutSystemWindow();


        /// <summary>
        /// 自动上传服务器
        /// </summary>
       void HHOnlineInterface();

       /// <summary>
       /// 获取导购提成合计值
       /// </summary>
       void GetCommissionTotal(IHashObject data, IHashObject rowData);

       /// <summary>
       /// 分摊金额
       /// </summary>
       /// <param name="fieldName">分摊的类型，运费还是保费</param>
       void FeeAutoAllot(string fieldName);

       /// <summary>
        /// 费用单据表格UpateCell事件
       /// </summary> 
       void DealExpenseGridData();

       /// <summary>
       /// 设置表格行焦点
       /// </summary>
       void SetGridRowFocus(DataGrid grid);


       /// <summary>
       /// 条码录入
       /// </summary>
       void DoBarCodeEntry();

       /// <summary>
       /// 合并上一次没有保存的条码明细
       /// </summary> 
       void DoPtypeMergerLast();

       /// <summary>
       /// Adds a scanned barcode quantity to an existing row instead of adding a new row. The
       /// vchType argument lets the merge rules differ by bill kind.
       /// </summary>
       void BarCodeCombinQty(IHashObject selectRowData, decimal barCodeQty, VchType vchType, DataGrid grid);

       /// <summary>
       /// 计算价格级
       /// </summary>
       void GetOneTrackPrice(IHashObject rowData);

       /// <summary>
       /// 单据上一条，下一条。
       /// </summary> 
       void NextAndForwardLoadBill(int lastOrNext, BillOpenState billOpenState, int vchCode, int newVchCode, VchType vchType);

       /// <summary>
       /// 根据高审级向下，获取对应的高审级
       /// </summary>
       /// <param name="hightData">高审级主记录</param>
       /// <param name="level">级别</param>
       bool CheckHightAudit(IHashObject hightData, int level);

       /// <summary>
       /// 根据高审级向下，获取对应的高审级流程
       /// </summary>
       /// <param name="hightData">高审级主记录</param>
       /// <param name="level">级别</param>
       bool CheckHightAuditFlow(IHashObject hightData, int level);

       /// <summary>
       /// 调整进价-->可根据【菜单91320的参数】实现：当调整进价时，直接同步调整进价相关的五级价格。
       /// </summary>
       /// <param name="column">出现控件所在的列</param>
       /// <param name="isEnterPrice">是否是调整进价</param>
       void UpdateTcMode(PeldaRa.GraspXWSelectorColumn column, bool isEnterPrice);

       /// <summary>
       /// 清空供应商
       /// </summary>
       void SetSlTypeToEmpty(PeldaRa.GraspXWSelectorEdit sender);
    }
}
