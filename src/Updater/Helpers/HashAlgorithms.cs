using System.Collections.Generic;

namespace RalteVik.Updater
{
    /// <summary>
    /// List of hash algorithms supported by the updater
    /// </summary>
    public enum HashAlgorithms
    {
        MD5,
        SHA1,
        SHA256,
        SHA512,
        RIPEMD160,
        CRC32
    }
}
