/*
 * Marker attribute allowed on classes and interfaces that carries one EnableSession flag, false by
 * default and settable through the constructor or the property.
 */
using System;

namespace Galbenia.Web.Ajax
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public sealed class WebServiceAttribute : Attribute
    {
        private bool enableSession;
        public WebServiceAttribute() { }

        /// <summary>
        /// Chains to the parameterless constructor, then sets the flag through the property.
        /// </summary>
        public WebServiceAttribute(bool enableSession)
            : this()
        {
            this.EnableSession = enableSession;
        }

        public bool EnableSession
        {
            get { return enableSession; }
            set { enableSession = value; }
        }
    }
}
