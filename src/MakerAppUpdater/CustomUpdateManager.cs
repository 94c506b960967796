/*
 * Drives a Windows Forms updater window from the lifecycle hooks of an update manager base class.
 * Each override calls the matching base member and routes its screen changes through
 * InvokeInterfaceMethod, so the form's pages, labels and progress bars follow the check, download,
 * file-operation and finish stages. The constructor copies proxy, cache and lock-checking settings
 * from the form's project data before any check runs. HandleFileLock stores the processes holding
 * a file in LockingProcesses, which KillLockingProcesses later consumes. After an update,
 * ShowReportTab fills a list whose tagged rows ExportReportToFile reads back to write a plain-text
 * report.
 */
using RalteVik.Updater.Export;
using RalteVik.Updater.Forms;
using RalteVik.Updater.Operations;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Cache;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;

namespace RalteVik.Updater
{
    /// <summary>
    /// Update manager whose hook overrides mirror every stage of the update onto an UpdaterForm,
    /// and which builds the report and file-lock screens from the base class's state.
    /// </summary>
    public class CustomUpdateManager : UpdateManager
    {
        /// <summary>
        /// Form that all screen changes target; InvokeInterfaceMethod skips every change once it is
        /// null or disposed.
        /// </summary>
        protected UpdaterForm UpdaterForm { get; set; }
        /// <summary>
        /// Processes found by the last HandleFileLock call that reported a lock, kept so
        /// KillLockingProcesses can end them; set to null when no lock was found, when detection
        /// threw, or after they are killed.
        /// </summary>
        protected List<Process> LockingProcesses { get; set; }

        /// <summary>
        /// Builds the manager for one channel and form, then picks proxy and cache settings from
        /// the project data. Any missing piece (no project data, no connection settings, blank
        /// proxy host) or any exception falls back to Program.MakerProxy for both Settings.WebProxy
        /// and the process-wide WebRequest.DefaultWebProxy.
        /// </summary>
        public CustomUpdateManager(UpdateChannel channel, UpdaterForm updaterForm, HashAlgorithm hashAlgorithm) : base(channel, Program.WorkingDirectory, hashAlgorithm)
        {
            UpdaterForm = updaterForm;

            // Puts the status label and bar into their idle state before any check starts, so the
            // form does not show leftover values.
            ResetUpdaterInterface();

            try
            {
                if (UpdaterForm.ProjectData != null)
                {
                    // Copied first so lock checking follows the project setting even when the
                    // proxy setup further down throws and lands in the catch.
                    Settings.CheckFileLocking = UpdaterForm.ProjectData.CheckFileLocking;

                    if (UpdaterForm.ProjectData.ConnectionSettings != null)
                    {
                       
                        // The project's stored cache level becomes the policy for requests;
                        // ExportReportToFile later prints this level.
                        Settings.CachePolicy = new RequestCachePolicy(UpdaterForm.ProjectData.ConnectionSettings.CachePolicy);

                        if (!string.IsNullOrWhiteSpace(UpdaterForm.ProjectData.ConnectionSettings.ProxyHost))
                        {

                            // An explicit proxy host sets only Settings.WebProxy, unlike the
                            // fallback branches that also replace the global default proxy. If
                            // ProxyPort does not parse as an integer, int.Parse throws before the
                            // assignment and the catch installs Program.MakerProxy instead.
                            Settings.WebProxy = new WebProxy(UpdaterForm.ProjectData.ConnectionSettings.ProxyHost, int.Parse(UpdaterForm.ProjectData.ConnectionSettings.ProxyPort));

                            if (!string.IsNullOrWhiteSpace(UpdaterForm.ProjectData.ConnectionSettings.ProxyUsername))
                            {
                                // Credentials are attached only when a user name is given; the
                                // password is passed as stored, even if empty.
                                Settings.WebProxy.Credentials = new NetworkCredential(UpdaterForm.ProjectData.ConnectionSettings.ProxyUsername, UpdaterForm.ProjectData.ConnectionSettings.ProxyPassword);
                            }
                        }
                        else
                        {
                            Settings.WebProxy = Program.MakerProxy;
                            System.Net.WebRequest.DefaultWebProxy = Program.MakerProxy;
                        }
                    }
                    else
                    {
                        Settings.WebProxy = Program.MakerProxy;
                        System.Net.WebRequest.DefaultWebProxy = Program.MakerProxy;
                    }
                }
                else
                {
                    Settings.WebProxy = Program.MakerProxy;
                    System.Net.WebRequest.DefaultWebProxy = Program.MakerProxy;
                }

            }
            catch
            {
                // Any exception in the setup above ends here, so the manager always leaves the
                // constructor with a proxy set from Program.MakerProxy rather than a half-built
                // one.
                Settings.WebProxy = Program.MakerProxy;
                System.Net.WebRequest.DefaultWebProxy = Program.MakerProxy;
            }
        }

