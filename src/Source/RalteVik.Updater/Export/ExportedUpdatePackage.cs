using RalteVik.Updater.Actions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalteVik.Updater.Export
{
    /// <summary>
    /// Represents the version.json document of a version published in an update channel.
    /// </summary>
    public class ExportedUpdatePackage
    {
        public string Version { get; set; }
        public string ChangelogUrl { get; set; }
        public DateTime ReleaseTime { get; set; }
        public List<UpdateAction> Actions { get; set; } = new List<UpdateAction>();
        public List<ExportedUpdateApplicationFolder> Folders { get; set; } = new List<ExportedUpdateApplicationFolder>();
        public List<ExportedUpdateApplicationFile> Files { get; set; } = new List<ExportedUpdateApplicationFile>();

        /// <summary>
        /// Gets the actions of the package that run at the specified time.
        /// </summary>
        public IEnumerable<UpdateAction> GetActionsFor(UpdateActionRunTime runTime)
        {
            return Actions.Where(action => action.RunTime == runTime);
        }
    }
}
