/*
 * Tree view that adds a settable GroupName string for IGraspControl.
 */
using Carpa.Windows.Controls;

namespace PeldaRa
{
    public class GraspTreeView : TreeView, IGraspControl
    {
        #region IGraspControl 成员

        public string GroupName { get; set; }

        #endregion
    }
}
