/*
 * Runs an update wizard in one window, switching between pages of a tab control whose headers are
 * hidden: searching, new update with changelog, progress, download error, locked file, report,
 * finished, no updates and check failure. On load it may ask for an update channel, shows itself
 * unless the check is silent, and starts a BackgroundWorker that builds a CustomUpdateManager
 * around this form and calls CheckForUpdates. Button handlers pass the user's choices (update,
 * retry, ignore, end locking processes, open or export the report) to that manager. A one-second
 * countdown can press a chosen button by itself, and any click on those buttons cancels it.
 */
using RalteVik.Updater.Export;
using RalteVik.Updater.Manager;
using RalteVik.Updater.Manager.Controls;
using RalteVik.Updater.Properties;
using RalteVik.Updater.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

namespace RalteVik.Updater.Forms
{
    public class UpdaterForm : DoubleBufferedForm
    {
        #region Declarações

        /// <summary>
        /// Assigned only in UpdateWorker_DoWork on the worker thread, so it stays null until the
        /// check has started; every handler that calls it depends on that.
        /// </summary>
        private CustomUpdateManager UpdateManager;
        /// <summary>
        /// Alpha 10 on black gives the very faint separator that BottomPanel_Paint draws.
        /// </summary>
        private Pen BorderPen = new Pen(Color.FromArgb(10, 0, 0, 0), 1f);
        public ExportedProjectData ProjectData;
        /// <summary>
        /// Starts as the channel named by Program.UpdateChannelName; UpdaterForm_Load may replace
        /// it before the worker reads it.
        /// </summary>
        private UpdateChannel UpdateChannel;

        // TimeWait
        private Button TargetAutoClickButton;
        /// <summary>
        /// The original button text, restored when the countdown ends or is reset.
        /// </summary>
        private string TargetAutoClickButtonText = string.Empty;
        /// <summary>
        /// Ticks left before the automatic click; 0 with a null TargetAutoClickButton means no
        /// countdown is running.
        /// </summary>
        private int TargetAutoClickTimes = 0;

        // Backup Labels
        public string FileLockedLabelText = string.Empty;
        /// <summary>
        /// Copies of the designer text, taken before anything changes those labels, so the %FILE%
        /// templates stay available.
        /// </summary>
        public string DownloadErrorLabelText = string.Empty;

        // Backup Size
        public Size OriginalSize;

        #endregion

        public UpdaterForm(ExportedProjectData projectData)
        {
            InitializeComponent();
            // A null project throws at once, because the next line and the rest of the form read
            // it.
            this.ProjectData = projectData ?? throw new ArgumentNullException(nameof(projectData));
            this.UpdateChannel = ProjectData.GetUpdateChannelByName(Program.UpdateChannelName);

            // Salvando Backup Labels
            this.FileLockedLabelText = FileLockedLabel.Text;
            // Must run before anything rewrites these labels, or the copies would lose their
            // placeholders.
            this.DownloadErrorLabelText = UpdateDownloadErrorLabel.Text;

            // Limpando vars
            OriginalSize = Size.Empty;

            // Ajustando interface
            UpdateFinishSubLabel.Text = UpdateFinishSubLabel.Text.Replace("%APP_NAME%", ProjectData.ApplicationName);
            AppNameLabel.Text = ProjectData.ApplicationName;

            // Multiline plus a fixed item size of height 1 shrinks the tab headers away, so pages
            // change only through SelectedTab in code.
            MainTabControl.Multiline = true;
            MainTabControl.ItemSize = new Size(0, 1);
            MainTabControl.SizeMode = TabSizeMode.Fixed;
        }

        #region Eventos

        /// <summary>
        /// Cancels any countdown, shows the progress page and resizes the window before the manager
        /// starts, so the update runs behind the compact layout.
        /// </summary>
        private void UpdateButton_Click(object sender, EventArgs e)
        {
            ResetWaitTime();
            MainTabControl.SelectedTab = ProgressPage;
            UpdateLayout();
            UpdateManager.BeginUpdate();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The form is hidden first so that a silent check never flashes a window.
        /// </summary>
        private void UpdaterForm_Load(object sender, EventArgs e)
        {
            // Ocultando formulário antes
            Visible = false;
            ShowInTaskbar = false;
            Opacity = 0;
            this.Hide();

            // Verificar seleção de update channel
            if ((!Program.IsSilentCheck || ProjectData.ShowChannelSelect) && ProjectData.UpdateChannels.Count > 1)
            {
                // Mostrar seletor de canais
                var channelSelectorForm = new ChannelSelectorForm(ProjectData);
                // Only an OK result replaces the channel; closing the selector keeps the default
                // from the constructor.
                if (channelSelectorForm.ShowDialog() == DialogResult.OK)
                {
                    this.UpdateChannel = channelSelectorForm.GetSelectedUpdateChannel();
                }
                channelSelectorForm.Dispose();
            }

            // Switching TopMost on and back off brings the window to the front without keeping it
            // above other windows.
            if (!Program.IsSilentCheck)
            {
                // Mostrando Updater normalmente
                MainTabControl.SelectedTab = SearchingUpdatesPage;
                Visible = true;
                ShowInTaskbar = true;
                Opacity = 1;
                TopMost = true;
                base.Show();
                BringToFront();
                Focus();
                TopMost = false;
            }

            // Iniciar verificação de update
            if (!UpdateWorker.IsBusy)
            {
                // IsBusy guards against a second RunWorkerAsync call, which a BackgroundWorker
                // rejects with an exception while it is still running.
                UpdateWorker.RunWorkerAsync();
            }
        }

        private void TerminateProcessesButton_Click(object sender, EventArgs e)
        {
            ResetWaitTime();
            // Errors from ending the processes are ignored; the retry timer is still armed, so the
            // blocked operation is tried again 2000 ms later either way.
            try { UpdateManager.KillLockingProcesses(); }
            catch { }
            ReapplyWaitTimer.Enabled = true;
        }

        private void IgnoreButton_Click(object sender, EventArgs e)
        {
            ResetWaitTime();
            UpdateManager.RegisterActiveOperationIgnore();
        }

        private void RetryButton_Click(object sender, EventArgs e)
        {
            ResetWaitTime();
            UpdateManager.ReapplyActiveOperation();
        }

        /// <summary>
        /// One-shot: it retries once and then disables itself, so each press of
        /// TerminateProcessesButton yields a single retry.
        /// </summary>
        private void ReapplyWaitTimer_Tick(object sender, EventArgs e)
        {
            ResetWaitTime();
            UpdateManager.ReapplyActiveOperation();
            ReapplyWaitTimer.Enabled = false;
        }

        /// <summary>
        /// All Finalize buttons and Cancel route through Close, so this is the one exit path into
        /// Program.EndUpdater.
        /// </summary>
        private void UpdaterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Program.EndUpdater();
        }

        /// <summary>
        /// After BeginWaitTime sets 10, ticks 1 to 10 show "(10)" down to "(1)" and bring the
        /// counter to 0; the 11th tick, about 11 s in, restores the text and presses the button.
        /// </summary>
        private void WaitTimer_Tick(object sender, EventArgs e)
        {
            if (TargetAutoClickTimes > 0)
            {
                TargetAutoClickButton.Text = TargetAutoClickButtonText + " (" + TargetAutoClickTimes.ToString() + ")";
                TargetAutoClickTimes--;
                return;
            }

            TargetAutoClickTimes = 0;
            // The button is kept in a local before the fields are cleared, so the click still has
            // a target, and the clicked handler's own ResetWaitTime finds nothing to reset.
            var button = TargetAutoClickButton;
            TargetAutoClickButton.Text = TargetAutoClickButtonText;
            TargetAutoClickButton = null;
            TargetAutoClickButtonText = null;
            WaitTimer.Enabled = false;
            button.PerformClick();
        }

        #endregion

        /// <summary>
        /// Does nothing when no countdown runs; otherwise puts back the original text and stops the
        /// timer.
        /// </summary>
        public void ResetWaitTime()
        {
            if (TargetAutoClickButton == null) return;
            TargetAutoClickTimes = 0;
            TargetAutoClickButton.Text = TargetAutoClickButtonText;
            TargetAutoClickButton = null;
            TargetAutoClickButtonText = null;
            WaitTimer.Enabled = false;
        }

        /// <summary>
        /// Stops the timer before loading the new state, so the first tick comes a full interval
        /// after this call.
        /// </summary>
        public void BeginWaitTime(Button button)
        {
            WaitTimer.Enabled = false;
            TargetAutoClickTimes = 10;
            TargetAutoClickButton = button;
            TargetAutoClickButtonText = button.Text;
            WaitTimer.Enabled = true;
        }

