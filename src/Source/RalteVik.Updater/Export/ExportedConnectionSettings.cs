using System.Net.Cache;

namespace RalteVik.Updater.Export
{
    /// <summary>
    /// Represents the connection settings of a project: cache policy and proxy.
    /// </summary>
    public class ExportedConnectionSettings
    {
        public RequestCacheLevel CachePolicy { get; set; } = RequestCacheLevel.BypassCache;
        public string ProxyHost { get; set; }
        public string ProxyPort { get; set; }
        public string ProxyUsername { get; set; }
        public string ProxyPassword { get; set; }
    }
}
