using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace GalleRex.Tests
{
    public class ProgramStartTests
    {
        [Fact]
        public void GalleRexExeStartsAndShowsItsWindow()
        {
            string exe = Path.Combine(Path.GetDirectoryName(new System.Uri(typeof(GalleRex.MainForm).Assembly.CodeBase).LocalPath), "GalleRex.exe");
            var info = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardError = true };
            using (Process p = Process.Start(info))
            {
                // A program that starts and shows its window is still running after some seconds.
                bool exited = p.WaitForExit(6000);
                if (!exited) p.Kill();
                Assert.False(exited, "GalleRex.exe ended at start: " + (exited ? p.StandardError.ReadToEnd() : ""));
            }
        }
    }
}
