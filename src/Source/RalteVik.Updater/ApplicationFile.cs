namespace RalteVik.Updater
{
    /// <summary>
    /// Represents a file found in the application folder, with the hash computed by the <see cref="UpdateManager"/>.
    /// </summary>
    public class ApplicationFile
    {
        public string Path { get; }
        public string Hash { get; }

        public ApplicationFile(string path, string hash)
        {
            Path = path;
            Hash = hash;
        }
    }
}
