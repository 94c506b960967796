namespace RalteVik.Updater.Report
{
    /// <summary>
    /// Status of the update report item
    /// </summary>
    public enum UpdateReportItemStatus
    {
        /// <summary>
        /// Unknown item, not installed by the updater installation manager
        /// </summary>
        Unknown,

        /// <summary>
        /// Entity not processed by the updater installation manager
        /// </summary>
        Failed,

        /// <summary>
        /// Entity ignored by the updater installation manager
        /// </summary>
        Ignored,

        /// <summary>
        /// Entity installed successfully by the updater installation manager
        /// </summary>
        Success
    }
}
