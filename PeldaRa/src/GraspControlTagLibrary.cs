/*
 * Makes this assembly's controls and grid columns usable in form markup under one tag prefix. Most
 * are registered by type; a few are registered by name with explicit TagInfo settings.
 */
using System.Windows;
using Carpa.Windows.Gaml;

namespace PeldaRa
{
    public class GraspControlTagLibrary : TagLibrary
    {
        /// <summary>
        /// Registers each control under the "PeldaRa" tag prefix so form markup can name
        /// them. A type left out here cannot be used as a tag.
        /// </summary>
        public GraspControlTagLibrary()
            : base("PeldaRa")
        {
            this.RegisterTag(typeof(GraspButton));
            this.RegisterTag(typeof(GraspButtonEdit));
            this.RegisterTag(typeof(GraspDropDownEdit));
            this.RegisterTag(typeof(GraspImageButton));
            this.RegisterTag(typeof(GraspMemoEdit));
            this.RegisterTag(typeof(GraspPasswordEdit));
            this.RegisterTag(typeof(GraspSpinEdit));
            this.RegisterTag(typeof(GraspTabList));
            this.RegisterTag(typeof(GraspTextEdit));
            this.RegisterTag(typeof(GraspTextLabel));
            this.RegisterTag(typeof(GraspTimeEdit));
            this.RegisterTag(typeof(GraspTreeView));
            this.RegisterTag(typeof(GraspXWMenuButton));
            this.RegisterTag(typeof(GraspXWNextLayerButton));
            this.RegisterTag(typeof(GraspXWPrevLayerButton));
            this.RegisterTag(typeof(GraspXWPrintButton));
            this.RegisterTag(typeof(GraspXWSelectorEdit));
            this.RegisterTag(typeof(GraspNumberEdit));
            this.RegisterTag(typeof(LimitColumn));
            // These two columns are registered by name, with IsUIObjectContainer false, so their
            // tags are not treated as holding child UI objects.
            this.RegisterTag("GraspExpressionTextColumn", new TagInfo { IsUIObjectContainer = false });
            this.RegisterTag("GraspXWSelectorColumn", new TagInfo { IsUIObjectContainer = false });
            this.RegisterTag(typeof(GraspDateEdit));
            // GraspGrid here and GraspTreeGrid below are registered by name as UI containers, and
            // both name PagerDataSource as their server context property.
            this.RegisterTag("GraspGrid", new TagInfo { ServerContextPropName = "PagerDataSource", IsUIObjectContainer = true });
            this.RegisterTag(typeof(GraspDetailCodeColumn));
            this.RegisterTag(typeof(GraspTextColumn));
            this.RegisterTag(typeof(GraspXWMenuImageButton));
            this.RegisterTag(typeof(GraspMenuItem));
            this.RegisterTag(typeof(GraspLabel));
            this.RegisterTag(typeof(GraspCancelButton));
            this.RegisterTag(typeof(GraspOkButton));
            this.RegisterTag("GraspTreeGrid", new TagInfo { ServerContextPropName = "PagerDataSource", IsUIObjectContainer = true });
            this.RegisterTag(typeof(GraspBaseInfoTreeView));
            this.RegisterTag(typeof(GraspRadioButtonList));
            this.RegisterTag(typeof(GraspBoolColumn));
            this.RegisterTag(typeof(GraspAutoXWExpressionTextColumn));
            this.RegisterTag(typeof(GraspDynamicEdit));
        }
    }
}