        /// <summary>
        /// Guesses whether any real network adapter is in use, to tell "no Internet" from an
        /// unknown failure. An adapter counts only if it is up, is not a tunnel or loopback, has no
        /// "virtual" in its name or description, and has both sent and received IPv4 bytes. For
        /// example, an Ethernet adapter that is up with 1000 bytes received but 0 sent yields false
        /// for that adapter; the result is true if at least one adapter passes.
        /// </summary>
        private static bool IsAvailableNetworkActive()
        {
            try
            {
                // only recognizes changes related to Internet adapters
                return NetworkInterface.GetIsNetworkAvailable()
                 && (from face in NetworkInterface.GetAllNetworkInterfaces()

                     where face.OperationalStatus ==
                           OperationalStatus.Up
                     where face.NetworkInterfaceType != NetworkInterfaceType.Tunnel
                           && face.NetworkInterfaceType != NetworkInterfaceType.Loopback
                     where !face.Name.ToLower().Contains("virtual") &&
                           !face.Description.ToLower().Contains("virtual") // Only confirm virtual network cards turned off are required

                     let statistics = face.GetIPv4Statistics()
                     select statistics.BytesReceived > 0 &&
                            statistics.BytesSent > 0 // All Zero ensure this card is disable
                 ).Any(isActive => isActive == true); // Returns True is any adapter is active
            }
            catch
            {
                // Any failure while querying adapters is treated as "network present", so the
                // caller reports an unknown error instead of claiming the connection is down.
                return true;
            }
        }

        /// <summary>
        /// Invokes the given MethodInvoker.
        /// </summary>
        /// <param name="action"></param>
        private void InvokeInterfaceMethod(Delegate action)
        {
            // Silently drops the update when the form is gone, so hooks that fire after the window
            // has been closed do nothing instead of invoking on a disposed control.
            if (UpdaterForm == null || UpdaterForm.IsDisposed) return;
            // Control.Invoke runs the delegate on the thread that owns the form and blocks the
            // calling thread until it finishes, so each hook's screen change is complete before
            // the update work continues.
            UpdaterForm.Invoke(action);
        }

