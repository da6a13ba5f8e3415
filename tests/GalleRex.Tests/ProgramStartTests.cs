/*
 * Starts GalleRex.exe under mono as a separate process. It then polls the X display's window list
 * until the main window's title appears, the process ends, or about 15 seconds pass. Afterwards it
 * kills the process if it is still running, and asserts that it had not exited and that its window
 * title was listed.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace GalleRex.Tests
{
    public class ProgramStartTests
    {
        /// <summary>
        /// The names of the windows on the X display (xwininfo, of x11-utils).
        /// </summary>
        private static string WindowNames()
        {
            // Standard output is read to the end before WaitForExit, so xwininfo cannot stall on a
            // full output pipe.
            var info = new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(info))
            {
                string names = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return names;
            }
        }

        [Fact]
        public void GalleRexExeStartsAndShowsItsWindow()
        {
            // The exe is expected beside the assembly holding MainForm. CodeBase is a URI, and
            // LocalPath turns it into a file path.
            string exe = Path.Combine(Path.GetDirectoryName(new System.Uri(typeof(GalleRex.MainForm).Assembly.CodeBase).LocalPath), "GalleRex.exe");
            var info = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardError = true };
            using (Process p = Process.Start(info))
            {
                // The main window of a new Domo setup appears under its title.
                string names = string.Empty;
                // 60 polls 250 ms apart give the program up to 15 seconds to show its window.
                for (int i = 0; i < 60 && !p.HasExited && !names.Contains("\"GalleRex - Domo - (new)\""); i++)
                {
                    Thread.Sleep(250);
                    names = WindowNames();
                }
                // HasExited is read once, so the kill and the assertion agree. Standard error is
                // read only when the program has ended, to show why.
                bool exited = p.HasExited;
                if (!exited) p.Kill();
                Assert.False(exited, "GalleRex.exe ended at start: " + (exited ? p.StandardError.ReadToEnd() : ""));
                Assert.Contains("\"GalleRex - Domo - (new)\"", names);
            }
        }
    }
}
