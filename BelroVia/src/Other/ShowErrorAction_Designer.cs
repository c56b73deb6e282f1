/*
 * Supplies ShowErrorAction's constructors, which pass straight to PageAction, and the factory that
 * builds its form from the GAML resource Other/ShowError.gaml.
 */
using Carpa.Windows.Controls;
using Carpa.Windows.Gaml;

namespace BelroVia.Other
{
    public partial class ShowErrorAction
    {
        #region 缺省构造方法
        /// <summary>
        /// 缺省构造方法
        /// </summary>
        public ShowErrorAction()
            : base()
        { }
        #endregion

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="form">form</param>
        public ShowErrorAction(ShowErrorForm form)
            : base(form)
        { }
        #endregion

        #region 生成form
        /// <summary>
        /// 生成form
        /// </summary>
        /// <returns>form</returns>
        protected override ShowErrorForm CreateForm()
        {
            // The path is relative to the GAML resources and must name a layout for ShowErrorForm.
            return GamlReader.LoadForm<ShowErrorForm>("Other/ShowError.gaml");
        }
        #endregion
    }
}
