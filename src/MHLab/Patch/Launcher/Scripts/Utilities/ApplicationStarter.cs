/*
 * Starts an external program with one command-line argument string and returns without waiting for
 * it to exit.
 */
using System.Diagnostics;

namespace MHLab.Patch.Launcher.Scripts.Utilities
{
    public static class ApplicationStarter
    {
        public static void StartApplication(string filePath, string arguments)
        {
            Process.Start(filePath, arguments);
        }
    }
}
