// Stand-in for the client framework's Carpa.Collections.IHashObject (the Carpa framework is not in the tree):
// the named-value bag that the client sends to and gets back from the server's .ajax services; the server's
// Galbenia.Web.Script.IHashObject with the members only the client calls.
namespace Carpa.Collections
{
    public interface IHashObject : Galbenia.Web.Script.IHashObject
    {
        /// <summary>As GetValue, but blank text counts as missing for a string too.</summary>
        T GetHashObject<T>(string key, T defaultValue);

        new IHashObject Clone();

        /// <summary>Clone(true) also copies nested hash objects and lists instead of sharing them.</summary>
        IHashObject Clone(bool deep);
    }
}
