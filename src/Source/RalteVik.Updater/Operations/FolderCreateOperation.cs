namespace RalteVik.Updater.Operations
{
    /// <summary>
    /// Represents an update operation to create a folder that the new version needs.
    /// </summary>
    public class FolderCreateOperation : UpdateOperation
    {
        protected string Folder;

        public FolderCreateOperation(UpdateManager manager, string folder) : base(manager)
        {
            Folder = folder;
        }

        public override bool CanApply => !string.IsNullOrWhiteSpace(Folder);

        public override void Apply()
        {
            UpdateManager.OperationCreateFolder(this, Folder);
            Finish();
        }
    }
}
