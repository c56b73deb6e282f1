/*
 * A menu button that adds a GroupName string property to XWMenuButton.
 */
using System.Windows;
using Carpa.Windows.Controls;
using Carpa.Windows.Gaml;

namespace PeldaRa
{
    public class GraspXWMenuButton : XWMenuButton, IGraspControl
    {

        public GraspXWMenuButton()
        {
        }

        public string GroupName { get; set; }
    }
}
