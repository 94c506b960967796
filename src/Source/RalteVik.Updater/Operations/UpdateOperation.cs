using RalteVik.Updater.Report;
using System;
using System.ComponentModel;
using System.Net;

namespace RalteVik.Updater.Operations
{
    /// <summary>
    /// Represents the base of every operation applied by the <see cref="Updater.UpdateManager"/> while updating the application.
    /// </summary>
    public abstract class UpdateOperation : IApplyable, IFinishable
    {
        /// <summary>
        /// Gets the <see cref="Updater.UpdateManager"/> that applies this operation.
        /// </summary>
        public UpdateManager UpdateManager { get; protected set; }

        /// <summary>
        /// Gets or sets the text shown while this operation is applied.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets the name of the file or folder related to this operation.
        /// </summary>
        public string RelatedEntityName { get; set; }

        /// <summary>
        /// Gets the <see cref="UpdateReportItem"/> that reports the result of this operation.
        /// </summary>
        public UpdateReportItem ReportItem { get; protected set; }

        public abstract bool CanApply { get; }

        protected UpdateOperation(UpdateManager manager)
        {
            UpdateManager = manager ?? throw new ArgumentNullException(nameof(manager));
            ReportItem = new UpdateReportItem { RelatedOperation = this };
        }

        public abstract void Apply();

        /// <summary>
        /// Finishes this operation, so the <see cref="Updater.UpdateManager"/> registers its report item and advances to the next one.
        /// </summary>
        public virtual void Finish()
        {
            UpdateManager.OnOperationFinished();
        }

        /// <summary>
        /// Called by the <see cref="Updater.UpdateManager"/> when a download started by this operation completes successfully.
        /// </summary>
        /// <param name="e">Event args with information about the download.</param>
        public virtual void OnDownloadCompleted(AsyncCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Called by the <see cref="Updater.UpdateManager"/> when a download started by this operation changes its progress.
        /// </summary>
        /// <param name="e">Event args with information about the download.</param>
        public virtual void OnDownloadProgressChanged(DownloadProgressChangedEventArgs e)
        {
        }
    }
}
