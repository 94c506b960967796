namespace RalteVik.Updater.Operations
{
    /// <summary>
    /// Represents an update operation to delete a folder, with all its contents, that the new version marks for deletion.
    /// </summary>
    public class FolderDeleteOperation : UpdateOperation
    {
        protected string Folder;

        public FolderDeleteOperation(UpdateManager manager, string folder) : base(manager)
        {
            Folder = folder;
        }

        public override bool CanApply => !string.IsNullOrWhiteSpace(Folder);

        public override void Apply()
        {
            if (UpdateManager.OperationDeleteFolder(this, Folder)) Finish();
        }
    }
}
