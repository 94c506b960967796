using RalteVik.Updater.Operations;
using System;
using System.Collections.Generic;
using System.Net;

namespace RalteVik.Updater
{
    /// <summary>
    /// Represents an object that keeps the results of using <see cref="UpdateManager.CheckForUpdates"/> on the current session. By default, all result encodings
    /// are defined on class <see cref="UpdateCheckProcessStatus"/>. You can create an instance of this object manually or use
    /// <see cref="UpdateManager.CheckForUpdates"/> to retrieve it.
    /// </summary>
    public class UpdateStatus
    {
        /// <summary>
        /// Gets the status for the update check process returned when <see cref="UpdateManager.CheckForUpdates"/> is completed.
        /// </summary>
        /// <seealso cref="UpdateCheckProcessStatus"/>
        public UpdateCheckProcessStatus Status { get; protected set; }

        /// <summary>
        /// Gets the <see cref="HttpStatusCode"/> returned by client. If both checks failed, this property returns the
        /// <see cref="HttpStatusCode"/> from the last check.
        /// </summary>
        public HttpStatusCode HttpStatusCode { get; protected set; }

        /// <summary>
        /// Gets the <see cref="Exception"/> that ocurred while evaluating the update conditions or the already existing updates when
        /// <see cref="UpdateManager.CheckForUpdates"/> was called. This property is not <see langword="null"/> while
        /// the <see cref="Status"/> contains an error code.
        /// </summary>
        /// <seealso cref="UpdateCheckProcessStatus"/>
        public Exception ThrownException { get; protected set; }

        /// <summary>
        /// Gets a queue of <see cref="UpdateOperation"/> objects that are cued for next check or update.
        /// </summary>
        protected Queue<UpdateOperation> Operations { get; set; }

        /// <summary>
        /// Gets a boolean value indicating whether the update session require file changes.
        /// </summary>
        public bool NeedUpdate { get => TotalPendingOperations > 0; }

        /// <summary>
        /// Gets the total operations created on the update session.
        /// </summary>
        public int TotalOperations { get; protected set; }

        /// <summary>
        /// Gets the remaining operation before update application finishes.
        /// </summary>
        public int TotalPendingOperations { get => Operations.Count; }

        /// <summary>
        /// Gets the <see cref="VersionInfo"/> of the new version if available.
        /// </summary>
        public VersionInfo NewVersion { get; protected set; }

        #region Internal constructors

        internal UpdateStatus(
            UpdateCheckProcessStatus status, 
            HttpStatusCode httpStatusCode, 
            Exception thrownException, 
            Queue<UpdateOperation> operations,
            VersionInfo newVersion)
        {
            Status = status;
            HttpStatusCode = httpStatusCode;
            ThrownException = thrownException;
            Operations = operations ?? throw new ArgumentNullException(nameof(operations));
            TotalOperations = Operations.Count;
            NewVersion = newVersion;
        }
        #endregion

        /// <summary>
        /// Dequeues the next available operation and returns it. UpdateManager will use this call to get next operation to apply.
        /// </summary>
        protected internal virtual UpdateOperation DequeueOperation()
        {
            return Operations.Dequeue();
        }
    }
}
