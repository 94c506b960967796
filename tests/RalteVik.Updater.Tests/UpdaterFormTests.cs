/*
 * Drives the updater form from start to finish against a local channel server. Each test publishes
 * a version (or none), opens the window through UpdaterWindow, waits for the tab page the form
 * reaches, and clicks buttons by name. It then checks labels, the report, or the files in the
 * server's application folder. The constructor points the Mono configuration folder at a fresh
 * temporary folder and writes a project with one channel. Tests that need other channels or a
 * maker3.ini write them before opening the window. Dispose restores the process-wide default web
 * proxy, which an ini can replace, and then stops the server.
 */
using Newtonsoft.Json;
using RalteVik.Updater.Forms;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RalteVik.Updater.Tests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so the constructor and Dispose wrap every test.
    /// </summary>
    public class UpdaterFormTests : IDisposable
    {
        private readonly ChannelServer Server = new ChannelServer();
        /// <summary>
        /// WebRequest.DefaultWebProxy is static, so it is captured here and put back in Dispose.
        /// Without that, a proxy set by one test would reach the tests that run after it.
        /// </summary>
        private readonly IWebProxy DefaultProxy = WebRequest.DefaultWebProxy;

        public UpdaterFormTests()
        {
            // maker3.ini is read from the user's application data, which Mono takes from XDG_CONFIG_HOME.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ChannelServer.CreateTempFolder());
            // Tests that call WriteProject again replace this default channel.
            WriteProject(new { Name = "Estável", URL = Server.URL });
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = DefaultProxy;
            Server.Dispose();
        }

        /// <summary>
        /// Serializes the channels, anonymous objects with Name and URL, into the UpdateChannels
        /// array of project.json, replacing any earlier file.
        /// </summary>
        private void WriteProject(params object[] channels)
        {
            Server.WriteApp("project.json", JsonConvert.SerializeObject(new { ApplicationName = "Maker", UpdateChannels = channels }));
        }

        /// <summary>
        /// Version 2.0 changes app.cfg and adds leiame.txt; the data of leiame.txt is on the server only when asked.
        /// </summary>
        private void PublishUpdate(bool withNewFileData = true)
        {
            // The installed app.cfg differs from the published one, so the check finds an update.
            Server.WriteApp("app.cfg", "versao=1");
            Server.Write("2.0/data/app.cfg.dat", "versao=2");
            // Without this data, downloading leiame.txt fails, which leads the form to
            // DownloadErrorPage.
            if (withNewFileData) Server.Write("2.0/data/leiame.txt.dat", "novo");
            // Both files are listed for version 2.0 with the content they should end with.
            Server.Publish("2.0", new object[0], new[] { ChannelServer.FileEntry("app.cfg", "versao=2"), ChannelServer.FileEntry("leiame.txt", "novo") });
        }

        private void PublishCurrentVersion()
        {
            // The installed app.cfg already matches the only published entry, so there is nothing
            // to update.
            Server.WriteApp("app.cfg", "versao=2");
            Server.Publish("2.0", new object[0], new[] { ChannelServer.FileEntry("app.cfg", "versao=2") });
        }

        private string AppFile(string name) => Path.Combine(Server.AppFolder, name);

        [Fact]
        public void CurrentFolderEndsOnTheNoUpdatesPage()
        {
            PublishCurrentVersion();
            using (var window = new UpdaterWindow(Server))
            {
                window.WaitForPage(() => window.Form.NoUpdatesPage);
            }
        }

        [Fact]
        public void SilentCheckWithoutUpdatesEndsByItself()
        {
            PublishCurrentVersion();
            // With the silent argument and no update, the window closes without any click;
            // WaitForExit returns true only if it closes within 20 seconds.
            using (var window = new UpdaterWindow(Server, Constants.UPDATER_SILENT_PARAM))
            {
                Assert.True(window.WaitForExit());
            }
        }

        [Fact]
        public void AtualizarAppliesTheNewVersion()
        {
            PublishUpdate();
            using (var window = new UpdaterWindow(Server))
            {
                window.WaitForPage(() => window.Form.NewUpdatePage);
                Assert.Equal("Versão 2.0", window.Read(() => window.Form.AppVersionLabel.Text));

                window.Click("UpdateButton");

                window.WaitForPage(() => window.Form.UpdateFinishPage);
                // The changed file is overwritten and the new file is created in the application
                // folder.
                Assert.Equal("versao=2", File.ReadAllText(AppFile("app.cfg")));
                Assert.Equal("novo", File.ReadAllText(AppFile("leiame.txt")));
            }
        }

        [Fact]
        public void IgnoredDownloadErrorReadsIgnoradoInTheReport()
        {
            PublishUpdate(withNewFileData: false);
            using (var window = new UpdaterWindow(Server))
            {
                window.WaitForPage(() => window.Form.NewUpdatePage);
                window.Click("UpdateButton");
                window.WaitForPage(() => window.Form.DownloadErrorPage);

                // On the download error page, this button skips the failed file and moves on to
                // the report.
                window.Click("IgnoreButton2");

                window.WaitForPage(() => window.Form.UpdateReportPage);
                // Each row becomes status plus operation, for example "Ignorado" + " " + "Baixar
                // \"leiame.txt\"".
                string[] items = window.Read(() => window.Form.UpdateReportList.Items.Cast<ListViewItem>()
                    .Select(item => item.SubItems[0].Text + " " + item.SubItems[1].Text).ToArray());
                Assert.Contains("Ignorado Baixar \"leiame.txt\"", items);
                Assert.Contains("Sucesso Atualizar \"app.cfg\"", items);
                // The ignored file is never created, while app.cfg is still updated.
                Assert.False(File.Exists(AppFile("leiame.txt")));
            }
        }

        [Fact]
        public void RetryDownloadsTheFileOnceTheServerHasIt()
        {
            PublishUpdate(withNewFileData: false);
            using (var window = new UpdaterWindow(Server))
            {
                window.WaitForPage(() => window.Form.NewUpdatePage);
                window.Click("UpdateButton");
                window.WaitForPage(() => window.Form.DownloadErrorPage);
                // The data appears while the error page is shown, so the retry finds it.
                Server.Write("2.0/data/leiame.txt.dat", "novo");

                window.Click("RetryButton");

                window.WaitForPage(() => window.Form.UpdateFinishPage);
                Assert.Equal("novo", File.ReadAllText(AppFile("leiame.txt")));
            }
        }

        [Fact]
        public void ExportedReportListsTheOperations()
        {
            PublishUpdate();
            // The report goes to a separate temporary folder, outside the application folder.
            string reportFile = Path.Combine(ChannelServer.CreateTempFolder(), "update.log");
            using (var window = new UpdaterWindow(Server))
            {
                window.WaitForPage(() => window.Form.NewUpdatePage);
                window.Click("UpdateButton");
                window.WaitForPage(() => window.Form.UpdateFinishPage);
                window.Click("OpenReportButton");
                window.WaitForPage(() => window.Form.UpdateReportPage);

                // UpdateManager is a non-public instance field, so it is read by reflection. The
                // export runs on the UI thread through Invoke.
                var manager = (CustomUpdateManager)typeof(UpdaterForm).GetField("UpdateManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window.Form);
                window.Form.Invoke(new Action(() => manager.ExportReportToFile(reportFile)));
            }

            // The file is read after the using block, once the window has closed.
            string report = File.ReadAllText(reportFile);
            Assert.StartsWith("MakerAppUpdater 1.0.0", report);
            Assert.Contains("Identificador da Versão: 2.0", report);
            // The concatenation formats the DateTime with the current culture, and the report must
            // contain that same text.
            Assert.Contains("Data de Lançamento da Versão: " + new DateTime(2024, 5, 17, 10, 30, 0), report);
            Assert.Contains("1. Atualizar \"app.cfg\"", report);
            Assert.Contains("2. Baixar \"leiame.txt\"", report);
            Assert.Contains("3. Limpar pasta temporária", report);
            // All three operations succeed, so exactly three lines carry the success state.
            Assert.Equal(3, report.Split('\n').Count(line => line.Contains("Estado: Sucesso")));
        }

        [Fact]
        public void MissingChannelIndexShowsTheCheckFailPageWithItsStatus()
        {
            // Nothing is published, so the request for the channel index fails and its HTTP status
            // is shown.
            using (var window = new UpdaterWindow(Server))
            {
                window.WaitForPage(() => window.Form.UpdateCheckFailPage);
                Assert.Equal("Status: 404 Not Found", window.Read(() => window.Form.ErrorStatusLabel.Text));
            }
        }

        [Fact]
        public void MakerIniChannelAndProxyReachTheManager()
        {
            PublishUpdate();
            // Nothing is published under estavel/, so only the Beta channel at the server root
            // offers version 2.0.
            WriteProject(new { Name = "Estável", URL = Server.URL + "estavel/" }, new { Name = "Beta", URL = Server.URL });
            // This mirrors the folder under XDG_CONFIG_HOME where the ini is written, built from
            // the same constants.
            string configFolder = Path.Combine(Environment.GetEnvironmentVariable("XDG_CONFIG_HOME"), Constants.EVMEZA_FOLDER_NAME, Constants.MAKER_FOLDER_NAME);
            Directory.CreateDirectory(configFolder);
            // The proxy host and port are taken from the server's own URL, and the assert below
            // compares the manager's proxy address with this Uri.
            var proxy = new Uri(Server.URL);
            File.WriteAllText(Path.Combine(configFolder, Constants.MAKER_CONFIG_FILE),
                $"[Update]\nChannel=Beta\n\n[Proxy]\nAddress={proxy.Host}\nPort={proxy.Port}\nLogin=maker\nPassword=segredo\n");

            // The ini names Beta, so no channel selector is needed; even with the silent argument,
            // an available update shows NewUpdatePage.
            using (var window = new UpdaterWindow(Server, Constants.UPDATER_SILENT_PARAM))
            {
                window.WaitForPage(() => window.Form.NewUpdatePage);
                // The subtitle is the version identifier, a newline, then the channel name.
                Assert.Equal("2.0" + Environment.NewLine + "Beta", window.Read(() => window.Form.FormHeader.SubtitleText));
            }

            // The proxy from the ini has replaced the default and carries the login and password
            // as credentials.
            var managerProxy = (WebProxy)WebRequest.DefaultWebProxy;
            Assert.Equal(proxy, managerProxy.Address);
            Assert.Equal("segredo", ((NetworkCredential)managerProxy.Credentials).Password);
        }

        [Fact]
        public void ChannelSelectorChoiceIsTheChannelChecked()
        {
            PublishUpdate();
            WriteProject(new { Name = "Estável", URL = Server.URL + "estavel/" }, new { Name = "Beta", URL = Server.URL });
            using (var window = new UpdaterWindow(Server))
            {
                ChannelSelectorForm selector = null;
                // Polls OpenForms on the UI thread up to 200 times, sleeping 100 ms between tries,
                // which gives about 20 seconds for the selector to appear.
                for (int i = 0; i < 200 && selector == null; i++, System.Threading.Thread.Sleep(100))
                    selector = window.Read(() => Application.OpenForms.OfType<ChannelSelectorForm>().FirstOrDefault());
                Assert.NotNull(selector);
                // The selector lists the channels in the order they appear in project.json.
                Assert.Equal(new[] { "Estável", "Beta" }, window.Read(() => selector.ChannelListBox.Items.Cast<UpdateChannel>().Select(channel => channel.Name).ToArray()));

                window.Form.Invoke(new Action(() =>
                {
                    // Index 1 is Beta. The selection and the OK click run in one Invoke on the UI
                    // thread.
                    selector.ChannelListBox.SelectedIndex = 1;
                    ((Button)selector.Controls.Find("OkButton", true)[0]).PerformClick();
                }));

                window.WaitForPage(() => window.Form.NewUpdatePage);
                Assert.Equal("2.0" + Environment.NewLine + "Beta", window.Read(() => window.Form.FormHeader.SubtitleText));
            }
        }
    }
}
