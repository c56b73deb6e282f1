/*
 * A radio button list that only adds a GroupName string property to the base list.
 */
using System.Windows;
using System.Windows.Controls;
using Carpa.Windows.Gaml;
using Carpa.Windows.Controls;
using Carpa.Windows.Controls.Design;

namespace PeldaRa
{
    public class GraspRadioButtonList : RadioButtonList
    {
        public GraspRadioButtonList()
        {
        }

        public string GroupName { get; set; }
    }
}
