using System;

namespace Galbenia.Web.Ajax
{
    /// <summary>
    /// Marks a public method of a PageService as callable through its .ajax URL.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class WebMethodAttribute : Attribute
    {
    }

    /// <summary>
    /// Asks for a blocking (synchronous) overload in the method's client proxy, besides the
    /// callback one.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NeedSyncProxyAttribute : Attribute
    {
    }
}
