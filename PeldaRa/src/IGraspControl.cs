namespace PeldaRa
{
    /// <summary>
    /// 要素采集器编辑网格列的类型枚举。
    /// </summary>
    public enum GraspEditKind
    {
        /// <summary>
        /// 文本输入类型
        /// </summary>
        Text = 0,
        /// <summary>
        /// 数字输入类型
        /// </summary>
        Number = 1,
        /// <summary>
        /// 选择类型
        /// </summary>
        Selector = 2,
        /// <summary>
        /// 日期类型
        /// </summary>
        Date = 3
    }

    /// <summary>
    /// GraspControl的接口
    /// </summary>
    
    public interface IGraspControl
    {
        /// <summary>
        /// 组名称
        /// </summary>
        string GroupName { get; set; }
    }
}
