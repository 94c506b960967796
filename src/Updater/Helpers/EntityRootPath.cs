namespace RalteVik.Updater
{
    /// <summary>
    /// Root path when itens will be installed
    /// </summary>
    public enum EntityRootPath
    {
        /// <summary>
        /// Use the current application directory
        /// </summary>
        AppDirectory,

        /// <summary>
        /// Use the "RelativePath" as a complete path
        /// </summary>
        LiteralPath,

        /// <summary>
        /// Use the special folder "USERPROFILE"
        /// </summary>
        UserFolder,

        /// <summary>
        /// Use the special folder "USERPROFILE\temp"
        /// </summary>
        UserTempFolder,

        /// <summary>
        /// Use the special folder "USERPROFILE\Documents"
        /// </summary>
        UserDocuments,

        /// <summary>
        /// Use the special folder "USERPROFILE\Music"
        /// </summary>
        UserMusics,

        /// <summary>
        /// Use the special folder "USERPROFILE\Images"
        /// </summary>
        UserImages,

        /// <summary>
        /// Use the special folder "USERPROFILE\Desktop"
        /// </summary>
        UserDesktop,

        /// <summary>
        /// Use the special folder "Windows"
        /// </summary>
        WindowsFolder,

        /// <summary>
        /// Use the special folder "Program Files"
        /// </summary>
        ProgramFiles,

        /// <summary>
        /// Use the special folder "Program Files (x86)"
        /// </summary>
        ProgramFilesX86,

        StartMenu,

        /// <summary>
        /// Use the special folder "AppData"
        /// </summary>
        AppData,

        LocalAppData
    }
}