        /// <summary>
        /// Picks the page shown after a check. When an update is needed it prepares the changelog
        /// and progress range and shows the new-update page; otherwise it shows either an error
        /// page or the no-updates page, or closes the form during a silent check.
        /// </summary>
        protected override void OnCheckForUpdatesFinished(UpdateStatus status)
        {
            base.OnCheckForUpdatesFinished(status);

            if (status.NeedUpdate)
            {
                InvokeInterfaceMethod(new MethodInvoker(() =>
                {
                    if (status.NewVersion != null && !string.IsNullOrWhiteSpace(status.NewVersion.ChangelogUrl))
                    {
                        // A changelog URL switches to the loading page while the browser
                        // navigates; with no URL the browser page is shown directly.
                        UpdaterForm.ChangelogTabControl.SelectedTab = UpdaterForm.ChangelogLoadingPage;
                        UpdaterForm.ChangelogBrowser.Navigate(status.NewVersion.ChangelogUrl);
                    }
                    else
                    {
                        UpdaterForm.ChangelogTabControl.SelectedTab = UpdaterForm.ChangelogBrowserPage;
                    }

                    // The overall bar's maximum is the pending count at this moment;
                    // AdvanceOperation later clamps its value into this range.
                    UpdaterForm.TotalProgressBar.Maximum = status.TotalPendingOperations;
                    UpdaterForm.TotalProgressBar.Value = 0;
                    UpdaterForm.AppVersionLabel.Text = "Versão " + status.NewVersion.Identifier;
                    UpdaterForm.MainTabControl.SelectedTab = UpdaterForm.NewUpdatePage;

                    UpdaterForm.FormHeader.SubtitleText = status.NewVersion.Identifier + Environment.NewLine + Channel.Name;

                    UpdaterForm.Visible = true;
                    UpdaterForm.ShowInTaskbar = true;
                    UpdaterForm.Opacity = 1;

                    // Turning TopMost on, showing and focusing, then turning it off lifts the
                    // window above other windows once without keeping it always on top.
                    UpdaterForm.TopMost = true;
                    UpdaterForm.Show();
                    UpdaterForm.BringToFront();
                    UpdaterForm.Focus();
                    UpdaterForm.TopMost = false;
                }));
                // Returns so the error and no-update handling below runs only when no update is
                // needed.
                return;
            }


            InvokeInterfaceMethod(new MethodInvoker(() =>
            {
                // A silent check closes the form whenever no update is needed, including after
                // errors, so nothing is shown to the user.
                if (Program.IsSilentCheck)
                {
                    UpdaterForm.Close();
                    return;
                }

                


                if (status.Status == UpdateCheckProcessStatus.ConnectionError)
                {
                    // Shows the numeric code with its standard HTTP reason phrase; for example
                    // code 503 yields "Status: 503 Service Unavailable".
                    UpdaterForm.ErrorStatusLabel.Text = "Status: " + ((int)status.HttpStatusCode) + " " + HttpWorkerRequest.GetStatusDescription((int)status.HttpStatusCode);
                    UpdaterForm.MainTabControl.SelectedTab = UpdaterForm.UpdateCheckFailPage;
                }
                else if (status.Status == UpdateCheckProcessStatus.InterpretationError)
                {
                    UpdaterForm.ErrorStatusLabel.Text = "Erro ao ler os dados do atualizador!";
                    UpdaterForm.MainTabControl.SelectedTab = UpdaterForm.UpdateCheckFailPage;
                }
                else if (status.Status == UpdateCheckProcessStatus.UnknownError)
                {
                  // An unknown error is labelled as a missing Internet connection only when
                  // IsAvailableNetworkActive finds no active adapter.
                  if (IsAvailableNetworkActive())
                    {
                        UpdaterForm.ErrorStatusLabel.Text = $"Erro desconhecido!";
                    }
                    else
                    {
                        UpdaterForm.ErrorStatusLabel.Text = $"Sem conexão com a Internet!";
                    }

                    UpdaterForm.MainTabControl.SelectedTab = UpdaterForm.UpdateCheckFailPage;
                }
                else
                {
                    // Any other status, including a successful check that found nothing newer,
                    // lands on the no-updates page.
                    UpdaterForm.MainTabControl.SelectedTab = UpdaterForm.NoUpdatesPage;
                }

                UpdaterForm.Visible = true;
                UpdaterForm.ShowInTaskbar = true;
                UpdaterForm.Opacity = 1;

                UpdaterForm.TopMost = true;
                UpdaterForm.Show();
                UpdaterForm.BringToFront();
                UpdaterForm.Focus();
                UpdaterForm.TopMost = false;
            }));
        }

        /// <summary>
        /// Shows on the preloader which file is being checked; the folder hook below does the same
        /// for folders.
        /// </summary>
        protected override void OnBeforeCheckFile(ExportedUpdateApplicationFile file)
        {
            base.OnBeforeCheckFile(file);

            InvokeInterfaceMethod(new MethodInvoker(() =>
            {
                UpdaterForm.PreloaderStatusLabel.Text = $"Verificando \"{file.Path}\"...";
            }));
        }

        protected override void OnBeforeCheckFolder(ExportedUpdateApplicationFolder folder)
        {
            base.OnBeforeCheckFolder(folder);

            InvokeInterfaceMethod(new MethodInvoker(() =>
            {
                UpdaterForm.PreloaderStatusLabel.Text = $"Verificando \"{folder.Path}\"...";
            }));
        }

        /// <summary>
        /// Shows the entity being downloaded with a marquee bar and clears the byte counter. The
        /// bar stays in marquee until OnDownloadProgressChanged switches it to blocks on the first
        /// progress report; the base result is returned unchanged.
        /// </summary>
        public override string OperationDownloadFile(UpdateOperation operation, Uri url, string relatedFile)
        {
            InvokeInterfaceMethod(new MethodInvoker(() =>
            {
                UpdaterForm.StatusLabel.Text = $"Baixando \"{operation.RelatedEntityName}\"...";
                UpdaterForm.DownloadProgressLabel.Text = string.Empty;
                UpdaterForm.StatusProgressBar.Style = ProgressBarStyle.Marquee;
                UpdaterForm.StatusProgressBar.Maximum = 100;
                UpdaterForm.StatusProgressBar.Value = 0;
            }));

            return base.OperationDownloadFile(operation, url, relatedFile);
        }

