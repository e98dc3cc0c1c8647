/*
 * Runs an RS485 Modbus sensor window. A timer or a button builds a read request (function 3), a
 * one-register write (function 6) or a multi-register string write (function 16). Send_Frame then
 * wraps the request as an RTU frame with CRC or as an ASCII frame with LRC, writes it to the main
 * form's serial port and echoes it into the debug box. Before sending, the kind of request is
 * recorded in shared Frm_Main fields (ActionID, CurrentTagIndex, Channel_button_id, CurrentDoID).
 * Replies arrive through public entry points such as drawcutedata and UpdataPointInfo.
 * Fresh_From_baseInfo lays out the channel blocks and parameter rows from comma-separated strings
 * on Frm_Main, and module_Language relabels the controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace RV2000
{
    /// <summary>
    /// RS485 Modbus 传感器模块界面（module）：通道显示、实时曲线、参数读写、联网信息、调试信息
    /// </summary>
    public partial class FrmRs485 : Form
    {
        /// <summary>
        /// 参数行（pl_SendBatch 中）的数量
        /// </summary>
        private const int btnIndexTotal = 34;
        /// <summary>
        /// 通道显示块（panel_show 中）的数量
        /// </summary>
        private const int ShowTotal = 36;
        /// <summary>
        /// 联网参数 45..50 的寄存器地址与字节长度（与 ComProcess 网络参数块一致）
        /// </summary>
        private static readonly ushort[] NetAddr = { 0x8E, 0x9E, 0xAE, 0xBE, 0xC6, 0xCE };
        /// <summary>
        /// Parallel to NetAddr by index: entry k serves parameter 45+k, and its length in bytes is
        /// halved to get the register count when reading. It also caps how many bytes are written.
        /// </summary>
        private static readonly byte[] NetLen = { 32, 32, 32, 16, 16, 16 };
        /// <summary>
        /// 测点1..16 的起始寄存器地址，每个测点 2 个寄存器（4 字节）
        /// </summary>
        private const ushort PointAddr = 0xE0;
        /// <summary>
        /// Size of one channel block in pixels, set by Fresh_From_baseInfo and used for every
        /// label's position.
        /// </summary>
        private int View_h;
        private int View_w;
        /// <summary>
        /// X/Y series for the first four channels. drawcute hands these same list objects to
        /// zGraphTest and clears them in place, so drawcutedata must append to these instances
        /// rather than replace them.
        /// </summary>
        public List<float> x1 = new List<float>();
        public List<float> y1 = new List<float>();
        public List<float> x2 = new List<float>();
        public List<float> y2 = new List<float>();
        public List<float> x3 = new List<float>();
        public List<float> y3 = new List<float>();
        public List<float> x4 = new List<float>();
        public List<float> y4 = new List<float>();
        /// <summary>
        /// Sample counter used as the shared X value for all four series; drawcute resets it to 0.
        /// </summary>
        private int timerDrawI = 0;
        /// <summary>
        /// 测点信息：UpdataPointInfo 存入的 4 字节（高位在前）
        /// </summary>
        public uint[] PointInfo = new uint[17];

        /// <summary>
        /// Designer-built controls must exist before any layout or labelling method runs.
        /// </summary>
        public FrmRs485()
        {
            InitializeComponent();
        }

        private void FrmRs485_Load(object sender, EventArgs e)
        {
            // Curves start empty each time the form loads.
            drawcute();
        }

        //传入执行命令的间隔时间，定时重复 Once_Run
        public void Circle_Run(Int32 s)
        {
            // Each new polling run starts from a cleared graph with X back at 0.
            drawcute();
            tmr_MainSend.Interval = s;
            // The timer only runs while the form itself is enabled, so a disabled form never
            // polls.
            tmr_MainSend.Enabled = this.Enabled;
        }

        public void Stop_Circle_Run()
        {
            tmr_MainSend.Enabled = false;
        }

        private void tmr_MainSend_Tick(object sender, EventArgs e)
        {
            Once_Run();
        }

        //读取全部通道：功能码3，起始地址0，长度为通道数；普通采集退出测点校正
        public void Once_Run()
        {
            // Channel_button_id 0 marks a plain acquisition, as opposed to the calibration reads
            // that set 1..4.
            Frm_Main.Channel_button_id = 0;
            Read_Channels(0);
        }

        private void Read_Channels(int actionId)
        {
            // The counter goes up on every request. At 4 or more unanswered requests the main
            // indicator turns red; below that it turns yellow. Resetting the counter is left to
            // code outside this form.
            Frm_Main.ErrorCounter++;
            if (Frm_Main.ErrorCounter > 3)
                Frm_Main.frmMain.OvalShape1.BackColor = Color.Red;
            else
                Frm_Main.frmMain.OvalShape1.BackColor = Color.Yellow;
            Frm_Main.ActionID = actionId;
            // Reads System_sensor_num registers from address 0, one register per channel; for
            // example, 8 sensors gives start 0x0000 and length 8.
            Rtu_Read(0, Convert.ToByte(Frm_Main.System_sensor_num));
        }

        /// <summary>
        /// 测点校正：Tag 1/2 读参考值1/2（ActionID 20），Tag 3/4 读各通道低值/高值（ActionID 21），均为全部通道的读取
        /// </summary>
        private void btn_ReadRef_Click(object sender, EventArgs e)
        {
            int tag = Convert.ToInt32(((Button)sender).Tag);
            Frm_Main.Channel_button_id = tag;
            // Odd tags give 1 and even tags give 2: tag 1 → 1, 2 → 2, 3 → 1, 4 → 2. This selects
            // reference/low versus reference/high.
            Frm_Main.CurrentDoID = 2 - tag % 2;
            Read_Channels(tag <= 2 ? 20 : 21);
        }

        /// <summary>
        /// 读测点：Tag 为测点号时读该测点的 4 字节（ActionID 22），Tag 0 读全部16个测点（ActionID 23）
        /// </summary>
        private void btn_ReadPoint_Click(object sender, EventArgs e)
        {
            int tag = Convert.ToInt32(((Button)sender).Tag);
            Frm_Main.ActionID = (tag > 0) ? 22 : 23;
            Frm_Main.CurrentTagIndex = tag;
            // Each point takes 2 registers from 0xE0. Tag 3 reads 2 registers at 0xE0 + 4 = 0xE4.
            // Tag 0 reads 32 registers from 0xE0, which covers all 16 points.
            Rtu_Read((ushort)(PointAddr + (tag > 0 ? (tag - 1) * 2 : 0)), (Byte)((tag > 0) ? 2 : 32));
        }

        /// <summary>
        /// 功能码3：从 addr 起读 len 个寄存器
        /// </summary>
        private void Rtu_Read(ushort addr, byte len)
        {
            // Only the low byte of the length is set, so one request can ask for at most 255
            // registers.
            RTU.SendID = Frm_Main.DoAddressID;
            RTU.FunctionCode = 3;
            RTU.StartAddrH = (Byte)(addr >> 8);
            RTU.StartAddrL = (Byte)(addr & 0xFF);//起始地址
            RTU.DataLengH = (Byte)0;
            RTU.DataLengL = len;
            Rtu_Send();
        }

        /// <summary>
        /// 按 RTU.* 组成 6 字节指令（地址 功能码 起始地址 长度/数值）并发送
        /// </summary>
        private void Rtu_Send()
        {
            // The last two bytes hold the register count for function 3, or the value for function
            // 6.
            byte[] pdu = { RTU.SendID, RTU.FunctionCode, RTU.StartAddrH, RTU.StartAddrL, RTU.DataLengH, RTU.DataLengL };
            Send_Frame(pdu, 6);
        }

        /// <summary>
        /// 发送前 n 个字节：RTU 模式加 CRC（低位在前）；ASCII 模式为 ':' + 十六进制字符 + LRC + CR LF
        /// </summary>
        private void Send_Frame(byte[] pdu, int n)
        {
            byte[] frame;
            if (Chk_ifAscii.Checked)
            {
                // ASCII layout is ':' + 2 hex characters per byte + 2 LRC characters + CR LF. A
                // 6-byte request therefore becomes 6*2+5 = 17 bytes.
                frame = new byte[n * 2 + 5];
                frame[0] = 0x3A;
                for (int i = 0; i < n; i++)
                {
                    frame[1 + i * 2] = HighByte_To_ASC(pdu[i]);
                    frame[2 + i * 2] = LowByte_To_ASC(pdu[i]);
                }
                // The LRC is taken from the hex characters already written, not from pdu, so the
                // encoding step must come first.
                uint lrc = Asc_LRC(frame, (uint)n);
                frame[n * 2 + 1] = HighByte_To_ASC(lrc);
                frame[n * 2 + 2] = LowByte_To_ASC(lrc);
                frame[n * 2 + 3] = 0x0D;
                frame[n * 2 + 4] = 0x0A;
                // The ASC fields copy the first 12 hex characters (address, function, start,
                // length/value) from the frame just built.
                ASC.StartStr = frame[0];
                ASC.AddrH = frame[1];
                ASC.AddrL = frame[2];
                ASC.FunCodeH = frame[3];
                ASC.FunCodeL = frame[4];
                ASC.StartAddr1H = frame[5];
                ASC.StartAddr1L = frame[6];
                ASC.StartAddr2H = frame[7];
                ASC.StartAddr2L = frame[8];
                ASC.DataLeng1H = frame[9];
                ASC.DataLeng1L = frame[10];
                ASC.DataLeng2H = frame[11];
                ASC.DataLeng2L = frame[12];
                ASC.LrcH = frame[n * 2 + 1];
                ASC.LrcL = frame[n * 2 + 2];
                ASC.CR = 0x0D;
                ASC.LF = 0x0A;
            }
            else
            {
                frame = new byte[n + 2];
                Array.Copy(pdu, frame, n);
                // Element 1 of the returned CRC goes right after the data and element 0 follows
                // it.
                byte[] TempCRC = Frm_Main.GetModbusCrc16(pdu, n);
                RTU.CrcH = TempCRC[1];
                RTU.CrcL = TempCRC[0];
                frame[n] = RTU.CrcH;
                frame[n + 1] = RTU.CrcL;
                // RTU 模式下不是 ASCII 读指令，避免 ComProcess 的 ASC.FunCodeL == '3' 判断沿用上次的 ASCII 指令
                ASC.FunCodeL = 0x30;
            }
            // Whole frame length on the wire, e.g. 8 for a 6-byte RTU request or 17 in ASCII mode.
            RTU.DataLength = (byte)frame.Length;

            // The frame is still counted and echoed below even when the port is closed and nothing
            // was written.
            if (Frm_Main.frmMain.SerialPort1.IsOpen)
            {
                Frm_Main.frmMain.SerialPort1.Write(frame, 0, frame.Length);//发送数据
            }
            else//串口关闭时报错提示
            {
                // The timer is only stopped when language 1 or 2 is active.
                if (Frm_Main.Language_id == 1)
                {
                    tmr_MainSend.Enabled = false;
                    MessageBox.Show("错误001：串口没有打开，请检查", "提示");
                }
                if (Frm_Main.Language_id == 2)
                {
                    tmr_MainSend.Enabled = false;
                    MessageBox.Show("Error 001: The serial port is not open, please check", "Prompt");
                }
                // The main toolbar button is re-enabled so the port can be opened again.
                Frm_Main.frmMain.ToolStripBtn_4.Enabled = true;
            }

            //显示发送
            Frm_Main.DGVD.Index += 1;
            // The send counter shows how many frames have gone through this method.
            Frm_Main.frmMain.LblCounter.Text = Frm_Main.DGVD.Index.ToString();//发送计数
            if (Frm_Main.Language_id == 1)
            {
                Frm_Main.DGVD.TransferDir = "发送";
                Frm_Main.DGVD.IDType = "问询帧";
                Frm_Main.DGVD.DataType = "指令帧";
            }
            if (Frm_Main.Language_id == 2)
            {
                Frm_Main.DGVD.TransferDir = "Send";
                Frm_Main.DGVD.IDType = "Inquiry Frame";
                Frm_Main.DGVD.DataType = "Command Frame";
            }
            Frm_Main.DGVD.FrameID = RTU.SendID;
            Frm_Main.DGVD.DataLength = RTU.DataLength;
            Frm_Main.DGVD.Data = string.Empty;
            // HEX view prints every byte as two digits plus a space, e.g. 0x3A → "3A ". Otherwise
            // the raw bytes are decoded as ASCII text, which is readable mainly in ASCII mode.
            if (checkHEX.Checked)
            {
                for (int i = 0; i < frame.Length; i++)
                    Frm_Main.DGVD.Data += frame[i].ToString("X").PadLeft(2, '0') + " ";
            }
            else
                Frm_Main.DGVD.Data = Encoding.ASCII.GetString(frame).TrimEnd();
            Frm_Main.DGVD.OperateTime = System.DateTime.Now.ToString("yy-MM-dd HH:mm:ss:f");

            // debugshow is a shared buffer. It is filled, shown and cleared right here, so it
            // never holds text between calls.
            if (chk_ifShowTime.Checked)
                Frm_Main.debugshow.Append(Frm_Main.DGVD.OperateTime + "   " + Frm_Main.DGVD.Data + "\r\n");
            else
                Frm_Main.debugshow.Append(Frm_Main.DGVD.Data + "\r\n");
            // Yellow marks sent frames in the debug box.
            txtDebug.SelectionColor = Color.Yellow;
            txtDebug.AppendText(Frm_Main.debugshow.ToString());//debug显示
            txtDebug.SelectionStart = txtDebug.Text.Length;
            txtDebug.ScrollToCaret();
            Frm_Main.debugshow.Clear();
        }

        /// <summary>
        /// Modbus ASCII 的 LRC：data[0] 为 ':'，其后每两个十六进制字符为一个字节，取 len 个字节求和后取补码
        /// </summary>
        public uint Asc_LRC(byte[] data, uint len)
        {
            // Two hex characters per byte, starting after ':'. For request 01 03 00 00 00 0A the
            // sum is 0x0E, so the LRC is (0x100 - 0x0E) & 0xFF = 0xF2. A sum ending in 00 gives 0.
            uint sum = 0;
            for (uint i = 0; i < len; i++)
                sum += (uint)(Asc_Nibble(data[i * 2 + 1]) * 16 + Asc_Nibble(data[i * 2 + 2]));
            return (0x100 - (sum & 0xFF)) & 0xFF;
        }

        /// <summary>
        /// Digits map by subtraction; letters are folded to lower case with | 0x20, so both 'A' and
        /// 'a' give 10.
        /// </summary>
        private static int Asc_Nibble(byte c)
        {
            if (c <= (byte)'9')
                return c - (byte)'0';
            return (c | 0x20) - (byte)'a' + 10;
        }

        /// <summary>
        /// 高4位对应的十六进制字符（大写 ASCII）
        /// </summary>
        public byte HighByte_To_ASC(uint value)
        {
            // Only bits 4..7 are used, so 0x3A gives '3'. Larger values ignore the higher bits,
            // which lets the uint LRC pass through unchanged.
            return (byte)"0123456789ABCDEF"[(int)((value >> 4) & 0x0F)];
        }

        /// <summary>
        /// 低4位对应的十六进制字符（大写 ASCII）
        /// </summary>
        public byte LowByte_To_ASC(uint value)
        {
            // Only bits 0..3 are used, so 0x3A gives 'A'.
            return (byte)"0123456789ABCDEF"[(int)(value & 0x0F)];
        }

        /// <summary>
        /// Lists are cleared before the graph is reset and given the same four list objects again.
        /// The order of registration is red, blue, mid blue, then yellow, for channels 1 to 4.
        /// </summary>
        public void drawcute()
        {
            x1.Clear();
            y1.Clear();
            x2.Clear();
            y2.Clear();
            x3.Clear();
            y3.Clear();
            x4.Clear();
            y4.Clear();
            zGraphTest.f_ClearAllPix();
            zGraphTest.f_reXY();
            zGraphTest.f_InitMode(ZGraph.GraphStyle.DefaultMoveMode);
            zGraphTest.f_LoadOnePix(x1, y1, Color.Red, 2);
            zGraphTest.f_AddPix(x2, y2, Color.Blue, 3);
            zGraphTest.f_AddPix(x3, y3, Color.FromArgb(0, 128, 192), 2);
            zGraphTest.f_AddPix(x4, y4, Color.Yellow, 3);
            timerDrawI = 0;
        }

        /// <summary>
        /// 前4个通道的值各加一点到曲线，x 为采样序号
        /// </summary>
        public void drawcutedata(float divvalue1, float divvalue2, float divvalue3, float divvalue4)
        {
            // All four series get the same X, so their points stay aligned even if one channel's
            // value repeats.
            x1.Add(timerDrawI);
            y1.Add(divvalue1);
            x2.Add(timerDrawI);
            y2.Add(divvalue2);
            x3.Add(timerDrawI);
            y3.Add(divvalue3);
            x4.Add(timerDrawI);
            y4.Add(divvalue4);
            timerDrawI++;
            // The graph is redrawn on every sample.
            zGraphTest.f_Refresh();
        }

        /// <summary>
        /// 测点 idx 的 4 字节信息（ComProcess 读测点时调用）
        /// </summary>
        public void UpdataPointInfo(int idx, byte b1, byte b2, byte b3, byte b4)
        {
            // The bytes are packed first byte highest: 0x12, 0x34, 0x56, 0x78 gives 0x12345678.
            // Valid idx is 0..16; the buttons use 1..16.
            PointInfo[idx] = (uint)((b1 << 24) | (b2 << 16) | (b3 << 8) | b4);
        }

        /// <summary>
        /// 设置按钮需先读取：ifRead 为 false 时所有设置按钮不可用，读取某一参数后其设置按钮可用
        /// </summary>
        public void F_saveReadFirst(bool ifRead)
        {
            // Names without a matching control are skipped, so the fixed 1..50 range covers both
            // the 34 grid rows and the network rows.
            for (int i = 1; i <= 50; i++)
            {
                Control[] btn = this.Controls.Find("btn_sysSet" + i.ToString(), true);
                if (btn.Length > 0)
                    btn[0].Enabled = ifRead;
            }
        }

        //隐去辅助控制标签=0，辅助控制标签=1，准备检测状态
        public void ResizeDO(int stateid, int screenW, int creenH)
        {
            // Stateid 1 takes the given screen size and 0 restores a fixed default size. Any other
            // value keeps the current size and only redoes the layout.
            if (stateid == 1)
            {
                this.Width = screenW;
                this.Height = creenH;
            }
            else if (stateid == 0)
            {
                this.Width = 1018;
                this.Height = 619;
            }
            Fresh_From_baseInfo();
        }

        //按通道信息和设置信息重新布置界面
        public void Fresh_From_baseInfo()
        {
            int W = this.Width;
            int H = this.Height;
            // The right-hand area starts 4 pixels past the left tab control and leaves a 4-pixel
            // margin.
            int X = tabControl_left.Width + 4;
            int RW = W - X - 4;
            tabControl_left.Height = H - 2;

            // The channel count is clamped to 1..36 so the layout never divides by zero and never
            // goes past the designer's label sets.
            int n = Frm_Main.System_sensor_num;
            if (n < 1) n = 1;
            if (n > ShowTotal) n = ShowTotal;
            // 10个以内一行，20个以内两行，更多时每行12个
            int TemNum = n;
            // Examples: 8 channels → 8 per row, 1 row; 15 → (15+1)/2 = 8 per row, 2 rows; 30 → 12
            // per row, 3 rows.
            if (n > 10) TemNum = (n + 1) / 2;
            if (n > 20) TemNum = 12;
            int rows = (n + TemNum - 1) / TemNum;
            View_w = RW / TemNum;
            // A single row gets taller blocks (150 px); several rows use 100 px each.
            View_h = (rows == 1) ? 150 : 100;
            panel_show.SetBounds(X, 0, RW, rows * View_h + 6);
            debug_group.SetBounds(X, H - 200, RW, 196);
            // The graph fills the gap between the channel panel and the debug group pinned 200 px
            // above the bottom. It is hidden when that gap is under 100 px.
            zGraphTest.SetBounds(X, panel_show.Height + 3, RW, debug_group.Top - panel_show.Height - 6);
            zGraphTest.Visible = (zGraphTest.Height >= 100);

            //通道：序号,名称,倍率,单位
            string[] show_array = Frm_Main.System_show_info_str.Split(',');
            for (int i = 0; i < ShowTotal; i++)
            {
                // Labels are looked up by name in panel_show; i is 0-based, names are 1-based.
                Label lbl4 = this.panel_show.Controls["lblShowTitle" + (i + 1).ToString()] as Label;
                Label lbl5 = this.panel_show.Controls["lblShowValue" + (i + 1).ToString()] as Label;
                Label lbl6 = this.panel_show.Controls["lblShowUnit" + (i + 1).ToString()] as Label;
                bool ifShow = i < n;
                lbl4.Visible = ifShow;
                lbl5.Visible = ifShow;
                lbl6.Visible = ifShow;
                if (!ifShow) continue;

                // Block position: row = i / per-row count, column = i % per-row count. Title sits
                // at the top (26 px), unit at the bottom (24 px), and the value fills the space
                // between.
                int p_x = i / TemNum; int s_x = i % TemNum;
                lbl4.SetBounds(s_x * View_w + 5, p_x * View_h + 5, View_w - 5, 26);
                lbl5.SetBounds(s_x * View_w + 5, p_x * View_h + 31, View_w - 5, View_h - 60);
                lbl6.SetBounds(s_x * View_w + 5, p_x * View_h + View_h - 29, View_w - 5, 24);
                // 块较窄时用小字体
                float fontSize = (View_w > 120) ? 20F : 12F;
                // Fonts are only rebuilt when the size changes, so repeated relayouts keep the
                // existing Font objects.
                if (lbl5.Font.Size != fontSize)
                {
                    lbl5.Font = new Font(lbl5.Font.FontFamily, fontSize, FontStyle.Bold);
                    lbl4.Font = new Font(lbl4.Font.FontFamily, fontSize * 0.6F);
                    lbl6.Font = lbl4.Font;
                }
                // Each channel uses four fields: number, name, rate, unit. A channel with no full
                // group of four keeps its old text and its old DataX/DataTypeX entries.
                if (i * 4 + 3 < show_array.Length)
                {
                    lbl4.Text = show_array[i * 4] + "#" + show_array[i * 4 + 1];
                    // The rate field sets both the channel's scale factor and its data type
                    // through Frm_Main helpers.
                    Frm_Main.DataX[i] = Frm_Main.GetDataRate(show_array[i * 4 + 2]);
                    Frm_Main.DataTypeX[i] = Frm_Main.GetDataType(show_array[i * 4 + 2]);
                    lbl6.Text = show_array[i * 4 + 3];
                }
            }

            //设置行：序号,名称,数值
            if (Frm_Main.System_set_num > btnIndexTotal)//实际载入的设置比可加载按钮多
                Frm_Main.System_set_num = btnIndexTotal;
            // The capped count is written back to both the number and its string form.
            Frm_Main.System_set_num_str = Frm_Main.System_set_num.ToString();
            string[] SetInfo_array = Frm_Main.System_set_info_str.Split(',');
            for (int i = 0; i < btnIndexTotal; i++)
            {
                Label lbl1 = this.pl_SendBatch.Controls["lllab" + (i + 1).ToString()] as Label;
                TextBox txt1 = this.pl_SendBatch.Controls["txt_setData" + (i + 1).ToString()] as TextBox;
                Button btn1 = this.pl_SendBatch.Controls["btn_Send" + (i + 1).ToString()] as Button;
                Button btn2 = this.pl_SendBatch.Controls["btn_sysSet" + (i + 1).ToString()] as Button;
                // Each row uses three fields: number, name, value. A row is shown only when it is
                // within System_set_num and its group of three is complete.
                bool ifShow = i < Frm_Main.System_set_num && i * 3 + 2 < SetInfo_array.Length;
                if (ifShow)
                {
                    lbl1.Text = SetInfo_array[i * 3] + "#" + SetInfo_array[i * 3 + 1];
                    txt1.Text = SetInfo_array[i * 3 + 2];
                    // 名称含 NULL 的行隐藏
                    if (lbl1.Text.Contains("NULL"))
                        ifShow = false;
                }
                lbl1.Visible = ifShow;
                txt1.Visible = ifShow;
                btn1.Visible = ifShow;
                // 前5项只读
                btn2.Visible = ifShow && i >= 5;
            }
            // 显示当前通讯地址
            if (Frm_Main.DoAddressID > 0)
                com_modbus_add.SelectedIndex = Frm_Main.DoAddressID - 1;
            // The network group is placed under the visible rows: 36 + rows*26 + 6, shifted by the
            // scroll offset. For 10 rows with no scrolling that is 302.
            group_net.Top = pl_SendBatch.AutoScrollPosition.Y + 36 + Frm_Main.System_set_num * 26 + 6;
        }

        //参数初始化
        public void module_Language(int lanid)
        {
            // Only language ids 1 and 2 change the text; any other value leaves the labels as they
            // were.
            if (lanid == 1)
            {
                tabPage_set.Text = "参数设置";
                tabPagePoint.Text = "测点校正";
                lblAddress.Text = "地址";
                checkBox_MQTT_info.Text = "联网信息";
                group_net.Text = "联网参数";
                lllab("44").Text = "服务端口";
                lllab("45").Text = "网址/IP";
                lllab("46").Text = "前导符";
                lllab("47").Text = "单位编码";
                lllab("48").Text = "设备编号";
                lllab("49").Text = "WIFI帐号";
                lllab("50").Text = "WIFI密码";
                group_net.Controls["lbl_Net_website"].Text = "服务器";
                group_net.Controls["lbl_Net_ProductKey"].Text = "产品Key";
                group_net.Controls["lbl_Net_ProductName"].Text = "设备名称";
                group_net.Controls["lbl_Net_ProductSecret"].Text = "设备密钥";
                group_net.Controls["lbl_Net_upID"].Text = "上传ID";
                group_net.Controls["lbl_Net_upData"].Text = "上传数据";
                group_net.Controls["lbl_Net_UploadCount"].Text = "上传次数";
                group_net.Controls["lbl_Net_CSQ"].Text = "信号强度";
                lblRef1.Text = "参考值1";
                lblRef2.Text = "参考值2";
                lblPoint.Text = "测点数据";
                groupBox_Mul.Text = "多点校正";
                lblLow.Text = "低值";
                lblHigh.Text = "高值";
                btn_ReadPoint0.Text = "全部读取";
                debug_group.Text = "调试信息";
                checkHEX.Text = "HEX显示";
                chk_ifShowTime.Text = "显示时间";
                checkBox_mode.Text = "不显示接收";
                checkBox_autoClear.Text = "自动清屏";
                Chk_ifAscii.Text = "ASCII模式";
                btnClear.Text = "清空";
                zGraphTest.m_SySnameX = "X轴";
                zGraphTest.m_SySnameY = "Y轴";
                zGraphTest.m_SyStitle = "实时曲线";
            }
            if (lanid == 2)
            {
                tabPage_set.Text = "Settings";
                tabPagePoint.Text = "Calibration";
                lblAddress.Text = "Address";
                checkBox_MQTT_info.Text = "Network info";
                group_net.Text = "Networking Parameters";
                lllab("44").Text = "Service port";
                lllab("45").Text = "URL/IP";
                lllab("46").Text = "Preamble";
                lllab("47").Text = "Unit code";
                lllab("48").Text = "Device ID";
                lllab("49").Text = "WIFI account";
                lllab("50").Text = "WIFI password";
                group_net.Controls["lbl_Net_website"].Text = "Server";
                group_net.Controls["lbl_Net_ProductKey"].Text = "Product key";
                group_net.Controls["lbl_Net_ProductName"].Text = "Device name";
                group_net.Controls["lbl_Net_ProductSecret"].Text = "Device secret";
                group_net.Controls["lbl_Net_upID"].Text = "Upload ID";
                group_net.Controls["lbl_Net_upData"].Text = "Upload data";
                group_net.Controls["lbl_Net_UploadCount"].Text = "Upload count";
                group_net.Controls["lbl_Net_CSQ"].Text = "Signal (CSQ)";
                lblRef1.Text = "Ref. 1";
                lblRef2.Text = "Ref. 2";
                lblPoint.Text = "Point data";
                groupBox_Mul.Text = "Multi-point calibration";
                lblLow.Text = "Low";
                lblHigh.Text = "High";
                btn_ReadPoint0.Text = "Read all";
                debug_group.Text = "Debug";
                checkHEX.Text = "HEX";
                chk_ifShowTime.Text = "Add time";
                checkBox_mode.Text = "Hide received";
                checkBox_autoClear.Text = "Auto clear";
                Chk_ifAscii.Text = "Modbus ASCII";
                btnClear.Text = "Clear";
                zGraphTest.m_SySnameX = "X-axis coordinate";
                zGraphTest.m_SySnameY = "Y-axis coordinate";
                zGraphTest.m_SyStitle = "Real-time Curve";
            }
            // Buttons are found by name anywhere in the form, so grid rows, network rows, point
            // buttons and reference buttons are all covered by one 1..50 loop.
            for (int i = 1; i <= 50; i++)
            {
                Control[] btnrtutmp = this.Controls.Find("btn_Send" + i.ToString(), true);
                Control[] btnsettmp = this.Controls.Find("btn_sysSet" + i.ToString(), true);
                if (btnrtutmp.Length > 0) btnrtutmp[0].Text = (lanid == 2) ? "Read" : "读取";
                if (btnsettmp.Length > 0) btnsettmp[0].Text = (lanid == 2) ? "Write" : "设置";
                Control[] btnpoint = this.Controls.Find("btn_ReadPoint" + i.ToString(), true);
                if (btnpoint.Length > 0) btnpoint[0].Text = (lanid == 2) ? "Read" : "读取";
                Control[] btnref = this.Controls.Find("btn_ReadRef" + i.ToString(), true);
                if (btnref.Length > 0) btnref[0].Text = (lanid == 2) ? "Read" : "读取";
            }
        }

        /// <summary>
        /// Searches only group_net's direct children, which is where the network rows 44..50 live;
        /// the grid rows' labels sit in pl_SendBatch.
        /// </summary>
        private Label lllab(string id)
        {
            return group_net.Controls["lllab" + id] as Label;
        }

        /// <summary>
        /// 读取一个参数：Tag 为参数序号，44 以内读寄存器 96+序号的1个寄存器，45..50 读联网字符串
        /// </summary>
        private void btn_Send1_Click(object sender, EventArgs e)
        {
            // ActionID 0 together with CurrentTagIndex marks this as a single parameter read.
            Frm_Main.ActionID = 0;
            Frm_Main.CurrentTagIndex = Convert.ToByte(((Button)sender).Tag);
            int tag = Frm_Main.CurrentTagIndex;
            // Plain parameters sit at register 96 + number, e.g. parameter 10 → register 106
            // (0x6A), read as one register.
            ushort addr = Convert.ToUInt16(96 + tag);//地址转换
            byte len = 1;
            if (tag > 44)//联网字符串
            {
                // Network strings: parameter 45 reads 32 / 2 = 16 registers from its NetAddr
                // entry.
                addr = NetAddr[tag - 45];
                len = (Byte)(NetLen[tag - 45] / 2);
            }
            // 读取后允许设置该参数
            this.Controls.Find("btn_sysSet" + tag.ToString(), true)[0].Enabled = true;
            Rtu_Read(addr, len);
        }

        /// <summary>
        /// 设置一个参数：44 以内用功能码6写寄存器 96+序号；45..50 用功能码16按 ASCII 写联网字符串
        /// </summary>
        private void btn_sysSet1_Click(object sender, EventArgs e)
        {
            // The tag is parsed as a byte, so it must be 0..255.
            int tag = Convert.ToByte(((Button)sender).Tag);
            Frm_Main.CurrentTagIndex = tag;
            TextBox txt1 = this.Controls.Find("txt_setData" + tag.ToString(), true)[0] as TextBox;
            RTU.SendID = Frm_Main.DoAddressID;
            RTU.DataLengH = (Byte)0;
            if (tag <= 44)//一些小整数的存储
            {
                // Same register mapping as the read button: 96 + parameter number.
                ushort addr = Convert.ToUInt16(96 + tag);
                // 负数（校正值）按16位补码写入
                int number;
                // Text that is not a whole number returns with no message and sends nothing.
                if (!int.TryParse(txt1.Text, out number))//非数字的文本不发送
                    return;
                // The low 16 bits are sent, so -5 goes out as 0xFFFB and 300 as 0x012C.
                ushort value = (ushort)number;
                RTU.FunctionCode = 6;
                RTU.StartAddrH = (Byte)(addr >> 8);
                RTU.StartAddrL = (Byte)(addr & 0xFF);
                RTU.DataLengH = (Byte)(value >> 8);
                RTU.DataLengL = (Byte)(value & 0xFF);
                Rtu_Send();
            }
            else//字符型参数
            {
                // Characters outside ASCII are encoded as '?' before sending.
                byte[] txtv = Encoding.ASCII.GetBytes(txt1.Text);
                // Text longer than the field's byte length is cut to that length, e.g. 40
                // characters into a 32-byte field sends 32.
                int index = Math.Min(txtv.Length, NetLen[tag - 45]);//最大字符串长度
                if (index == 0)
                {
                    if (Frm_Main.Language_id == 1)
                        MessageBox.Show("输入的参数不能为空！");
                    if (Frm_Main.Language_id == 2)
                        MessageBox.Show("The input parameter cannot be empty!");
                    return;
                }
                // Registers hold 2 bytes, so an odd count is rounded up. "abc" becomes 4 bytes and
                // 2 registers, and the fourth byte stays 0 from the new array.
                index += index % 2;//奇数长度补一个0
                ushort addr = NetAddr[tag - 45];
                // Function 16 layout is address, 16, start H/L, register count H/L, byte count,
                // then the data. Send_Frame adds the CRC or the ASCII wrapping.
                byte[] dd = new byte[7 + index];
                dd[0] = RTU.SendID;
                dd[1] = 16;
                dd[2] = (Byte)(addr >> 8);
                dd[3] = (Byte)(addr & 0xFF);
                dd[4] = 0;
                dd[5] = (Byte)(index / 2);//寄存器个数
                dd[6] = (Byte)index;//字节数
                Array.Copy(txtv, 0, dd, 7, Math.Min(txtv.Length, index));
                // The RTU fields are filled only for the debug echo; the frame itself comes from
                // dd.
                RTU.FunctionCode = 16;
                RTU.StartAddrH = dd[2];
                RTU.StartAddrL = dd[3];
                RTU.DataLengL = dd[5];
                Send_Frame(dd, 7 + index);
            }
        }

        private void com_modbus_add_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 (no selection) leaves the current address unchanged; otherwise entry k
            // selects address k+1.
            if (com_modbus_add.SelectedIndex >= 0)
                Frm_Main.DoAddressID = (byte)(com_modbus_add.SelectedIndex + 1);
        }

        private void checkBox_MQTT_info_CheckedChanged(object sender, EventArgs e)
        {
            // Only shows or hides the network group; its position comes from Fresh_From_baseInfo.
            group_net.Visible = checkBox_MQTT_info.Checked;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only the on-screen log is cleared; counters and Frm_Main state stay as they are.
            txtDebug.Text = "";
        }
    }
}
