using Carpa.Collections;
using Carpa.Windows.Controls;

namespace BelroVia.Bill
{
    /// <summary>
    /// 表头Page基类
    /// </summary>
    public interface IPageBase
    {
        /// <summary>
        /// 动态数据
        /// </summary>
        IHashObject Data { get; }

        /// <summary>
        /// 关联的Form对象(Infomation传出的)
        /// </summary>
        Form Form { get; }

        /// <summary>
        /// 初始化数据
        /// </summary>
        void Initialize();


    }
}
