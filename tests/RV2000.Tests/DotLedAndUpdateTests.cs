using System;
using System.Collections;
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
                App.Click(app.Main, "ToolStripMenuItem_dotled_Click");
                FrmDotLed led = App.Get<FrmDotLed>(app.Main, "frmdotled");
                Assert.Same(App.Get<System.Windows.Forms.Panel>(app.Main, "panel_set"), led.Parent);
                App.Click(app.Main, "ToolStripBtn_Find_Click");
                Assert.True(App.Until(() => led.txtDebug.Text.StartsWith("01 25 00 01")));
            }
        }

        /// <summary>
        /// Runs the check against the update server stand-in serving the given version, reached
        /// through http_proxy (tests/run) as the program reaches it.
        /// </summary>
        private static void WithServer(string serverVersion, Action check)
        {
            string root = App.Dir;
            while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
            File.WriteAllText(Path.Combine(App.Dir, "UpdateList.xml"), "<?xml version=\"1.0\"?><AutoUpdater><Files><File Ver=\"1.21.5.20\" Name=\"rv1000.exe\" /></Files></AutoUpdater>");
            using (Process server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(root, "stubs/update-server/serve.py") + "\" --version " + serverVersion) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                server.StandardOutput.ReadLine();
                try
                {
                    check();
                }
                finally
                {
                    server.Kill();
                    server.WaitForExit();
                }
            }
        }

        private const string Server = "http://updates.example/upload/update/";

        [Fact]
        public void ANewerServerListIsAnUpdateAndTheUpdaterDownloads()
        {
            WithServer("9.9", () =>
            {
                Hashtable files;
                Assert.Equal(1, new AppUpdater().CheckForUpdate(Server + "UpdateList.xml", Path.Combine(App.Dir, "UpdateList.xml"), out files));
                Assert.Equal("9.9", files["rv1000.exe"]);
                File.Delete(Path.Combine(App.Dir, "RV1000升级程序.exe"));
                Assert.True(FrmUpdate.Download(Server + "/RV1000升级程序.exe", App.Dir));
                Assert.True(File.Exists(Path.Combine(App.Dir, "RV1000升级程序.exe")));
            });
        }

        [Fact]
        public void AnEqualServerListIsNoUpdate()
        {
            WithServer("1.21.5.20", () =>
            {
                Hashtable files;
                Assert.Equal(0, new AppUpdater().CheckForUpdate(Server + "UpdateList.xml", Path.Combine(App.Dir, "UpdateList.xml"), out files));
                Assert.Empty(files);
            });
        }

        [Fact]
        public void TheHelpMenuChecksAgainstTheServer()
        {
            using (App app = new App())
            {
                File.Delete(Path.Combine(App.Dir, "UpdateList.xml"));
                WithServer("1.21.5.20", () => App.Click(app.Main, "toolStripHelp_checksoft_Click"));
                Assert.True(App.Until(() => App.Messages.Count == 1));
                Assert.Equal("本软件已是最新版本，需无升级!", App.Messages[0]);
                Assert.True(File.Exists(Path.Combine(App.Dir, "UpdateList.xml")));
            }
        }
    }
}