        /// <summary>
        /// Folder creation, deletion and file replacement share one pattern: a bar with a maximum
        /// of 1 set to 0 before the base call and to 1 after it, so the bar jumps from empty to
        /// full once the step returns.
        /// </summary>
        public override void OperationCreateFolder(UpdateOperation operation, string folder)
        {
            InvokeInterfaceMethod(new MethodInvoker(() =>
            {
                UpdaterForm.StatusLabel.Text = $"Criando \"{operation.RelatedEntityName}\"...";
                UpdaterForm.StatusProgressBar.Maximum = 1;
                UpdaterForm.StatusProgressBar.Value = 0;
            }));

            base.OperationCreateFolder(operation, folder);

            InvokeInterfaceMethod(new MethodInvoker(() =>
            {
                UpdaterForm.StatusProgressBar.Value = 1;
            }));
        }

        public override bool OperationDeleteFile(UpdateOperation operation, string file)
        {
            InvokeInterfaceMethod(new MethodInvoker(() =>
            {
                UpdaterForm.StatusLabel.Text = $"Deletando \"{operation.RelatedEntityName}\"...";
                UpdaterForm.StatusProgressBar.Maximum = 1;
                UpdaterForm.StatusProgressBar.Value = 0;
            }));

            // The base result is captured so the bar can be completed before it is returned; the
            // bar reaches 1 whether the deletion succeeded or not.
            bool result = base.OperationDeleteFile(operation, file);

            InvokeInterfaceMethod(new MethodInvoker(() =>
            {
                UpdaterForm.StatusProgressBar.Value = 1;
            }));

            return result;
        }

        public override bool OperationDeleteFolder(UpdateOperation operation, string folder)
        {
            InvokeInterfaceMethod(new MethodInvoker(() =>
            {
                UpdaterForm.StatusLabel.Text = $"Deletando \"{operation.RelatedEntityName}\"...";
                UpdaterForm.StatusProgressBar.Maximum = 1;
                UpdaterForm.StatusProgressBar.Value = 0;
            }));

            bool result = base.OperationDeleteFolder(operation, folder);

            InvokeInterfaceMethod(new MethodInvoker(() =>
            {
                UpdaterForm.StatusProgressBar.Value = 1;
            }));

            return result;
        }

        public override bool OperationReplaceFile(UpdateOperation operation, string oldFile, string newFile)
        {
            InvokeInterfaceMethod(new MethodInvoker(() =>
            {
                UpdaterForm.StatusLabel.Text = $"Atualizando \"{operation.RelatedEntityName}\"...";
                UpdaterForm.StatusProgressBar.Maximum = 1;
                UpdaterForm.StatusProgressBar.Value = 0;
            }));

            bool result = base.OperationReplaceFile(operation, oldFile, newFile);

            InvokeInterfaceMethod(new MethodInvoker(() =>
            {
                UpdaterForm.StatusProgressBar.Value = 1;
            }));

            return result;
        }

        /// <summary>
        /// Unlike the other steps, the bar is left in marquee and no completion value is set after
        /// the base call; the next AdvanceOperation resets it.
        /// </summary>
        public override void OperationClearTemp(UpdateOperation operation)
        {
            InvokeInterfaceMethod(new MethodInvoker(() =>
            {
                UpdaterForm.StatusLabel.Text = $"Limpando pasta temporária...";
                UpdaterForm.StatusProgressBar.Style = ProgressBarStyle.Marquee;
                UpdaterForm.StatusProgressBar.Maximum = 1;
                UpdaterForm.StatusProgressBar.Value = 0;
                UpdaterForm.DownloadProgressLabel.Text = string.Empty;
            }));

            base.OperationClearTemp(operation);
        }

        /// <summary>
        /// Turns each download progress report into a percentage bar and a "received / total" byte
        /// label formatted by BytesToString.
        /// </summary>
        protected override void OnDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            base.OnDownloadProgressChanged(sender, e);

