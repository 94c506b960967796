/*
 * Drives UpdateManager end to end against a ChannelServer. Each test publishes a version, checks
 * for updates and, where needed, applies them through TestUpdateManager, which turns the finish
 * callback into an awaitable task. The assertions fix the operation kinds and their order, the
 * report items after an update, the check status for a missing index or unreadable JSON, and how
 * failures are reported without stopping later operations. One test covers the hash of every
 * project algorithm. Each test gets its own server and temp folders, and the listener is closed in
 * Dispose.
 */
using RalteVik.Updater.Operations;
using RalteVik.Updater.Report;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Xunit;

namespace RalteVik.Updater.Tests
{
    public class UpdateManagerTests : IDisposable
    {
        /// <summary>
        /// An <see cref="UpdateManager"/> that tells when its update finished, as the program's manager does.
        /// </summary>
        private class TestUpdateManager : UpdateManager
        {
            /// <summary>
            /// This is completed with the report once OnUpdateFinished runs, so Update can await
            /// the end of the work started by BeginUpdate.
            /// </summary>
            public TaskCompletionSource<UpdateReport> Finished { get; } = new TaskCompletionSource<UpdateReport>();

            /// <summary>
            /// The server's URL becomes the channel and its application folder becomes the folder
            /// to update; SHA-256 is used unless a test passes another algorithm.
            /// </summary>
            public TestUpdateManager(ChannelServer server, HashAlgorithm hashAlgorithm = null)
                : base(new UpdateChannel { Name = "Estável", URL = server.URL }, server.AppFolder, hashAlgorithm ?? SHA256.Create())
            { }

            protected override void OnUpdateFinished()
            {
                base.OnUpdateFinished();
                Finished.SetResult(UpdateReport);
            }

            public async Task<UpdateReport> Update()
            {
                BeginUpdate();
                // The wait is capped at 20 seconds; if the delay wins, the assert fails instead of
                // the test hanging.
                Task done = await Task.WhenAny(Finished.Task, Task.Delay(20000));
                Assert.True(done == Finished.Task, "the update did not finish");
                return Finished.Task.Result;
            }
        }

        private readonly ChannelServer Server = new ChannelServer();

        public void Dispose() => Server.Dispose();

        /// <summary>
        /// Application folder and version 2.0 that adds a folder and a file, changes a file, deletes a file and a folder,
        /// keeps an equal file and skips a missing file flagged OnlyUpdateIfExists.
        /// </summary>
        private void PublishFullPackage()
        {
            Server.WriteApp("app.cfg", "versao=1");
            Server.WriteApp("same.txt", "igual");
            Server.WriteApp("obsolete.txt", "velho");
            Server.WriteApp("old/inner.txt", "velho");
            // The data files use FileEntry's identifiers. plugins_extra.txt.dat does exist, so
            // only the OnlyUpdateIfExists flag keeps plugins/extra.txt out.
            Server.Write("2.0/data/readme.txt.dat", "novo arquivo");
            Server.Write("2.0/data/app.cfg.dat", "versao=2");
            Server.Write("2.0/data/plugins_extra.txt.dat", "nao deve vir");
            Server.Publish("2.0",
                new object[] { new { Path = "plugins", Action = "Update" }, new { Path = "old", Action = "Delete" } },
                new object[]
                {
                    ChannelServer.FileEntry("readme.txt", "novo arquivo"),
                    ChannelServer.FileEntry("app.cfg", "versao=2"),
                    ChannelServer.FileEntry("same.txt", "igual"),
                    ChannelServer.FileEntry("obsolete.txt", null, "Delete"),
                    ChannelServer.FileEntry("plugins/extra.txt", "nao deve vir", flags: "OnlyUpdateIfExists"),
                });
        }

