namespace Melmetec.Tools {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Asks the operating system to shut down or restart a machine, through advapi32's
    /// InitiateSystemShutdown.
    /// </summary>
    public class InitiateSystemShutdown {
        [DllImport("advapi32", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool InitiateSystemShutdownW(string machineName, string message, uint timeout, bool forceAppsClosed, bool rebootAfterShutdown);

        /// <summary>
        /// Requests the shutdown of machine (restart when reboot), showing message for timeout
        /// seconds; force closes applications without asking. Returns whether the request was
        /// accepted.
        /// </summary>
        public static bool Shutdown(string machine, string message, long timeout, bool force, bool reboot) {
            return InitiateSystemShutdownW(machine, message, (uint)timeout, force, reboot);
        }
    }
}
