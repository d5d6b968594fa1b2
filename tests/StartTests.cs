/*
 * Starts the program under Mono in a copy of the test output and checks that it writes its three
 * default settings files and keeps running. It also checks that its images and form icons load
 * under the names the code uses. The assembly attribute makes xUnit run every test class here one
 * after another, so the child process and the forms tests never run side by side.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fenvorio.Argus.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartWritesDefaultFilesAndKeepsRunning()
        {
            // A fresh folder keeps each run apart. The test output is copied into it so Argus.exe
            // starts with its dependencies but without the three settings files.
            string folder = Path.Combine(Path.GetTempPath(), "argus-start-" + Guid.NewGuid().ToString("N"));
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*", SearchOption.AllDirectories))
            {
                // The path relative to the output folder is found by cutting off that folder's
                // length and any leading separator.
                string target = Path.Combine(folder, file.Substring(AppDomain.CurrentDomain.BaseDirectory.Length).TrimStart('/', '\\'));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            foreach (string written in new[] { "Argus.Settings", "Argus.SearchTemplates", "Argus.FilterTemplates" })
            {
                File.Delete(Path.Combine(folder, written));
            }

            ProcessStartInfo info = new ProcessStartInfo("mono", "Argus.exe");
            info.WorkingDirectory = folder;
            info.UseShellExecute = false;
            // MONO_IOMAP=all asks Mono to match file paths regardless of case and separator.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process process = Process.Start(info);
            try
            {
                DateTime deadline = DateTime.Now.AddSeconds(60);
                // Waits at most 60 seconds, stopping early when the process exits or when all
                // three files exist.
                while (DateTime.Now < deadline && !process.HasExited && !(
                    File.Exists(Path.Combine(folder, "Argus.Settings")) &&
                    File.Exists(Path.Combine(folder, "Argus.SearchTemplates")) &&
                    File.Exists(Path.Combine(folder, "Argus.FilterTemplates"))))
                {
                    Thread.Sleep(250);
                }
                // The extra two seconds let a start that fails after writing the files exit before
                // HasExited is checked.
                Thread.Sleep(2000);

                Assert.True(File.Exists(Path.Combine(folder, "Argus.Settings")));
                Assert.True(File.Exists(Path.Combine(folder, "Argus.SearchTemplates")));
                Assert.True(File.Exists(Path.Combine(folder, "Argus.FilterTemplates")));
                Assert.False(process.HasExited);
            }
            finally
            {
                if (!process.HasExited)
                {
                    process.Kill();
                }
                // Waiting for the exit before the recursive delete lets the process release files
                // in the folder.
                process.WaitForExit();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ResourcesAreFoundUnderTheNamesTheCodeAsksFor()
        {
            Assert.NotNull(Properties.Resources.About);
            Assert.NotNull(Properties.Resources.delete_x16_h);
            Assert.NotNull(Properties.Resources.favorites16_h);
            Assert.NotNull(Properties.Resources.open_document16_h);
            Assert.NotNull(Properties.Resources.save16_h);
            Assert.NotNull(Properties.Resources.views16_h);
            foreach (Type form in new[] { typeof(MainForm), typeof(FilterTemplateManagerForm), typeof(SearchTemplateManagerForm) })
            {
                // Each form's icon is read under the designer's "$this.Icon" key. IsType fails on
                // null as well as on any other type.
                Assert.IsType<Icon>(new System.ComponentModel.ComponentResourceManager(form).GetObject("$this.Icon"));
            }
        }
    }
}
