namespace RalteVik.Updater
{
    /// <summary>
    /// Represents a pointer to an update server. The URL is the folder that holds updates.json.
    /// </summary>
    public class UpdateChannel
    {
        public string Name { get; set; }
        public string URL { get; set; }
    }
}
