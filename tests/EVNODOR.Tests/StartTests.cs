using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace EVNODOR.Tests
{
    /// <summary>EVNODOR.exe started as a user starts it, in a folder of its own, and its window looked up in X.</summary>
    public class StartTests
    {
        private static string xdotool(string args)
        {
            using (Process process = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string output = process.StandardOutput.ReadToEnd().Trim();
                process.WaitForExit();
                return output;
            }
        }

        [Theory]
        [InlineData("", true)]
        [InlineData("-silent", false)]
        public void Start_CreatesTheSettingsFile_AndShowsTheToolbarUnlessSilent(string args, bool visible)
        {
            string folder = Ui.TempFolder();
            foreach (string name in new[] { "EVNODOR.exe", "TaskScheduler.dll" })
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), Path.Combine(folder, name));
            }
            using (Process evnodor = Process.Start(new ProcessStartInfo("mono", "EVNODOR.exe " + args) { WorkingDirectory = folder, UseShellExecute = false }))
            {
                try
                {
                    // The toolbar's window is made in both cases; a silent start unmaps it once shown.
                    for (int i = 0; i < 100 && (xdotool("search --name ^EVNODOR$") == "" || visible != (xdotool("search --onlyvisible --name ^EVNODOR$") != "")); i++)
                    {
                        Thread.Sleep(200);
                    }
                    // The window is found unmapped before its first show too: a silent start's hide is waited for.
                    Thread.Sleep(1000);
                    Assert.True(File.Exists(Path.Combine(folder, "EVNODOR.config.xml")));
                    Assert.NotEqual("", xdotool("search --name ^EVNODOR$"));
                    Assert.Equal(visible, xdotool("search --onlyvisible --name ^EVNODOR$") != "");
                }
                finally
                {
                    evnodor.Kill();
                    evnodor.WaitForExit();
                    Directory.Delete(folder, true);
                }
            }
        }
    }
}
