/*
 * Wraps the library ButtonEdit as an IGraspControl, adding only a settable GroupName string.
 */
using System.Windows;
using System.Windows.Controls;
using Carpa.Silverlight;
using Carpa.Windows.Controls;


namespace PeldaRa
{
    public class GraspButtonEdit : ButtonEdit, IGraspControl
    {
        public GraspButtonEdit()
        { }
        public string GroupName { get; set; }
    }
}
