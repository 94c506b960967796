using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace RalteVik.Updater.Export
{
    /// <summary>
    /// Represents the project.json document of an application: its name, update channels and update settings.
    /// </summary>
    public class ExportedProjectData
    {
        public string ApplicationName { get; set; }
        public bool CheckFileLocking { get; set; } = true;
        public ExportedConnectionSettings ConnectionSettings { get; set; }
        public List<UpdateChannel> UpdateChannels { get; set; } = new List<UpdateChannel>();
        public bool ShowChannelSelect { get; set; }
        public HashAlgorithms HashAlgorithm { get; set; } = HashAlgorithms.SHA256;

        /// <summary>
        /// Gets the update channel with the specified name, or the first channel of the project when none has it.
        /// </summary>
        /// <param name="name">The name of the channel.</param>
        public UpdateChannel GetUpdateChannelByName(string name)
        {
            return UpdateChannels.FirstOrDefault(channel => string.Equals(channel.Name, name, StringComparison.OrdinalIgnoreCase))
                ?? UpdateChannels.FirstOrDefault();
        }

        /// <summary>
        /// Creates the <see cref="System.Security.Cryptography.HashAlgorithm"/> that the project uses to compare files.
        /// </summary>
        public HashAlgorithm GetHashAlgorithmInstance()
        {
            switch (HashAlgorithm)
            {
                case HashAlgorithms.MD5:
                    return MD5.Create();
                case HashAlgorithms.SHA1:
                    return SHA1.Create();
                case HashAlgorithms.SHA512:
                    return SHA512.Create();
                case HashAlgorithms.RIPEMD160:
                    return RIPEMD160.Create();
                case HashAlgorithms.CRC32:
                    return new Crc32();
                default:
                    return SHA256.Create();
            }
        }
    }
}
