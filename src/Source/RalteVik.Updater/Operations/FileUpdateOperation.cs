using System;

namespace RalteVik.Updater.Operations
{
    /// <summary>
    /// Represents an update operation to replace an existing file whose hash differs from the new version's one.
    /// </summary>
    public class FileUpdateOperation : FileDownloadOperation
    {
        public FileUpdateOperation(UpdateManager manager, ApplicationFile file, Uri url) : base(manager, file.Path, url) { }
    }
}
