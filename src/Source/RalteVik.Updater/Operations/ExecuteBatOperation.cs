using System.Diagnostics;
using System.IO;
using System.Text;

namespace RalteVik.Updater.Operations
{
    /// <summary>
    /// Represents and update operation to execute a specified BAT script code from source, this kind of operation needs that action in manifest
    /// has value for key 'Value' to funtion.
    /// </summary>
    public class ExecuteBatOperation : UpdateOperation
    {
        protected string Script;
        protected bool Silent;
        protected bool Wait;

        public ExecuteBatOperation(UpdateManager manager, string script, bool silent, bool wait) : base(manager) 
        { 
            Script = script;
            Silent = silent;
            Wait = wait;
        }

        public override bool CanApply => !string.IsNullOrWhiteSpace(Script);

        public override void Apply()
        {
            var tempFile = Manager.FileSystemHelper.GetTemporaryFile();
            var batFile = tempFile + ".bat";
            File.WriteAllText(batFile, Script, Encoding.UTF8);
            var process = Process.Start(new ProcessStartInfo(batFile) 
            { 
                CreateNoWindow = Silent
            });
            if (Wait)
            {
                process.WaitForExit();
                File.Delete(batFile);
            }
            Finish();
        }
    }
}
