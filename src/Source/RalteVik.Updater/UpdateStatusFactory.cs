/*
 * Builds an UpdateStatus step by step. Callers set the status, HTTP code, exception and version,
 * and they queue operations, either one at a time or by translating manifest actions. Build then
 * hands all of that to the UpdateStatus constructor. The factory keeps one queue for its whole
 * life, and Build passes that same queue instead of a copy. Because of this, operations queued or
 * cleared after Build also change the pending count of the status that was returned.
 */
using RalteVik.Updater.Actions;
using RalteVik.Updater.Operations;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace RalteVik.Updater
{
    public class UpdateStatusFactory
    {
        #region Constructors

        /// <summary>
        /// UnknownError is the result unless a caller sets another status, so a factory built
        /// without any SetStatus call reports an error.
        /// </summary>
        public UpdateStatusFactory()
        {
            Status = UpdateCheckProcessStatus.UnknownError;
            Operations = new Queue<UpdateOperation>();
        }
        #endregion

        #region Private properties

        private UpdateCheckProcessStatus Status;
        private HttpStatusCode HttpStatusCode;
        private Exception ThrownException;
        private Queue<UpdateOperation> Operations;
        private VersionInfo VersionInfo;
        #endregion

        #region Public methods

        /// <summary>
        /// TotalOperations in the new status is fixed to the queue length at this moment, while
        /// TotalPendingOperations keeps following the shared queue.
        /// </summary>
        public virtual UpdateStatus Build()
        {
            return new UpdateStatus(Status, HttpStatusCode, ThrownException, Operations, VersionInfo);
        }
        public virtual void SetStatus(UpdateCheckProcessStatus status)
        {
            Status = status;
        }
        /// <summary>
        /// The status and the exception are set together so that an error code comes with its
        /// cause. The one-argument overload leaves any earlier exception in place.
        /// </summary>
        public virtual void SetStatus(UpdateCheckProcessStatus status, Exception thrownException)
        {
            SetStatus(status);
            ThrownException = thrownException;
        }
        public virtual void SetHttpStatusCode(HttpStatusCode httpStatusCode)
        {
            HttpStatusCode = httpStatusCode;
        }
        public virtual void SetVersionInfo(VersionInfo versionInfo)
        {
            VersionInfo = versionInfo;
        }
        public virtual void EnqueueOperation(UpdateOperation operation)
        {
            Operations.Enqueue(operation);
        }
        /// <summary>
        /// Turns each manifest action into an operation, keeping manifest order, and copies the
        /// action's Label onto it. An action is skipped when its Value is not a non-blank string.
        /// Action types without a case below produce no operation.
        /// </summary>
        public virtual void EnqueueActions(UpdateManager manager, IEnumerable<UpdateAction> actions)
        {
            foreach (UpdateAction action in actions)
            {
                switch (action.Type)
                {
                    case UpdateActionType.ExecuteBAT:
                        // For ExecuteBAT, the Value is the script text itself and is not a path,
                        // so it is not combined with the application directory.
                        if (action.Value is string scriptValue && !string.IsNullOrWhiteSpace(scriptValue))
                        {
                            EnqueueOperation(new ExecuteBatOperation(
                                manager,
                                scriptValue,
                                action.GetProperty("Silent", true),
                                action.GetProperty("Wait", true))
                            { Label = action.Label });
                        }
                        break;
                    case UpdateActionType.StartProcess:
                        if (action.Value is string processValue && !string.IsNullOrWhiteSpace(processValue))
                        {
                            // A relative Value is resolved against the application directory, so a
                            // value of "bin\tool.exe" under "C:\App" becomes
                            // "C:\App\bin\tool.exe". A rooted Value is kept as it is by
                            // Path.Combine.
                            EnqueueOperation(new StartProcessOperation(
                                manager,
                                Path.Combine(manager.ApplicationDirectory, processValue),
                                action.GetProperty("Silent", true),
                                action.GetProperty("Wait", true))
                            { Label = action.Label });
                        }
                        break;
                    case UpdateActionType.StopProcess:
                        if (action.Value is string stopProcessValue && !string.IsNullOrWhiteSpace(stopProcessValue))
                        {
                            // The same resolved path is later compared, ignoring case, with each
                            // running process's main module file name.
                            EnqueueOperation(new StopProcessOperation(
                                manager,
                                Path.Combine(manager.ApplicationDirectory, stopProcessValue),
                                action.GetProperty("Wait", true))
                            { Label = action.Label });
                        }
                        break;
                    case UpdateActionType.StartService:
                        if (action.Value is string serviceValue && !string.IsNullOrWhiteSpace(serviceValue))
                        {
                            // Service names are passed through unchanged, because they are not
                            // file paths.
                            EnqueueOperation(new StartServiceOperation(
                                manager,
                                serviceValue,
                                action.GetProperty("Wait", true))
                            { Label = action.Label });
                        }
                        break;
                    case UpdateActionType.StopService:
                        if (action.Value is string stopServiceValue && !string.IsNullOrWhiteSpace(stopServiceValue))
                        {
                            EnqueueOperation(new StopServiceOperation(
                                manager,
                                stopServiceValue,
                                action.GetProperty("Wait", true))
                            { Label = action.Label });
                        }
                        break;
                    case UpdateActionType.CreateFolder:
                        if (action.Value is string folderValue && !string.IsNullOrWhiteSpace(folderValue))
                        {
                            // Folder paths are resolved in the same way as process paths, relative
                            // to the application directory.
                            EnqueueOperation(new FolderCreateOperation(
                                manager,
                                Path.Combine(manager.ApplicationDirectory, folderValue))
                            { Label = action.Label });
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Because Build shares this queue, clearing it also empties the pending operations of any
        /// status already built.
        /// </summary>
        public virtual void ClearQueue()
        {
            Operations.Clear();
        }
        #endregion
    }
}
