/*
 * A text edit whose Initialize calls DisableInputMethod right after the base setup.
 */
using Carpa.Windows.Controls;
using System.Windows;

namespace PeldaRa
{
    public class AcGraspTextEdit : GraspTextEdit
    {
        protected override void Initialize()
        {
            base.Initialize();
            DisableInputMethod();
        }
    }
}
