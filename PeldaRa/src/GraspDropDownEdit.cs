/*
 * A drop-down edit that adds a free-form GroupName string to the base control.
 */
using Carpa.Windows.Controls;
using Carpa.Windows.Gaml;

namespace PeldaRa
{
    public class GraspDropDownEdit : DropDownEdit, IGraspControl
    {
        public GraspDropDownEdit()
        {
        }

        public string GroupName { get; set; }
    }
}
