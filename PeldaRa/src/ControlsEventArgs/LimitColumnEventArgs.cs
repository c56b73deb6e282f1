/*
 * Event argument carrying a single read-only flag, IsSelectAll, fixed when the argument is
 * constructed.
 */
using System;

namespace PeldaRa.ControlsEventArgs
{
    public class LimitColumnEventArgs : EventArgs
    {
        bool isSelectAll = false;

        public LimitColumnEventArgs(bool isSelectAll)
        {
            this.isSelectAll = isSelectAll;
        }

        public bool IsSelectAll
        {
            get
            {
                return isSelectAll;
            }
        }
    }
}
