/*
 * Exercises the RS485 module screen (FrmRs485) hosted in the main window: writing a setting and
 * reading it back, text settings, Modbus ASCII framing and its LRC, the calibration tab, and
 * decoding signed and four-byte register values. Writes go out with a sysSet button; the box is
 * then cleared and filled again by a read button, so a passing test proves a round trip to the
 * device process. The last test bypasses the serial line by putting a reply straight into the
 * receive buffer of the private static CR in Frm_Main and calling ComProcess by reflection.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace RV2000.Tests
{
    /// <summary>The module screen: settings rows, Modbus ASCII, signed channel values.</summary>
    public class ModuleTests
    {
        /// <summary>
        /// Controls.Find searches nested containers too; indexing [0] throws when no box has that
        /// tag.
        /// </summary>
        private static TextBox Box(FrmRs485 rs, int tag)
        {
            return rs.Controls.Find("txt_setData" + tag, true)[0] as TextBox;
        }

        [Fact]
        public void ASettingIsWrittenAndReadBackSigned()
        {
            using (App app = new App())
            {
                FrmRs485 rs = App.Get<FrmRs485>(app.Main, "frm485");
                // A negative value is written and must come back as -10, so the read side treats
                // the register as signed.
                Box(rs, 11).Text = "-10";
                App.Click(rs, "btn_sysSet11");
                // 800 ms lets the write finish before the read is sent.
                App.Pump(800);
                Box(rs, 11).Text = "";
                App.Click(rs, "btn_Send11");
                Assert.True(App.Until(() => Box(rs, 11).Text == "-10"));
            }
        }

        [Fact]
        public void NetworkTextIsWrittenAndReadBack()
        {
            using (App app = new App())
            {
                FrmRs485 rs = App.Get<FrmRs485>(app.Main, "frm485");
                rs.txt_setData45.Text = "mqtt.example";
                App.Click(rs, "btn_sysSet45");
                App.Pump(800);
                rs.txt_setData45.Text = "";
                App.Click(rs, "btn_Send45");
                // The read fills the box to the full field width, so trailing NUL characters are
                // trimmed before comparing.
                Assert.True(App.Until(() => rs.txt_setData45.Text.TrimEnd('\0') == "mqtt.example"));
            }
        }

        [Fact]
        public void AsciiModeReadsTheChannels()
        {
            using (App app = new App())
            {
                FrmRs485 rs = App.Get<FrmRs485>(app.Main, "frm485");
                byte[] frame = Encoding.ASCII.GetBytes(":010300000018");
                // Over the six bytes 01 03 00 00 00 18 the sum is 0x1C, and the LRC is its two's
                // complement, 0x100 - 0x1C = 0xE4.
                uint lrc = rs.Asc_LRC(frame, 6);
                Assert.Equal(0xE4u, lrc);
                // HighByte_To_ASC and LowByte_To_ASC turn the two nibbles of 0xE4 into the ASCII
                // characters 'E' and '4'.
                Assert.Equal((byte)'E', rs.HighByte_To_ASC(lrc));
                Assert.Equal((byte)'4', rs.LowByte_To_ASC(lrc));
                // With the ASCII box checked, the single reading below goes out as Modbus ASCII
                // and the reply must still fill all 24 tiles.
                rs.Chk_ifAscii.Checked = true;
                App.Click(app.Main, "ToolStripBtn_3");
                Label last = rs.panel_show.Controls["lblShowValue24"] as Label;
                Assert.True(App.Until(() => last.Text != "0"));
                // The device's raw values 200..300 appear as 20..30 after scaling; the range
                // allows 19..31.
                Assert.InRange(float.Parse(last.Text), 19.0f, 31.0f);
            }
        }

        [Fact]
        public void CalibrationTabReadsChannelsAndPoints()
        {
            using (App app = new App())
            {
                FrmRs485 rs = App.Get<FrmRs485>(app.Main, "frm485");
                Label tile = rs.panel_show.Controls["lblShowValue1"] as Label;
                // Tab 1 is the calibration tab, where reads go into its boxes instead of the
                // tiles.
                rs.tabControl_left.SelectedIndex = 1;
                // 参考值2: the last channel's register times its factor (the stand-in's 200..300 read 20..30)
                App.Click(rs, "btn_ReadRef2");
                Assert.True(App.Until(() => rs.txt_RefValue2.Text != ""));
                Assert.InRange(int.Parse(rs.txt_RefValue2.Text), 20, 30);
                // Reading reference 2 must not touch reference 1.
                Assert.Equal("", rs.txt_RefValue1.Text);
                // 低值: every channel into its own box, the tiles untouched
                App.Click(rs, "btn_ReadRef3");
                TextBox low24 = rs.groupBox_Mul.Controls["txt_LowValue24"] as TextBox;
                Assert.True(App.Until(() => low24.Text != ""));
                Assert.InRange(int.Parse(low24.Text), 20, 30);
                Assert.Equal("", rs.groupBox_Mul.Controls["txt_HighValue1"].Text);
                // The tile still reads "0", proving the low-value read wrote only to the
                // calibration boxes.
                Assert.Equal("0", tile.Text);
                // one point (3), then all 16: registers 224.. hold point n as n, 10000 + n
                App.Click(rs, "btn_ReadPoint3");
                // Point 3 is shown as two 4-digit hex words: 3 is 0003 and 10003 is 2713, giving
                // "00032713"; the empty textP2 shows that only point 3 was read.
                Assert.True(App.Until(() => rs.tabPagePoint.Controls["textP3"].Text == "00032713"));
                Assert.Equal("", rs.tabPagePoint.Controls["textP2"].Text);
                App.Click(rs, "btn_ReadPoint0");
                // Reading all points: point 16 is 0010 and 2720 (10016), point 1 is 0001 and 2711
                // (10001).
                Assert.True(App.Until(() => rs.tabPagePoint.Controls["textP16"].Text == "00102720"));
                Assert.Equal("00012711", rs.tabPagePoint.Controls["textP1"].Text);
                // 单次采集 leaves calibration: the tiles show the readings again
                App.Click(app.Main, "ToolStripBtn_3");
                Assert.True(App.Until(() => tile.Text != "0"));
            }
        }

        [Fact]
        public void RegistersFrom32768AreNegative()
        {
            using (App app = new App())
            {
                FrmRs485 rs = App.Get<FrmRs485>(app.Main, "frm485");
                // CR is a private static of Frm_Main, reached by reflection because ComProcess
                // decodes from its buffer.
                object cr = typeof(Frm_Main).GetField("CR", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
                // Function 3 reply with 4 data bytes: channel 1 is FF 9C and channel 2 FF FF; the
                // last two bytes are filled with the CRC below.
                byte[] reply = { 0x01, 0x03, 0x04, 0xFF, 0x9C, 0xFF, 0xFF, 0, 0 };
                byte[] crc = Frm_Main.GetModbusCrc16(reply, 7);
                // The two CRC bytes go in as crc[1] then crc[0], the order ComProcess checks them
                // in.
                reply[7] = crc[1];
                reply[8] = crc[0];
                reply.CopyTo(App.Get<byte[]>(cr, "ComRecvBuf"), 0);
                // dataleng tells ComProcess how many bytes of ComRecvBuf are valid: 9 here.
                cr.GetType().GetField("dataleng").SetValue(cr, reply.Length);
                // The RTU statics stand for the request this reply answers: function 3 from
                // register 0, 2 registers long.
                RTU.FunctionCode = 3;
                RTU.StartAddrL = 0;
                RTU.DataLengL = 2;
                App.Call(app.Main, "ComProcess");
                // 0xFF9C is 65436; being at least 32768 it is taken as 65436 - 65536 = -100, shown
                // scaled as -10.0.
                Assert.Equal("-10.0", (rs.panel_show.Controls["lblShowValue1"] as Label).Text);
                Assert.Equal("0.0", (rs.panel_show.Controls["lblShowValue2"] as Label).Text);
                // four-byte types: each channel takes its own four bytes
                Frm_Main.SensorTypes = 3;
                // With SensorTypes set to 3 each channel takes four bytes: 00 00 00 64 is 100 and
                // 00 00 00 C8 is 200.
                reply = new byte[] { 0x01, 0x03, 0x08, 0, 0, 0, 100, 0, 0, 0, 200, 0, 0 };
                crc = Frm_Main.GetModbusCrc16(reply, 11);
                reply[11] = crc[1];
                reply[12] = crc[0];
                reply.CopyTo(App.Get<byte[]>(cr, "ComRecvBuf"), 0);
                cr.GetType().GetField("dataleng").SetValue(cr, reply.Length);
                RTU.DataLengL = 4;
                App.Call(app.Main, "ComProcess");
                // 100 and 200 read as 10.0 and 20.0, showing the second channel came from bytes
                // 7..10 and not from the two bytes after the first.
                Assert.Equal("10.0", (rs.panel_show.Controls["lblShowValue1"] as Label).Text);
                Assert.Equal("20.0", (rs.panel_show.Controls["lblShowValue2"] as Label).Text);
            }
        }
    }
}
