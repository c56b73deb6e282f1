/*
 * Holds the settings of one input mode: its input units and blank units, its display and bill
 * modes, its caption and mode names, and flags for blank values and unselected bills. The
 * constructor sets the defaults. Callers can fill the two lists but cannot replace them.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;

namespace BelroVia.Input
{
    using Carpa.Collections;
    using Carpa.Windows.Controls;
    using PeldaRa;

    /// <summary>
    /// 输入模式
    /// </summary>
    public class InputMode
    {
        /// <summary>
        /// Defaults are no data display, bill mode Cancle, automatic blank substitution on, and no
        /// empty return when no bill is chosen; Other and Tag stay null.
        /// </summary>
        public InputMode()
        {
            // Units and Lable have private setters, so the lists created here are the only
            // instances; callers add to them instead of assigning new ones.
            Units = new List<InputUnit>();
            DataMode = InputDataMode.NoData;
            BillMode = InputBillMode.Cancle;
            CaptionName = new HashObject();
            AutoLable = true;

            Lable = new List<InputUnit>();
            ModeName = new HashObject();
            // With this false, switching to the mode without a chosen bill does not force an empty
            // result.
            NoChooseReturnEnpty = false;
        }



        /// <summary>
        /// 单元数据
        /// </summary>
        public List<InputUnit> Units
        {
            get;
            private set;
        }

        /// <summary>
        /// 模式名称
        /// </summary>
        public IHashObject ModeName
        {
            get;
            set;
        }

        /// <summary>
        /// 数据显示模式
        /// </summary>
        public InputDataMode DataMode
        {
            get;
            set;
        }

        /// <summary>
        /// 单据模式
        /// </summary>
        public InputBillMode BillMode
        {
            get;
            set;
        }


        /// <summary>
        /// 当前模式其它特殊
        /// </summary>
        public string Other
        {
            get;
            set;
        }

        /// <summary>
        /// 当前模式下捆绑的标题显示
        /// </summary>
        public IHashObject CaptionName
        {
            get;
            set;
        }

        /// <summary>
        /// 自动的对提交的空格字段值用 “-”代替
        /// </summary>
        public bool AutoLable
        {
            get;
            set;
        }

        /// <summary>
        /// 提交模式的空格
        /// </summary>
        public List<InputUnit> Lable
        {
            get;
            private set;
        }

        /// <summary>
        /// 切换到此模式时没有选单据，检索数据返回空值
        /// </summary>
        public bool NoChooseReturnEnpty
        {
            get;
            set;
        }

        /// <summary>
        /// 标识
        /// </summary>
        public string Tag
        {
            get;
            set;
        }
    }


}
