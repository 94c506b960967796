namespace RalteVik.Updater.Export
{
    /// <summary>
    /// Represents a folder of the application in an update package. The path is relative to the application folder.
    /// </summary>
    public class ExportedUpdateApplicationFolder
    {
        public string Path { get; set; }
        public EntityAction Action { get; set; }
    }
}
