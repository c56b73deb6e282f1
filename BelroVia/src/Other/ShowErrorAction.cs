/*
 * Shows, in a grid, the serial numbers that made a bill operation fail, and hands the grid rows
 * back when the window closes. Initialize builds the columns, then sets the page title from the
 * page parameters cmode and erroNum. It then asks the service for the rows stored under tmpId, and
 * the reply is passed to LoadData, which fills the grid. Closing the window copies the grid rows
 * into ReturnData and asks the service to delete the stored rows.
 */
using System;
using Carpa.Collections;
using Carpa.Windows.Controls;
using Carpa.Windows.Gaml;
using ValtaRia.Common;
using AllaLia.Other.Proxy;

namespace BelroVia.Other
{
    /// <summary>
    /// 说明: Action页
    /// </summary>
    /// <remarks>
    /// BLL、事物处理。
    /// </remarks>
    public partial class ShowErrorAction : PageAction<ShowErrorForm, ShowErrorServiceProxy>
    {
        /// <summary>
        /// Set only in DoClosed, so it stays null until the window has closed.
        /// </summary>
        public System.Collections.IList ReturnData;

        #region 初始化事件
        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            // Columns are built before the service request, so they exist when LoadData refreshes
            // the grid with the reply.
            InitColumns();
            string ttlTitle = string.Empty;
            String stringTitle = String.Empty;
            string title = PageParams.GetValue("cmode", "");
            // Maps cmode to the verb used in the -302 and -303 titles; any other or missing value
            // (the default is "") gives 过账. For example, cmode "D" with erroNum -303 gives
            // "不存在以下序列号，不能删除！".
            switch (title)
            {
                case "M":
                    stringTitle = "修改";
                    break;
                case "D":
                    stringTitle = "删除";
                    break;
                case "S":
                    stringTitle = "保存";
                    break;
                case "A":
                    stringTitle = "审核";
                    break;
                default:
                    stringTitle = "过账";
                    break;
            }
            var erroNum = PageParams.GetValue("erroNum", 0);
            // An erroNum outside these five cases, including the default 0, leaves ttlTitle empty,
            // so the page title is blank.
            switch (erroNum)
            {
                case -2:
                    ttlTitle = "零售单内以下序列号重复";
                    break;
                case 100:
                    ttlTitle = "以下库存序列号重复";
                    break;
                case -302:
                    ttlTitle = String.Format("以下序列号重复，不能{0}！", stringTitle);
                    break;
                case -303:
                    ttlTitle = String.Format("不存在以下序列号，不能{0}！", stringTitle);
                    break;
                case -304:
                    ttlTitle = "本张单据内有相同的序列号！";
                    break;
            }
            Form.PageTitle.Text = ttlTitle;
            // Asynchronous: the grid stays empty until the service replies and LoadData runs.
            Service.GetRepeartSnPro(PageParams.GetValue("tmpId", string.Empty),
                 LoadData);
            // 订阅表格行按键事件
            Form.Grid.RowKeyDown += Grid_RowKeyDown;
            // 设置确定按钮焦点
            Form.Dispatcher.BeginInvoke(delegate
                {
                    // Queued on the dispatcher, so the focus call runs after Initialize has
                    // returned.
                    Form.BtnOK.Focus(true);
                });

        }
        #endregion

        #region 订阅RowKeyDown 事件
        /// <summary>
        /// 不初始化焦点，左方向键焦点会跳动。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Grid_RowKeyDown(object sender, DataGridRowKeyDownEventArgs e)
        {
        }
        #endregion

        #region 错误显示窗口关闭事件响应
        internal void DoClosed(object sender, EventArgs e)
        {
            // Rows are taken from the grid before the service is asked to delete them.
            ReturnData = Form.Grid.SaveData();
            // The empty callback means the result of the delete is ignored.
            Service.DelRepeartSnCode(PageParams.GetValue("tmpId", 0), delegate { });
        }
        #endregion

        #region 错误显示窗口OK事件响应
        internal void DoOK(object sender, EventArgs e)
        {
            // The OK button only forwards to the form, which decides how to close.
            Form.DoOk();
        }
        #endregion

        #region 列表标题
        private  void InitColumns()
        {
            // This is true when ktypeid is present, and it is passed on to both warehouse columns.
            bool hasKtypeid = PageParams.ContainsKey("ktypeid");
            
            // Clearing first keeps columns from being added twice if this runs again.
            Form.Grid.Columns.Clear();
            Form.Grid.AllowExpression = false;
            Form.Grid.AllowLocate = false;
            Form.Grid.AllowExport = false;
            Form.Grid.AllowCopyCellText = false;
            Form.Grid.AllowDistributing = false;
            Form.Grid.AllowDisplayNumberFormat = false;
            Form.Grid.AllowDisplayNumberFormat = false;
            // The field names must match the keys on each row that LoadData passes to the grid.
            Form.Grid.Columns.Add(HHColumn.TextColumn("商品编号", "pusercode"));
            Form.Grid.Columns.Add(HHColumn.TextColumn("商品全名", "pfullname"));
            Form.Grid.Columns.Add(HHColumn.TextColumn("仓库编号", "kusercode", hasKtypeid));
            Form.Grid.Columns.Add(HHColumn.TextColumn("仓库全名", "kfullname", hasKtypeid));
            // The last column's header follows the error: erroNum -303 means the serial numbers do
            // not exist, and any other value means they are duplicates.
            Form.Grid.Columns.Add(HHColumn.TextColumn(
                    PageParams.GetValue("erroNum", 0) == -303
                    ? "不存在的序列号" : "重复序列号"
                    , "snno"));
        }
        #endregion

        #region 加载数据
        /// <summary>
        /// 加载数据
        /// </summary>
        void LoadData(System.Collections.IList data)
        {
            // Each element is cast to IHashObject by the foreach, so a row of any other type
            // throws an InvalidCastException.
            foreach (IHashObject item in data)
            {
                ValtaRia.ClientBillUtils.SetPtypeValue(item);
                // A row without ktypeid passes an empty string.
                ValtaRia.ClientBillUtils.SetKtypeValue(item, item.GetValue<String>("ktypeid",String.Empty));
            }
            // The grid's default row count is set to the number of returned rows before the
            // refresh.
            Form.Grid.DefaultRowCount = data.Count;
            Form.Grid.Refresh(data);
        }
        #endregion
    }
}
