/*
 * Drives the main window end to end through the App helper, which starts the program against a
 * separate device process, clicks named controls and pumps the message loop until a condition
 * holds or a timeout passes. The tests cover product search, a search that gets no answer, single
 * readings and the day file they are written to, cyclic sending, moving to the CAN screen,
 * switching language, opening the record file and folder, and the tray and opacity items. Several
 * tests read or set statics of Frm_Main directly, so each builds its own App inside a using block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RV2000.Tests
{
    /// <summary>The main window's own jobs, with the device stand-in answering.</summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Looks the tile up by name among the controls of the RS485 screen's display panel; the
        /// as-cast gives null, not an exception, when no tile with that number exists.
        /// </summary>
        private static Label Tile(Frm_Main main, int n)
        {
            return App.Get<FrmRs485>(main, "frm485").panel_show.Controls["lblShowValue" + n] as Label;
        }

        [Fact]
        public void SearchSwitchesToTheFoundProduct()
        {
            using (App app = new App("SM1810B"))
            {
                // Search is a background exchange, so the checks below wait on ActionID falling
                // back to 0 and the sensor count the device reported, up to 5000 ms.
                App.Click(app.Main, "ToolStripBtn_Find");
                Assert.True(App.Until(() => Frm_Main.ActionID == 0 && Frm_Main.System_sensor_num == 4, 5000));
                Assert.Equal("SM1810B", Frm_Main.CurrentProductType);
                Assert.Equal("SM1810B", App.Get<ComboBox>(app.Main, "ComboBox_type").Text);
                // 1810 comes from the device's reply, not from the type name typed into the combo
                // box.
                Assert.Equal("1810", App.Get<FrmRs485>(app.Main, "frm485").txt_setData4.Text);
                // 子型号: the back code the device reports (register 98)
                Assert.Equal("1", App.Get<FrmRs485>(app.Main, "frm485").txt_setData2.Text);
            }
        }

        [Fact]
        public void AnUnansweredSearchEndsWithAMessage()
        {
            using (App app = new App())
            {
                // SIGSTOP suspends the device process, so the search request is never answered and
                // the program has to give up on its own.
                Process.Start("kill", "-STOP " + app.Device.Id).WaitForExit();
                App.Click(app.Main, "ToolStripBtn_Find");
                Assert.True(App.Until(() => App.Messages.Count > 0));
                // The device is resumed before the value checks, so a failing Assert.Equal still
                // leaves a running process for the App to shut down.
                Process.Start("kill", "-CONT " + app.Device.Id).WaitForExit();
                Assert.Equal("未搜索到设备", App.Messages[0]);
                // A failed search leaves the product type as it was.
                Assert.Equal("SM9999B", Frm_Main.CurrentProductType);
            }
        }

        [Fact]
        public void ReadingsShowAndAreRecordedToTheDayFile()
        {
            using (App app = new App())
            {
                string file = Application.StartupPath + "/data/" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt";
                File.Delete(file);
                App.Click(app.Main, "ToolStripBtn_3");
                // Tile 24 is the last channel filled, so a non-zero text there means the whole
                // reply was shown.
                Assert.True(App.Until(() => Tile(app.Main, 24).Text != "0"));
                // a new day file: the header, then the first reading
                string[] row = File.ReadAllLines(file)[1].Split(',');
                // A row has 25 comma-separated fields: one in front, then the 24 channel values,
                // so row[1] holds channel 1 as tile 1 shows it.
                Assert.Equal(25, row.Length);
                Assert.Equal(Tile(app.Main, 1).Text, row[1]);
                App.Click(app.Main, "ToolStripBtn_3");
                // A second single reading appends one line: header plus two readings makes 3.
                Assert.True(App.Until(() => File.ReadAllLines(file).Length == 3));
                // 采集模式 turns the recording off
                App.Click(app.Main, "ToolStripBtn_2");
                App.Click(app.Main, "ToolStripBtn_3");
                // Pumping 1500 ms gives any write time to arrive; the count staying at 3 proves
                // the reading after ToolStripBtn_2 was not recorded.
                App.Pump(1500);
                Assert.Equal(3, File.ReadAllLines(file).Length);
            }
        }

        [Fact]
        public void CycleRepeatsUntilStopped()
        {
            using (App app = new App())
            {
                // The cycle time is in milliseconds: 2600 ms at 500 ms should send about 5 frames,
                // and the range 3..7 allows for timer slack.
                app.Main.Txb_SendCycleTime.Text = "500";
                App.Click(app.Main, "ToolStripBtn_4");
                App.Pump(2600);
                App.Click(app.Main, "ToolStripBtn_5");
                int sent = int.Parse(app.Main.LblCounter.Text);
                Assert.InRange(sent, 3, 7);
                App.Pump(1200);
                // After ToolStripBtn_5 the counter must stay unchanged for 1200 ms, more than two
                // cycle periods.
                Assert.Equal(sent.ToString(), app.Main.LblCounter.Text);
            }
        }

        [Fact]
        public void TypeMenuHostsTheScreenAndLanguageSwitchesCaptions()
        {
            using (App app = new App())
            {
                // with no port in the list, the type still changes
                ComboBox ports = App.Get<ComboBox>(app.Main, "Cmb_SerialPortIndex");
                // With the port list and text cleared, the CAN menu item must still switch the
                // screen.
                ports.Items.Clear();
                ports.Text = "";
                App.Click(app.Main, "ToolStripMenuItem_can");
                Panel host = App.Get<Panel>(app.Main, "panel_set");
                // The CAN screen is moved into panel_set while the RS485 screen is taken out
                // (Parent null), so one screen is hosted at a time.
                Assert.Same(host, App.Get<FrmCANbus>(app.Main, "frmcan").Parent);
                Assert.Null(App.Get<FrmRs485>(app.Main, "frm485").Parent);
                Assert.Contains("SM1810C", App.Get<ComboBox>(app.Main, "ComboBox_type").Items.Cast<object>());
                // The English and Chinese items rewrite the toolbar captions in place, checked
                // here on ToolStripBtn_3.
                App.Click(app.Main, "toolStripLang_en");
                Assert.Equal("Once", app.Main.ToolStripBtn_3.Text);
                App.Click(app.Main, "toolStripLang_cn");
                Assert.Equal("单次采集", app.Main.ToolStripBtn_3.Text);
            }
        }

        [Fact]
        public void RecordMenuOpensTheDayFileAndFolder()
        {
            using (App app = new App())
            {
                string log = Application.StartupPath + "/stubs-open.log";
                // Launches are written to stubs-open.log; deleting it and the day file first means
                // only this test's launches are counted.
                File.Delete(log);
                File.Delete(Application.StartupPath + "/data/" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
                App.Click(app.Main, "toolStripRecord_File");
                App.Click(app.Main, "toolStripRecord_File");
                App.Click(app.Main, "toolStripConfig_Folder");
                // Two clicks on the record item and one on the folder item are expected to log
                // exactly two launches, one notepad and one explorer.
                Assert.True(App.Until(() => File.Exists(log) && File.ReadAllLines(log).Length == 2));
                // the two programs run at once: their lines come in either order
                string[] lines = File.ReadAllLines(log).OrderByDescending(l => l.Contains("notepad.exe")).ToArray();
                // OrderByDescending on the bool puts the line containing notepad.exe first, so
                // lines[0] is the file and lines[1] the folder whatever the launch order.
                Assert.Contains("notepad.exe", lines[0]);
                // Mono splits the arguments as a shell does, so the backslashes of the path are lost
                Assert.EndsWith("data" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt", lines[0]);
                Assert.EndsWith("explorer.exe " + Application.StartupPath + "data", lines[1]);
            }
        }

        [Fact]
        public void OpacityTrayRestoreAndQuit()
        {
            using (App app = new App())
            {
                ToolStripMenuItem half = App.Get<ToolStripMenuItem>(app.Main, "tsm_Opacity50Percent1");
                half.PerformClick();
                // The last argument is the precision: 2 decimal places.
                Assert.Equal(0.5, app.Main.Opacity, 2);
                NotifyIcon tray = App.Get<NotifyIcon>(app.Main, "NotifyIcon1");
                app.Main.Hide();
                tray.Visible = true;
                // The tray handler is private, so it is called by reflection with a single left
                // click at (0, 0).
                App.Call(app.Main, "notifyIcon1_MouseClick", tray, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.True(app.Main.Visible);
                Assert.False(tray.Visible);
                App.Click(app.Main, "ToolStripBtn_quit");
                // Quit may either dispose the form or only hide it; either passes.
                Assert.True(app.Main.IsDisposed || !app.Main.Visible);
            }
        }
    }
}
