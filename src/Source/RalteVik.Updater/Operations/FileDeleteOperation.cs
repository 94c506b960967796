namespace RalteVik.Updater.Operations
{
    /// <summary>
    /// Represents an update operation to delete a file that the new version marks for deletion.
    /// </summary>
    public class FileDeleteOperation : UpdateOperation
    {
        protected ApplicationFile File;

        public FileDeleteOperation(UpdateManager manager, ApplicationFile file) : base(manager)
        {
            File = file;
        }

        public override bool CanApply => File != null && !string.IsNullOrWhiteSpace(File.Path);

        public override void Apply()
        {
            if (UpdateManager.OperationDeleteFile(this, File.Path)) Finish();
        }
    }
}
