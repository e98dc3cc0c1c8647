using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RV2000.Tests
{
    /// <summary>The CAN screen and the adapter's 30-byte frames.</summary>
    public class CANTests
    {
        private static FrmCANbus Can(App app)
        {
            App.Click(app.Main, "ToolStripMenuItem_can_Click");
            return App.Get<FrmCANbus>(app.Main, "frmcan");
        }

        private static string Cell(FrmCANbus can, int row, int col)
        {
            return can.dataGridView1.Rows[row].Cells[col].Value.ToString();
        }

        [Fact]
        public void RateShowsAndAFrameIsSentAndReceived()
        {
            using (App app = new App())
            {
                FrmCANbus can = Can(app);
                App.Click(app.Main, "toolStripBtn_2_Click");
                Assert.True(App.Until(() => can.cob_base_rate.Text == "500"));
                can.txtSetShowCommand.Text = "11 22 33";
                App.Click(app.Main, "toolStripBtn_3_Click");
                Assert.True(App.Until(() => can.dataGridView1.Rows.Count == 2));
                Assert.Equal("发送", Cell(can, 0, 1));
                Assert.Equal("接收", Cell(can, 1, 1));
                Assert.Equal("3", Cell(can, 1, 6));
                Assert.Equal("11 22 33 ", Cell(can, 1, 7));
            }
        }

        [Fact]
        public void ExtendedAndRemoteFramesAreParsed()
        {
            using (App app = new App())
            {
                FrmCANbus can = Can(app);
                App.Get<TextBox>(can, "txb_FrameID").Text = "1ABCDEF";
                App.Get<ComboBox>(can, "cob_IDType").SelectedIndex = 1;
                App.Get<ComboBox>(can, "cob_FrameType").SelectedIndex = 1;
                can.txtSetShowCommand.Text = "";
                can.GetData_Once();
                Assert.True(App.Until(() => can.dataGridView1.Rows.Count == 2));
                Assert.Equal("扩展帧", Cell(can, 1, 3));
                Assert.Equal("远程帧", Cell(can, 1, 4));
                Assert.Equal("01ABCDEF", Cell(can, 1, 5));
                Assert.Equal("--", Cell(can, 1, 7));
            }
        }

        [Fact]
        public void CommandSumIsTheByteSumOfTheFirst28Bytes()
        {
            using (App app = new App())
            {
                byte[] frame = Enumerable.Range(0, 30).Select(i => (byte)(i * 37)).ToArray();
                byte sum = 0;
                for (int i = 0; i < 28; i++) sum += frame[i];
                Assert.Equal(sum, app.Main.GetSumForCommand(frame));
            }
        }
    }
}
