/*
 * Checks Frm_Main's start from config.ini and its serial port handling. Each test builds its own
 * App. The restart test disposes one App after saving and builds a second with keepConfig, so the
 * saved config.ini is read again.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RV2000.Tests
{
    /// <summary>The start, config.ini and the serial link.</summary>
    public class StartTests
    {
        [Fact]
        public void StartsWithDefaultsAndOpensTheListedPort()
        {
            using (App app = new App())
            {
                Assert.True(app.Main.Visible);
                Assert.Equal("module", Frm_Main.System_support_softtype_str);
                Assert.Equal(1, Frm_Main.Language_id);
                Assert.Equal("9600", app.Main.BaudRate.Text);
                Assert.Equal("COM7 Serial Port", app.Main.Cmb_SerialPortIndex.Text);
                Assert.True(app.Main.SerialPort1.IsOpen);
                Assert.Equal("", Frm_Main.System_Point[36]);
            }
        }

        [Fact]
        public void SavedSettingsComeBackAfterARestart()
        {
            using (App app = new App())
            {
                app.Main.BaudRate.Text = "19200";
                app.Main.StopBit.Text = "2";
                app.Main.comCheck.Text = "even";
                App.Click(app.Main, "toolStripLang_en");
                // A '|' record put into slot 5 must be written by Btn_Saveconfig and come back
                // after the restart.
                Frm_Main.System_Point[5] = "6|1|0|1|1|100|200|0|0|0|0|0|1|24|1|3|1|1|1";
                App.Click(app.Main, "Btn_Saveconfig");
            }
            // Statics outlive the first App, so clearing this one makes the later comparison
            // depend on what config.ini held.
            Frm_Main.System_Point[5] = "";
            using (App app = new App(keepConfig: true))
            {
                Assert.Equal(2, Frm_Main.Language_id);
                Assert.Equal(19200, app.Main.SerialPort1.BaudRate);
                Assert.Equal(System.IO.Ports.StopBits.Two, app.Main.SerialPort1.StopBits);
                Assert.Equal(System.IO.Ports.Parity.Even, app.Main.SerialPort1.Parity);
                Assert.Equal("6|1|0|1|1|100|200|0|0|0|0|0|1|24|1|3|1|1|1", Frm_Main.System_Point[5]);
                // toolStripLang_en set language 2, whose window title holds English text.
                Assert.Contains(" testing software", app.Main.Text);
            }
        }

        [Fact]
        public void OpenButtonClosesAndReopensThePort()
        {
            using (App app = new App())
            {
                Button open = App.Get<Button>(app.Main, "Btn_SerialPortOpen");
                // The port is open after start, so the first click closes it and unlocks the port
                // list, and the second reopens it.
                App.Click(app.Main, "Btn_SerialPortOpen");
                Assert.False(app.Main.SerialPort1.IsOpen);
                Assert.Equal("打开串口", open.Text);
                Assert.True(app.Main.Cmb_SerialPortIndex.Enabled);
                App.Click(app.Main, "Btn_SerialPortOpen");
                Assert.True(app.Main.SerialPort1.IsOpen);
                Assert.Equal("关闭串口", open.Text);
                Assert.False(app.Main.Cmb_SerialPortIndex.Enabled);
            }
        }

        [Fact]
        public void DeviceChangeRefreshesThePortListOnce()
        {
            using (App app = new App())
            {
                Timer refresh = App.Get<Timer>(app.Main, "Tmr_StrartRefreshCom");
                // The port is closed and the list emptied, so a refill can only come from the
                // timer's tick.
                App.Click(app.Main, "Btn_SerialPortOpen");
                app.Main.Cmb_SerialPortIndex.Items.Clear();
                refresh.Enabled = true;
                // The timer turns itself off after one refresh, which is what the wait checks.
                Assert.True(App.Until(() => !refresh.Enabled));
                Assert.Equal("COM7 Serial Port", app.Main.Cmb_SerialPortIndex.Items[0]);
            }
        }

        [Fact]
        public void APortThatDoesNotOpenShowsTheCodesMessage()
        {
            using (App app = new App())
            {
                App.Click(app.Main, "Btn_SerialPortOpen");
                // COM9 is not the port the setup lists, so opening fails and exactly one message
                // is shown.
                app.Main.Cmb_SerialPortIndex.Text = "COM9 Serial Port";
                App.Click(app.Main, "Btn_SerialPortOpen");
                Assert.False(app.Main.SerialPort1.IsOpen);
                Assert.Equal(new[] { "串口打开失败,请检查" }, App.Messages);
            }
        }
    }
}