        /// <summary>
        /// On the progress page with no saved size, it stores the current size (say 734x561 client)
        /// and shrinks to a fixed 550x400 dialog. In any other case where a size is saved,
        /// including a second call on the progress page, it restores that size and clears it. Any
        /// exception is swallowed.
        /// </summary>
        public void UpdateLayout()
        {
            try
            {
                Update();
                if (MainTabControl.SelectedTab == ProgressPage && OriginalSize.IsEmpty)
                {
                    OriginalSize = Size;
                    Size = new Size(550, 400);
                    FormBorderStyle = FormBorderStyle.FixedDialog;
                }
                else if(!OriginalSize.IsEmpty)
                {
                    Size = OriginalSize;
                    FormBorderStyle = FormBorderStyle.SizableToolWindow;
                    OriginalSize = Size.Empty;
                }
                Update();
                CenterToScreen();
            }
            catch { }
        }

        private void BottomPanel_Paint(object sender, PaintEventArgs e)
        {
            // Draws a line along the panel's top edge, using the form's Width as its length.
            e.Graphics.DrawLine(BorderPen, 0, 0, Width, 0);
        }

        /// <summary>
        /// Runs off the UI thread; the manager gets this form as one of its arguments.
        /// </summary>
        private void UpdateWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.UpdateManager = new CustomUpdateManager(UpdateChannel, this, ProjectData.GetHashAlgorithmInstance());
            UpdateManager.CheckForUpdates();
        }