        [Fact]
        public async Task NoUpdateWhenEveryHashMatchesOnEveryCheck()
        {
            // The application file already holds the published content, and plugins already
            // exists, so nothing differs from version 2.0.
            Server.WriteApp("app.cfg", "versao=2");
            Server.Publish("2.0", new object[] { new { Path = "plugins", Action = "Update" } }, new object[] { ChannelServer.FileEntry("app.cfg", "versao=2") });
            Directory.CreateDirectory(Path.Combine(Server.AppFolder, "plugins"));

            var manager = new TestUpdateManager(Server);

            // Both checks run on the same manager and must each report success, no update and
            // version 2.0.
            foreach (UpdateStatus status in new[] { await manager.CheckForUpdates(), await manager.CheckForUpdates() })
            {
                Assert.Equal(UpdateCheckProcessStatus.Success, status.Status);
                Assert.False(status.NeedUpdate);
                Assert.Equal("2.0", status.NewVersion.Identifier);
            }
        }

        [Fact]
        public async Task CheckFindsTheOperationsOfThePackage()
        {
            PublishFullPackage();

            UpdateStatus status = await new TestUpdateManager(Server).CheckForUpdates();

            Assert.Equal(UpdateCheckProcessStatus.Success, status.Status);
            Assert.Equal(HttpStatusCode.OK, status.HttpStatusCode);
            Assert.Equal(new DateTime(2024, 5, 17, 10, 30, 0), status.NewVersion.ReleaseTime);
            var found = new List<string>();
            // DequeueOperation removes operations one by one; the loop ends only when NeedUpdate
            // turns false with the queue empty.
            while (status.NeedUpdate)
            {
                UpdateOperation operation = status.DequeueOperation();
                found.Add(operation.GetType().Name + " " + operation.RelatedEntityName);
            }
            // The expected order is folder creations, new files, changed files, file deletions,
            // folder deletions, then the temp cleanup with no entity name. same.txt matches its
            // hash, and plugins/extra.txt is absent but flagged OnlyUpdateIfExists, so neither one
            // appears.
            Assert.Equal(new[]
            {
                "FolderCreateOperation plugins",
                "FileDownloadOperation readme.txt",
                "FileUpdateOperation app.cfg",
                "FileDeleteOperation obsolete.txt",
                "FolderDeleteOperation old",
                "ClearTempOperation ",
            }, found);
        }

        [Fact]
        public async Task BeginUpdateLeavesTheFolderAsThePackageSays()
        {
            PublishFullPackage();
            var manager = new TestUpdateManager(Server);
            await manager.CheckForUpdates();

            UpdateReport report = await manager.Update();

            Assert.True(report.SuccessfulUpdate);
            // There are six items, one for each operation the check found in the full package.
            Assert.Equal(6, report.Items.Count);
            string app = Server.AppFolder;
            Assert.True(Directory.Exists(Path.Combine(app, "plugins")));
            Assert.False(Directory.Exists(Path.Combine(app, "old")));
            Assert.Equal("novo arquivo", File.ReadAllText(Path.Combine(app, "readme.txt")));
            Assert.Equal("versao=2", File.ReadAllText(Path.Combine(app, "app.cfg")));
            Assert.False(File.Exists(Path.Combine(app, "obsolete.txt")));
            Assert.False(File.Exists(Path.Combine(app, "plugins", "extra.txt")));
            Assert.Equal("igual", File.ReadAllText(Path.Combine(app, "same.txt")));
        }

        [Fact]
        public async Task MissingChannelIndexIsAConnectionErrorWithItsCode()
        {
            // Nothing is published, so the request for updates.json gets the server's 404.
            UpdateStatus status = await new TestUpdateManager(Server).CheckForUpdates();

            Assert.Equal(UpdateCheckProcessStatus.ConnectionError, status.Status);
            Assert.Equal(HttpStatusCode.NotFound, status.HttpStatusCode);
            Assert.False(status.NeedUpdate);
        }

