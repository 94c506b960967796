using System.Net;
using System.Net.Cache;

namespace RalteVik.Updater
{
    public class UpdateManagerSettings
    {
        /// <summary>
        /// Gets or sets whether an update process has to check if a file is locked before overwritting an existing one.
        /// </summary>
        public bool CheckFileLocking { get; set; } = true;

        /// <summary>
        /// Gets or sets the <see cref="IWebProxy"/> used by this application to download updates.
        /// </summary>
        public IWebProxy WebProxy { get; set; } = null;

        /// <summary>
        /// Gets or sets the <see cref="RequestCachePolicy"/> used by this <see cref="UpdateManager"/>. This object is passed to <see cref="WebClient"/> and downloads
        /// can be asynchronous. By default the value is set to <see cref="RequestCacheLevel.BypassCache"/> because it's recommended
        /// to avoid using cache.
        /// </summary>
        public RequestCachePolicy CachePolicy { get; set; } = new RequestCachePolicy(RequestCacheLevel.BypassCache);
    }
}