            InvokeInterfaceMethod(new MethodInvoker(() =>
            {
                try
                {
                    UpdaterForm.StatusProgressBar.Style = ProgressBarStyle.Blocks;
                    UpdaterForm.StatusProgressBar.Maximum = 100;
                    UpdaterForm.StatusProgressBar.Value = e.ProgressPercentage;
                    UpdaterForm.DownloadProgressLabel.Text = $"{Manager.FileSystemHelper.BytesToString(e.BytesReceived)} / {Manager.FileSystemHelper.BytesToString(e.TotalBytesToReceive)}";
                }
                catch
                {
                    UpdaterForm.StatusProgressBar.Style = ProgressBarStyle.Marquee;
                    UpdaterForm.StatusProgressBar.Maximum = 100;
                    UpdaterForm.StatusProgressBar.Value = 0;
                    UpdaterForm.DownloadProgressLabel.Text = string.Empty;
                }
            }));
        }

        /// <summary>
        /// Shows the active operation's own label when it has a non-blank one, and "Aguarde..."
        /// when there is no active operation or its label is blank.
        /// </summary>
        protected override void OnBeforeOperationApply()
        {
            base.OnBeforeOperationApply();

            InvokeInterfaceMethod(new MethodInvoker(() =>
            {
                UpdaterForm.StatusLabel.Text = ActiveOperation != null && !string.IsNullOrWhiteSpace(ActiveOperation.Label) ? ActiveOperation.Label : "Aguarde...";
            }));
        }

        /// <summary>
        /// Updates the overall progress before handing over to the base class. Completed operations
        /// are derived as total minus pending: with 10 total and 3 pending the label reads "7 /
        /// 10". The bar value is clamped to its range, since its maximum was fixed to the pending
        /// count when the check finished.
        /// </summary>
        protected override void AdvanceOperation()
        {
            InvokeInterfaceMethod(new MethodInvoker(() =>
            {
                UpdaterForm.TotalProgressLabel.Text = (UpdateStatus.TotalOperations - UpdateStatus.TotalPendingOperations) + " / " + UpdateStatus.TotalOperations;
                UpdaterForm.TotalProgressBar.Value = Math.Min(UpdaterForm.TotalProgressBar.Maximum, Math.Max(UpdaterForm.TotalProgressBar.Minimum, UpdateStatus.TotalOperations - UpdateStatus.TotalPendingOperations));
            }));

            // The per-step bar and status label are reset before base.AdvanceOperation runs, so
            // the next operation starts from the idle state.
            ResetUpdaterInterface();
            base.AdvanceOperation();
        }

        /// <summary>
        /// Returns the status label to "Aguarde..." and the step bar to an empty 0 to 100 block
        /// bar; used at construction and between operations.
        /// </summary>
        private void ResetUpdaterInterface()
        {
            InvokeInterfaceMethod(new MethodInvoker(() =>
            {
                UpdaterForm.StatusLabel.Text = "Aguarde...";
                UpdaterForm.StatusProgressBar.Style = ProgressBarStyle.Blocks;
                UpdaterForm.StatusProgressBar.Maximum = 100;
                UpdaterForm.StatusProgressBar.Value = 0;
            }));
        }

        /// <summary>
        /// Reports whether the operation may proceed on filePath: false when
        /// ProcessHandler.WhoIsLocking finds at least one process, after filling the lock page with
        /// those processes; true when none are found or detection throws.
        /// </summary>
        protected override bool HandleFileLock(UpdateOperation operation, string filePath)
        {
            try
            {
                LockingProcesses = ProcessHandler.WhoIsLocking(filePath);

                if (LockingProcesses != null && LockingProcesses.Count > 0)
                {
                    InvokeInterfaceMethod(new MethodInvoker(() =>
                    {
                        UpdaterForm.FileLockedListView.Items.Clear();

                        foreach (var process in LockingProcesses)
                        {
                            try
                            {
                                string fileName = "";
                                // Reading MainModule can throw, for example on access denied, so
                                // the path stays empty and the row is still added with name and
                                // id.
                                try { fileName = process.MainModule.FileName; } catch { }
                                UpdaterForm.FileLockedListView.Items.Add(new ListViewItem(new string[]
                                {
                                process.ProcessName, fileName, process.Id.ToString()
                                }));
                            }
                            catch { }
                        }

                        // The label text is rebuilt from the stored template each time, replacing
                        // %FILE% with the locked entity's name, so repeated locks do not stack
                        // replacements.
                        UpdaterForm.FileLockedLabel.Text = UpdaterForm.FileLockedLabelText.Replace("%FILE%", operation.RelatedEntityName);
                        UpdaterForm.MainTabControl.SelectedTab = UpdaterForm.FileLockedPage;
                        // Starts the form's wait on the second retry button before the page is
                        // laid out.
                        UpdaterForm.BeginWaitTime(UpdaterForm.RetryButton2);
                        UpdaterForm.UpdateLayout();
                    }));

                    return false;
                }
                else
                {
                    LockingProcesses = null;
                }
            }
            catch
            {
                LockingProcesses = null;
            }

            return true;
        }

