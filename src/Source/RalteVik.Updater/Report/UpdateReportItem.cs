/*
 * Records one operation's outcome, exception and timing for an UpdateReport.
 */
using RalteVik.Updater.Operations;
using System;

namespace RalteVik.Updater.Report
{
    public class UpdateReportItem
    {
        /// <summary>
        /// Unknown is the default and counts as a failure in UpdateReport.SuccessfulUpdate.
        /// </summary>
        public UpdateReportItemStatus Status { get; set; } = UpdateReportItemStatus.Unknown;
        public UpdateOperation RelatedOperation { get; set; }
        public Exception RelatedException { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
    }
}
