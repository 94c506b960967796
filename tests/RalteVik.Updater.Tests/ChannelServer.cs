/*
 * Serves a fake update channel for the tests. The constructor picks a free loopback port, starts
 * an HttpListener on it and runs Serve in the background. Serve answers each request with the file
 * at the same relative path under Root, or with a 404. Tests lay out the application folder with
 * WriteApp, the channel data files with Write, and updates.json and version.json with Publish,
 * whose file entries come from FileEntry. Test parallelization is off for the whole assembly, so
 * test classes never run at the same time.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace RalteVik.Updater.Tests
{
    /// <summary>
    /// An update channel written to a temp folder and served over HTTP on 127.0.0.1, beside an application folder.
    /// </summary>
    public sealed class ChannelServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        public string Root { get; } = CreateTempFolder();
        public string AppFolder { get; } = CreateTempFolder();
        public string URL { get; }

        public ChannelServer()
        {
            // Binding to port 0 lets the OS pick a free port; the socket is stopped right away so
            // the HttpListener can take that port.
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            int port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            URL = $"http://127.0.0.1:{port}/";
            listener.Prefixes.Add(URL);
            listener.Start();
            Task.Run(Serve);
        }

        public static string CreateTempFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "updater-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// A file of a version.json, whose data is the file "Path" with '/' as '_' and ".dat" at the end. No content: no hash.
        /// </summary>
        public static object FileEntry(string path, string content, string action = "Update", string flags = "None")
        {
            // The hash is left empty when content is null; otherwise it is the SHA-256 of the
            // UTF-8 text, written as lowercase hex.
            string hash = "";
            if (content != null)
                using (var sha = SHA256.Create())
                    hash = string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(content)).Select(b => b.ToString("x2")));
            // For "plugins/extra.txt" the identifier is "plugins_extra.txt.dat", so that file's
            // data must be written with Write under "<version>/data/".
            return new { Path = path, Identifier = path.Replace('/', '_') + ".dat", Hash = hash, Action = action, RootPath = "AppDirectory", Flags = flags };
        }

        public void Write(string relativePath, string content)
        {
            string path = Path.Combine(Root, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
        }

        public void WriteApp(string relativePath, string content)
        {
            string path = Path.Combine(AppFolder, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
        }

        /// <summary>
        /// Publishes a version: updates.json names it, and its version.json lists the actions, folders and files given.
        /// </summary>
        public void Publish(string version, object[] folders, object[] files, object[] actions = null)
        {
            // Publish writes only the index and version.json; the data files under
            // "<version>/data/" have to be written separately with Write.
            Write("updates.json", JsonConvert.SerializeObject(new { LatestVersion = version }));
            Write(version + "/version.json", JsonConvert.SerializeObject(new
            {
                Version = version,
                ChangelogUrl = "",
                ReleaseTime = new DateTime(2024, 5, 17, 10, 30, 0),
                Actions = actions ?? new object[0],
                Folders = folders,
                Files = files
            }));
        }

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                // Close in Dispose makes GetContextAsync throw, and that ends the loop.
                try { context = await listener.GetContextAsync(); }
                catch { return; }
                // The URL path is unescaped and mapped onto Root, so a request for
                // "/2.0/version.json" reads Root/2.0/version.json.
                string path = Path.Combine(Root, Uri.UnescapeDataString(context.Request.Url.AbsolutePath.TrimStart('/')));
                if (File.Exists(path))
                {
                    byte[] data = File.ReadAllBytes(path);
                    context.Response.ContentLength64 = data.Length;
                    context.Response.OutputStream.Write(data, 0, data.Length);
                }
                else context.Response.StatusCode = 404;
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
