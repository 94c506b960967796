using System;

namespace RalteVik.Updater.Actions
{
    /// <summary>
    /// Run time of the action (before and after update)
    /// </summary>
    [Serializable]
    public enum UpdateActionRunTime
    {
        BeforeUpdate,
        AfterUpdate
    }
}