        [Fact]
        public async Task BrokenJsonIsAnInterpretationError()
        {
            Server.Write("updates.json", "{ \"LatestVersion\": \"2.0\" }");
            // updates.json is valid, but version.json is cut off in the middle of an object, so
            // the index is read and parsing the package fails.
            Server.Write("2.0/version.json", "{ \"Version\": \"2.0\", \"Files\": [ { \"Path\": ");

            UpdateStatus status = await new TestUpdateManager(Server).CheckForUpdates();

            Assert.Equal(UpdateCheckProcessStatus.InterpretationError, status.Status);
            Assert.NotNull(status.ThrownException);
        }

        [Fact]
        public async Task FailuresAreReportedWhileTheUpdateGoesOn()
        {
            Server.Write("2.0/data/readme.txt.dat", "novo arquivo");
            // missing.txt is listed with no data file on the server, and the StopService action
            // names a service that does not exist.
            Server.Publish("2.0", new object[0],
                new object[] { ChannelServer.FileEntry("missing.txt", "sem dados"), ChannelServer.FileEntry("readme.txt", "novo arquivo") },
                new object[] { new { Type = "StopService", RunTime = "BeforeUpdate", Value = "ServicoInexistente", Label = "Parando serviço" } });
            var manager = new TestUpdateManager(Server);
            await manager.CheckForUpdates();

            UpdateReport report = await manager.Update();

            Assert.False(report.SuccessfulUpdate);
            // The BeforeUpdate action comes first and fails, then missing.txt fails and readme.txt
            // succeeds, with one more successful item after the files. A failure doesn't stop
            // later operations, but it makes SuccessfulUpdate false.
            Assert.Equal(new[] { UpdateReportItemStatus.Failed, UpdateReportItemStatus.Failed, UpdateReportItemStatus.Success, UpdateReportItemStatus.Success },
                report.Items.Select(item => item.Status).ToArray());
            Assert.IsType<StopServiceOperation>(report.Items[0].RelatedOperation);
            Assert.NotNull(report.Items[0].RelatedException);
            Assert.Equal("missing.txt", report.Items[1].RelatedOperation.RelatedEntityName);
            Assert.Equal("novo arquivo", File.ReadAllText(Path.Combine(Server.AppFolder, "readme.txt")));
        }

        [Fact]
        public void GetFileHashServesEveryProjectAlgorithm()
        {
            Server.WriteApp("check.txt", "123456789");
            // Each entry is the lowercase hex digest expected for the file's content under that
            // algorithm.
            var expected = new Dictionary<HashAlgorithms, string>
            {
                [HashAlgorithms.MD5] = "25f9e794323b453885f5181f1b624d0b",
                [HashAlgorithms.SHA1] = "f7c3bc1d808e04732adf679965ccc34ca7ae3441",
                [HashAlgorithms.SHA256] = "15e2b0d3c33891ebb0f1ef609ec419420c20e320ce94c65fbc8c3312448eb225",
                [HashAlgorithms.SHA512] = "d9e6762dd1c8eaf6d61b3c6192fc408d4d6d5f1176d0c29169bc24e71c3f274ad27fcd5811b313d681f7e55ec02d73d499c95455b6b5bb503acf574fba8ffe85",
                [HashAlgorithms.RIPEMD160] = "d3d0379126c1e5e0ba70ad6e5e53ff6aeab9f4fa",
                [HashAlgorithms.CRC32] = "cbf43926",
            };
            // Enum.GetValues walks every HashAlgorithms member, so a new member without an entry
            // here makes the dictionary lookup throw.
            foreach (HashAlgorithms algorithm in Enum.GetValues(typeof(HashAlgorithms)))
            {
                var project = new Export.ExportedProjectData { HashAlgorithm = algorithm };
                // The instance comes from GetHashAlgorithmInstance, so the test covers the
                // project's algorithm mapping as well as GetFileHash.
                var manager = new TestUpdateManager(Server, project.GetHashAlgorithmInstance());
                Assert.Equal(expected[algorithm], manager.GetFileHash(Path.Combine(Server.AppFolder, "check.txt")));
            }
        }
    }
}
