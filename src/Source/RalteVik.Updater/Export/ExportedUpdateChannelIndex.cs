namespace RalteVik.Updater.Export
{
    /// <summary>
    /// Represents the updates.json document of an update channel.
    /// </summary>
    public class ExportedUpdateChannelIndex
    {
        public string LatestVersion { get; set; }
    }
}
