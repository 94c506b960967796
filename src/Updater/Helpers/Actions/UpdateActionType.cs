using System;

namespace RalteVik.Updater.Actions
{
    /// <summary>
    /// Types of the actions supported by the updater
    /// </summary>
    [Serializable]
    public enum UpdateActionType
    {
        ExecuteBAT,
        StartProcess,
        StopProcess,
        StartService,
        StopService,
        CreateFolder
    }
}