        /// <summary>
        /// Ends every process recorded by the last HandleFileLock call, ignoring any that cannot be
        /// killed, then clears the list and returns the form to the progress page. With no recorded
        /// processes it returns without touching the form.
        /// </summary>
        public void KillLockingProcesses()
        {
            if (LockingProcesses == null || LockingProcesses.Count == 0) return;

            foreach (var process in LockingProcesses)
            {
                try
                {
                    process.Kill();
                }
                catch { }
            }

            // Clearing the list makes a second call a no-op until HandleFileLock finds a new lock.
            LockingProcesses = null;

            InvokeInterfaceMethod(new MethodInvoker(() =>
            {
                UpdaterForm.FileLockedListView.Items.Clear();
                // Restores the unreplaced template text so the next lock starts from %FILE% again.
                UpdaterForm.FileLockedLabel.Text = UpdaterForm.FileLockedLabelText;
                UpdaterForm.MainTabControl.SelectedTab = UpdaterForm.ProgressPage;
                UpdaterForm.UpdateLayout();
            }));
        }

        /// <summary>
        /// Switches back to the progress page before the base class reruns the current operation,
        /// so the lock or error page does not stay on screen during the retry.
        /// </summary>
        public override void ReapplyActiveOperation()
        {
            InvokeInterfaceMethod(new MethodInvoker(() =>
            {
                UpdaterForm.MainTabControl.SelectedTab = UpdaterForm.ProgressPage;
                UpdaterForm.UpdateLayout();
            }));

            base.ReapplyActiveOperation();
        }

        /// <summary>
        /// Maps a report status to the word shown in the report list and in the exported file; any
        /// value other than the three listed gives "Desconhecido".
        /// </summary>
        private string GetReportItemStatusText(Report.UpdateReportItemStatus status)
        {
            switch (status)
            {
                case Report.UpdateReportItemStatus.Failed:
                    return "Falha";

                case Report.UpdateReportItemStatus.Ignored:
                    return "Ignorado";

                case Report.UpdateReportItemStatus.Success:
                    return "Sucesso";

                default:
                    return "Desconhecido";
            }
        }

        /// <summary>
        /// Adds one row per report item, with status word, action text and local end time, and tags
        /// each row with its item so ExportReportToFile can read it back. Items whose operation is
        /// none of the five handled types get no row. It touches the form directly, so it must run
        /// on the form's thread; OnUpdateFinished calls it through InvokeInterfaceMethod.
        /// </summary>
        public void ShowReportTab()
        {
            foreach (Report.UpdateReportItem item in UpdateReport.Items)
            {
                // File and folder deletions share the same "Deletar" action text.
                if (item.RelatedOperation is FileDeleteOperation || item.RelatedOperation is FolderDeleteOperation)
                {
                    UpdaterForm.UpdateReportList.Items.Add(new ListViewItem(new string[]
                    {
                        GetReportItemStatusText(item.Status),
                        $"Deletar \"{item.RelatedOperation.RelatedEntityName}\"",
                        item.EndTime.ToLocalTime().ToString()
                    })
                    { Tag = item });
                }
                else if (item.RelatedOperation is FileUpdateOperation)
                {
                    UpdaterForm.UpdateReportList.Items.Add(new ListViewItem(new string[]
                    {
                        GetReportItemStatusText(item.Status),
                        $"Atualizar \"{item.RelatedOperation.RelatedEntityName}\"",
                        item.EndTime.ToLocalTime().ToString()
                    })
                    { Tag = item });
                }
                else if (item.RelatedOperation is FileDownloadOperation)
                {
                    UpdaterForm.UpdateReportList.Items.Add(new ListViewItem(new string[]
                    {
                        GetReportItemStatusText(item.Status),
                        $"Baixar \"{item.RelatedOperation.RelatedEntityName}\"",
                        item.EndTime.ToLocalTime().ToString()
                    })
                    { Tag = item });
                }
                else if (item.RelatedOperation is FolderCreateOperation)
                {
                    UpdaterForm.UpdateReportList.Items.Add(new ListViewItem(new string[]
                    {
                        GetReportItemStatusText(item.Status),
                        $"Criar \"{item.RelatedOperation.RelatedEntityName}\"",
                        item.EndTime.ToLocalTime().ToString()
                    })
                    { Tag = item });
                }
                else if (item.RelatedOperation is ClearTempOperation)
                {
                    UpdaterForm.UpdateReportList.Items.Add(new ListViewItem(new string[]
                    {
                        GetReportItemStatusText(item.Status),
                        $"Limpar pasta temporária",
                        item.EndTime.ToLocalTime().ToString()
                    })
                    { Tag = item });
                }
            }


            // The report page is shown after all rows are added, whether or not any item produced
            // a row.
            UpdaterForm.MainTabControl.SelectedTab = UpdaterForm.UpdateReportPage;
            UpdaterForm.UpdateLayout();
        }

