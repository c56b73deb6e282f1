// Stand-in for the client framework's Carpa.Collections.HashObject (the Carpa framework is not in the tree):
// the server's Galbenia.Web.Script.HashObject (string keys in order, values converted by GetValue<T>) with the
// constructor and members only the client uses.
namespace Carpa.Collections
{
    using System.Collections.Generic;

    public class HashObject : Galbenia.Web.Script.HashObject, IHashObject
    {
        public HashObject()
        {
        }

        /// <summary>keys[i] holds values[i], as the proxies pack a call's arguments.</summary>
        public HashObject(string[] keys, params object[] values)
            : base(keys, values)
        {
        }

        /// <summary>Alternating keys and values: ("key1", value1, "key2", value2, ...).</summary>
        public HashObject(params object[] keysAndValues)
        {
            for (int i = 0; i + 1 < keysAndValues.Length; i += 2)
            {
                this[(string)keysAndValues[i]] = keysAndValues[i + 1];
            }
        }

        public T GetHashObject<T>(string key, T defaultValue)
        {
            string text = this[key] as string;
            return text != null && text.Trim().Length == 0 ? defaultValue : this.GetValue<T>(key, defaultValue);
        }

        public new IHashObject Clone()
        {
            return this.Clone(false);
        }

        public IHashObject Clone(bool deep)
        {
            HashObject copy = new HashObject();
            foreach (KeyValuePair<string, object> pair in this)
            {
                copy[pair.Key] = deep ? CloneValue(pair.Value) : pair.Value;
            }
            return copy;
        }

        private static object CloneValue(object value)
        {
            IHashObject hash = value as IHashObject;
            if (hash != null)
            {
                return hash.Clone(true);
            }
            IHashObjectList list = value as IHashObjectList;
            if (list == null)
            {
                return value;
            }
            HashObjectList copy = new HashObjectList();
            foreach (IHashObject item in list)
            {
                copy.Add(item == null ? null : item.Clone(true));
            }
            return copy;
        }
    }
}