        private void ChangelogBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The browser page is shown only when loading is complete and the event is for the
            // browser's current URL path; every other completion shows the failure page.
            if (ChangelogBrowser.ReadyState == WebBrowserReadyState.Complete && e.Url.AbsolutePath == ChangelogBrowser.Url.AbsolutePath)
            {
                ChangelogTabControl.SelectedTab = ChangelogBrowserPage;
            }
            else
            {
                ChangelogTabControl.SelectedTab = ChangelogFailPage;
                try
                {
                    // If any link in this chain is null, the catch below shows a generic message
                    // instead.
                    ChangelogFailVersionLabel.Text = "Versão disponível: " + UpdateManager.UpdateStatus.NewVersion.Identifier;
                }
                catch
                {
                    ChangelogFailVersionLabel.Text = "Nenhuma informação disponível.";
                }
            }
        }

        private void OpenReportButton_Click(object sender, EventArgs e)
        {
            UpdateManager.ShowReportTab();
        }

        private void UpdateReportList_DoubleClick(object sender, EventArgs e)
        {
            // Opens details only when the selected row's Tag holds an UpdateReportItem.
            if (UpdateReportList.SelectedItems != null && UpdateReportList.SelectedItems.Count > 0 && UpdateReportList.SelectedItems[0].Tag is UpdateReportItem item)
            {
                var form = new ReportItemDetails(UpdateReportList.SelectedItems[0], item);
                form.ShowDialog();
                form.Dispose();
            }
        }

        private void ExportReportItem_Click(object sender, EventArgs e)
        {
            try
            {
                using var dialog = new SaveFileDialog();
                // ToBinary can return a negative value, so Math.Abs keeps a minus sign out of the
                // suggested name.
                dialog.FileName = "update-" + Math.Abs(DateTime.Now.ToBinary()).ToString() + ".log";
                dialog.Filter = "Arquivo LOG (*.log) | *.log | Todos os Arquivos (*.*) | *.*";
                if (dialog.ShowDialog() == DialogResult.OK) UpdateManager.ExportReportToFile(dialog.FileName);
            }
            catch(Exception err)
            {
                // The full exception text, stack included, goes into the message box.
                MessageBox.Show("Falha ao exportar o relatório de atualização! Detalhes: " + err.ToString(), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Designer

        public Label TotalLabel;
        public ProgressBar TotalProgressBar;
        public Label DownloadProgressLabel;
        public ProgressBar StatusProgressBar;
        public Label StatusLabel;
        private SectionHeaderControl FileLockedHeader;
        private SectionHeaderControl UpdateReportHeader;
        private Button IgnoreButton;
        private Button TerminateProcessesButton;
        private ColumnHeader ProcessNameColumn;
        private ColumnHeader ExecutableNameColumn;
        private ColumnHeader ProcessIdColumn;
        public TabControlWithoutHeader MainTabControl;
        public TabPage NewUpdatePage;
        public TabPage ProgressPage;
        public TabPage FileLockedPage;
        public TabPage UpdateReportPage;
        public Label FileLockedLabel;
        public DoubleBufferedListView FileLockedListView;
        private Button FinalizeButton;
        public DoubleBufferedListView UpdateReportList;
        private ColumnHeader ReportStepColumn;
        public Label UpdateReportDescriptionLabel;
        private ColumnHeader ReportTimeColumn;
        public TabPage UpdateFinishPage;
        private SectionHeaderControl UpdateDownloadErrorHeader;
        public Label TotalProgressLabel;
        public Label UpdateDownloadErrorLabel;
        private Button IgnoreButton2;
        public DoubleBufferedListView UpdateDownloadErrorList;
        private ColumnHeader UpdateDownloadErrorNameColumn;
        public TabPage DownloadErrorPage;
        /// <summary>
        /// Interval 2000 ms, used for the delayed retry after ending processes.
        /// </summary>
        private System.Windows.Forms.Timer ReapplyWaitTimer;
        /// <summary>
        /// Interval 1000 ms, one countdown step per tick.
        /// </summary>
        private System.Windows.Forms.Timer WaitTimer;
        public Button RetryButton;
        public Button RetryButton2;
        private Panel BottomPanel;
        private Button CancelButton;
        private Button UpdateButton;
        public Label UpdateFinishSubLabel;
        private Label UpdateFinishLabel;
        private PictureBox CheckmarkPicture;
        public Label NoUpdatesSubLabel;
        private Label NoUpdatesLabel;
        private Button FinalizeButton3;
        private PictureBox CheckmarkPicture2;
        public TabPage NoUpdatesPage;
        public TabPage SearchingUpdatesPage;
        public TabPage UpdateCheckFailPage;
        public Label ErrorStatusLabel;
        private Label UpdateCheckFailLabel;
        private Button FinalizeButton4;
        private PictureBox FailPicture;
        /// <summary>
        /// Only DoWork is wired, so any later page changes must come from the manager itself.
        /// </summary>
        private BackgroundWorker UpdateWorker;
        private PictureBox AppIconPictureBox;
        public Label AppNameLabel;
        public Label AppVersionLabel;
        public WebBrowser ChangelogBrowser;
        private PictureBox ChangelogPreloaderPicture;
        public TabControlWithoutHeader ChangelogTabControl;
        public TabPage ChangelogLoadingPage;
        public TabPage ChangelogBrowserPage;
        public Label PreloaderStatusLabel;
        private PictureBox PreloaderPictureBox;
        private TabPage ChangelogFailPage;
        private PictureBox ChangelogFailPicture;
        public Label ChangelogFailVersionLabel;
        private Label ChangelogFailTitleLabel;
        private Button OpenReportButton;
        private Button FinalizeButton2;
        private ColumnHeader ReportStatusColumn;
        private ContextMenuStrip ReportContextMenuStrip;
        private ToolStripMenuItem ExportReportItem;
        private Button ExportReportButton;
        public SectionHeaderControl FormHeader;
        private IContainer components = null;

        /// <summary>
        /// Disposes the timers and context menu held in components, then the rest through the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Several buttons share handlers here: every Finalize button uses CancelButton_Click,
        /// RetryButton2 uses RetryButton_Click, IgnoreButton2 uses IgnoreButton_Click, and
        /// ExportReportButton uses ExportReportItem_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UpdaterForm));
            this.ReapplyWaitTimer = new System.Windows.Forms.Timer(this.components);
            this.MainTabControl = new TabControlWithoutHeader();
            this.SearchingUpdatesPage = new TabPage();
            this.PreloaderStatusLabel = new Label();
            this.PreloaderPictureBox = new PictureBox();
            this.NewUpdatePage = new TabPage();
            this.ChangelogTabControl = new TabControlWithoutHeader();
            this.ChangelogLoadingPage = new TabPage();
            this.ChangelogPreloaderPicture = new PictureBox();
            this.ChangelogBrowserPage = new TabPage();
            this.ChangelogBrowser = new WebBrowser();
            this.ChangelogFailPage = new TabPage();
            this.ChangelogFailPicture = new PictureBox();
            this.ChangelogFailVersionLabel = new Label();
            this.ChangelogFailTitleLabel = new Label();
            this.BottomPanel = new Panel();
            this.CancelButton = new Button();
            this.UpdateButton = new Button();
            this.FormHeader = new SectionHeaderControl();
            this.ProgressPage = new TabPage();
            this.AppVersionLabel = new Label();
            this.AppNameLabel = new Label();
            this.TotalProgressLabel = new Label();
            this.TotalLabel = new Label();
            this.TotalProgressBar = new ProgressBar();
            this.DownloadProgressLabel = new Label();
            this.StatusProgressBar = new ProgressBar();
            this.StatusLabel = new Label();
            this.AppIconPictureBox = new PictureBox();
            this.DownloadErrorPage = new TabPage();
            this.IgnoreButton2 = new Button();
            this.RetryButton = new Button();
            this.UpdateDownloadErrorList = new DoubleBufferedListView();
            this.UpdateDownloadErrorNameColumn = new ColumnHeader();
            this.UpdateDownloadErrorLabel = new Label();
            this.UpdateDownloadErrorHeader = new SectionHeaderControl();
            this.FileLockedPage = new TabPage();
            this.RetryButton2 = new Button();
            this.IgnoreButton = new Button();
            this.TerminateProcessesButton = new Button();
            this.FileLockedListView = new DoubleBufferedListView();
            this.ProcessNameColumn = new ColumnHeader();
            this.ExecutableNameColumn = new ColumnHeader();
            this.ProcessIdColumn = new ColumnHeader();
            this.FileLockedLabel = new Label();
            this.FileLockedHeader = new SectionHeaderControl();
            this.UpdateReportPage = new TabPage();
            this.ExportReportButton = new Button();
            this.FinalizeButton = new Button();
            this.UpdateReportList = new DoubleBufferedListView();
            this.ReportStatusColumn = new ColumnHeader();
            this.ReportStepColumn = new ColumnHeader();
            this.ReportTimeColumn = new ColumnHeader();
            this.ReportContextMenuStrip = new ContextMenuStrip(this.components);
            this.ExportReportItem = new ToolStripMenuItem();
            this.UpdateReportDescriptionLabel = new Label();
            this.UpdateReportHeader = new SectionHeaderControl();
            this.UpdateFinishPage = new TabPage();
            this.OpenReportButton = new Button();
            this.FinalizeButton2 = new Button();
            this.UpdateFinishSubLabel = new Label();
            this.UpdateFinishLabel = new Label();
            this.CheckmarkPicture = new PictureBox();
            this.NoUpdatesPage = new TabPage();
            this.NoUpdatesSubLabel = new Label();
            this.NoUpdatesLabel = new Label();
            this.FinalizeButton3 = new Button();
            this.CheckmarkPicture2 = new PictureBox();
            this.UpdateCheckFailPage = new TabPage();
            this.ErrorStatusLabel = new Label();
            this.UpdateCheckFailLabel = new Label();
            this.FinalizeButton4 = new Button();
            this.FailPicture = new PictureBox();
            this.WaitTimer = new System.Windows.Forms.Timer(this.components);
            this.UpdateWorker = new BackgroundWorker();
            this.MainTabControl.SuspendLayout();
            this.SearchingUpdatesPage.SuspendLayout();
            ((ISupportInitialize)(this.PreloaderPictureBox)).BeginInit();
            this.NewUpdatePage.SuspendLayout();
            this.ChangelogTabControl.SuspendLayout();
            this.ChangelogLoadingPage.SuspendLayout();
            ((ISupportInitialize)(this.ChangelogPreloaderPicture)).BeginInit();
            this.ChangelogBrowserPage.SuspendLayout();
            this.ChangelogFailPage.SuspendLayout();
            ((ISupportInitialize)(this.ChangelogFailPicture)).BeginInit();
            this.BottomPanel.SuspendLayout();
            this.ProgressPage.SuspendLayout();
            ((ISupportInitialize)(this.AppIconPictureBox)).BeginInit();
            this.DownloadErrorPage.SuspendLayout();
            this.FileLockedPage.SuspendLayout();
            this.UpdateReportPage.SuspendLayout();
            this.ReportContextMenuStrip.SuspendLayout();
            this.UpdateFinishPage.SuspendLayout();
            ((ISupportInitialize)(this.CheckmarkPicture)).BeginInit();
            this.NoUpdatesPage.SuspendLayout();
            ((ISupportInitialize)(this.CheckmarkPicture2)).BeginInit();
            this.UpdateCheckFailPage.SuspendLayout();
            ((ISupportInitialize)(this.FailPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // ReapplyWaitTimer
            // 
            this.ReapplyWaitTimer.Interval = 2000;
            this.ReapplyWaitTimer.Tick += new EventHandler(this.ReapplyWaitTimer_Tick);
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.SearchingUpdatesPage);
            this.MainTabControl.Controls.Add(this.NewUpdatePage);
            this.MainTabControl.Controls.Add(this.ProgressPage);
            this.MainTabControl.Controls.Add(this.DownloadErrorPage);
            this.MainTabControl.Controls.Add(this.FileLockedPage);
            this.MainTabControl.Controls.Add(this.UpdateReportPage);
            this.MainTabControl.Controls.Add(this.UpdateFinishPage);
            this.MainTabControl.Controls.Add(this.NoUpdatesPage);
            this.MainTabControl.Controls.Add(this.UpdateCheckFailPage);
            this.MainTabControl.Dock = DockStyle.Fill;
            this.MainTabControl.Location = new Point(0, 0);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new Size(734, 561);
            this.MainTabControl.TabIndex = 4;
            // 
            // SearchingUpdatesPage
            // 
            this.SearchingUpdatesPage.Controls.Add(this.PreloaderStatusLabel);
            this.SearchingUpdatesPage.Controls.Add(this.PreloaderPictureBox);
            this.SearchingUpdatesPage.Location = new Point(4, 22);
            this.SearchingUpdatesPage.Name = "SearchingUpdatesPage";
            this.SearchingUpdatesPage.Padding = new Padding(3);
            this.SearchingUpdatesPage.Size = new Size(726, 535);
            this.SearchingUpdatesPage.TabIndex = 7;
            this.SearchingUpdatesPage.Text = "Verificando";
            this.SearchingUpdatesPage.UseVisualStyleBackColor = true;
            // 
            // PreloaderStatusLabel
            // 
            this.PreloaderStatusLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.PreloaderStatusLabel.AutoEllipsis = true;
            this.PreloaderStatusLabel.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.PreloaderStatusLabel.Location = new Point(17, 306);
            this.PreloaderStatusLabel.Name = "PreloaderStatusLabel";
            this.PreloaderStatusLabel.Size = new Size(692, 31);
            this.PreloaderStatusLabel.TabIndex = 5;
            this.PreloaderStatusLabel.Text = "Buscando por atualizações...";
            this.PreloaderStatusLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // PreloaderPictureBox
            // 
            this.PreloaderPictureBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.PreloaderPictureBox.Image = Resources.Preloader;
            this.PreloaderPictureBox.Location = new Point(20, 206);
            this.PreloaderPictureBox.Name = "PreloaderPictureBox";
            this.PreloaderPictureBox.Size = new Size(689, 94);
            this.PreloaderPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            this.PreloaderPictureBox.TabIndex = 4;
            this.PreloaderPictureBox.TabStop = false;
            // 
            // NewUpdatePage
            // 
            this.NewUpdatePage.Controls.Add(this.ChangelogTabControl);
            this.NewUpdatePage.Controls.Add(this.BottomPanel);
            this.NewUpdatePage.Controls.Add(this.FormHeader);
            this.NewUpdatePage.Location = new Point(4, 22);
            this.NewUpdatePage.Name = "NewUpdatePage";
            this.NewUpdatePage.Padding = new Padding(3);
            this.NewUpdatePage.Size = new Size(726, 535);
            this.NewUpdatePage.TabIndex = 0;
            this.NewUpdatePage.Text = "Nova Atualização";
            this.NewUpdatePage.UseVisualStyleBackColor = true;
            // 
            // ChangelogTabControl
            // 
            this.ChangelogTabControl.Controls.Add(this.ChangelogLoadingPage);
            this.ChangelogTabControl.Controls.Add(this.ChangelogBrowserPage);
            this.ChangelogTabControl.Controls.Add(this.ChangelogFailPage);
            this.ChangelogTabControl.Dock = DockStyle.Fill;
            this.ChangelogTabControl.Location = new Point(3, 51);
            this.ChangelogTabControl.Name = "ChangelogTabControl";
            this.ChangelogTabControl.SelectedIndex = 0;
            this.ChangelogTabControl.Size = new Size(720, 402);
            this.ChangelogTabControl.TabIndex = 46;
            // 
            // ChangelogLoadingPage
            // 
            this.ChangelogLoadingPage.BackColor = Color.White;
            this.ChangelogLoadingPage.Controls.Add(this.ChangelogPreloaderPicture);
            this.ChangelogLoadingPage.Location = new Point(4, 22);
            this.ChangelogLoadingPage.Name = "ChangelogLoadingPage";
            this.ChangelogLoadingPage.Padding = new Padding(3);
            this.ChangelogLoadingPage.Size = new Size(712, 376);
            this.ChangelogLoadingPage.TabIndex = 0;
            this.ChangelogLoadingPage.Text = "Carregando";
            // 
            // ChangelogPreloaderPicture
            // 
            this.ChangelogPreloaderPicture.Dock = DockStyle.Fill;
            this.ChangelogPreloaderPicture.Image = Resources.Preloader2;
            this.ChangelogPreloaderPicture.Location = new Point(3, 3);
            this.ChangelogPreloaderPicture.Name = "ChangelogPreloaderPicture";
            this.ChangelogPreloaderPicture.Size = new Size(706, 370);
            this.ChangelogPreloaderPicture.SizeMode = PictureBoxSizeMode.CenterImage;
            this.ChangelogPreloaderPicture.TabIndex = 1;
            this.ChangelogPreloaderPicture.TabStop = false;
            // 
            // ChangelogBrowserPage
            // 
            this.ChangelogBrowserPage.BackColor = Color.White;
            this.ChangelogBrowserPage.Controls.Add(this.ChangelogBrowser);
            this.ChangelogBrowserPage.Location = new Point(4, 22);
            this.ChangelogBrowserPage.Name = "ChangelogBrowserPage";
            this.ChangelogBrowserPage.Padding = new Padding(3);
            this.ChangelogBrowserPage.Size = new Size(712, 376);
            this.ChangelogBrowserPage.TabIndex = 1;
            this.ChangelogBrowserPage.Text = "Navegador";
            // 
            // ChangelogBrowser
            // 
            this.ChangelogBrowser.AllowWebBrowserDrop = false;
            this.ChangelogBrowser.Dock = DockStyle.Fill;
            this.ChangelogBrowser.IsWebBrowserContextMenuEnabled = false;
            this.ChangelogBrowser.Location = new Point(3, 3);
            this.ChangelogBrowser.MinimumSize = new Size(20, 20);
            this.ChangelogBrowser.Name = "ChangelogBrowser";
            this.ChangelogBrowser.ScriptErrorsSuppressed = true;
            this.ChangelogBrowser.Size = new Size(706, 370);
            this.ChangelogBrowser.TabIndex = 8;
            this.ChangelogBrowser.WebBrowserShortcutsEnabled = false;
            this.ChangelogBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.ChangelogBrowser_DocumentCompleted);
            // 
            // ChangelogFailPage
            // 
            this.ChangelogFailPage.Controls.Add(this.ChangelogFailPicture);
            this.ChangelogFailPage.Controls.Add(this.ChangelogFailVersionLabel);
            this.ChangelogFailPage.Controls.Add(this.ChangelogFailTitleLabel);
            this.ChangelogFailPage.Location = new Point(4, 22);
            this.ChangelogFailPage.Name = "ChangelogFailPage";
            this.ChangelogFailPage.Padding = new Padding(3);
            this.ChangelogFailPage.Size = new Size(712, 376);
            this.ChangelogFailPage.TabIndex = 2;
            this.ChangelogFailPage.Text = "Falha";
            this.ChangelogFailPage.UseVisualStyleBackColor = true;
            // 
            // ChangelogFailPicture
            // 
            this.ChangelogFailPicture.Anchor = AnchorStyles.Left;
            this.ChangelogFailPicture.Image = Resources.Icon_Black_Alert;
            this.ChangelogFailPicture.Location = new Point(73, 165);
            this.ChangelogFailPicture.Name = "ChangelogFailPicture";
            this.ChangelogFailPicture.Size = new Size(26, 27);
            this.ChangelogFailPicture.TabIndex = 5;
            this.ChangelogFailPicture.TabStop = false;
            // 
            // ChangelogFailVersionLabel
            // 
            this.ChangelogFailVersionLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.ChangelogFailVersionLabel.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ChangelogFailVersionLabel.Location = new Point(105, 192);
            this.ChangelogFailVersionLabel.Name = "ChangelogFailVersionLabel";
            this.ChangelogFailVersionLabel.Size = new Size(535, 20);
            this.ChangelogFailVersionLabel.TabIndex = 4;
            this.ChangelogFailVersionLabel.Text = "Versão disponível:";
            // 
            // ChangelogFailTitleLabel
            // 
            this.ChangelogFailTitleLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.ChangelogFailTitleLabel.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ChangelogFailTitleLabel.Location = new Point(105, 166);
            this.ChangelogFailTitleLabel.Name = "ChangelogFailTitleLabel";
            this.ChangelogFailTitleLabel.Size = new Size(535, 20);
            this.ChangelogFailTitleLabel.TabIndex = 3;
            this.ChangelogFailTitleLabel.Text = "Falha ao carregar o changelog";
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.CancelButton);
            this.BottomPanel.Controls.Add(this.UpdateButton);
            this.BottomPanel.Dock = DockStyle.Bottom;
            this.BottomPanel.Location = new Point(3, 453);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new Size(720, 79);
            this.BottomPanel.TabIndex = 45;
            this.BottomPanel.Paint += new PaintEventHandler(this.BottomPanel_Paint);
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.CancelButton.BackColor = Color.Transparent;
            this.CancelButton.Cursor = Cursors.Hand;
            this.CancelButton.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.CancelButton.FlatStyle = FlatStyle.Flat;
            this.CancelButton.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.CancelButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.CancelButton.Location = new Point(467, 23);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new Size(111, 33);
            this.CancelButton.TabIndex = 34;
            this.CancelButton.Text = "Cancelar";
            this.CancelButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.CancelButton.UseVisualStyleBackColor = false;
            this.CancelButton.Click += new EventHandler(this.CancelButton_Click);
            // 
            // UpdateButton
            // 
            this.UpdateButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.UpdateButton.BackColor = Color.Transparent;
            this.UpdateButton.Cursor = Cursors.Hand;
            this.UpdateButton.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.UpdateButton.FlatStyle = FlatStyle.Flat;
            this.UpdateButton.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.UpdateButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.UpdateButton.Location = new Point(588, 23);
            this.UpdateButton.Name = "UpdateButton";
            this.UpdateButton.Size = new Size(111, 33);
            this.UpdateButton.TabIndex = 33;
            this.UpdateButton.Text = "Atualizar";
            this.UpdateButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.UpdateButton.UseVisualStyleBackColor = false;
            this.UpdateButton.Click += new EventHandler(this.UpdateButton_Click);
            // 
            // FormHeader
            // 
            this.FormHeader.Border = AnchorStyles.Bottom;
            this.FormHeader.BorderColor = Color.FromArgb(10, 0, 0, 0);
            this.FormHeader.BorderSize = 1;
            this.FormHeader.Description = "Nova Atualização Disponível";
            this.FormHeader.DescriptionFont = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FormHeader.Dock = DockStyle.Top;
            this.FormHeader.Image = Resources.Icon_Black_Update;
            this.FormHeader.ImageBackColor = Color.FromArgb(20, 0, 0, 0);
            this.FormHeader.ImageLayout = PictureBoxSizeMode.CenterImage;
            this.FormHeader.ImageSelected = null;
            this.FormHeader.Location = new Point(3, 3);
            this.FormHeader.Name = "FormHeader";
            this.FormHeader.ShowIcon = true;
            this.FormHeader.Size = new Size(720, 48);
            this.FormHeader.SubtitleColor = SystemColors.ControlDarkDark;
            this.FormHeader.SubtitleFont = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FormHeader.SubtitleText = "";
            this.FormHeader.TabIndex = 44;
            // 
            // ProgressPage
            // 
            this.ProgressPage.Controls.Add(this.AppVersionLabel);
            this.ProgressPage.Controls.Add(this.AppNameLabel);
            this.ProgressPage.Controls.Add(this.TotalProgressLabel);
            this.ProgressPage.Controls.Add(this.TotalLabel);
            this.ProgressPage.Controls.Add(this.TotalProgressBar);
            this.ProgressPage.Controls.Add(this.DownloadProgressLabel);
            this.ProgressPage.Controls.Add(this.StatusProgressBar);
            this.ProgressPage.Controls.Add(this.StatusLabel);
            this.ProgressPage.Controls.Add(this.AppIconPictureBox);
            this.ProgressPage.Location = new Point(4, 22);
            this.ProgressPage.Name = "ProgressPage";
            this.ProgressPage.Padding = new Padding(3);
            this.ProgressPage.Size = new Size(726, 535);
            this.ProgressPage.TabIndex = 1;
            this.ProgressPage.Text = "Progresso";
            this.ProgressPage.UseVisualStyleBackColor = true;
            // 
            // AppVersionLabel
            // 
            this.AppVersionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.AppVersionLabel.AutoEllipsis = true;
            this.AppVersionLabel.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.AppVersionLabel.Location = new Point(150, 109);
            this.AppVersionLabel.Name = "AppVersionLabel";
            this.AppVersionLabel.Size = new Size(517, 21);
            this.AppVersionLabel.TabIndex = 51;
            this.AppVersionLabel.Text = "%APP_VERSION%";
            // 
            // AppNameLabel
            // 
            this.AppNameLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.AppNameLabel.AutoEllipsis = true;
            this.AppNameLabel.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.AppNameLabel.Location = new Point(148, 77);
            this.AppNameLabel.Name = "AppNameLabel";
            this.AppNameLabel.Size = new Size(519, 26);
            this.AppNameLabel.TabIndex = 50;
            this.AppNameLabel.Text = "%APP_NAME%";
            // 
            // TotalProgressLabel
            // 
            this.TotalProgressLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.TotalProgressLabel.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TotalProgressLabel.Location = new Point(545, 223);
            this.TotalProgressLabel.Name = "TotalProgressLabel";
            this.TotalProgressLabel.Size = new Size(122, 19);
            this.TotalProgressLabel.TabIndex = 48;
            this.TotalProgressLabel.TextAlign = ContentAlignment.TopRight;
            // 
            // TotalLabel
            // 
            this.TotalLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TotalLabel.AutoEllipsis = true;
            this.TotalLabel.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TotalLabel.Location = new Point(67, 223);
            this.TotalLabel.Name = "TotalLabel";
            this.TotalLabel.Size = new Size(472, 19);
            this.TotalLabel.TabIndex = 47;
            this.TotalLabel.Text = "Progresso Total";
            // 
            // TotalProgressBar
            // 
            this.TotalProgressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TotalProgressBar.Location = new Point(70, 246);
            this.TotalProgressBar.Name = "TotalProgressBar";
            this.TotalProgressBar.Size = new Size(597, 27);
            this.TotalProgressBar.TabIndex = 46;
            // 
            // DownloadProgressLabel
            // 
            this.DownloadProgressLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.DownloadProgressLabel.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.DownloadProgressLabel.Location = new Point(545, 157);
            this.DownloadProgressLabel.Name = "DownloadProgressLabel";
            this.DownloadProgressLabel.Size = new Size(122, 19);
            this.DownloadProgressLabel.TabIndex = 45;
            this.DownloadProgressLabel.TextAlign = ContentAlignment.TopRight;
            // 
            // StatusProgressBar
            // 
            this.StatusProgressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.StatusProgressBar.Location = new Point(70, 180);
            this.StatusProgressBar.Name = "StatusProgressBar";
            this.StatusProgressBar.Size = new Size(597, 27);
            this.StatusProgressBar.TabIndex = 44;
            // 
            // StatusLabel
            // 
            this.StatusLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.StatusLabel.AutoEllipsis = true;
            this.StatusLabel.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.StatusLabel.Location = new Point(67, 157);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new Size(472, 19);
            this.StatusLabel.TabIndex = 43;
            this.StatusLabel.Text = "Aguarde...";
            // 
            // AppIconPictureBox
            // 
            this.AppIconPictureBox.Image = Resources.Icon_Black_CloudDownload;
            this.AppIconPictureBox.Location = new Point(70, 70);
            this.AppIconPictureBox.Name = "AppIconPictureBox";
            this.AppIconPictureBox.Size = new Size(64, 64);
            this.AppIconPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.AppIconPictureBox.TabIndex = 49;
            this.AppIconPictureBox.TabStop = false;
            // 
            // DownloadErrorPage
            // 
            this.DownloadErrorPage.Controls.Add(this.IgnoreButton2);
            this.DownloadErrorPage.Controls.Add(this.RetryButton);
            this.DownloadErrorPage.Controls.Add(this.UpdateDownloadErrorList);
            this.DownloadErrorPage.Controls.Add(this.UpdateDownloadErrorLabel);
            this.DownloadErrorPage.Controls.Add(this.UpdateDownloadErrorHeader);
            this.DownloadErrorPage.Location = new Point(4, 22);
            this.DownloadErrorPage.Name = "DownloadErrorPage";
            this.DownloadErrorPage.Padding = new Padding(3);
            this.DownloadErrorPage.Size = new Size(726, 535);
            this.DownloadErrorPage.TabIndex = 5;
            this.DownloadErrorPage.Text = "Erro Download";
            this.DownloadErrorPage.UseVisualStyleBackColor = true;
            // 
            // IgnoreButton2
            // 
            this.IgnoreButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.IgnoreButton2.BackColor = Color.Transparent;
            this.IgnoreButton2.Cursor = Cursors.Hand;
            this.IgnoreButton2.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.IgnoreButton2.FlatStyle = FlatStyle.Flat;
            this.IgnoreButton2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.IgnoreButton2.ImageAlign = ContentAlignment.MiddleLeft;
            this.IgnoreButton2.Location = new Point(474, 484);
            this.IgnoreButton2.Name = "IgnoreButton2";
            this.IgnoreButton2.Size = new Size(85, 33);
            this.IgnoreButton2.TabIndex = 51;
            this.IgnoreButton2.Text = "Ignorar";
            this.IgnoreButton2.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.IgnoreButton2.UseVisualStyleBackColor = false;
            this.IgnoreButton2.Click += new EventHandler(this.IgnoreButton_Click);
            // 
            // RetryButton
            // 
            this.RetryButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.RetryButton.BackColor = Color.Transparent;
            this.RetryButton.Cursor = Cursors.Hand;
            this.RetryButton.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.RetryButton.FlatStyle = FlatStyle.Flat;
            this.RetryButton.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.RetryButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.RetryButton.Location = new Point(569, 484);
            this.RetryButton.Name = "RetryButton";
            this.RetryButton.Size = new Size(138, 33);
            this.RetryButton.TabIndex = 50;
            this.RetryButton.Text = "Tentar Novamente";
            this.RetryButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.RetryButton.UseVisualStyleBackColor = false;
            this.RetryButton.Click += new EventHandler(this.RetryButton_Click);
            // 
            // UpdateDownloadErrorList
            // 
            this.UpdateDownloadErrorList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.UpdateDownloadErrorList.Columns.AddRange(new ColumnHeader[] {
            this.UpdateDownloadErrorNameColumn});
            this.UpdateDownloadErrorList.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.UpdateDownloadErrorList.FullRowSelect = true;
            this.UpdateDownloadErrorList.HideSelection = false;
            this.UpdateDownloadErrorList.Location = new Point(21, 95);
            this.UpdateDownloadErrorList.MultiSelect = false;
            this.UpdateDownloadErrorList.Name = "UpdateDownloadErrorList";
            this.UpdateDownloadErrorList.ShowGroups = false;
            this.UpdateDownloadErrorList.Size = new Size(686, 380);
            this.UpdateDownloadErrorList.TabIndex = 49;
            this.UpdateDownloadErrorList.UseCompatibleStateImageBehavior = false;
            this.UpdateDownloadErrorList.View = View.Details;
            // 
            // UpdateDownloadErrorNameColumn
            // 
            this.UpdateDownloadErrorNameColumn.Text = "Nome";
            this.UpdateDownloadErrorNameColumn.Width = 426;
            // 
            // UpdateDownloadErrorLabel
            // 
            this.UpdateDownloadErrorLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.UpdateDownloadErrorLabel.AutoEllipsis = true;
            this.UpdateDownloadErrorLabel.Font = new Font("Segoe UI", 9F);
            this.UpdateDownloadErrorLabel.Location = new Point(18, 69);
            this.UpdateDownloadErrorLabel.Name = "UpdateDownloadErrorLabel";
            this.UpdateDownloadErrorLabel.Size = new Size(689, 23);
            this.UpdateDownloadErrorLabel.TabIndex = 48;
            this.UpdateDownloadErrorLabel.Text = "Ocorreu um erro ao baixar o arquivo \"%FILE%\". Deseja tentar novamente?";
            // 
            // UpdateDownloadErrorHeader
            // 
            this.UpdateDownloadErrorHeader.Border = AnchorStyles.Bottom;
            this.UpdateDownloadErrorHeader.BorderColor = Color.FromArgb(10, 0, 0, 0);
            this.UpdateDownloadErrorHeader.BorderSize = 1;
            this.UpdateDownloadErrorHeader.Description = "Falha no Download";
            this.UpdateDownloadErrorHeader.DescriptionFont = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.UpdateDownloadErrorHeader.Dock = DockStyle.Top;
            this.UpdateDownloadErrorHeader.Image = Resources.Icon_Black_UnavailableCloud;
            this.UpdateDownloadErrorHeader.ImageBackColor = Color.FromArgb(20, 0, 0, 0);
            this.UpdateDownloadErrorHeader.ImageLayout = PictureBoxSizeMode.CenterImage;
            this.UpdateDownloadErrorHeader.ImageSelected = null;
            this.UpdateDownloadErrorHeader.Location = new Point(3, 3);
            this.UpdateDownloadErrorHeader.Name = "UpdateDownloadErrorHeader";
            this.UpdateDownloadErrorHeader.ShowIcon = true;
            this.UpdateDownloadErrorHeader.Size = new Size(720, 48);
            this.UpdateDownloadErrorHeader.SubtitleColor = SystemColors.ControlText;
            this.UpdateDownloadErrorHeader.SubtitleFont = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.UpdateDownloadErrorHeader.SubtitleText = "";
            this.UpdateDownloadErrorHeader.TabIndex = 43;
            // 
            // FileLockedPage
            // 
            this.FileLockedPage.Controls.Add(this.RetryButton2);
            this.FileLockedPage.Controls.Add(this.IgnoreButton);
            this.FileLockedPage.Controls.Add(this.TerminateProcessesButton);
            this.FileLockedPage.Controls.Add(this.FileLockedListView);
            this.FileLockedPage.Controls.Add(this.FileLockedLabel);
            this.FileLockedPage.Controls.Add(this.FileLockedHeader);
            this.FileLockedPage.Location = new Point(4, 22);
            this.FileLockedPage.Name = "FileLockedPage";
            this.FileLockedPage.Padding = new Padding(3);
            this.FileLockedPage.Size = new Size(726, 535);
            this.FileLockedPage.TabIndex = 2;
            this.FileLockedPage.Text = "Interação";
            this.FileLockedPage.UseVisualStyleBackColor = true;
            // 
            // RetryButton2
            // 
            this.RetryButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.RetryButton2.BackColor = Color.Transparent;
            this.RetryButton2.Cursor = Cursors.Hand;
            this.RetryButton2.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.RetryButton2.FlatStyle = FlatStyle.Flat;
            this.RetryButton2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.RetryButton2.ImageAlign = ContentAlignment.MiddleLeft;
            this.RetryButton2.Location = new Point(569, 484);
            this.RetryButton2.Name = "RetryButton2";
            this.RetryButton2.Size = new Size(138, 33);
            this.RetryButton2.TabIndex = 51;
            this.RetryButton2.Text = "Tentar Novamente";
            this.RetryButton2.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.RetryButton2.UseVisualStyleBackColor = false;
            this.RetryButton2.Click += new EventHandler(this.RetryButton_Click);
            // 
            // IgnoreButton
            // 
            this.IgnoreButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.IgnoreButton.BackColor = Color.Transparent;
            this.IgnoreButton.Cursor = Cursors.Hand;
            this.IgnoreButton.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.IgnoreButton.FlatStyle = FlatStyle.Flat;
            this.IgnoreButton.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.IgnoreButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.IgnoreButton.Location = new Point(325, 484);
            this.IgnoreButton.Name = "IgnoreButton";
            this.IgnoreButton.Size = new Size(85, 33);
            this.IgnoreButton.TabIndex = 46;
            this.IgnoreButton.Text = "Ignorar";
            this.IgnoreButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.IgnoreButton.UseVisualStyleBackColor = false;
            this.IgnoreButton.Click += new EventHandler(this.IgnoreButton_Click);
            // 
            // TerminateProcessesButton
            // 
            this.TerminateProcessesButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.TerminateProcessesButton.BackColor = Color.Transparent;
            this.TerminateProcessesButton.Cursor = Cursors.Hand;
            this.TerminateProcessesButton.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.TerminateProcessesButton.FlatStyle = FlatStyle.Flat;
            this.TerminateProcessesButton.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.TerminateProcessesButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.TerminateProcessesButton.Location = new Point(421, 484);
            this.TerminateProcessesButton.Name = "TerminateProcessesButton";
            this.TerminateProcessesButton.Size = new Size(138, 33);
            this.TerminateProcessesButton.TabIndex = 45;
            this.TerminateProcessesButton.Text = "Terminar Processos";
            this.TerminateProcessesButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.TerminateProcessesButton.UseVisualStyleBackColor = false;
            this.TerminateProcessesButton.Click += new EventHandler(this.TerminateProcessesButton_Click);
            // 
            // FileLockedListView
            // 
            this.FileLockedListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.FileLockedListView.Columns.AddRange(new ColumnHeader[] {
            this.ProcessNameColumn,
            this.ExecutableNameColumn,
            this.ProcessIdColumn});
            this.FileLockedListView.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FileLockedListView.FullRowSelect = true;
            this.FileLockedListView.HideSelection = false;
            this.FileLockedListView.Location = new Point(21, 95);
            this.FileLockedListView.MultiSelect = false;
            this.FileLockedListView.Name = "FileLockedListView";
            this.FileLockedListView.ShowGroups = false;
            this.FileLockedListView.Size = new Size(686, 380);
            this.FileLockedListView.TabIndex = 44;
            this.FileLockedListView.UseCompatibleStateImageBehavior = false;
            this.FileLockedListView.View = View.Details;
            // 
            // ProcessNameColumn
            // 
            this.ProcessNameColumn.Text = "Nome";
            this.ProcessNameColumn.Width = 137;
            // 
            // ExecutableNameColumn
            // 
            this.ExecutableNameColumn.Text = "Executável";
            this.ExecutableNameColumn.Width = 115;
            // 
            // ProcessIdColumn
            // 
            this.ProcessIdColumn.Text = "PID";
            this.ProcessIdColumn.Width = 115;
            // 
            // FileLockedLabel
            // 
            this.FileLockedLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.FileLockedLabel.AutoEllipsis = true;
            this.FileLockedLabel.Font = new Font("Segoe UI", 9F);
            this.FileLockedLabel.Location = new Point(18, 69);
            this.FileLockedLabel.Name = "FileLockedLabel";
            this.FileLockedLabel.Size = new Size(689, 23);
            this.FileLockedLabel.TabIndex = 43;
            this.FileLockedLabel.Text = "O arquivo %FILE% não pode ser alterado pois está sendo usado pelos seguintes processos:";
            // 
            // FileLockedHeader
            // 
            this.FileLockedHeader.Border = AnchorStyles.Bottom;
            this.FileLockedHeader.BorderColor = Color.FromArgb(10, 0, 0, 0);
            this.FileLockedHeader.BorderSize = 1;
            this.FileLockedHeader.Description = "Arquivo em Uso";
            this.FileLockedHeader.DescriptionFont = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FileLockedHeader.Dock = DockStyle.Top;
            this.FileLockedHeader.Image = Resources.Icon_Black_Alert;
            this.FileLockedHeader.ImageBackColor = Color.FromArgb(20, 0, 0, 0);
            this.FileLockedHeader.ImageLayout = PictureBoxSizeMode.CenterImage;
            this.FileLockedHeader.ImageSelected = null;
            this.FileLockedHeader.Location = new Point(3, 3);
            this.FileLockedHeader.Name = "FileLockedHeader";
            this.FileLockedHeader.ShowIcon = true;
            this.FileLockedHeader.Size = new Size(720, 48);
            this.FileLockedHeader.SubtitleColor = SystemColors.ControlText;
            this.FileLockedHeader.SubtitleFont = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FileLockedHeader.SubtitleText = "";
            this.FileLockedHeader.TabIndex = 42;
            // 
            // UpdateReportPage
            // 
            this.UpdateReportPage.Controls.Add(this.ExportReportButton);
            this.UpdateReportPage.Controls.Add(this.FinalizeButton);
            this.UpdateReportPage.Controls.Add(this.UpdateReportList);
            this.UpdateReportPage.Controls.Add(this.UpdateReportDescriptionLabel);
            this.UpdateReportPage.Controls.Add(this.UpdateReportHeader);
            this.UpdateReportPage.Location = new Point(4, 22);
            this.UpdateReportPage.Name = "UpdateReportPage";
            this.UpdateReportPage.Padding = new Padding(3);
            this.UpdateReportPage.Size = new Size(726, 535);
            this.UpdateReportPage.TabIndex = 3;
            this.UpdateReportPage.Text = "Relatório";
            this.UpdateReportPage.UseVisualStyleBackColor = true;
            // 
            // ExportReportButton
            // 
            this.ExportReportButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ExportReportButton.BackColor = Color.Transparent;
            this.ExportReportButton.Cursor = Cursors.Hand;
            this.ExportReportButton.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.ExportReportButton.FlatStyle = FlatStyle.Flat;
            this.ExportReportButton.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ExportReportButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.ExportReportButton.Location = new Point(425, 484);
            this.ExportReportButton.Name = "ExportReportButton";
            this.ExportReportButton.Size = new Size(138, 33);
            this.ExportReportButton.TabIndex = 50;
            this.ExportReportButton.Text = "Exportar...";
            this.ExportReportButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ExportReportButton.UseVisualStyleBackColor = false;
            this.ExportReportButton.Click += new EventHandler(this.ExportReportItem_Click);
            // 
            // FinalizeButton
            // 
            this.FinalizeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.FinalizeButton.BackColor = Color.Transparent;
            this.FinalizeButton.Cursor = Cursors.Hand;
            this.FinalizeButton.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.FinalizeButton.FlatStyle = FlatStyle.Flat;
            this.FinalizeButton.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FinalizeButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.FinalizeButton.Location = new Point(569, 484);
            this.FinalizeButton.Name = "FinalizeButton";
            this.FinalizeButton.Size = new Size(138, 33);
            this.FinalizeButton.TabIndex = 49;
            this.FinalizeButton.Text = "Finalizar";
            this.FinalizeButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.FinalizeButton.UseVisualStyleBackColor = false;
            this.FinalizeButton.Click += new EventHandler(this.CancelButton_Click);
            // 
            // UpdateReportList
            // 
            this.UpdateReportList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.UpdateReportList.Columns.AddRange(new ColumnHeader[] {
            this.ReportStatusColumn,
            this.ReportStepColumn,
            this.ReportTimeColumn});
            this.UpdateReportList.ContextMenuStrip = this.ReportContextMenuStrip;
            this.UpdateReportList.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.UpdateReportList.FullRowSelect = true;
            this.UpdateReportList.HideSelection = false;
            this.UpdateReportList.Location = new Point(21, 95);
            this.UpdateReportList.MultiSelect = false;
            this.UpdateReportList.Name = "UpdateReportList";
            this.UpdateReportList.ShowGroups = false;
            this.UpdateReportList.Size = new Size(686, 380);
            this.UpdateReportList.TabIndex = 48;
            this.UpdateReportList.UseCompatibleStateImageBehavior = false;
            this.UpdateReportList.View = View.Details;
            this.UpdateReportList.DoubleClick += new EventHandler(this.UpdateReportList_DoubleClick);
            // 
            // ReportStatusColumn
            // 
            this.ReportStatusColumn.Text = "Estado";
            // 
            // ReportStepColumn
            // 
            this.ReportStepColumn.Text = "Etapa";
            this.ReportStepColumn.Width = 220;
            // 
            // ReportTimeColumn
            // 
            this.ReportTimeColumn.Text = "Horário";
            this.ReportTimeColumn.Width = 192;
            // 
            // ReportContextMenuStrip
            // 
            this.ReportContextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.ExportReportItem});
            this.ReportContextMenuStrip.Name = "ReportContextMenuStrip";
            this.ReportContextMenuStrip.Size = new Size(178, 26);
            // 
            // ExportReportItem
            // 
            this.ExportReportItem.Image = Resources.Icon_Black_Export;
            this.ExportReportItem.Name = "ExportReportItem";
            this.ExportReportItem.Size = new Size(177, 22);
            this.ExportReportItem.Text = "Exportar Relatório...";
            this.ExportReportItem.Click += new EventHandler(this.ExportReportItem_Click);
            // 
            // UpdateReportDescriptionLabel
            // 
            this.UpdateReportDescriptionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.UpdateReportDescriptionLabel.AutoEllipsis = true;
            this.UpdateReportDescriptionLabel.Font = new Font("Segoe UI", 9F);
            this.UpdateReportDescriptionLabel.Location = new Point(18, 69);
            this.UpdateReportDescriptionLabel.Name = "UpdateReportDescriptionLabel";
            this.UpdateReportDescriptionLabel.Size = new Size(689, 23);
            this.UpdateReportDescriptionLabel.TabIndex = 47;
            this.UpdateReportDescriptionLabel.Text = "(Duplo clique em um item para ver mais detalhes)\r\n";
            // 
            // UpdateReportHeader
            // 
            this.UpdateReportHeader.Border = AnchorStyles.Bottom;
            this.UpdateReportHeader.BorderColor = Color.FromArgb(10, 0, 0, 0);
            this.UpdateReportHeader.BorderSize = 1;
            this.UpdateReportHeader.Description = "Relatório de Atualização";
            this.UpdateReportHeader.DescriptionFont = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.UpdateReportHeader.Dock = DockStyle.Top;
            this.UpdateReportHeader.Image = Resources.Icon_Black_SystemReport;
            this.UpdateReportHeader.ImageBackColor = Color.FromArgb(20, 0, 0, 0);
            this.UpdateReportHeader.ImageLayout = PictureBoxSizeMode.CenterImage;
            this.UpdateReportHeader.ImageSelected = null;
            this.UpdateReportHeader.Location = new Point(3, 3);
            this.UpdateReportHeader.Name = "UpdateReportHeader";
            this.UpdateReportHeader.ShowIcon = true;
            this.UpdateReportHeader.Size = new Size(720, 48);
            this.UpdateReportHeader.SubtitleColor = SystemColors.ControlText;
            this.UpdateReportHeader.SubtitleFont = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.UpdateReportHeader.SubtitleText = "";
            this.UpdateReportHeader.TabIndex = 43;
            // 
            // UpdateFinishPage
            // 
            this.UpdateFinishPage.Controls.Add(this.OpenReportButton);
            this.UpdateFinishPage.Controls.Add(this.FinalizeButton2);
            this.UpdateFinishPage.Controls.Add(this.UpdateFinishSubLabel);
            this.UpdateFinishPage.Controls.Add(this.UpdateFinishLabel);
            this.UpdateFinishPage.Controls.Add(this.CheckmarkPicture);
            this.UpdateFinishPage.Location = new Point(4, 22);
            this.UpdateFinishPage.Name = "UpdateFinishPage";
            this.UpdateFinishPage.Padding = new Padding(3);
            this.UpdateFinishPage.Size = new Size(726, 535);
            this.UpdateFinishPage.TabIndex = 4;
            this.UpdateFinishPage.Text = "Conclusão";
            this.UpdateFinishPage.UseVisualStyleBackColor = true;
            // 
            // OpenReportButton
            // 
            this.OpenReportButton.Anchor = AnchorStyles.None;
            this.OpenReportButton.BackColor = Color.Transparent;
            this.OpenReportButton.Cursor = Cursors.Hand;
            this.OpenReportButton.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.OpenReportButton.FlatStyle = FlatStyle.Flat;
            this.OpenReportButton.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.OpenReportButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.OpenReportButton.Location = new Point(222, 369);
            this.OpenReportButton.Name = "OpenReportButton";
            this.OpenReportButton.Size = new Size(138, 33);
            this.OpenReportButton.TabIndex = 71;
            this.OpenReportButton.Text = "Relatório";
            this.OpenReportButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.OpenReportButton.UseVisualStyleBackColor = false;
            this.OpenReportButton.Click += new EventHandler(this.OpenReportButton_Click);
            // 
            // FinalizeButton2
            // 
            this.FinalizeButton2.Anchor = AnchorStyles.None;
            this.FinalizeButton2.BackColor = Color.Transparent;
            this.FinalizeButton2.Cursor = Cursors.Hand;
            this.FinalizeButton2.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.FinalizeButton2.FlatStyle = FlatStyle.Flat;
            this.FinalizeButton2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FinalizeButton2.ImageAlign = ContentAlignment.MiddleLeft;
            this.FinalizeButton2.Location = new Point(366, 369);
            this.FinalizeButton2.Name = "FinalizeButton2";
            this.FinalizeButton2.Size = new Size(138, 33);
            this.FinalizeButton2.TabIndex = 70;
            this.FinalizeButton2.Text = "Finalizar";
            this.FinalizeButton2.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.FinalizeButton2.UseVisualStyleBackColor = false;
            this.FinalizeButton2.Click += new EventHandler(this.CancelButton_Click);
            // 
            // UpdateFinishSubLabel
            // 
            this.UpdateFinishSubLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.UpdateFinishSubLabel.Font = new Font("Segoe UI", 9F);
            this.UpdateFinishSubLabel.Location = new Point(20, 335);
            this.UpdateFinishSubLabel.Name = "UpdateFinishSubLabel";
            this.UpdateFinishSubLabel.Size = new Size(687, 18);
            this.UpdateFinishSubLabel.TabIndex = 68;
            this.UpdateFinishSubLabel.Text = "O %APP_NAME% foi atualizado com sucesso.";
            this.UpdateFinishSubLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // UpdateFinishLabel
            // 
            this.UpdateFinishLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.UpdateFinishLabel.Font = new Font("Segoe UI Semilight", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.UpdateFinishLabel.ForeColor = Color.FromArgb(123, 181, 162);
            this.UpdateFinishLabel.Location = new Point(20, 295);
            this.UpdateFinishLabel.Name = "UpdateFinishLabel";
            this.UpdateFinishLabel.Size = new Size(687, 39);
            this.UpdateFinishLabel.TabIndex = 67;
            this.UpdateFinishLabel.Text = "Atualização concluída!";
            this.UpdateFinishLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // CheckmarkPicture
            // 
            this.CheckmarkPicture.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.CheckmarkPicture.Image = Resources.Icon_Color_Checkmark;
            this.CheckmarkPicture.Location = new Point(20, 140);
            this.CheckmarkPicture.Name = "CheckmarkPicture";
            this.CheckmarkPicture.Size = new Size(687, 149);
            this.CheckmarkPicture.SizeMode = PictureBoxSizeMode.Zoom;
            this.CheckmarkPicture.TabIndex = 65;
            this.CheckmarkPicture.TabStop = false;
            // 
            // NoUpdatesPage
            // 
            this.NoUpdatesPage.Controls.Add(this.NoUpdatesSubLabel);
            this.NoUpdatesPage.Controls.Add(this.NoUpdatesLabel);
            this.NoUpdatesPage.Controls.Add(this.FinalizeButton3);
            this.NoUpdatesPage.Controls.Add(this.CheckmarkPicture2);
            this.NoUpdatesPage.Location = new Point(4, 22);
            this.NoUpdatesPage.Name = "NoUpdatesPage";
            this.NoUpdatesPage.Padding = new Padding(3);
            this.NoUpdatesPage.Size = new Size(726, 535);
            this.NoUpdatesPage.TabIndex = 6;
            this.NoUpdatesPage.Text = "Sem Atualização";
            this.NoUpdatesPage.UseVisualStyleBackColor = true;
            // 
            // NoUpdatesSubLabel
            // 
            this.NoUpdatesSubLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.NoUpdatesSubLabel.Font = new Font("Segoe UI", 9F);
            this.NoUpdatesSubLabel.Location = new Point(20, 335);
            this.NoUpdatesSubLabel.Name = "NoUpdatesSubLabel";
            this.NoUpdatesSubLabel.Size = new Size(687, 18);
            this.NoUpdatesSubLabel.TabIndex = 72;
            this.NoUpdatesSubLabel.Text = "Você já está com a versão mais recente.";
            this.NoUpdatesSubLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // NoUpdatesLabel
            // 
            this.NoUpdatesLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.NoUpdatesLabel.Font = new Font("Segoe UI Semilight", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.NoUpdatesLabel.ForeColor = Color.FromArgb(123, 181, 162);
            this.NoUpdatesLabel.Location = new Point(20, 295);
            this.NoUpdatesLabel.Name = "NoUpdatesLabel";
            this.NoUpdatesLabel.Size = new Size(687, 39);
            this.NoUpdatesLabel.TabIndex = 71;
            this.NoUpdatesLabel.Text = "Nenhuma Atualização!";
            this.NoUpdatesLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FinalizeButton3
            // 
            this.FinalizeButton3.Anchor = AnchorStyles.None;
            this.FinalizeButton3.BackColor = Color.Transparent;
            this.FinalizeButton3.Cursor = Cursors.Hand;
            this.FinalizeButton3.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.FinalizeButton3.FlatStyle = FlatStyle.Flat;
            this.FinalizeButton3.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FinalizeButton3.ImageAlign = ContentAlignment.MiddleLeft;
            this.FinalizeButton3.Location = new Point(291, 369);
            this.FinalizeButton3.Name = "FinalizeButton3";
            this.FinalizeButton3.Size = new Size(138, 33);
            this.FinalizeButton3.TabIndex = 70;
            this.FinalizeButton3.Text = "Finalizar";
            this.FinalizeButton3.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.FinalizeButton3.UseVisualStyleBackColor = false;
            this.FinalizeButton3.Click += new EventHandler(this.CancelButton_Click);
            // 
            // CheckmarkPicture2
            // 
            this.CheckmarkPicture2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.CheckmarkPicture2.Image = Resources.Icon_Color_Checkmark;
            this.CheckmarkPicture2.Location = new Point(20, 140);
            this.CheckmarkPicture2.Name = "CheckmarkPicture2";
            this.CheckmarkPicture2.Size = new Size(687, 149);
            this.CheckmarkPicture2.SizeMode = PictureBoxSizeMode.Zoom;
            this.CheckmarkPicture2.TabIndex = 69;
            this.CheckmarkPicture2.TabStop = false;
            // 
            // UpdateCheckFailPage
            // 
            this.UpdateCheckFailPage.Controls.Add(this.ErrorStatusLabel);
            this.UpdateCheckFailPage.Controls.Add(this.UpdateCheckFailLabel);
            this.UpdateCheckFailPage.Controls.Add(this.FinalizeButton4);
            this.UpdateCheckFailPage.Controls.Add(this.FailPicture);
            this.UpdateCheckFailPage.Location = new Point(4, 22);
            this.UpdateCheckFailPage.Name = "UpdateCheckFailPage";
            this.UpdateCheckFailPage.Padding = new Padding(3);
            this.UpdateCheckFailPage.Size = new Size(726, 535);
            this.UpdateCheckFailPage.TabIndex = 8;
            this.UpdateCheckFailPage.Text = "Falha";
            this.UpdateCheckFailPage.UseVisualStyleBackColor = true;
            // 
            // ErrorStatusLabel
            // 
            this.ErrorStatusLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.ErrorStatusLabel.Font = new Font("Segoe UI", 9F);
            this.ErrorStatusLabel.Location = new Point(20, 335);
            this.ErrorStatusLabel.Name = "ErrorStatusLabel";
            this.ErrorStatusLabel.Size = new Size(687, 18);
            this.ErrorStatusLabel.TabIndex = 76;
            this.ErrorStatusLabel.Text = "Nenhuma informação disponível.";
            this.ErrorStatusLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // UpdateCheckFailLabel
            // 
            this.UpdateCheckFailLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.UpdateCheckFailLabel.Font = new Font("Segoe UI Semilight", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.UpdateCheckFailLabel.ForeColor = Color.FromArgb(255, 128, 128);
            this.UpdateCheckFailLabel.Location = new Point(20, 295);
            this.UpdateCheckFailLabel.Name = "UpdateCheckFailLabel";
            this.UpdateCheckFailLabel.Size = new Size(687, 39);
            this.UpdateCheckFailLabel.TabIndex = 75;
            this.UpdateCheckFailLabel.Text = "Falha ao Buscar Atualização!";
            this.UpdateCheckFailLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FinalizeButton4
            // 
            this.FinalizeButton4.Anchor = AnchorStyles.None;
            this.FinalizeButton4.BackColor = Color.Transparent;
            this.FinalizeButton4.Cursor = Cursors.Hand;
            this.FinalizeButton4.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.FinalizeButton4.FlatStyle = FlatStyle.Flat;
            this.FinalizeButton4.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FinalizeButton4.ImageAlign = ContentAlignment.MiddleLeft;
            this.FinalizeButton4.Location = new Point(291, 369);
            this.FinalizeButton4.Name = "FinalizeButton4";
            this.FinalizeButton4.Size = new Size(138, 33);
            this.FinalizeButton4.TabIndex = 74;
            this.FinalizeButton4.Text = "Finalizar";
            this.FinalizeButton4.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.FinalizeButton4.UseVisualStyleBackColor = false;
            this.FinalizeButton4.Click += new EventHandler(this.CancelButton_Click);
            // 
            // FailPicture
            // 
            this.FailPicture.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.FailPicture.Image = Resources.Icon_Color_Error;
            this.FailPicture.Location = new Point(20, 140);
            this.FailPicture.Name = "FailPicture";
            this.FailPicture.Size = new Size(687, 149);
            this.FailPicture.SizeMode = PictureBoxSizeMode.Zoom;
            this.FailPicture.TabIndex = 73;
            this.FailPicture.TabStop = false;
            // 
            // WaitTimer
            // 
            this.WaitTimer.Interval = 1000;
            this.WaitTimer.Tick += new EventHandler(this.WaitTimer_Tick);
            // 
            // UpdateWorker
            // 
            this.UpdateWorker.DoWork += new DoWorkEventHandler(this.UpdateWorker_DoWork);
            // 
            // UpdaterForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(734, 561);
            this.Controls.Add(this.MainTabControl);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new Size(460, 340);
            this.Name = "UpdaterForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Assistente de Atualização";
            this.FormClosing += new FormClosingEventHandler(this.UpdaterForm_FormClosing);
            this.Load += new EventHandler(this.UpdaterForm_Load);
            this.MainTabControl.ResumeLayout(false);
            this.SearchingUpdatesPage.ResumeLayout(false);
            ((ISupportInitialize)(this.PreloaderPictureBox)).EndInit();
            this.NewUpdatePage.ResumeLayout(false);
            this.ChangelogTabControl.ResumeLayout(false);
            this.ChangelogLoadingPage.ResumeLayout(false);
            ((ISupportInitialize)(this.ChangelogPreloaderPicture)).EndInit();
            this.ChangelogBrowserPage.ResumeLayout(false);
            this.ChangelogFailPage.ResumeLayout(false);
            ((ISupportInitialize)(this.ChangelogFailPicture)).EndInit();
            this.BottomPanel.ResumeLayout(false);
            this.ProgressPage.ResumeLayout(false);
            ((ISupportInitialize)(this.AppIconPictureBox)).EndInit();
            this.DownloadErrorPage.ResumeLayout(false);
            this.FileLockedPage.ResumeLayout(false);
            this.UpdateReportPage.ResumeLayout(false);
            this.ReportContextMenuStrip.ResumeLayout(false);
            this.UpdateFinishPage.ResumeLayout(false);
            ((ISupportInitialize)(this.CheckmarkPicture)).EndInit();
            this.NoUpdatesPage.ResumeLayout(false);
            ((ISupportInitialize)(this.CheckmarkPicture2)).EndInit();
            this.UpdateCheckFailPage.ResumeLayout(false);
            ((ISupportInitialize)(this.FailPicture)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