        /// <summary>
        /// Writes a text report to file, overwriting any existing one: product and time, system
        /// details, updater settings, version details, then one numbered entry per tagged row of
        /// the report list. The writer and stream are using declarations, so they are flushed and
        /// closed when the method returns.
        /// </summary>
        public void ExportReportToFile(string file)
        {
            using FileStream fileStream = File.Create(file);
            using StreamWriter textWriter = new StreamWriter(fileStream);

            textWriter.WriteLine(Application.ProductName + " " + Application.ProductVersion);
            textWriter.WriteLine("Relatório gerado em " + DateTime.Now.ToString());
            textWriter.WriteLine("");
            // SYSTEM INFORMATION ------

            textWriter.WriteLine("Informações do Sistema");
            textWriter.WriteLine("  Nome da Máquina: " + Environment.MachineName);
            textWriter.WriteLine("  Sistema Operacional: " + Environment.OSVersion?.ToString());
            textWriter.WriteLine("  Quantidade de Processadores: " + Environment.ProcessorCount.ToString());
            textWriter.WriteLine("  Arquitetura: " + (Environment.Is64BitOperatingSystem ? "64-bits" : "32-bits"));

            // Memory sizes come from the GlobalMemoryStatusEx call; if it fails or throws, the
            // three memory lines are left out and the report continues.
            try
            {
                MemoryInfo.MEMORYSTATUSEX memoryStatus = new MemoryInfo.MEMORYSTATUSEX();

                if (MemoryInfo.GlobalMemoryStatusEx(memoryStatus))
                {
                    textWriter.WriteLine("  Tam. da Memória Física: " + Manager.FileSystemHelper.BytesToString((long)memoryStatus.ullTotalPhys));
                    textWriter.WriteLine("  Tam. da Memória Virtual: " + Manager.FileSystemHelper.BytesToString((long)memoryStatus.ullTotalVirtual));
                    textWriter.WriteLine("  Tam. do Arquivo de Paginação: " + Manager.FileSystemHelper.BytesToString((long)memoryStatus.ullTotalPageFile));
                }
            }
            catch
            {

            }

            textWriter.WriteLine("");

            //------ UPDATER INFORMATION

            textWriter.WriteLine("Informações do Atualizador");
            textWriter.WriteLine("  Canal de Atualização: " + Program.UpdateChannelName);
            textWriter.WriteLine("  Nome da Aplicação: " + UpdaterForm.ProjectData.ApplicationName);
            textWriter.WriteLine("  Caminho da Aplicação: " + ApplicationDirectory);
            textWriter.WriteLine("  Modo Silencioso: " + (Program.IsSilentCheck ? "Sim" : "Não"));
            textWriter.WriteLine("  Utilizando Proxy: " + (Program.MakerProxy != null ? "Sim" : "Não"));
            // Reads Settings.CachePolicy, which the constructor sets only when project connection
            // settings exist.
            textWriter.WriteLine("  Política de Cache: " + Settings.CachePolicy.Level.ToString());
            textWriter.WriteLine("  Arquivo Maker3.ini: " + (Program.Maker3IniFound ? "Encontrado" : "Não Encontrado"));
            if (Program.Maker3IniException != null) textWriter.WriteLine("    Erro Ocorrido na Leitura: " + Program.Maker3IniException.Message);

            //----- UPDATE INFORMATION


            if (UpdateStatus != null)
            {
                textWriter.WriteLine("");
                textWriter.WriteLine("Informações da Versão");
                textWriter.WriteLine("  Identificador da Versão: " + UpdateStatus.NewVersion.Identifier);
                textWriter.WriteLine("  Data de Lançamento da Versão: " + UpdateStatus.NewVersion.ReleaseTime.ToString());
                textWriter.WriteLine("  Total de Operações Realizadas: " + UpdateStatus.TotalOperations.ToString());
                if (UpdateStatus.ThrownException != null) textWriter.WriteLine("  Erro Ocorrido no Processo: " + UpdateStatus.ThrownException?.ToString());
                // Writes the numeric code followed by the enum name, for example "404 - NotFound".
                textWriter.WriteLine("  Status do Pedido HTTP: " + ((int)UpdateStatus.HttpStatusCode) + " - " + UpdateStatus.HttpStatusCode.ToString());
            }
            else
            {
                textWriter.WriteLine("");
                textWriter.WriteLine("Informações da Versão");
                textWriter.WriteLine("  Nenhuma Informação Disponível");
            }
            textWriter.WriteLine("");

            // OPERATION LIST

            textWriter.WriteLine("Operações Realizadas");
            // Counts only rows carrying a report item, so the numbering stays consecutive even if
            // other rows exist.
            int c = 0;

            // Entries come from the report list rather than from UpdateReport, so only items
            // ShowReportTab added are exported.
            foreach (ListViewItem item in UpdaterForm.UpdateReportList.Items)
            {
                if (item.Tag is Report.UpdateReportItem report)
                {
                    // SubItems[1] is the action text built in ShowReportTab, such as "Baixar" plus
                    // the entity name.
                    textWriter.WriteLine("  " + (++c) + ". " + item.SubItems[1].Text);
                    textWriter.WriteLine("    Estado: " + GetReportItemStatusText(report.Status));
                    if (report.RelatedOperation != null) textWriter.WriteLine("    Arquivo/Pasta Relacionado: " + report.RelatedOperation.RelatedEntityName);
                    // Start and end times are written as stored, without the ToLocalTime
                    // conversion used in the list.
                    textWriter.WriteLine("    Data de Início: " + report.StartTime.ToString());
                    textWriter.WriteLine("    Data de Finalização: " + report.EndTime.ToString());
                    if (report.RelatedException != null) textWriter.WriteLine("    Erro Ocorrido: " + report.RelatedException.ToString());
                    textWriter.WriteLine("");
                }
            }
        }

