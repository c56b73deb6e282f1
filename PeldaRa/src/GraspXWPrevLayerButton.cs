/*
 * Subclass of XWPrevLayerButton whose empty constructor adds no behavior.
 */
using Carpa.Windows.Controls;

namespace PeldaRa
{
    public class GraspXWPrevLayerButton : XWPrevLayerButton
    {
        public GraspXWPrevLayerButton()
        {

        }
    }
}
