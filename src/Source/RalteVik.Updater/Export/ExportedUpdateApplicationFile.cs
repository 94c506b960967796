namespace RalteVik.Updater.Export
{
    /// <summary>
    /// Represents a file of the application in an update package. The path is relative to the root path and the identifier
    /// is the name of the file in the data folder of the version.
    /// </summary>
    public class ExportedUpdateApplicationFile
    {
        public string Path { get; set; }
        public string Identifier { get; set; }
        public string Hash { get; set; }
        public EntityAction Action { get; set; }
        public EntityRootPath RootPath { get; set; }
        public EntityFlags Flags { get; set; }

        public bool OnlyUpdateIfExists => Flags.HasFlag(EntityFlags.OnlyUpdateIfExists);
        public bool OnlyUpdateIfNotReadOnly => Flags.HasFlag(EntityFlags.OnlyUpdateIfNotReadOnly);
        public bool OnlyUpdateIfNotHidden => Flags.HasFlag(EntityFlags.OnlyUpdateIfNotHidden);
    }
}
