using System;

namespace RalteVik.Updater
{
    /// <summary>
    /// Defines specific flags to the entity
    /// </summary>
    [Serializable]
    [Flags]
    public enum EntityFlags
    {
        /// <summary>
        /// No flag is set
        /// </summary>
        None = 0,

        /// <summary>
        /// Flag to only update the file if exists in the folder
        /// </summary>
        OnlyUpdateIfExists = 1,

        /// <summary>
        /// Flag to only update the file if not readonly
        /// </summary>
        OnlyUpdateIfNotReadOnly = 2,

        /// <summary>
        /// Flag to only update the file if not hidden
        /// </summary>
        OnlyUpdateIfNotHidden = 4
    }
}
