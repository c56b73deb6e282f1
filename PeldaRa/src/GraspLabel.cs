/*
 * Library Label exposed as an IGraspControl with a settable GroupName; the alias makes Label mean
 * the Carpa control.
 */
using System.Windows;
using System.Windows.Controls;
using Carpa.Silverlight;
using Carpa.Windows.Controls;
using Label = Carpa.Windows.Controls.Label;


namespace PeldaRa
{
    public class GraspLabel : Label, IGraspControl
    {
        public GraspLabel()
        { }
        public string GroupName { get; set; }
    }
}
