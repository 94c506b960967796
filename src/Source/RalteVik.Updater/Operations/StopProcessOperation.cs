using System;
using System.Diagnostics;
using System.IO;

namespace RalteVik.Updater.Operations
{
    /// <summary>
    /// Represents an update process to KILL an application or process. The full os path to the executable must be
    /// supplied to iterate this operation successfully.
    /// </summary>
    public class StopProcessOperation : UpdateOperation
    {
        protected string Path;
        protected bool Wait;

        public StopProcessOperation(UpdateManager manager, string path, bool wait) : base(manager) 
        { 
            Path = path;
            Wait = wait;
        }

        public override bool CanApply => !string.IsNullOrWhiteSpace(Path) && File.Exists(Path);

        public override void Apply()
        {
            Process[] running = Process.GetProcesses();
            foreach (var process in running)
            {
                string fileName;
                try { fileName = process.MainModule.FileName; }
                catch { continue; }
                if (string.Equals(fileName, Path, StringComparison.OrdinalIgnoreCase))
                {
                    process.Kill();
                    if (Wait) process.WaitForExit();
                }
            }
            Finish();
        }
    }
}
