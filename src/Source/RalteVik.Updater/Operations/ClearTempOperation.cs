using RalteVik.Updater.Report;

namespace RalteVik.Updater.Operations
{
    /// <summary>
    /// Represents an operation created to clear all downloaded files after update process has finished.
    /// </summary>
    public class ClearTempOperation : UpdateOperation
    {
        public ClearTempOperation(UpdateManager manager) : base(manager) { }
        public override bool CanApply => Manager.FileSystemHelper.CanClearTempFolder;

        public override void Apply()
        {
            UpdateManager.OperationClearTemp(this);
            Finish();
        }
    }
}
