using Carpa.Windows.Controls;

namespace PeldaRa
{
    /// <summary>
    /// 格式化的标签。
    /// </summary>
    public class GraspTextLabel : TextLabel, IGraspControl
    {
        /// <summary>
        /// 组名称。
        /// </summary>
        public string GroupName { get; set; }
    }
}
