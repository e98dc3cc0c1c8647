using System;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace RV2000.Tests
{
    /// <summary>The module screen: settings rows, Modbus ASCII, signed channel values.</summary>
    public class ModuleTests
    {
        private static void Row(FrmRs485 rs, string handler, string button)
        {
            App.Call(rs, handler, rs.Controls.Find(button, true)[0], EventArgs.Empty);
        }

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
                Box(rs, 11).Text = "-10";
                Row(rs, "btn_sysSet1_Click", "btn_sysSet11");
                App.Pump(800);
                Box(rs, 11).Text = "";
                Row(rs, "btn_Send1_Click", "btn_Send11");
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
                Row(rs, "btn_sysSet1_Click", "btn_sysSet45");
                App.Pump(800);
                rs.txt_setData45.Text = "";
                Row(rs, "btn_Send1_Click", "btn_Send45");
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
                uint lrc = rs.Asc_LRC(frame, 6);
                Assert.Equal(0xE4u, lrc);
                Assert.Equal((byte)'E', rs.HighByte_To_ASC(lrc));
                Assert.Equal((byte)'4', rs.LowByte_To_ASC(lrc));
                rs.Chk_ifAscii.Checked = true;
                rs.Once_Run();
                Label last = rs.panel_show.Controls["lblShowValue24"] as Label;
                Assert.True(App.Until(() => last.Text != "0"));
                Assert.InRange(float.Parse(last.Text), 19.0f, 31.0f);
            }
        }

        [Fact]
        public void RegistersFrom32768AreNegative()
        {
            using (App app = new App())
            {
                FrmRs485 rs = App.Get<FrmRs485>(app.Main, "frm485");
                object cr = typeof(Frm_Main).GetField("CR", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
                byte[] reply = { 0x01, 0x03, 0x04, 0xFF, 0x9C, 0xFF, 0xFF, 0, 0 };
                byte[] crc = Frm_Main.GetModbusCrc16(reply, 7);
                reply[7] = crc[1];
                reply[8] = crc[0];
                reply.CopyTo(App.Get<byte[]>(cr, "ComRecvBuf"), 0);
                cr.GetType().GetField("dataleng").SetValue(cr, reply.Length);
                RTU.FunctionCode = 3;
                RTU.StartAddrL = 0;
                RTU.DataLengL = 2;
                App.Call(app.Main, "ComProcess");
                Assert.Equal("-10.0", (rs.panel_show.Controls["lblShowValue1"] as Label).Text);
                Assert.Equal("0.0", (rs.panel_show.Controls["lblShowValue2"] as Label).Text);
            }
        }
    }
}
