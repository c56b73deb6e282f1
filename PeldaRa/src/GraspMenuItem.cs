/*
 * Menu item that adds settable LimitID and GroupName strings for IGraspControl.
 */
using Carpa.Windows.Controls;

namespace PeldaRa
{
    public class GraspMenuItem : MenuItem, IGraspControl
    {
        #region IGraspControl 成员
        public string LimitID { get; set; }
        public string GroupName { get; set; }
        #endregion
    }
}
