/*
 * Marker attribute with no data, allowed on classes, enums and interfaces.
 */
using System;

namespace Galbenia.Web.Ajax
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Interface)]
    public sealed class WebTypeAttribute : Attribute
    {
        public WebTypeAttribute()
        {
        }
    }
}
