using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Tools.Tests
{
    public class SeldeZaTests
    {
        // The target is a copy of /bin/sh named <name>.exe, so its process name is <name>; the
        // language argument SeldeZa passes is the script it runs from the working folder.
        [Fact]
        public void Restart_EndsRunningCopyAndStartsProgramFromFolderWithLanguage()
        {
            string name = "SzTarget" + Process.GetCurrentProcess().Id;
            string dir = Path.Combine(Path.GetTempPath(), name);
            Directory.CreateDirectory(dir);
            File.Copy("/bin/sh", Path.Combine(dir, name + ".exe"), true);
            string script = "echo \"$0\" >> started.txt\nwhile :; do sleep 0.2; done\n";
            File.WriteAllText(Path.Combine(dir, "old"), script);
            File.WriteAllText(Path.Combine(dir, "de"), script);
            try
            {
                var old = Process.Start(new ProcessStartInfo(Path.Combine(dir, name + ".exe"), "old") { WorkingDirectory = dir, UseShellExecute = false });
                // the running copy must have started before SeldeZa looks for it
                for (int i = 0; i < 100 && !File.Exists(Path.Combine(dir, "started.txt")); i++)
                    System.Threading.Thread.Sleep(100);
                string seldeZa = typeof(SeldeZa.SeldeZa).Assembly.Location;
                var run = Process.Start(new ProcessStartInfo("mono", "\"" + seldeZa + "\" " + name + " \"" + dir + "\" admin de") { WorkingDirectory = dir, UseShellExecute = false });
                Assert.True(run.WaitForExit(30000));

                Assert.True(old.WaitForExit(5000));
                Process started = null;
                for (int i = 0; i < 50 && started == null; i++)
                {
                    started = Process.GetProcessesByName(name).FirstOrDefault();
                    System.Threading.Thread.Sleep(100);
                }
                Assert.NotNull(started);
                System.Threading.Thread.Sleep(300);
                Assert.Equal(new[] { "old", "de" }, File.ReadAllLines(Path.Combine(dir, "started.txt")));
            }
            finally
            {
                foreach (var p in Process.GetProcessesByName(name))
                    p.Kill();
                System.Threading.Thread.Sleep(300);
                Directory.Delete(dir, true);
            }
        }
    }
}
