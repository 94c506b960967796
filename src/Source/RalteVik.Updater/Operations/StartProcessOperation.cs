using System.Diagnostics;
using System.IO;

namespace RalteVik.Updater.Operations
{
    /// <summary>
    /// Represents an update process to start an application or process. The full os path to the executable must be
    /// supplied to iterate this operation successfully.
    /// </summary>
    public class StartProcessOperation : UpdateOperation
    {
        protected string Path;
        protected bool Silent;
        protected bool Wait;

        public StartProcessOperation(UpdateManager manager, string path, bool silent, bool wait) : base(manager) 
        { 
            Path = path;
            Silent = silent;
            Wait = wait;
        }

        public override bool CanApply => !string.IsNullOrWhiteSpace(Path) && File.Exists(Path);

        public override void Apply()
        {
            var process = Process.Start(new ProcessStartInfo(Path)
            {
                CreateNoWindow = Silent
            });
            if (Wait) process.WaitForExit();
            Finish();
        }
    }
}
