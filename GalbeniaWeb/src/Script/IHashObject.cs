using System;
using System.Collections;
using System.Collections.Generic;

namespace Galbenia.Web.Script
{
    /// <summary>
    /// String-keyed bag of values: request parameters, data rows, output parameters and results.
    /// </summary>
    public interface IHashObject : IDictionary<string, object>
    {
        /// <summary>
        /// The value under key converted to T; default(T) when the key is absent or the value is null.
        /// </summary>
        T GetValue<T>(string key);

        /// <summary>
        /// The value under key converted to T; defaultValue when the key is absent, the value is null,
        /// or an empty string stands for a non-string T.
        /// </summary>
        T GetValue<T>(string key, T defaultValue);

        void SetValue(string key, object value);

        IHashObject Clone();

        /// <summary>
        /// Copies every entry into target, replacing values under the same keys.
        /// </summary>
        void CopyTo(IHashObject target);
    }

    /// <summary>
    /// A list whose items are hash objects.
    /// </summary>
    public interface IHashList : IList
    {
    }

    /// <summary>
    /// A list of rows, as DbHelper.Select returns.
    /// </summary>
    public interface IHashObjectList : IList<IHashObject>, IHashList
    {
        new int Count { get; }

        new IHashObject this[int index] { get; set; }

        new void Clear();

        new void RemoveAt(int index);
    }

    /// <summary>
    /// The list of rows used by the server code.
    /// </summary>
    [Serializable]
    public class HashObjectList : List<IHashObject>, IHashObjectList
    {
        public HashObjectList()
        {
        }

        public HashObjectList(IEnumerable<IHashObject> items)
            : base(items)
        {
        }
    }
}