        /// <summary>
        /// After the base class finishes, a successful update shows the finish page; otherwise the
        /// report list is built and shown so the user can see which operations failed.
        /// </summary>
        protected override void OnUpdateFinished()
        {
            base.OnUpdateFinished();

            if (UpdateReport.SuccessfulUpdate)
            {
                InvokeInterfaceMethod(new MethodInvoker(() =>
                {
                    UpdaterForm.MainTabControl.SelectedTab = UpdaterForm.UpdateFinishPage;
                    UpdaterForm.UpdateLayout();
                }));
            }
            else
            {
                InvokeInterfaceMethod(new MethodInvoker(() =>
                {
                    ShowReportTab();
                }));
            }
        }

        /// <summary>
        /// Shows the download-error page naming the active operation's entity, both in the label,
        /// via the %FILE% template, and as the only entry of the error list, then starts the form's
        /// wait on the retry button.
        /// </summary>
        protected override void OnDownloadError()
        {
            InvokeInterfaceMethod(new MethodInvoker(() =>
            {
                UpdaterForm.UpdateDownloadErrorLabel.Text = UpdaterForm.DownloadErrorLabelText.Replace("%FILE%", ActiveOperation.RelatedEntityName);
                UpdaterForm.UpdateDownloadErrorList.Items.Clear();
                UpdaterForm.UpdateDownloadErrorList.Items.Add(ActiveOperation.RelatedEntityName);
                UpdaterForm.MainTabControl.SelectedTab = UpdaterForm.DownloadErrorPage;
                UpdaterForm.BeginWaitTime(UpdaterForm.RetryButton);
                UpdaterForm.UpdateLayout();
            }));
        }
    }
}
