using System.Collections.Generic;
using Galbenia.Web.Script;

namespace Galbenia.DorneLix.Script
{
    public enum XWFieldType
    {
        ftText,
        ftNumber,
        ftDate
    }

    /// <summary>
    /// Supplies the rows of one kind of base information changed since a version.
    /// </summary>
    public interface IXWBaseInfoCacheDataProvider
    {
        IHashObjectList GetDelta(int lastMaxVersion);
    }

    /// <summary>
    /// Names the columns of a base-information group that the current user may not see.
    /// </summary>
    public interface IXWColumnPermitProvider
    {
        string[] GetDisallowFields(string groupName);
    }

    /// <summary>
    /// Registers the base-information configs of the profile (XWSettings.RegisterProfileBaseInfo).
    /// </summary>
    public interface IXWProfileBaseInfoProvider
    {
        void RegisterProfileBaseInfo();
    }

    /// <summary>
    /// One column of a base-information group.
    /// </summary>
    public class XWDisplayField
    {
        public XWFieldType FieldType;
        public string DataField;
        public string Caption;
        public int DefaultWidth;
        public Dictionary<string, string> DefaultValues;
        public int FieldsList;
        public int BasicType;
        public int BasicTypeOther;
    }

    /// <summary>
    /// The configuration of one kind of base information: key and display fields, tree depth, shown columns and
    /// the fields every cached row keeps.
    /// </summary>
    public abstract class XWBaseInfoConfig
    {
        private readonly List<XWDisplayField> displayFields = new List<XWDisplayField>();
        private readonly List<string> fixedCacheFields = new List<string>();

        public string KeyField { get; set; }

        public string DisplayName { get; set; }

        public string DisplayField { get; set; }

        public int MaxLayer { get; set; }

        public int RootLayerIdLength { get; set; }

        public string BaseInfoMaxVersionField { get; set; }

        public IList<XWDisplayField> DisplayFields { get { return displayFields; } }

        public IList<string> FixedCacheFields { get { return fixedCacheFields; } }

        public void AddDisplayField(XWFieldType fieldType, string dataField, string caption, int defaultWidth,
            Dictionary<string, string> defaultValues, int fieldsList, int basicType, int basicTypeOther)
        {
            displayFields.Add(new XWDisplayField
            {
                FieldType = fieldType,
                DataField = dataField,
                Caption = caption,
                DefaultWidth = defaultWidth,
                DefaultValues = defaultValues,
                FieldsList = fieldsList,
                BasicType = basicType,
                BasicTypeOther = basicTypeOther
            });
        }

        public void AddFixedCacheField(string dataField)
        {
            fixedCacheFields.Add(dataField);
        }

        public abstract IXWBaseInfoCacheDataProvider GetCacheDataProvider();
    }

    /// <summary>
    /// The registered base-information configs and column-permission provider of the application.
    /// </summary>
    public static class XWSettings
    {
        private static readonly Dictionary<string, XWBaseInfoConfig> configs = new Dictionary<string, XWBaseInfoConfig>();

        public static IXWColumnPermitProvider ColumnPermitProvider { get; set; }

        public static void RegisterProfileBaseInfo(string name, XWBaseInfoConfig config)
        {
            lock (configs)
            {
                configs[name] = config;
            }
        }

        public static XWBaseInfoConfig GetProfileBaseInfo(string name)
        {
            lock (configs)
            {
                XWBaseInfoConfig config;
                configs.TryGetValue(name, out config);
                return config;
            }
        }
    }

    /// <summary>
    /// The cached rows of one kind of base information, by key, brought up to date from the config's provider.
    /// </summary>
    public class XWBaseInfoCache
    {
        private readonly XWBaseInfoConfig config;
        private readonly Dictionary<string, IHashObject> records = new Dictionary<string, IHashObject>();
        private int maxVersion;

        public XWBaseInfoCache(XWBaseInfoConfig config)
        {
            this.config = config;
            Refresh();
        }

        /// <summary>
        /// Loads the rows changed since the highest version already held.
        /// </summary>
        public void Refresh()
        {
            IHashObjectList rows = config.GetCacheDataProvider().GetDelta(maxVersion);
            lock (records)
            {
                for (int i = 0; i < rows.Count; i++)
                {
                    IHashObject row = rows[i];
                    string key = row.GetValue<string>(config.KeyField, null);
                    if (key != null)
                    {
                        records[key] = row;
                    }
                    if (!string.IsNullOrEmpty(config.BaseInfoMaxVersionField))
                    {
                        int version = row.GetValue<int>(config.BaseInfoMaxVersionField, 0);
                        if (version > maxVersion)
                        {
                            maxVersion = version;
                        }
                    }
                }
            }
        }

        public IHashObject GetRecord(object key)
        {
            lock (records)
            {
                IHashObject record;
                records.TryGetValue(System.Convert.ToString(key), out record);
                return record;
            }
        }
    }

    /// <summary>
    /// The base-information caches of the registered configs, each loaded on first use.
    /// </summary>
    public class XWProfileCache
    {
        private static readonly XWProfileCache current = new XWProfileCache();
        private readonly Dictionary<string, XWBaseInfoCache> caches = new Dictionary<string, XWBaseInfoCache>();

        public static XWProfileCache Current { get { return current; } }

        public XWBaseInfoCache GetBaseInfoCache(string name)
        {
            string key = ConfigTools.CurrentDatabase + "|" + name;
            lock (caches)
            {
                XWBaseInfoCache cache;
                if (!caches.TryGetValue(key, out cache))
                {
                    XWBaseInfoConfig config = XWSettings.GetProfileBaseInfo(name);
                    if (config == null)
                    {
                        return null;
                    }
                    cache = new XWBaseInfoCache(config);
                    caches[key] = cache;
                }
                return cache;
            }
        }

        public void InvalidateBaseInfoCache(string name)
        {
            lock (caches)
            {
                caches.Remove(ConfigTools.CurrentDatabase + "|" + name);
            }
        }
    }
}
