/*
 * Subclass of XWNextLayerButton that adds nothing of its own.
 */
namespace PeldaRa
{
    using Carpa.Windows.Controls;
    using System.Windows;

    public class GraspXWNextLayerButton : XWNextLayerButton
    {

    }
}
