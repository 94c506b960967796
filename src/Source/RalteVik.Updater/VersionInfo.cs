/*
 * Holds a version's identifier, changelog URL and release time for UpdateStatus.NewVersion.
 */
using System;

namespace RalteVik.Updater
{

    public class VersionInfo
    {
        public string Identifier { get; set; }
        public string ChangelogUrl { get; set; }
        public DateTime ReleaseTime { get; set; }
    }
}
