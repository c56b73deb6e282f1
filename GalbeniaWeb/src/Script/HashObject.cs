/*
 * Keeps string-keyed values in a Dictionary for lookup and in a parallel List that records the
 * order in which keys were first added. Every method that changes entries updates both.
 * Enumeration, Keys, Values and CopyTo therefore all follow that order. GetValue reads a raw value
 * and, when its type differs from the one asked for, passes it to ConvertValue, which turns text,
 * numbers and database nulls into that type. The non-generic IDictionary members copy the entries
 * into a new OrderedDictionary on every call, so those views are snapshots.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Galbenia.Web.Script
{
    /// <summary>
    /// Insertion-ordered implementation of IHashObject: Keys, Values and enumeration keep the order
    /// in which keys were first added (the log writer takes column lists from Keys). Reading an
    /// absent key through the indexer gives null.
    /// </summary>
    [Serializable]
    public class HashObject : IHashObject, IDictionary, ICloneable
    {
        /// <summary>
        /// The comparer chosen in the constructor decides whether "Name" and "NAME" are the same
        /// key, both here and in IndexOfKey.
        /// </summary>
        private readonly Dictionary<string, object> values;
        /// <summary>
        /// Holds exactly one entry per key in values, with the spelling first used. With
        /// ignoreCase, setting "Name" and then "NAME" keeps "Name" here and replaces only the
        /// value.
        /// </summary>
        private readonly List<string> keys = new List<string>();

        public HashObject()
            : this(false)
        {
        }

        /// <summary>
        /// ignoreCase: keys compare without regard to case, as SQL Server field and parameter names do.
        /// </summary>
        public HashObject(bool ignoreCase)
        {
            values = new Dictionary<string, object>(ignoreCase ? StringComparer.OrdinalIgnoreCase : StringComparer.Ordinal);
        }

        /// <summary>
        /// Pairs keys with values by position and is always case-sensitive. For example, keys
        /// {"a","b","c"} with values 1, 2 give a=1, b=2, c=null. A null values array makes every
        /// entry null, and a repeated key keeps its first position but takes the later value.
        /// </summary>
        public HashObject(string[] keys, params object[] values)
            : this()
        {
            for (int i = 0; i < keys.Length; i++)
            {
                this[keys[i]] = values != null && i < values.Length ? values[i] : null;
            }
        }

        public object this[string key]
        {
            get
            {
                object value;
                // An absent key gives null rather than throwing, so a stored null and a missing
                // key read the same here.
                return values.TryGetValue(key, out value) ? value : null;
            }
            set
            {
                // Only a new key is appended to the order, so replacing a value keeps the key's
                // original position.
                if (!values.ContainsKey(key))
                {
                    keys.Add(key);
                }
                values[key] = value;
            }
        }

        public int Count
        {
            get { return keys.Count; }
        }

        public ICollection<string> Keys
        {
            // The read-only wrapper is over the live list, so it reflects later additions and
            // removals.
            get { return keys.AsReadOnly(); }
        }

        public ICollection<object> Values
        {
            // Builds a new list at each call, in key order.
            get { return keys.ConvertAll(k => values[k]).AsReadOnly(); }
        }

        bool ICollection<KeyValuePair<string, object>>.IsReadOnly
        {
            get { return false; }
        }

        public void Add(string key, object value)
        {
            // Dictionary.Add throws on a duplicate before the key reaches the order list, which
            // keeps the two in step.
            values.Add(key, value);
            keys.Add(key);
        }

        public void SetValue(string key, object value)
        {
            this[key] = value;
        }

        public bool ContainsKey(string key)
        {
            return values.ContainsKey(key);
        }

        public bool Remove(string key)
        {
            if (!values.Remove(key))
            {
                return false;
            }
            // IndexOfKey matches with the dictionary's comparer, so removing "NAME" finds a key
            // stored as "Name" when case is ignored.
            keys.RemoveAt(IndexOfKey(key));
            return true;
        }

        public bool TryGetValue(string key, out object value)
        {
            return values.TryGetValue(key, out value);
        }

        public void Clear()
        {
            values.Clear();
            keys.Clear();
        }

        public T GetValue<T>(string key)
        {
            return GetValue(key, default(T));
        }

        public T GetValue<T>(string key, T defaultValue)
        {
            object value;
            // DBNull from a data row is treated like null, so a database NULL read as int gives
            // defaultValue.
            if (!values.TryGetValue(key, out value) || value == null || value is DBNull)
            {
                return defaultValue;
            }
            if (value is T)
            {
                return (T)value;
            }
            // Conversion targets the underlying type because Convert.ChangeType cannot produce a
            // Nullable. For example, a boxed int 5 read as long? converts to 5L and is then
            // unboxed into long?.
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            // A blank string such as "  " read as int or int? gives defaultValue instead of a
            // parse error.
            if (type != typeof(string) && value is string && ((string)value).Trim().Length == 0)
            {
                return defaultValue;
            }
            return (T)ConvertValue(value, type);
        }

        /// <summary>
        /// The conversions stored values need: text and numbers into numbers, booleans and enums,
        /// "1"/"0" into bool, anything into its text.
        /// </summary>
        internal static object ConvertValue(object value, Type type)
        {
            // Invariant culture keeps the text culture-neutral, so 1.5 becomes "1.5" on every
            // server.
            if (type == typeof(string))
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            if (type.IsEnum)
            {
                string text = value as string;
                if (text != null)
                {
                    int number;
                    // Numeric text such as "2" maps to the enum value 2. Other text is parsed as a
                    // member name, ignoring case.
                    return int.TryParse(text, out number) ? Enum.ToObject(type, number) : Enum.Parse(type, text, true);
                }
                // Non-text values such as a long from the database are first converted to the
                // enum's underlying type.
                return Enum.ToObject(type, Convert.ChangeType(value, Enum.GetUnderlyingType(type), CultureInfo.InvariantCulture));
            }
            if (type == typeof(bool) && value is string)
            {
                string text = ((string)value).Trim();
                // Databases often return flags as "1"/"0". Any other text must be "true" or
                // "false", in any case.
                if (text == "1" || text == "0")
                {
                    return text == "1";
                }
                return bool.Parse(text);
            }
            // Guid is tested before the IConvertible branch because Guid does not implement
            // IConvertible.
            if (type == typeof(Guid))
            {
                return new Guid(value.ToString());
            }
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
            {
                // For example, "1.5" read as decimal gives 1.5 even where the current culture uses
                // a comma as the decimal separator.
                return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            if (type.IsInstanceOfType(value))
            {
                return value;
            }
            throw new InvalidCastException(string.Format("无法将 {0} 转换为 {1}", value.GetType().FullName, type.FullName));
        }

        public object Clone()
        {
            // Keeps the case mode by checking the comparer. The stored values themselves are
            // shared, not copied.
            HashObject result = new HashObject(values.Comparer == StringComparer.OrdinalIgnoreCase);
            CopyTo(result);
            return result;
        }

        IHashObject IHashObject.Clone()
        {
            return (IHashObject)Clone();
        }

        public void CopyTo(IHashObject target)
        {
            foreach (string key in keys)
            {
                // Goes through the target's indexer, so keys already in target are replaced in
                // place and new ones are appended.
                target[key] = values[key];
            }
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            // Iterates over a copy of the key list, so setting values during a foreach does not
            // break the loop.
            foreach (string key in keys.ToArray())
            {
                yield return new KeyValuePair<string, object>(key, values[key]);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        void ICollection<KeyValuePair<string, object>>.Add(KeyValuePair<string, object> item)
        {
            Add(item.Key, item.Value);
        }

        bool ICollection<KeyValuePair<string, object>>.Contains(KeyValuePair<string, object> item)
        {
            object value;
            // Uses object.Equals, so boxed numbers compare by value.
            return values.TryGetValue(item.Key, out value) && Equals(value, item.Value);
        }

        void ICollection<KeyValuePair<string, object>>.CopyTo(KeyValuePair<string, object>[] array, int arrayIndex)
        {
            foreach (KeyValuePair<string, object> pair in this)
            {
                array[arrayIndex++] = pair;
            }
        }

        bool ICollection<KeyValuePair<string, object>>.Remove(KeyValuePair<string, object> item)
        {
            // Removes only when both the key and the value match.
            return ((ICollection<KeyValuePair<string, object>>)this).Contains(item) && Remove(item.Key);
        }

        // The non-generic dictionary view, for libraries that write any IDictionary as a JSON object
        // (LitJson in 007's Alipay calls).
        object IDictionary.this[object key]
        {
            // A key that is not a string throws InvalidCastException.
            get { return this[(string)key]; }
            set { this[(string)key] = value; }
        }

        ICollection IDictionary.Keys { get { return Ordered().Keys; } }
        ICollection IDictionary.Values { get { return Ordered().Values; } }
        bool IDictionary.IsFixedSize { get { return false; } }
        bool IDictionary.IsReadOnly { get { return false; } }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return values; } }
        void IDictionary.Add(object key, object value) { Add((string)key, value); }
        /// <summary>
        /// A key that is not a string answers false here instead of throwing.
        /// </summary>
        bool IDictionary.Contains(object key) { return key is string && ContainsKey((string)key); }
        void IDictionary.Remove(object key) { Remove((string)key); }
        void ICollection.CopyTo(Array array, int index) { Ordered().CopyTo(array, index); }
        IDictionaryEnumerator IDictionary.GetEnumerator() { return Ordered().GetEnumerator(); }

        private System.Collections.Specialized.OrderedDictionary Ordered()
        {
            var ordered = new System.Collections.Specialized.OrderedDictionary();
            foreach (string key in keys)
            {
                ordered.Add(key, values[key]);
            }
            return ordered;
        }

        /// <summary>
        /// A linear search using the same comparer as the dictionary, so it finds keys under the
        /// same case rule.
        /// </summary>
        private int IndexOfKey(string key)
        {
            for (int i = 0; i < keys.Count; i++)
            {
                if (values.Comparer.Equals(keys[i], key))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
