/*
 * Image button that adds settable LimitID and GroupName strings for IGraspControl.
 */
using Carpa.Windows.Controls;

namespace PeldaRa
{
    public class GraspImageButton : ImageButton, IGraspControl
    {
        #region IGraspControl 成员
        public string LimitID { get; set; }
        public string GroupName { get; set; }
        #endregion
    }
}
