/*
 * Finds which running processes hold a given file open by asking the Windows Restart Manager.
 * WhoIsLocking opens a session keyed by a fresh GUID, registers the one path, and queries the
 * affected processes in one or two RmGetList calls. It then turns the process IDs into Process
 * objects. Once the session has started, finally ends it even when a step throws. Any nonzero
 * result other than the handled ERROR_MORE_DATA is thrown as an Exception carrying the code.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace RalteVik.Updater
{
    /// <summary>
    /// Descobre os processos que estão usando um arquivo, pelo Restart Manager do Windows (rstrtmgr.dll).
    /// </summary>
    public static class ProcessHandler
    {
        private const int RmRebootReasonNone = 0;
        private const int CCH_RM_MAX_APP_NAME = 255;
        private const int CCH_RM_MAX_SVC_NAME = 63;
        /// <summary>
        /// RmGetList returns this when the array it was given is too small, and it reports the size
        /// needed.
        /// </summary>
        private const int ERROR_MORE_DATA = 234;

        [StructLayout(LayoutKind.Sequential)]
        private struct RM_UNIQUE_PROCESS
        {
            public int dwProcessId;
            public System.Runtime.InteropServices.ComTypes.FILETIME ProcessStartTime;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct RM_PROCESS_INFO
        {
            public RM_UNIQUE_PROCESS Process;
            /// <summary>
            /// The native structure holds the names as fixed inline character arrays, each the
            /// constant plus one for the terminating null.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CCH_RM_MAX_APP_NAME + 1)]
            public string strAppName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CCH_RM_MAX_SVC_NAME + 1)]
            public string strServiceShortName;
            public int ApplicationType;
            public uint AppStatus;
            public uint TSSessionId;
            [MarshalAs(UnmanagedType.Bool)]
            public bool bRestartable;
        }

        [DllImport("rstrtmgr.dll", CharSet = CharSet.Unicode)]
        private static extern int RmStartSession(out uint pSessionHandle, int dwSessionFlags, string strSessionKey);

        [DllImport("rstrtmgr.dll")]
        private static extern int RmEndSession(uint pSessionHandle);

        [DllImport("rstrtmgr.dll", CharSet = CharSet.Unicode)]
        private static extern int RmRegisterResources(uint pSessionHandle, uint nFiles, string[] rgsFilenames,
            uint nApplications, RM_UNIQUE_PROCESS[] rgApplications, uint nServices, string[] rgsServiceNames);

        [DllImport("rstrtmgr.dll")]
        private static extern int RmGetList(uint dwSessionHandle, out uint pnProcInfoNeeded, ref uint pnProcInfo,
            [In, Out] RM_PROCESS_INFO[] rgAffectedApps, ref uint lpdwRebootReasons);

        /// <summary>
        /// Retorna os processos que mantêm o arquivo aberto.
        /// </summary>
        /// <param name="path">Caminho completo do arquivo.</param>
        public static List<Process> WhoIsLocking(string path)
        {
            var processes = new List<Process>();
            // The session key only has to be unique, so a new GUID string is used.
            int result = RmStartSession(out uint handle, 0, Guid.NewGuid().ToString());
            if (result != 0) throw new Exception("Não foi possível iniciar a sessão do Restart Manager (" + result + ").");

            try
            {
                result = RmRegisterResources(handle, 1, new[] { path }, 0, null, 0, null);
                if (result != 0) throw new Exception("Não foi possível registrar o arquivo no Restart Manager (" + result + ").");

                // count starts at 0, so the first call only reports how many entries are needed.
                uint needed, count = 0, rebootReasons = RmRebootReasonNone;
                var infos = new RM_PROCESS_INFO[0];
                // If this call returns 0, count stays 0 and the loop below adds nothing.
                result = RmGetList(handle, out needed, ref count, null, ref rebootReasons);
                if (result == ERROR_MORE_DATA)
                {
                    infos = new RM_PROCESS_INFO[needed];
                    count = needed;
                    // If more processes appear between the two calls, this call returns
                    // ERROR_MORE_DATA again, and the check below throws it.
                    result = RmGetList(handle, out needed, ref count, infos, ref rebootReasons);
                }
                if (result != 0) throw new Exception("Não foi possível listar os processos do Restart Manager (" + result + ").");

                // count is the value the last call wrote back, so only entries it filled are read.
                for (int i = 0; i < count; i++)
                {
                    try { processes.Add(Process.GetProcessById(infos[i].Process.dwProcessId)); }
                    catch (ArgumentException) { } // O processo já terminou.
                }
            }
            finally
            {
                RmEndSession(handle);
            }

            return processes;
        }
    }
}
