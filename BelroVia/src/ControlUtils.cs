/*
 * Locks or unlocks the page controls that belong to a named group. A grasp control other than a
 * dynamic edit belongs to a group when its comma-separated GroupName list contains that name
 * exactly. Text editors are toggled through IsReadOnly and the rest through IsEnabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace BelroVia
{
    using Carpa.Windows.Controls;

    using PeldaRa;
    using Cst = Carpa.Windows.Common.CustomString;

    /// <summary>
    /// 页面控件实用函数
    /// </summary>
    public class ControlUtils
    {
        /// <summary>
        /// Passing true for enableChange locks the group's members (IsReadOnly true or IsEnabled
        /// false), and false unlocks them; controls outside the group are left untouched.
        /// </summary>
        public static void SetTextChange(ControlCollection controls, string groupName, bool enableChange)
        {
            List<string> groups = new List<string>();
            PeldaRa.IGraspControl graspControl;
            foreach (IControl control in controls)
            {
                if (control is IGraspControl && !(control is GraspDynamicEdit))
                {
                    graspControl = control as IGraspControl;
                    if (!Cst.Empty(graspControl.GroupName))
                    {
                        groups.Clear();
                        // Split does not trim, so a GroupName of "a, b" yields " b" and will not
                        // match a groupName of "b".
                        groups.AddRange(graspControl.GroupName.Split(','));
                        if (groups.Contains(groupName))
                        {
                            // Text editors are locked or unlocked through IsReadOnly and stay
                            // enabled; other controls through IsEnabled instead.
                            if (control is ITextEditControl)
                                (control as ITextEditControl).IsReadOnly = enableChange;
                            else
                                control.IsEnabled = !enableChange;
                        }
                    }
                }
            }

        }
    }
}
