// Stand-in for the Silverlight UI framework Carpa.Windows.Controls (not in the tree): the selector (pick-list) proxy.
namespace Carpa.Windows.Controls
{
    using Carpa.Collections;

    /// <summary>The construction parameters of a selector page.</summary>
    public interface IConstructParams
    {
        IHashObject Params { get; }
    }

    /// <summary>Opens the selector of a view type (the base-info type the user picks from).</summary>
    public class SelectorProxy
    {
        public SelectorProxy(string typeName)
        {
            this.TypeName = typeName;
        }

        public string TypeName { get; private set; }
    }
}
