using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace LaunchpadHelper
{
    internal static class Program
    {
        /// <summary>
        /// Started by the client just before it ends itself; waits for it to be gone, then starts
        /// it again from this folder.
        /// </summary>
        private static void Main()
        {
            while (ClientIsRunning())
                Thread.Sleep(200);
            // The client starts this helper by a path ending in "\\LaunchpadHelper.exe", which Path
            // does not split on Linux.
            string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', '/'));
            Process.Start(Path.Combine(folder, "Valnotix.NewClient.exe"));
        }

        /// <summary>
        /// Windows names the client's process after the program; Mono names it after the runtime,
        /// so there the program is looked for in the command lines under /proc.
        /// </summary>
        private static bool ClientIsRunning()
        {
            if (Process.GetProcessesByName("Valnotix.NewClient").Length > 0)
                return true;
            if (!Directory.Exists("/proc"))
                return false;
            foreach (string process in Directory.GetDirectories("/proc"))
            {
                try
                {
                    if (File.ReadAllText(process + "/cmdline").Split('\0').Any(arg => arg.EndsWith("Valnotix.NewClient.exe")))
                        return true;
                }
                catch (Exception)
                {
                    // not a process, or one that has ended or is not ours to read
                }
            }
            return false;
        }
    }
}
