using RalteVik.Updater.Report;
using System;
using System.ComponentModel;

namespace RalteVik.Updater.Operations
{
    /// <summary>
    /// Represents an update operation to download a file that the new version adds. The file is downloaded to a temporary
    /// file and moved to its place when the download completes.
    /// </summary>
    public class FileDownloadOperation : UpdateOperation
    {
        protected string FilePath;
        protected Uri Url;
        protected string TemporaryFile;
        private readonly object TemporaryFileLock = new object();

        public FileDownloadOperation(UpdateManager manager, string filePath, Uri url) : base(manager)
        {
            FilePath = filePath;
            Url = url;
        }

        public override bool CanApply => !string.IsNullOrWhiteSpace(FilePath) && Url != null;

        public override void Apply()
        {
            // Without a synchronization context the download can complete before OperationDownloadFile returns.
            lock (TemporaryFileLock) TemporaryFile = UpdateManager.OperationDownloadFile(this, Url, FilePath);

            // The download could not start: a failure goes to the report, a locked file waits for the user.
            if (string.IsNullOrEmpty(TemporaryFile) && ReportItem.Status == UpdateReportItemStatus.Failed) Finish();
        }

        public override void OnDownloadCompleted(AsyncCompletedEventArgs e)
        {
            string temporaryFile;
            lock (TemporaryFileLock) temporaryFile = TemporaryFile;
            if (UpdateManager.OperationReplaceFile(this, FilePath, temporaryFile)) Finish();
        }
    }
}
