// Stand-in for the Silverlight UI framework Carpa.Windows.Controls.Metadata (not in the tree).
namespace Carpa.Windows.Controls.Metadata
{
    using System;
    using System.ComponentModel;
    using System.Globalization;

    /// <summary>A control was declared without a property it needs.</summary>
    public class MissingPropertyException : Exception
    {
        public MissingPropertyException(string propertyName)
            : base("Missing property: " + propertyName)
        {
            this.PropertyName = propertyName;
        }

        public string PropertyName { get; private set; }
    }
}
