using RalteVik.Updater.Actions;
using RalteVik.Updater.Export;
using RalteVik.Updater.Operations;
using RalteVik.Updater.Report;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Cache;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

using static RalteVik.Updater.Manager.FileSystemHelper;

namespace RalteVik.Updater
{
    public class UpdateManager : IDisposable
    {
        /// <summary>
        /// Gets the full path of the directory used by the application. Updates are applied on this directory as default
        /// operation. The value is obtained on constructor from a parameter or uses <see cref="Environment.CurrentDirectory"/>
        /// as default. Setting the directory is permanent and requires to update channel,
        /// </summary>
        public string ApplicationDirectory { get; protected set; }

        /// <summary>
        /// Gets the <see cref="DirectoryInfo"/> object asociated to <see cref="ApplicationDirectory"/>.
        /// </summary>
        public DirectoryInfo ApplicationDirectoryInfo { get; protected set; }

        /// <summary>
        /// Gets the dictionary containing the files verified on the latest version. The keys are the fixed relative path for each file.
        /// </summary>
        protected Dictionary<string, ApplicationFile> ApplicationFiles { get; set; }

        /// <summary>
        /// Gets the dictionary containing the folders verified on the latest version. The keys are the fixed relative path for each folder.
        /// </summary>
        protected Dictionary<string, ApplicationFolder> ApplicationFolders { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="UpdateChannel"/> used by this instance. Channels are pointers to update servers and
        /// are mutable during the lifetime of this <see cref="UpdateManager"/> object instance.
        /// </summary>
        public UpdateChannel Channel { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="HashAlgorithm"/> used to verify the files of the application. You can set this property to other
        /// algorithm that implements <see cref="HashAlgorithm"/>. Custom algorithms must be implement by the library interface to get
        /// results from <see cref="GetFileHash(string)"/>.
        /// </summary>
        public HashAlgorithm HashAlgorithm { get; set; }

        /// <summary>
        /// Get or sets the <see cref="UpdateManagerSettings"/> asociated to <see cref="UpdateManager"/>. Use this object to change
        /// this instance behavior.
        /// </summary>
        public UpdateManagerSettings Settings { get; } = new UpdateManagerSettings();

        /// <summary>
        /// Gets or sets the <see cref="HttpClient"/> instance used to get updates.json from servers. If null, the library creates
        /// the object on the next call to <see cref="CheckForUpdates"/> and keeps it for later calls.
        /// </summary>
        protected HttpClient HttpClient { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="WebClient"/> instance used to download files. If null, the library creates the object
        /// on the next call to <see cref="OperationDownloadFile"/> and keeps it for later downloads.
        /// </summary>
        protected WebClient WebClient { get; set; }

        /// <summary>
        /// Gets a value indicating whether this <see cref="UpdateManager"/> object instance has been disposed.
        /// </summary>
        public bool IsDisposed { get; protected set; }

        /// <summary>
        /// Gets a value indicating whether this <see cref="UpdateManager"/> is applying updates to the application.
        /// </summary>
        public bool IsUpdating { get; protected set; }

        /// <summary>
        /// Gets the <see cref="UpdateReport"/> generated in Begin Update.
        /// </summary>
        protected internal UpdateReport UpdateReport { get; set; }

        /// <summary>
        /// Gets the <see cref="UpdateStatus"/> that stores the news about updates in the application.
        /// </summary>
        public UpdateStatus UpdateStatus { get; protected internal set; }

        /// <summary>
        /// Gets the active <see cref="UpdateOperation"/> used for a single update or overwrite action.
        /// </summary>
        protected internal UpdateOperation ActiveOperation { get; set; }

        /// <summary>
        /// Creates a new instance of the <see cref="UpdateManager"/> class using the specified channel and the current directory as the 
        /// application to update. Uses <see cref="SHA256"/> as default <see cref="HashAlgorithm"/>.
        /// </summary>
        /// <param name="channel">The update channel used by this instance.</param>
        public UpdateManager(UpdateChannel channel)
            : this(channel, Environment.CurrentDirectory)
        { }

        /// <summary>
        /// Creates a new instance of the <see cref="UpdateManager"/> class using the specified channel and directory.  Uses
        /// <see cref="SHA256"/> as default <see cref="HashAlgorithm"/>. Generally this is equivalent to
        /// <see cref="UpdateManager.UpdateManager(UpdateChannel)"/> constructor without <paramref name="applicationDirectory"/>.
        /// </summary>
        /// <param name="channel">The update channel used by this instance.</param>
        /// <param name="applicationDirectory">The directory to validate.</param>
        public UpdateManager(UpdateChannel channel, string applicationDirectory)
            : this(channel, applicationDirectory, SHA256.Create())
        { }

        /// <summary>
        /// Creates a new instance of the <see cref="UpdateManager"/> class using specified channel, directory and hash algorithm class.
        /// </summary>
        /// <param name="channel">The update channel used by this instance.</param>
        /// <param name="applicationDirectory">The directory to validate.</param>
        public UpdateManager(UpdateChannel channel, string applicationDirectory, HashAlgorithm hashAlgorithm)
        {
            Channel = channel ?? throw new ArgumentNullException(nameof(channel));
            ApplicationDirectory = applicationDirectory;
            // A null directory throws here, because the DirectoryInfo constructor rejects null.
            ApplicationDirectoryInfo = new DirectoryInfo(applicationDirectory);
            // Keys ignore case, so "Bin/A.dll" and "bin/a.dll" refer to the same entry.
            ApplicationFiles = new Dictionary<string, ApplicationFile>(StringComparer.InvariantCultureIgnoreCase);
            ApplicationFolders = new Dictionary<string, ApplicationFolder>(StringComparer.InvariantCultureIgnoreCase);
            HashAlgorithm = hashAlgorithm ?? throw new ArgumentNullException(nameof(hashAlgorithm));
        }

        /// <summary>
        /// Computes the hash of the specified file with the <see cref="HashAlgorithm"/> specified.
        /// </summary>
        /// <param name="filename">The full path for the file.</param>
        /// <returns>The hash of the file.</returns>
        public virtual string GetFileHash(string filename)
        {
            // After Dispose, HashAlgorithm is null, so this check comes first.
            if (IsDisposed) throw new ObjectDisposedException(nameof(UpdateManager));
            using (FileStream stream = File.OpenRead(filename))
            {
                byte[] hash = HashAlgorithm.ComputeHash(stream);
                StringBuilder builder = new StringBuilder();
                for (int i = 0; i < hash.Length; i++)
                {
                    // "x2" writes each byte as two lowercase hex digits, so SHA-256 gives 64
                    // characters. The hash comparison below is an exact string match, so exported
                    // hashes must use the same lowercase hex form.
                    builder.Append(hash[i].ToString("x2"));
                }
                return builder.ToString();
            }
        }

        /// <summary>
        /// Computes the relative path of the specified file.
        /// </summary>
        /// <param name="filename">The full path of the file.</param>
        /// <returns>The relative path of the file.</returns>
        public virtual string GetRelativePath(string filename)
        {
            FileInfo info = new FileInfo(filename);
            // The separator is appended so a sibling such as "C:\AppData\x" does not match the
            // base "C:\App". For example, "C:\App\bin\a.dll" becomes "bin\a.dll". The match is
            // case-sensitive; a path outside the base, or cased differently, is returned absolute.
            string baseDirectory = ApplicationDirectoryInfo.FullName.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string absFileName = info.FullName;
            return absFileName.StartsWith(baseDirectory) ? absFileName.Substring(baseDirectory.Length) : absFileName;
        }

        /// <summary>
        /// Checks if there are updates available for the application folder. All updates are determined
        /// by the list returned by the server as set of objects. The application needs the <see cref="HttpClient"/> or a derived class
        /// to fetch the servers list. The asynchronous call to this method generates a <see cref="UpdateStatus"/> object that might
        /// handle all the resulting actions.
        /// </summary>
        /// <returns><see cref="UpdateStatus"/> object that might handle all the resulting actions.</returns>
        public async Task<UpdateStatus> CheckForUpdates()
        {
            if (IsDisposed) throw new ObjectDisposedException(nameof(UpdateManager));
            UpdateStatusFactory update = new UpdateStatusFactory();
            try
            {
                // The client is created on first use and reused by later checks until Dispose.
                if (HttpClient == null) HttpClient = new HttpClient();
                // Both dictionaries are rebuilt on every check, so they only ever describe the
                // latest version.
                ApplicationFiles.Clear();
                ApplicationFolders.Clear();

                Uri channelUri = new Uri(Channel.URL);
                // Uri resolution replaces the last path segment unless the base ends with a slash.
                // A channel URL ending in "/app/" yields "/app/updates.json", but one ending in
                // "/app" yields "/updates.json", so channel URLs need the trailing slash.
                Uri channelIndexUri = new Uri(channelUri, "updates.json");

                HttpResponseMessage response = await HttpClient.GetAsync(channelIndexUri);
                if (response.IsSuccessStatusCode)
                {
                    update.SetHttpStatusCode(response.StatusCode);

                    ExportedUpdateChannelIndex channelIndex = JsonConvert.DeserializeObject<ExportedUpdateChannelIndex>(await response.Content.ReadAsStringAsync());

                    // The trailing slash makes the version folder the base for what follows. A
                    // LatestVersion of "1.2" gives "1.2/version.json" and "1.2/data/<Identifier>";
                    // without it, "1.2" would be replaced by the next segment.
                    Uri versionUri = new Uri(channelUri, $"{channelIndex.LatestVersion}/");
                    Uri versionJsonUri = new Uri(versionUri, "version.json");

                    response = await HttpClient.GetAsync(versionJsonUri);
                    if (response.IsSuccessStatusCode)
                    {
                        update.SetHttpStatusCode(response.StatusCode);

                        ExportedUpdatePackage package = JsonConvert.DeserializeObject<ExportedUpdatePackage>(await response.Content.ReadAsStringAsync());
                        update.SetVersionInfo(new VersionInfo
                        {
                            Identifier = package.Version,
                            ChangelogUrl = package.ChangelogUrl,
                            ReleaseTime = package.ReleaseTime
                        });

                        // Packages may leave Actions null or empty; only BeforeUpdate actions are
                        // queued at this point.
                        if (package.Actions != null && package.Actions.Count > 0)
                        {
                            update.EnqueueActions(this, package.GetActionsFor(UpdateActionRunTime.BeforeUpdate));
                        }

                        Uri versionDataUri = new Uri(versionUri, "data/");
                        bool hasModifications = false;

                        // Check known folders to create or maintain.
                        foreach (ExportedUpdateApplicationFolder exportedFolder in package.Folders)
                        {
                            // Ignored entries are neither recorded nor passed to the hook.
                            if (exportedFolder.Action == EntityAction.Ignore) continue;
                            OnBeforeCheckFolder(exportedFolder);

                            string folderPath = Path.Combine(ApplicationDirectory, exportedFolder.Path);
                            // An existing folder is recorded even when marked Delete; its deletion
                            // is queued only in the final pass.
                            if (Directory.Exists(folderPath))
                            {
                                ApplicationFolder appFolder = new ApplicationFolder(folderPath);
                                ApplicationFolders.Add(exportedFolder.Path, appFolder);
                            }
                            else if (exportedFolder.Action == EntityAction.Update)
                            {
                                // If the folder does not exist, we need to create it.
                                hasModifications = true;
                                update.EnqueueOperation(new FolderCreateOperation(this, folderPath) { RelatedEntityName = exportedFolder.Path });
                            }
                        }

                        // Check known files to check content or delete.
                        foreach (ExportedUpdateApplicationFile exportedFile in package.Files)
                        {
                            if (exportedFile.Action == EntityAction.Ignore) continue;
                            // Files resolve against their own root, while folders always use
                            // ApplicationDirectory. GetFullPath normalizes the result. An unknown
                            // root gives an empty string, so the path then resolves against the
                            // current directory.
                            string filePath = Path.GetFullPath(Path.Combine(GetRootPath(exportedFile.RootPath), exportedFile.Path));
                            OnBeforeCheckFile(exportedFile);
                            if (File.Exists(filePath))
                            {
                                // The hash is computed for every existing file, including files
                                // marked for deletion, because ApplicationFile carries it.
                                ApplicationFile appFile = new ApplicationFile(filePath, GetFileHash(filePath));
                                // The key is the exported relative path without its root, and keys
                                // ignore case. Two entries with the same path make Add throw, and
                                // the whole check then ends with UnknownError.
                                ApplicationFiles.Add(exportedFile.Path, appFile);
                                switch (exportedFile.Action)
                                {
                                    case EntityAction.Update:
                                        // If the hash of the file is not the same, we update it.
                                        if (appFile.Hash != exportedFile.Hash)
                                        {
                                            // A break here leaves the switch without queuing
                                            // anything, so hidden or read-only files keep their
                                            // current content when these flags are set.
                                            if (exportedFile.OnlyUpdateIfNotReadOnly || exportedFile.OnlyUpdateIfNotHidden)
                                            {
                                                FileInfo fileInfo = new FileInfo(filePath);
                                                if (exportedFile.OnlyUpdateIfNotHidden && fileInfo.Attributes.HasFlag(FileAttributes.Hidden))
                                                {
                                                    break;
                                                }
                                                if (exportedFile.OnlyUpdateIfNotReadOnly && fileInfo.Attributes.HasFlag(FileAttributes.ReadOnly))
                                                {
                                                    break;
                                                }
                                            }
                                            hasModifications = true;
                                            update.EnqueueOperation(new FileUpdateOperation(this, appFile, new Uri(versionDataUri, exportedFile.Identifier)) { RelatedEntityName = exportedFile.Path });
                                        }
                                        break;
                                    case EntityAction.Delete:
                                        hasModifications = true;
                                        update.EnqueueOperation(new FileDeleteOperation(this, appFile) { RelatedEntityName = exportedFile.Path });
                                        break;
                                }
                            }
                            else
                            {
                                // If the file does not exist, we need to create it (unless OnlyUpdateIfExists is true).
                                if (exportedFile.Action == EntityAction.Update && !exportedFile.OnlyUpdateIfExists)
                                {
                                    hasModifications = true;
                                    update.EnqueueOperation(new FileDownloadOperation(this, filePath, new Uri(versionDataUri, exportedFile.Identifier)) { RelatedEntityName = exportedFile.Path });
                                }
                            }
                        }

                        // Check known folders to delete.
                        foreach (ExportedUpdateApplicationFolder exportedFolder in package.Folders)
                        {
                            if (exportedFolder.Action == EntityAction.Ignore) continue;
                            string folderPath = Path.Combine(ApplicationDirectory, exportedFolder.Path);
                            if (Directory.Exists(folderPath))
                            {
                                // Delete folder if the package marks it for deletion.
                                if (exportedFolder.Action == EntityAction.Delete)
                                {
                                    hasModifications = true;
                                    update.EnqueueOperation(new FolderDeleteOperation(this, folderPath) { RelatedEntityName = exportedFolder.Path });
                                }
                            }
                        }

                        // With no file or folder changes, ClearQueue drops everything queued so
                        // far, including the BeforeUpdate actions. AfterUpdate actions and the
                        // temp cleanup are queued only when something changes, and they run last.
                        if (hasModifications)
                        {
                            if (package.Actions != null && package.Actions.Count > 0)
                            {
                                update.EnqueueActions(this, package.GetActionsFor(UpdateActionRunTime.AfterUpdate));
                            }
                            update.EnqueueOperation(new ClearTempOperation(this));
                        }
                        else update.ClearQueue();

                        // Success covers both outcomes, with changes queued or with the queue left
                        // empty.
                        update.SetStatus(UpdateCheckProcessStatus.Success);
                    }
                    else
                    {
                        update.SetHttpStatusCode(response.StatusCode);
                        update.SetStatus(UpdateCheckProcessStatus.ConnectionError);
                    }
                }
                else
                {
                    // A non-success response stops the check with its status code recorded, and no
                    // version data is read.
                    update.SetHttpStatusCode(response.StatusCode);
                    update.SetStatus(UpdateCheckProcessStatus.ConnectionError);
                }
            }
            catch (JsonException jsonException)
            {
                update.SetStatus(UpdateCheckProcessStatus.InterpretationError, jsonException);
            }
            catch (Exception exception)
            {
                update.SetStatus(UpdateCheckProcessStatus.UnknownError, exception);
            }

            // The status is built and published on every path, including failures, so callers
            // always receive an object.
            UpdateStatus = update.Build();
            OnCheckForUpdatesFinished(UpdateStatus);
            return UpdateStatus;
        }

        /// <summary>
        /// Represents an event called before a check to a <see cref="ExportedUpdateApplicationFile"/> object is launched. This method can be overrided.
        /// </summary>
        /// <param name="file">The <see cref="ExportedUpdateApplicationFile"/> that will be evaluated.</param>
        protected virtual void OnBeforeCheckFile(ExportedUpdateApplicationFile file)
        {
        }

        /// <summary>
        /// Represents an event called before a check to a <see cref="ExportedUpdateApplicationFolder"/> object is launched. This method can be overrided.
        /// </summary>
        /// <param name="folder">The <see cref="ExportedUpdateApplicationFolder"/> that will be evaluated.</param>
        protected virtual void OnBeforeCheckFolder(ExportedUpdateApplicationFolder folder)
        {
        }

        /// <summary>
        /// Represents an event called when the <see cref="UpdateManager.CheckForUpdates"/> finished its execution. Events
        /// are thrown asynchronously from the update process.
        /// </summary>
        /// <param name="status">The generated <see cref="UpdateStatus"/> object. Also stored in <see cref="UpdateManager.UpdateStatus"/> Property.</param>
        protected virtual void OnCheckForUpdatesFinished(UpdateStatus status)
        {
            // This also runs after a check made during an update. The flag reset makes the next
            // AdvanceOperation return, and the report reset discards earlier items. Overrides
            // should call base to keep this reset.
            IsUpdating = false;
            UpdateReport = null;
        }

        /// <summary>
        /// Starts the task of update that applies all changes after reporting certain results. This method also resets the <see cref="UpdateReport"/> instance.
        /// As the update process continues, events will be trigerred.
        /// </summary>
        public void BeginUpdate()
        {
            // This guard makes a second call during a run do nothing. The report is created fresh
            // for each run.
            if (IsUpdating) return;
            IsUpdating = true;
            UpdateReport = new UpdateReport();
            AdvanceOperation();
        }

        /// <summary>
        /// Represents the operation called when a file has to be downloaded using webclient.
        /// </summary>
        /// <param name="operation">The related operation object that calls this method.</param>
        /// <param name="url">URI to download the file from.</param>
        /// <param name="relatedFile">The related file that is being downloaded.</param>
        /// <returns>The temporal value of the file. This localization is generate from <see cref="Manager.FileSystemHelper.GetTemporaryFile"/>.</returns>
        public virtual string OperationDownloadFile(UpdateOperation operation, Uri url, string relatedFile)
        {
            try
            {
                // The lock is checked before downloading only when there is a file to replace; new
                // files skip it. An empty return means no download was started, either because of
                // a lock or because of an error.
                if (!string.IsNullOrEmpty(relatedFile) && Settings.CheckFileLocking && IsFileLocked(relatedFile))
                {
                    HandleFileLock(operation, relatedFile);
                    return string.Empty;
                }

                if (WebClient == null)
                {
                    // The client is built once, so Proxy and CachePolicy are read from Settings
                    // only at that moment; later changes to Settings do not reach it. Handlers are
                    // attached here only, so each download raises a single callback.
                    WebClient = new WebClient
                    {
                        Proxy = Settings.WebProxy,
                        CachePolicy = Settings.CachePolicy
                    };
                    WebClient.DownloadFileCompleted += OnDownloadCompleted;
                    WebClient.DownloadProgressChanged += OnDownloadProgressChanged;
                }

                // Temporary files are removed by the ClearTempOperation queued at the end of each
                // update.
                string tempFile = GetTemporaryFile();
                // The download runs asynchronously and the temp path is returned at once.
                // Completion is routed to ActiveOperation, so only one download may be in flight.
                // A WebClient that is still busy throws, and that failure is recorded below.
                WebClient.DownloadFileAsync(url, tempFile);

                return tempFile;
            }
            catch (Exception exception)
            {
                operation.ReportItem.RelatedException = exception;
                operation.ReportItem.Status = UpdateReportItemStatus.Failed;
            }
            return string.Empty;
        }

        /// <summary>
        /// Represents the operation called when a file has to be deleted without moving.
        /// </summary>
        /// <param name="operation">The related operation object that calls this method.</param>
        /// <param name="file">The file to be deleted.</param>
        /// <returns><see langword="true"/> if the operation completed normally, <see langword="false"/> if the operation should be canceled.</returns>
        public virtual bool OperationDeleteFile(UpdateOperation operation, string file)
        {
            try
            {
                if (Settings.CheckFileLocking && IsFileLocked(file))
                {
                    // The outcome of the lock is left to HandleFileLock. With the default version,
                    // the file stays in place and true is returned.
                    return HandleFileLock(operation, file);
                }

                if (File.Exists(file)) File.Delete(file);
                return true;
            }
            catch (Exception exception)
            {
                operation.ReportItem.RelatedException = exception;
                operation.ReportItem.Status = UpdateReportItemStatus.Failed;
            }
            // Failures are recorded on the report item rather than thrown, and true is still
            // returned. The update sequence therefore goes on after a failed delete.
            return true;
        }

        /// <summary>
        /// Represents the operation called when a folder has to be deleted without moving.
        /// </summary>
        /// <param name="operation">The related operation object that calls this method.</param>
        /// <param name="folder">The folder to be deleted.</param>
        /// <returns><see langword="true"/> if the operation completed normally, <see langword="false"/> if the operation should be canceled.</returns>
        public virtual bool OperationDeleteFolder(UpdateOperation operation, string folder)
        {
            try
            {
                if (Directory.Exists(folder))
                {
                    // The folder is deleted recursively, with all its contents. Errors are
                    // recorded and true is still returned.
                    Directory.Delete(folder, true);
                }
            }
            catch (Exception exception)
            {
                operation.ReportItem.RelatedException = exception;
                operation.ReportItem.Status = UpdateReportItemStatus.Failed;
            }
            return true;
        }

        /// <summary>
        /// Represents the operation called when a folder has to be created without moving. Creation of directories
        /// can cascade the creation of two or more folders at the same time depending on the input.
        /// </summary>
        /// <param name="operation">The related operation object that calls this method.</param>
        /// <param name="folder">The folder object to be created.</param>
        public virtual void OperationCreateFolder(UpdateOperation operation, string folder)
        {
            try
            {
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
            }
            catch (Exception exception)
            {
                operation.ReportItem.RelatedException = exception;
                operation.ReportItem.Status = UpdateReportItemStatus.Failed;
            }
        }

        /// <summary>
        /// Represents the operation called to replace an existing file moving using temponal location <paramref name="newFile"/>
        /// to <paramref name="oldFile"/>. The <paramref name="operation"/> parameter returns the result of the operation onto.
        /// </summary>
        /// <param name="operation">The related operation object that calls this method.</param>
        /// <param name="oldFile">The old file that is being updated.</param>
        /// <param name="newFile">The new file doanloaded from temporal location.</param>
        public virtual bool OperationReplaceFile(UpdateOperation operation, string oldFile, string newFile)
        {
            try
            {
                if (Settings.CheckFileLocking && IsFileLocked(oldFile))
                {
                    return HandleFileLock(operation, oldFile);
                }

                // The old file is deleted first because File.Move does not overwrite an existing
                // destination. EvaluatePath recreates the parent folder in case it was removed
                // earlier in the run.
                if (File.Exists(oldFile)) File.Delete(oldFile);
                EvaluatePath(oldFile);
                File.Move(newFile, oldFile);

                return true;
            }
            catch (Exception exception)
            {
                operation.ReportItem.RelatedException = exception;
                operation.ReportItem.Status = UpdateReportItemStatus.Failed;
            }
            return true;
        }

        /// <summary>
        /// Represents the oepration called to clear the temp folder of update operation.
        /// </summary>
        /// <param name="operation">The related operation object.</param>
        public virtual void OperationClearTemp(UpdateOperation operation)
        {
            try
            {
                ClearTempFolder();
            }
            catch (Exception e)
            {
                operation.ReportItem.RelatedException = e;
                operation.ReportItem.Status = UpdateReportItemStatus.Failed;
            }
        }

        /// <summary>
        /// Creates the parent directory of the specified path when it doesn't exist. Called by <see cref="OperationReplaceFile"/>
        /// before moving the new file; any error is ignored.
        /// </summary>
        /// <param name="path">The path to evaluate.</param>
        protected void EvaluatePath(string path)
        {
            try
            {
                string basePath = Path.GetDirectoryName(path);
                // Any error is swallowed; a missing parent then surfaces as the File.Move failure.
                if (!Directory.Exists(basePath)) Directory.CreateDirectory(basePath);
            }
            catch { }
        }

        /// <summary>
        /// Represents an event called when a file to be replaced is locked. This method can be overrided and consequently change
        /// the default behavior of the application.
        /// </summary>
        /// <param name="operation">The related operation object that calls this method.</param>
        /// <param name="filePath">The path to check if the file is locked or not.</param>
        protected virtual bool HandleFileLock(UpdateOperation operation, string filePath)
        {
            return true;
        }

        /// <summary>
        /// Represents an event called when the webclient finishes its process downloading a file.
        /// The <see cref="ActiveOperation"/> asociated object executes the call to <see cref="UpdateOperation.OnDownloadCompleted(AsyncCompletedEventArgs)"/> method.
        /// </summary>
        /// <param name="sender">The object that calls this event.</param>
        /// <param name="e">Event args with information about this download.</param>
        protected virtual void OnDownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // A failed or cancelled download never reaches the operation. It is marked Failed and
            // finished through OnDownloadError.
            if (e.Error != null || e.Cancelled)
            {
                OnDownloadError();
            }
            else
            {
                ActiveOperation?.OnDownloadCompleted(e);
            }
        }

        /// <summary>
        /// Represents an event called when an exception occurs executing <see cref="ActiveOperation"/> in
        /// <see cref="UpdateManager.OnDownloadCompleted(object, AsyncCompletedEventArgs)"/> event. This method can be overrided.
        /// </summary>
        protected virtual void OnDownloadError()
        {
            RegisterActiveOperationFail();
        }

        /// <summary>
        /// Represents an event called when the webclient changes its progress downloading a file asynchronously.
        /// The <see cref="ActiveOperation"/> asociated object executes the call to <see cref="UpdateOperation.OnDownloadProgressChanged(DownloadProgressChangedEventArgs)"/> method.
        /// </summary>
        /// <param name="sender">The object that calls this event.</param>
        /// <param name="e">Event args with information about this download.</param>
        protected virtual void OnDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            ActiveOperation?.OnDownloadProgressChanged(e);
        }

        /// <summary>
        /// Represents an event called when the <see cref="ActiveOperation"/> finishes its process.
        /// </summary>
        protected internal virtual void OnOperationFinished()
        {
            if (ActiveOperation != null && ActiveOperation.ReportItem != null)
            {
                // A status already set to Failed or Ignored is kept, and any other status becomes
                // Success with the exception cleared. That is why RegisterActiveOperationFail and
                // RegisterActiveOperationIgnore set the status before finishing.
                if (ActiveOperation.ReportItem.Status != UpdateReportItemStatus.Failed && ActiveOperation.ReportItem.Status != UpdateReportItemStatus.Ignored)
                {
                    ActiveOperation.ReportItem.Status = UpdateReportItemStatus.Success;
                    ActiveOperation.ReportItem.RelatedException = null;
                }
                ActiveOperation.ReportItem.EndTime = DateTime.Now;
                UpdateReport.Register(ActiveOperation.ReportItem);
            }
            AdvanceOperation();
        }

        /// <summary>
        /// Represents an event called before applying any action in an <see cref="UpdateOperation"/>. This method can be overrided.
        /// </summary>
        protected virtual void OnBeforeOperationApply()
        {
            if (ActiveOperation != null && ActiveOperation.ReportItem != null)
            {
                ActiveOperation.ReportItem.StartTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Advances to the next <see cref="UpdateOperation"/> in the <see cref="UpdateStatus"/> asociated to current <see cref="UpdateManager"/>.
        /// This method checks for existence of <see cref="UpdateStatus"/> object because this method can be called from
        /// <see cref="OnCheckForUpdatesFinished(UpdateStatus)"/>. Since this method is transparent, the application should use
        /// <see cref="BeginUpdate"/> instead.
        /// </summary>
        protected virtual void AdvanceOperation()
        {
            if (!IsUpdating) return;
            // When UpdateStatus is null or reports no need to update, the run ends here.
            if (UpdateStatus != null && UpdateStatus.NeedUpdate)
            {
                ActiveOperation = UpdateStatus.DequeueOperation();
                // An operation that cannot apply is skipped by recursion without calling Finish,
                // so it never reaches the report. Each skip adds a stack frame.
                if (ActiveOperation.CanApply)
                {
                    try
                    {
                        OnBeforeOperationApply();
                        ActiveOperation.Apply();
                    }
                    catch (Exception exception)
                    {
                        ActiveOperation.ReportItem.RelatedException = exception;
                        ActiveOperation.ReportItem.Status = UpdateReportItemStatus.Failed;
                        ActiveOperation.Finish();
                    }
                }
                else AdvanceOperation();
            }
            else
            {
                // The flag is cleared before the hook, so an OnUpdateFinished override can call
                // BeginUpdate again without being stopped by its guard.
                IsUpdating = false;
                OnUpdateFinished();
            }
        }

        /// <summary>
        /// Represents an event called when all operations have been evaluated. This method can be overrided.
        /// </summary>
        protected virtual void OnUpdateFinished()
        {
        }

        /// <summary>
        /// Forces to re-run the current active operation. This might cause exceptions if it's called outside operation navigation.
        /// </summary>
        public virtual void ReapplyActiveOperation()
        {
            // StartTime is refreshed, so the report item times only the latest attempt.
            OnBeforeOperationApply();
            ActiveOperation?.Apply();
        }

        /// <summary>
        /// Cancels an active <see cref="UpdateOperation"/> finishing it whit <see cref="UpdateReportItemStatus.Failed"/> report item status.
        /// </summary>
        public virtual void RegisterActiveOperationFail()
        {
            if (ActiveOperation == null) return;
            // The status is set before finishing, so OnOperationFinished keeps Failed instead of
            // replacing it with Success.
            ActiveOperation.ReportItem.Status = UpdateReportItemStatus.Failed;
            SkipActiveOperation();
        }

        /// <summary>
        /// Cancels an active <see cref="UpdateOperation"/> finishing it whit <see cref="UpdateReportItemStatus.Ignored"/> report item status.
        /// </summary>
        public virtual void RegisterActiveOperationIgnore()
        {
            if (ActiveOperation == null) return;
            ActiveOperation.ReportItem.Status = UpdateReportItemStatus.Ignored;
            SkipActiveOperation();
        }

        /// <summary>
        /// Skips an active <see cref="UpdateOperation"/> finishing it whit no report item status.
        /// </summary>
        public virtual void SkipActiveOperation()
        {
            // No status is set here. Unless it is already Failed or Ignored, OnOperationFinished
            // records the skipped operation as Success.
            ActiveOperation?.Finish();
        }

        /// <summary>
        /// Translates a value of the enum <see cref="EntityRootPath"/> to a directory path on the user file sytem.
        /// </summary>
        /// <param name="rootPath">The root path to translate.</param>
        /// <returns>The path evaluated to string.</returns>
        public virtual string GetRootPath(EntityRootPath rootPath)
        {
            switch (rootPath)
            {
                case EntityRootPath.AppDirectory:
                    return ApplicationDirectory;
                case EntityRootPath.UserTempFolder:
                    return Path.GetTempPath();
                case EntityRootPath.UserFolder:
                    return Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                case EntityRootPath.UserDocuments:
                    return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                case EntityRootPath.UserMusics:
                    return Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
                case EntityRootPath.UserImages:
                    return Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                case EntityRootPath.UserDesktop:
                    return Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                case EntityRootPath.WindowsFolder:
                    return Environment.GetFolderPath(Environment.SpecialFolder.Windows);
                case EntityRootPath.ProgramFiles:
                    return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                case EntityRootPath.ProgramFilesX86:
                    return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
                case EntityRootPath.StartMenu:
                    return Environment.GetFolderPath(Environment.SpecialFolder.StartMenu);
                case EntityRootPath.AppData:
                    return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                case EntityRootPath.LocalAppData:
                    return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                // Values not listed return an empty string and are not rejected.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Triggers the garbage collect process which disposes all internal objects.
        /// </summary>
        public virtual void Dispose()
        {
            // Dispose is idempotent; later calls return immediately.
            if (IsDisposed) return;
            IsDisposed = true;

            HttpClient?.Dispose();
            HttpClient = null;

            WebClient?.Dispose();
            WebClient = null;

            // The hash algorithm is disposed here even when the caller supplied it, so this
            // instance owns it.
            HashAlgorithm?.Dispose();
            HashAlgorithm = null;

            ApplicationFiles?.Clear();
            ApplicationFiles = null;

            ApplicationFolders?.Clear();
            ApplicationFolders = null;
        }
    }
}
