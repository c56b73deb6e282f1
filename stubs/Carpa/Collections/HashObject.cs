// Stand-in for the client framework's Carpa.Collections.HashObject (the Carpa framework is not in the tree):
// string keys, any values; values read back with GetValue<T> are converted to the type asked for.
namespace Carpa.Collections
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;

    public class HashObject : Dictionary<string, object>, IHashObject
    {
        public HashObject()
        {
        }

        /// <summary>keys[i] holds values[i], as the proxies pack a call's arguments.</summary>
        public HashObject(string[] keys, params object[] values)
        {
            for (int i = 0; i < keys.Length; i++)
            {
                this[keys[i]] = values[i];
            }
        }

        /// <summary>Alternating keys and values: ("key1", value1, "key2", value2, ...).</summary>
        public HashObject(params object[] keysAndValues)
        {
            for (int i = 0; i + 1 < keysAndValues.Length; i += 2)
            {
                this[(string)keysAndValues[i]] = keysAndValues[i + 1];
            }
        }

        /// <summary>A missing key reads as null, as in a hash table.</summary>
        public new object this[string key]
        {
            get
            {
                object value;
                return this.TryGetValue(key, out value) ? value : null;
            }
            set { base[key] = value; }
        }

        public T GetValue<T>(string key)
        {
            return this.GetValue<T>(key, default(T));
        }

        public T GetValue<T>(string key, T defaultValue)
        {
            object value = this[key];
            if (value == null || value is DBNull)
            {
                return defaultValue;
            }
            return (T)ConvertTo(value, typeof(T));
        }

        public T GetHashObject<T>(string key, T defaultValue)
        {
            string text = this[key] as string;
            if (text != null && text.Trim().Length == 0)
            {
                return defaultValue;
            }
            return this.GetValue<T>(key, defaultValue);
        }

        public void CopyTo(IHashObject target)
        {
            foreach (KeyValuePair<string, object> pair in this)
            {
                target[pair.Key] = pair.Value;
            }
        }

        public IHashObject Clone()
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
            if (list != null)
            {
                HashObjectList copy = new HashObjectList();
                foreach (IHashObject item in list)
                {
                    copy.Add(item == null ? null : item.Clone(true));
                }
                return copy;
            }
            return value;
        }

        /// <summary>
        /// Converts a stored value (as set by the caller or as decoded from a server reply) to the type asked for:
        /// numbers and text to one another, numbers and names to enums, a list of hash objects to IHashObjectList.
        /// </summary>
        internal static object ConvertTo(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsEnum)
            {
                string name = value as string;
                return name != null ? Enum.Parse(target, name, true) : Enum.ToObject(target, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            if (target.IsAssignableFrom(typeof(HashObjectList)) && value is IList)
            {
                return new HashObjectList((IList)value);
            }
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
            {
                return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
            }
            return value;
        }
    }
}
