/*
 * Drives the CAN screen through the main window's menu and buttons, with the device on the port
 * answering each sent frame, and reads the outcome from the screen's grid, where each send adds a
 * 发送 row and the answer a 接收 row. Each test starts and disposes the program through App; the
 * restart test reads, in a second App started with keepConfig, what the first one saved.
 */
using System.Windows.Forms;
using Xunit;

namespace RV2000.Tests
{
    /// <summary>The CAN screen and the adapter's 30-byte frames.</summary>
    public class CANTests
    {
        /// <summary>
        /// Opens the CAN screen from the main menu, then looks it up on the main window under the
        /// name frmcan.
        /// </summary>
        private static FrmCANbus Can(App app)
        {
            App.Click(app.Main, "ToolStripMenuItem_can");
            return App.Get<FrmCANbus>(app.Main, "frmcan");
        }

        /// <summary>
        /// Column meanings as the asserts use them: 1 direction, 3 ID type, 4 frame type, 5 ID, 7
        /// data; a null cell value throws here.
        /// </summary>
        private static string Cell(FrmCANbus can, int row, int col)
        {
            return can.dataGridView1.Rows[row].Cells[col].Value.ToString();
        }

        [Fact]
        public void TheChosenRateReachesTheAdapterAndFramesKeepTheirIdAfterASearch()
        {
            using (App app = new App())
            {
                FrmCANbus can = Can(app);
                // 读取配置 sends the timing of the chosen rate; the adapter reports the rate it set
                can.cob_base_rate.Text = "250";
                App.Click(app.Main, "ToolStripBtn_2");
                // Until polls instead of waiting a fixed time; 250 in the box must read back as
                // 250000 in Frm_Main.SM.Baudrate.
                Assert.True(App.Until(() => Frm_Main.SM.Baudrate == 250000));
                // After the adapter reports its rate, the box must still show 250, so the reported
                // rate maps back to the same entry.
                Assert.Equal("250", can.cob_base_rate.Text);
                App.Click(app.Main, "ToolStripBtn_Find");
                // Lets the search finish first; the frame sent afterwards must still carry the
                // typed ID.
                App.Pump(800);
                App.Get<TextBox>(can, "txb_FrameID").Text = "1A";
                can.txtSetShowCommand.Text = "11 22 33";
                App.Click(can, "btn_SendOnce");
                // The answer row pads the ID to eight hex digits, 1A giving 0000001A, and writes
                // each data byte followed by a space.
                Assert.True(App.Until(() => can.dataGridView1.Rows.Count == 2));
                Assert.Equal("发送", Cell(can, 0, 1));
                Assert.Equal("接收", Cell(can, 1, 1));
                Assert.Equal("0000001A", Cell(can, 1, 5));
                Assert.Equal("11 22 33 ", Cell(can, 1, 7));
                Assert.Equal("1A", App.Get<TextBox>(can, "txb_FrameID").Text);
            }
        }

        [Fact]
        public void AStartInCanModeOpensThePortAt115200WithTheSavedRate()
        {
            using (App app = new App())
            {
                // The non-integer 33.33 must come back exactly as typed after the restart.
                Can(app).cob_base_rate.Text = "33.33";
                App.Click(app.Main, "Btn_Saveconfig");
            }
            using (App app = new App(keepConfig: true))
            {
                // Whatever CAN rate is saved, the serial link itself opens at 115200.
                Assert.True(app.Main.SerialPort1.IsOpen);
                Assert.Equal(115200, app.Main.SerialPort1.BaudRate);
                Assert.Equal("33.33", App.Get<FrmCANbus>(app.Main, "frmcan").cob_base_rate.Text);
            }
        }

        [Fact]
        public void ExtendedAndRemoteFramesAreParsed()
        {
            using (App app = new App())
            {
                FrmCANbus can = Can(app);
                App.Get<TextBox>(can, "txb_FrameID").Text = "1ABCDEF";
                // Index 1 in each box selects the extended ID type and the remote frame type, as
                // the answer row's 扩展帧 and 远程帧 confirm.
                App.Get<ComboBox>(can, "cob_IDType").SelectedIndex = 1;
                App.Get<ComboBox>(can, "cob_FrameType").SelectedIndex = 1;
                can.txtSetShowCommand.Text = "";
                App.Click(can, "btn_SendOnce");
                Assert.True(App.Until(() => can.dataGridView1.Rows.Count == 2));
                Assert.Equal("扩展帧", Cell(can, 1, 3));
                Assert.Equal("远程帧", Cell(can, 1, 4));
                // A seven-digit ID is padded to eight, 1ABCDEF giving 01ABCDEF, and a remote frame
                // with no data shows -- in the data column.
                Assert.Equal("01ABCDEF", Cell(can, 1, 5));
                Assert.Equal("--", Cell(can, 1, 7));
            }
        }
    }
}
