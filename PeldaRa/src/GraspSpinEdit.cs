/*
 * Wraps the library SpinEdit as an IGraspControl, adding only a settable GroupName string.
 */
using System.Windows;
using System.Windows.Controls;
using Carpa.Silverlight;
using Carpa.Windows.Controls;

namespace PeldaRa
{
    public class GraspSpinEdit : SpinEdit, IGraspControl
    {
        public GraspSpinEdit()
        { }
        public string GroupName { get; set; }
    }
}
