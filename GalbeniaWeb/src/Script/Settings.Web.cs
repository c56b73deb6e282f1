using Galbenia.Web.Common;

namespace Galbenia.Web.Script
{
    /// <summary>
    /// The settings the log module fills at start.
    /// </summary>
    public static partial class Settings
    {
        public static ClientSpeedLogger ClientSpeedLogger { get; set; }

        public static ClientInfoLogger ClientInfoLogger { get; set; }
    }
}

namespace Galbenia.Web.Script
{
    /// <summary>
    /// Supplies the data of one named client cache (registered at application start).
    /// </summary>
    public interface IClientCacheProvider
    {
        object GetData();
    }
}
