/*
 * Declares the Windows GlobalMemoryStatusEx call and its MEMORYSTATUSEX buffer, which the caller
 * creates and passes in to be filled with physical, page-file and virtual memory figures.
 */
using System.Runtime.InteropServices;

namespace RalteVik.Updater
{
    /// <summary>
    /// Informações de memória do sistema (kernel32 do Windows).
    /// </summary>
    public static class MemoryInfo
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public class MEMORYSTATUSEX
        {
            public uint dwLength;
            public uint dwMemoryLoad;
            public ulong ullTotalPhys;
            public ulong ullAvailPhys;
            public ulong ullTotalPageFile;
            public ulong ullAvailPageFile;
            public ulong ullTotalVirtual;
            public ulong ullAvailVirtual;
            public ulong ullAvailExtendedVirtual;

            public MEMORYSTATUSEX()
            {
                // The API expects dwLength to hold the structure's size before the call, so each
                // new buffer is ready to pass as it is.
                dwLength = (uint)Marshal.SizeOf(typeof(MEMORYSTATUSEX));
            }
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool GlobalMemoryStatusEx([In, Out] MEMORYSTATUSEX lpBuffer);
    }
}
