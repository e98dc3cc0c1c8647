/*
 * Checks that the dot-matrix LED screen is hosted in the main window's panel_set and shows the
 * device's frames after a search, and runs the Help menu's update check against an update server
 * started with python3. WithServer starts that server for one check and always kills it
 * afterwards. The update tests delete their output files first, then assert on the message boxes
 * App records and on what appears in the program folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace RV2000.Tests
{
    /// <summary>The dot-matrix LED screen and the update check.</summary>
    public class DotLedAndUpdateTests
    {
        [Fact]
        public void DotLedScreenShowsTheDevicesFrames()
        {
            using (App app = new App())
            {
                App.Click(app.Main, "ToolStripMenuItem_dotLed");
                FrmDotLed led = App.Get<FrmDotLed>(app.Main, "frmdotled");
                // The screen sits inside panel_set rather than opening as its own window.
                Assert.Same(App.Get<System.Windows.Forms.Panel>(app.Main, "panel_set"), led.Parent);
                App.Click(app.Main, "ToolStripBtn_Find");
                // Only the leading bytes of the debug text are compared, once a search has made
                // the device answer.
                Assert.True(App.Until(() => led.txtDebug.Text.StartsWith("01 25 00 01")));
            }
        }

        /// <summary>
        /// Runs the check against the update server stand-in serving the given version, reached
        /// through http_proxy (tests/run) as the program reaches it.
        /// </summary>
        private static void WithServer(string serverVersion, Action check)
        {
            using (Process server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(App.Root, "stubs/update-server/serve.py") + "\" --version " + serverVersion) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Blocks until the server prints its first line, so the check does not start
                // before the server is listening.
                server.StandardOutput.ReadLine();
                try
                {
                    check();
                }
                finally
                {
                    // Runs in finally, so the server is stopped even when the check throws and the
                    // next test can start its own.
                    server.Kill();
                    server.WaitForExit();
                }
            }
        }

        [Fact]
        public void ANewerServerVersionDownloadsAndStartsTheUpdater()
        {
            using (App app = new App())
            {
                string log = Path.Combine(App.Dir, "stubs-open.log");
                // Both files are removed first, so finding them afterwards can only come from this
                // run.
                File.Delete(log);
                File.Delete(Path.Combine(App.Dir, "RV1000升级程序.exe"));
                // The confirmation box is answered OK so the update goes ahead.
                App.MessageAnswer = System.Windows.Forms.DialogResult.OK;
                // Version 9.9 is served as newer than the program's own, which must lead to the
                // download and the updater's start.
                WithServer("9.9", () => App.Click(app.Main, "toolStripHelp_checksoft"));
                Assert.True(App.Until(() => App.Messages.Count == 1));
                Assert.Equal("软件升级需关闭本软件,升级完成后重新打开!", App.Messages[0]);
                Assert.True(App.Until(() => File.Exists(log)));
                // The updater's start is written to stubs-open.log, and its line names the
                // downloaded file.
                Assert.Contains("RV1000升级程序.exe", File.ReadAllText(log));
                // Starting the updater leaves the main window visible.
                Assert.True(app.Main.Visible);
            }
        }

        [Fact]
        public void TheHelpMenuChecksAgainstTheServer()
        {
            using (App app = new App())
            {
                File.Delete(Path.Combine(App.Dir, "UpdateList.xml"));
                WithServer("1.21.5.20", () => App.Click(app.Main, "toolStripHelp_checksoft"));
                Assert.True(App.Until(() => App.Messages.Count == 1));
                Assert.Equal("本软件已是最新版本，需无升级!", App.Messages[0]);
                Assert.True(File.Exists(Path.Combine(App.Dir, "UpdateList.xml")));
            }
        }
    }
}
