/*
 * A tab list with an added GroupName string property.
 */
using Carpa.Windows.Controls;
using Carpa.Windows.Gaml;

namespace PeldaRa
{
    public class GraspTabList : TabList, IGraspControl
    {
        public GraspTabList()
        {
        }

        public string GroupName { get; set; }
    }
}
