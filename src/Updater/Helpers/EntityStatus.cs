using System;

namespace RalteVik.Updater
{
    /// <summary>
    /// Describes the entity status
    /// </summary>
    [Serializable]
    public enum EntityStatus
    {

        /// <summary>
        /// No status
        /// </summary>
        None,

        /// <summary>
        /// Added to the server and not installed on the client
        /// </summary>
        Added,

        /// <summary>
        /// Deleted from the server and not installed on the client
        /// </summary>
        Deleted,

        /// <summary>
        /// Modified on the server and not installed on the client
        /// </summary>
        Modified
    }
}
