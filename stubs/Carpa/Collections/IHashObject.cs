// Stand-in for the client framework's Carpa.Collections.IHashObject (the Carpa framework is not in the tree):
// the named-value bag that the client sends to and gets back from the server's .ajax services.
namespace Carpa.Collections
{
    using System.Collections.Generic;

    public interface IHashObject : IDictionary<string, object>
    {
        /// <summary>The value under the key converted to T; default(T) when the key is missing or null.</summary>
        T GetValue<T>(string key);

        /// <summary>The value under the key converted to T; defaultValue when the key is missing or null.</summary>
        T GetValue<T>(string key, T defaultValue);

        /// <summary>As GetValue, but blank text counts as missing.</summary>
        T GetHashObject<T>(string key, T defaultValue);

        /// <summary>Copies every key and value into target, replacing values under the same keys.</summary>
        void CopyTo(IHashObject target);

        IHashObject Clone();

        /// <summary>Clone(true) also copies nested hash objects and lists instead of sharing them.</summary>
        IHashObject Clone(bool deep);
    }
}
