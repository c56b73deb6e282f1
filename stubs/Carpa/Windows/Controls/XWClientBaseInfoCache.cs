// Stand-in for the Silverlight UI framework Carpa.Windows.Controls (not in the tree): the client's cache of base-info
// rows (products, units, partners, ...) by type name and id. A row it lacks is read from the server's base-info cache
// (the client-cache service's GetBaseInfoRecord) and kept once read or put, and dropped when invalidated or updated,
// so that the next read fetches it again.
namespace Carpa.Windows.Controls
{
    using System.Collections.Generic;
    using Carpa.Collections;
    using Carpa.Windows.Common;

    public static class XWClientBaseInfoCache
    {
        private static readonly Dictionary<string, Dictionary<string, IHashObject>> cache = new Dictionary<string, Dictionary<string, IHashObject>>();

        private static Dictionary<string, IHashObject> Rows(string typeName)
        {
            Dictionary<string, IHashObject> rows;
            if (!cache.TryGetValue(typeName.ToLowerInvariant(), out rows))
            {
                rows = new Dictionary<string, IHashObject>();
                cache[typeName.ToLowerInvariant()] = rows;
            }
            return rows;
        }

        /// <summary>Keeps the row of a type under its id.</summary>
        public static void Put(string typeName, string id, IHashObject row)
        {
            lock (cache)
            {
                Rows(typeName)[id] = row;
            }
        }

        /// <summary>The row of a type's id: the one kept, else the server's, kept from then on (null when it has none).</summary>
        public static IHashObject GetRowData(string typeName, string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                return null;
            }
            IHashObject row;
            lock (cache)
            {
                if (Rows(typeName).TryGetValue(id, out row))
                {
                    return row;
                }
            }
            row = new ClientCache.ClientCacheServiceProxy().GetBaseInfoRecord(typeName, id);
            if (row != null)
            {
                Put(typeName, id, row);
            }
            return row;
        }

        /// <summary>One field of the rows of the ids given: id -> the row's value of keyName (ids with no row are left out).</summary>
        public static IHashObject GetRecord(string typeName, string keyName, string[] ids)
        {
            IHashObject record = new HashObject();
            foreach (string id in ids)
            {
                IHashObject row = GetRowData(typeName, id);
                if (row != null)
                {
                    record[id] = row[keyName];
                }
            }
            return record;
        }

        public static void InvalidateBaseInfoCache(string typeName, string id)
        {
            lock (cache)
            {
                Rows(typeName).Remove(id);
            }
        }

        /// <summary>The row of the id given has changed on the server: it is dropped here.</summary>
        public static void UpdateCache(string typeName, string keyName, string id)
        {
            InvalidateBaseInfoCache(typeName, id);
        }
    }
}
