using System;
using System.IO;

namespace RalteVik.Updater.Manager
{
    /// <summary>
    /// File system helpers used by the update process.
    /// </summary>
    public static class FileSystemHelper
    {
        /// <summary>
        /// Gets the folder where the updater keeps its temporary files.
        /// </summary>
        private static string TempFolder { get; } = Path.Combine(Path.GetTempPath(), "RalteVik.Updater");

        /// <summary>
        /// Gets a value indicating whether the temporary folder exists and can be cleared.
        /// </summary>
        public static bool CanClearTempFolder => Directory.Exists(TempFolder);

        /// <summary>
        /// Checks whether a file is in use by another handle. A file that doesn't exist, or that can't be opened for writing, is not locked.
        /// </summary>
        /// <param name="path">The full path of the file.</param>
        public static bool IsFileLocked(string path)
        {
            if (!File.Exists(path)) return false;
            try
            {
                // With FileShare.None the open fails with IOException while any other handle holds
                // the file. The stream is closed at once, so the check leaves no handle behind.
                using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
                return false;
            }
            catch (IOException)
            {
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                // A file that can't be opened for writing, for lack of rights or because it is
                // read-only, counts as not locked, as the summary says.
                return false;
            }
        }

        /// <summary>
        /// Gets a new file path inside the temporary folder of the updater.
        /// </summary>
        public static string GetTemporaryFile()
        {
            // CreateDirectory does nothing if the folder exists, so every call can run it, even
            // after ClearTempFolder.
            Directory.CreateDirectory(TempFolder);
            return Path.Combine(TempFolder, Guid.NewGuid().ToString("N") + ".tmp");
        }

        /// <summary>
        /// Deletes the temporary folder of the updater with all its files.
        /// </summary>
        public static void ClearTempFolder()
        {
            if (Directory.Exists(TempFolder)) Directory.Delete(TempFolder, true);
        }

        /// <summary>
        /// Formats a size in bytes with the largest unit that keeps it above one (B, KB, MB, GB, TB).
        /// </summary>
        /// <param name="bytes">The size in bytes.</param>
        public static string BytesToString(long bytes)
        {
            string[] units = { "B", "KB", "MB", "GB", "TB" };
            double size = Math.Abs(bytes);
            int unit = 0;
            // Division stops at TB, so 2048 TB stays "2048 TB".
            while (size >= 1024 && unit < units.Length - 1)
            {
                size /= 1024;
                unit++;
            }
            // 1536 gives "1.5 KB" and -2048 gives "-2 KB". The number follows the current culture,
            // so it may read "1,5 KB".
            return (Math.Sign(bytes) * Math.Round(size, 1)) + " " + units[unit];
        }
    }
}
