/*
 * A button that carries a GroupName and gets a default width of 65 when StringUtils reports a
 * caption byte length below 9.
 */
using System.Windows;
using Carpa.Windows.Controls;
using Carpa.Windows.Gaml;

namespace PeldaRa
{
    public class GraspButton : Button, IGraspControl
    {

        public GraspButton()
        {
        }

        public override void OnApplyTemplate()
        {
            if (Carpa.Common.StringUtils.GetByteLength(Text) < 9)
            {
                // NaN means no Width was set, so an explicit width is kept.
                if (double.IsNaN(Width))
                {
                    Width = 65;
                }
            }
            base.OnApplyTemplate();
        }


        public string GroupName { get; set; }
    }
}
