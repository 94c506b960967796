using System;

namespace RalteVik.Updater
{
    /// <summary>
    /// The action with the file/folder
    /// </summary>
    [Serializable]
    public enum EntityAction
    {
        /// <summary>
        /// Ignore the action
        /// </summary>
        Ignore,

        /// <summary>
        /// Create or update file/folder to the associated entity
        /// </summary>
        Update,

        /// <summary>
        /// Delete the file/folder to the associated entity
        /// </summary>
        Delete
    }
}
