/*
 * A numeric grid column whose editor evaluates typed arithmetic expressions. Each new editor
 * receives the column's settings, and its Enter presses are raised again as the column's
 * EnterPress, with Cancel passed back. A commit first evaluates the editor's expression. Unless
 * isProFin is set, it then refuses the commit while a method named SaveData is on the call stack;
 * otherwise it records the unedited value in oldValue before the base commit.
 */
namespace PeldaRa
{
    using Carpa.Common;
    using Carpa.Windows.Common;
    using Carpa.Windows.Controls;
    using FrameworkElement = Carpa.Windows.Controls.FrameworkElement;
    using Carpa.Windows.Controls.Primitives;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows;

    public class GraspExpressionTextColumn : XWNumberColumn
    {
        private NumberRoundMode roundMode = ClientSettings.DefaultNumberRoundMode;

        public event EventHandler<GraspExpressionColumnPressEventArgs> EnterPress;

        /// <summary>
        /// Copied onto each editor; when true, an empty input is committed as 0.
        /// </summary>
        public bool isEmptyReturnZero;

        /// <summary>
        /// 负数转换为0
        /// </summary>
        public bool NegativeToZero { get; set; }

        /// <summary>
        /// 是否要审（门店走零售业务提交时需要做的验证）
        /// </summary>
        public bool IsStockCheck { get; set; }

        /// <summary>
        /// 编辑前的值
        /// </summary>
        public Object oldValue { get; set; }

        /// <summary>
        /// 进入路线
        /// 6、DispatchForm 退货调拨单
        /// 4、PurchaseForm    选择采购模块进入
        /// 1、FranchiseeIN  门店报货
        /// 0、OtherForm 从外观订货模块进入
        /// 2、登陆到快捷菜单界面            
        /// </summary>
        public int changeMethodPath { get; set; }

        /// <summary>
        /// 当每次打开编辑时是否第一次编辑
        /// </summary>
        public bool isFirstEdit;

        /// <summary>
        /// 是否绕过连带
        /// </summary>
        public bool isProFin;

        [TypeConverter(typeof(NullableDecimalConverter))]
        protected override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Settings are copied only when the editor is created, so later changes to the column do
        /// not reach an editor that already exists.
        /// </summary>
        protected override EditBase CreateEditingControl()
        {
            GraspExpressionTextEdit edit = new GraspExpressionTextEdit();
            edit.DecimalPrecision = this.DecimalPrecision;
            edit.isEmptyReturnZero = this.isEmptyReturnZero;
            edit.NegativeToZero = this.NegativeToZero;
            edit.IsStockCheck = IsStockCheck;

            edit.CharsKind = CharsKind.ChnEngNum;
            edit.DecimalScale = this.DecimalScale;
            edit.RoundMode = this.RoundMode;
            edit.MaxValue = (double?)this.MaxValue;
            edit.MinValue = (double?)this.MinValue;
            edit.InputType = this.NumberType;

            edit.EnterPress += new EventHandler<EnterPressEventArgs>(DoEnterPress);

            return edit;
        }

        /// <summary>
        /// With no EnterPress subscribers, the editor's Cancel is left as it was; Edit is null if
        /// the sender is not a GraspExpressionTextEdit.
        /// </summary>
        private void DoEnterPress(object sender, EnterPressEventArgs e)
        {
            EventHandler<GraspExpressionColumnPressEventArgs> eventObj
                = this.EnterPress;
            if (eventObj != null)
            {
                GraspExpressionColumnPressEventArgs args
                    = new GraspExpressionColumnPressEventArgs(
                            sender as GraspExpressionTextEdit);

                eventObj.Invoke(this, args);
                e.Cancel = args.Cancel;
            }
        }

        protected override void DoAfterCommitCellEdit()
        {
            base.DoAfterCommitCellEdit();
        }

        protected override bool CommitCellEdit(FrameworkElement editingElement, int rowIndex)
        {
            GraspExpressionTextEdit editingControl
                = editingElement as GraspExpressionTextEdit;

            // Evaluates the typed expression with useColumn true, which leaves the editor's
            // SettedValue set so that its DoChange stops re-evaluating; with IsStockCheck, an
            // unchanged input reverts to OldValue.
            editingControl.SetControlValue(editingControl, true, IsStockCheck);

            if (!isProFin)
            {
                // Frames are matched by method name only, so a SaveData method in any class
                // counts; a match returns false without calling the base commit and without
                // updating oldValue.
                StackTrace stackTrace = new StackTrace();
                string name = "";
                foreach (StackFrame f in stackTrace.GetFrames())
                {
                    name = f.GetMethod().Name;
                    if (name == "SaveData")
                    {
                        return false;
                    }

                }
            }
            
            this.oldValue = base.UneditedValue;
            return base.CommitCellEdit(editingElement, rowIndex);
        }

        protected override FrameworkElement GenerateEditingElement(
            DataGridCell cell, Object rowData)
        {
            GraspExpressionTextEdit edit
                = base.GenerateEditingElement(cell, rowData)
                    as GraspExpressionTextEdit;

            // Seeds OldValue with the value shown when editing starts, which is what
            // SetControlValue restores when the expression fails.
            if (rowData != null && edit.Value != null)
            {
                edit.OldValue = edit.Value.ToString();
            }

            return edit;
        }

        protected override string DoGetDisplayText(object value)
        {
            // With DisplayEmptyForZero set, a value of 0 or 0.00 displays as an empty string
            // instead of the base formatting, and so does a value whose text CustomString.Empty
            // reports as empty.
            if (this.DisplayEmptyForZero)
            {
                string ret = Convert.ToString(value);
                if (CustomString.Empty(ret)
                    || Convert.ToDecimal(ret) == 0)
                {
                    return string.Empty;
                }
            }
            return base.DoGetDisplayText(value);
        }
    }
}
