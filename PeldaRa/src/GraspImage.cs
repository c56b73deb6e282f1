/*
 * An Image that only adds a BtnName string, which it carries for callers.
 */
using Carpa.Windows.Controls;
using Carpa.Windows.Interop;

namespace PeldaRa
{
    public class GraspImage : Image
    {
        /// <summary>
        /// 图标按钮名称。
        /// </summary>
        public string BtnName { get; set; }
        public GraspImage()
            : base()
        {
        }
    }
}
