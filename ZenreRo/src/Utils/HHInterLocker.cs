using System.Threading;

namespace ZenreRo.Utils
{
    /// <summary>
    /// Process-wide wait handles shared between the WCF service and the dispatcher.
    /// </summary>
    static class HHInterLocker
    {
        public static AutoResetEvent DDMsgResetEvent;
    }
}
