namespace RalteVik.Updater
{
    /// <summary>
    /// Represents a folder found in the application folder.
    /// </summary>
    public class ApplicationFolder
    {
        public string Path { get; }

        public ApplicationFolder(string path)
        {
            Path = path;
        }
    }
}
