/*
 * Builds 30-byte adapter frames from the form's inputs, writes them to Frm_Main's serial port, and
 * shows CAN traffic in a grid and a text log. Read_rate and GetData_Once fill a zeroed frame,
 * store its function code in the shared RTU field, and pass it to SendFrame, which adds the sum
 * and tail. After a successful send, GetData_Once stages a row in Frm_Main.DGVD and debugshow.
 * Show_CAN_Info then moves that staged row into the grid and text box and clears debugshow.
 * Fresh_From_baseInfo creates the channel and parameter controls once, then only updates their
 * text and visibility.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace RV2000
{
    /// <summary>
    /// CAN 界面：经 USB-CAN 适配器收发固定30字节帧 AA 55 功能码 ... 和校验 88。
    /// 01 基本设置(适配器回复01状态帧)，03 发送/接收一条CAN报文。
    /// </summary>
    public partial class FrmCANbus : Form
    {
        /// <summary>
        /// BFS keeps the last computed bit timing, so an unparseable rate, or one with no fitting
        /// tBS1, resends the previous settings.
        /// </summary>
        private BasicFunctionSetCommand_Class BFS = new BasicFunctionSetCommand_Class();
        private CANSendCommand_Class CS = new CANSendCommand_Class();

        public FrmCANbus()
        {
            InitializeComponent();
        }

        #region 适配器设置
        /// <summary>
        /// 按 CAN速率 发送01基本设置帧，适配器回复01状态帧，Show_CAN_Info(1) 显示其中的速率
        /// </summary>
        public void Read_rate(object sender, EventArgs e)
        {
            // 适配器时钟 36MHz：速率 = 36000K / (BRP × (1 + tBS1 + tBS2))；取使 BRP 为整数的最小 tBS1
            double rate;
            if (double.TryParse(cob_base_rate.Text, out rate) && rate > 0)
            {
                // With tBS2 = 2: 500K gives 36000 / (500 × 6) = 12 at tBS1 = 3. 33.33K gives about
                // 180.02, which is inside the tolerance, so BRP is 180. If no tBS1 up to 15 lands
                // near an integer, BFS is left unchanged.
                for (byte bs1 = 3; bs1 < 16; bs1++)
                {
                    double brp = 36000 / (rate * (1 + bs1 + BFS.tBS2));
                    // The tolerance is relative, 1% of brp, so larger prescalers accept larger
                    // absolute rounding errors.
                    if (Math.Abs(brp - Math.Round(brp)) < brp / 100)
                    {
                        int b = (int)Math.Round(brp);
                        BFS.tBS1 = bs1;
                        // The prescaler goes out high byte first: 180 gives BRP_H 0x00 and BRP_L
                        // 0xB4.
                        BFS.BRP_H = (byte)(b >> 8);
                        BFS.BRP_L = (byte)b;
                        break;
                    }
                }
            }
            // The function code of the frame about to be sent is stored in the shared RTU field
            // before the write.
            RTU.FunctionCode = BFS.FunctionCode;
            byte[] frame = new byte[30];
            frame[0] = BFS.SendHead0;
            frame[1] = BFS.SendHead1;
            frame[2] = BFS.FunctionCode;
            frame[3] = BFS.RunMode;
            frame[4] = BFS.tBS1;
            frame[5] = BFS.tBS2;
            frame[6] = BFS.BRP_H;
            frame[7] = BFS.BRP_L;
            frame[8] = BFS.ForbidAutomaticReSend;
            // 9..27 为 Dummy(0)
            SendFrame(frame, BFS.SendTail);
        }

        /// <summary>
        /// 找到CAN传感器后(0x24应答)显示其帧ID
        /// </summary>
        public void FinishFind()
        {
            // Shown as hex with no prefix or padding, the same form GetData_Once parses back; for
            // example, 291 becomes 123.
            txb_FrameID.Text = Frm_Main.Can_FrameID.ToString("X");
        }
        #endregion

        #region CAN报文发送
        /// <summary>
        /// 按发送区的帧ID、帧类型、帧格式和数据(HEX)发送一条CAN报文(功能码03)
        /// </summary>
        public void GetData_Once()
        {
            UInt32 id, tir;
            byte[] data = new byte[8];
            byte dlc = 0;
            try
            {
                // A non-hex token or an ID wider than 32 bits throws and lands in the catch.
                // Tokens after the eighth are ignored, and no tokens at all gives dlc 0.
                id = Convert.ToUInt32(txb_FrameID.Text.Trim(), 16);
                foreach (string s in txtSetShowCommand.Text.Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (dlc == 8) break;
                    data[dlc++] = Convert.ToByte(s, 16);
                }
            }
            catch
            {
                // Stopping the timer here ends cyclic sending, so a bad entry does not raise a
                // message box on every tick.
                tmr_MainSend.Enabled = false;
                if (Frm_Main.Language_id == 1)
                    MessageBox.Show("帧ID和数据须为十六进制，如 1A 和 01 02 03", "提示");
                if (Frm_Main.Language_id == 2)
                    MessageBox.Show("Frame ID and data must be hex, e.g. 1A and 01 02 03", "Prompt");
                return;
            }
            bool ext = cob_IDType.SelectedIndex == 1;
            bool remote = cob_FrameType.SelectedIndex == 1;
            // TIR：标准帧 StdId<<21，扩展帧 ExtId<<3 | IDE<<2，远程帧再加 RTR<<1
            if (ext)
            {
                // Masking silently truncates out-of-range IDs. Standard 0x123 gives TIR
                // 0x24600000, extended 0x1ABCDEF gives 0xD5E6F7C, and standard 0x800 becomes ID 0.
                id &= 0x1FFFFFFF;
                tir = (id << 3) | 0x04;
            }
            else
            {
                id &= 0x7FF;
                tir = id << 21;
            }
            if (remote) tir |= 0x02;
            // TDLR 低字节为 data[0]，TDHR 低字节为 data[4]
            UInt32 tdlr = (UInt32)(data[0] | (data[1] << 8) | (data[2] << 16) | (data[3] << 24));
            UInt32 tdhr = (UInt32)(data[4] | (data[5] << 8) | (data[6] << 16) | (data[7] << 24));
            if (remote)
            {
                // A remote frame carries no data, so the words are zeroed, but dlc keeps the
                // requested length.
                tdlr = 0;
                tdhr = 0;
            }

            byte[] frame = new byte[30];
            frame[0] = CS.SendHead0;
            frame[1] = CS.SendHead1;
            frame[2] = CS.FunctionCode;
            PutWord(frame, 3, tir);     //标识符
            // The length takes a whole 32-bit word at bytes 7..10; for example, dlc 8 is sent as
            // 00 00 00 08.
            PutWord(frame, 7, dlc);     //数据长度
            PutWord(frame, 11, tdhr);   //数据4..7
            PutWord(frame, 15, tdlr);   //数据0..3
            RTU.FunctionCode = CS.FunctionCode;
            if (!SendFrame(frame, CS.SendTail))
                return;
            // Reached only after the port write, so a failed send leaves Can_FrameID and the log
            // untouched.
            Frm_Main.Can_FrameID = (int)id;

            //显示发送
            Frm_Main.DGVD.Index++;
            // DGVD is shared with the receive path, so its fields must be filled and then consumed
            // by Show_CAN_Info before another frame overwrites them.
            if (Frm_Main.Language_id == 1)
            {
                Frm_Main.DGVD.TransferDir = "发送";
                Frm_Main.DGVD.IDType = ext ? "扩展帧" : "标准帧";
                Frm_Main.DGVD.DataType = remote ? "远程帧" : "数据帧";
            }
            if (Frm_Main.Language_id == 2)
            {
                Frm_Main.DGVD.TransferDir = "Send";
                Frm_Main.DGVD.IDType = ext ? "Extended frame" : "Standard Frame";
                Frm_Main.DGVD.DataType = remote ? "Remote Frame" : "Data Frame";
            }
            Frm_Main.DGVD.OperateTime = DateTime.Now.ToString("yy-MM-dd HH:mm:ss:f");
            Frm_Main.DGVD.FrameID = id;
            Frm_Main.DGVD.DataLength = dlc;
            Frm_Main.DGVD.Data = string.Empty;
            // Each byte is padded to two hex digits and followed by a space, as in 0A 1B ; remote
            // or empty frames show --.
            if (remote || dlc == 0)
                Frm_Main.DGVD.Data = "--";
            else
                for (byte i = 0; i < dlc; i++)
                    Frm_Main.DGVD.Data += data[i].ToString("X").PadLeft(2, '0') + " ";
            // 与 ComProcess 接收行相同的格式
            Frm_Main.debugshow.Append(Frm_Main.DGVD.Index.ToString().PadRight(8, ' ') + "    " +
                        Frm_Main.DGVD.TransferDir + "    " + Frm_Main.DGVD.OperateTime + "   " +
                        Frm_Main.DGVD.IDType + "      " + Frm_Main.DGVD.DataType + "     " +
                        Frm_Main.DGVD.FrameID.ToString("X").PadLeft(8, '0') + "        " +
                        Frm_Main.DGVD.DataLength.ToString() + "    " + Frm_Main.DGVD.Data + "\r\n");
            // Passing 3 skips the rate branch, and the row is added because debugshow now holds a
            // line.
            Show_CAN_Info(3);
        }

        //传入发送间隔时间(ms)
        public void Circle_Run(int ms)
        {
            // Interval is set before enabling, and the timer only starts if the form itself is
            // enabled.
            tmr_MainSend.Interval = ms;
            tmr_MainSend.Enabled = this.Enabled;
        }

        public void Stop_Circle_Run()
        {
            tmr_MainSend.Enabled = false;
        }

        private void tmr_MainSend_Tick(object sender, EventArgs e)
        {
            // Each tick sends one frame; a parse error or a closed port inside disables the timer
            // and ends the cycle.
            GetData_Once();
        }

        /// <summary>
        /// 32位字按高字节在前写入帧
        /// </summary>
        private static void PutWord(byte[] frame, int index, UInt32 word)
        {
            // Big-endian: 0x24600000 is written as 24 60 00 00.
            frame[index] = (byte)(word >> 24);
            frame[index + 1] = (byte)(word >> 16);
            frame[index + 2] = (byte)(word >> 8);
            frame[index + 3] = (byte)word;
        }

        /// <summary>
        /// 填和校验(字节28)与帧尾(字节29)后写串口；串口未打开时提示并停止循环发送
        /// </summary>
        private bool SendFrame(byte[] frame, byte tail)
        {
            // The sum is taken before the tail is stored, so in a freshly allocated frame byte 29
            // is still zero when the array is passed to GetSumForCommand.
            frame[28] = Frm_Main.frmMain.GetSumForCommand(frame);
            frame[29] = tail;
            if (!Frm_Main.frmMain.SerialPort1.IsOpen)//串口关闭时报错提示
            {
                tmr_MainSend.Enabled = false;
                if (Frm_Main.Language_id == 1)
                    MessageBox.Show("错误001：串口没有打开，请检查", "提示");
                if (Frm_Main.Language_id == 2)
                    MessageBox.Show("Error 001: The serial port is not open, please check", "Prompt");
                // The caller gets false and skips logging, and ToolStripBtn_4 is re-enabled. With
                // a Language_id other than 1 or 2, no message is shown.
                Frm_Main.frmMain.ToolStripBtn_4.Enabled = true;
                return false;
            }
            // Always writes all 30 bytes, matching CANFrameLength.
            Frm_Main.frmMain.SerialPort1.Write(frame, 0, 30);
            return true;
        }
        #endregion

        #region 显示
        /// <summary>
        /// 显示刚处理的适配器帧：功能码01(状态帧)显示适配器速率；
        /// debugshow 中有报文行(ComProcess 收到的03帧，或本界面发送的帧)时，
        /// 按 DGVD 加一行到 dataGridView1 并把文本追加到 txb_DataShow，然后清空 debugshow。
        /// </summary>
        public void Show_CAN_Info(int FunctionCode)
        {
            if (FunctionCode == 0x01)
            {
                // Baudrate 单位 bps，列表单位 K，如 500000 -> "500"，33333 -> "33.33"
                string rate = ((Frm_Main.SM.Baudrate / 10) / 100.0).ToString("0.##");
                // Integer division by 10 in the rate string drops the units digit before scaling:
                // 125009 becomes 12500 and then 125.
                cob_base_rate.Text = rate;
                if (Frm_Main.Language_id == 1)
                    txb_DataShow.AppendText("适配器速率：" + rate + "K\r\n");
                if (Frm_Main.Language_id == 2)
                    txb_DataShow.AppendText("Adapter rate: " + rate + "K\r\n");
            }
            // An empty debugshow means no row is staged, so a status frame on its own adds no grid
            // row.
            if (Frm_Main.debugshow.Length == 0)
                return;
            int row = dataGridView1.Rows.Add(Frm_Main.DGVD.Index, Frm_Main.DGVD.TransferDir, Frm_Main.DGVD.OperateTime,
                Frm_Main.DGVD.IDType, Frm_Main.DGVD.DataType, Frm_Main.DGVD.FrameID.ToString("X").PadLeft(8, '0'),
                Frm_Main.DGVD.DataLength, Frm_Main.DGVD.Data);
            dataGridView1.CurrentCell = dataGridView1.Rows[row].Cells[0];   //滚到最新一行
            txb_DataShow.AppendText(Frm_Main.debugshow.ToString());
            // Clearing after the append keeps the same line from being shown twice on the next
            // call.
            Frm_Main.debugshow.Clear();
            Frm_Main.frmMain.LblCounter.Text = Frm_Main.DGVD.Index.ToString();
        }

        /// <summary>
        /// CAN 界面没有曲线，通道值已由 Frm_Main 写入 panel_show 的 lblShowValueN
        /// </summary>
        public void drawcutedata(float divvalue1, float divvalue2, float divvalue3, float divvalue4)
        {
        }

        /// <summary>
        /// 按 System_* 配置刷新：CAN速率列表、帧ID、通道显示块(panel_show)和参数项(pl_SendBatch)
        /// </summary>
        public void Fresh_From_baseInfo()
        {
            // Items are added only once, so repeated refreshes do not duplicate the rate list.
            if (cob_base_rate.Items.Count == 0)
                cob_base_rate.Items.AddRange(Frm_Main.CAN_baudrate);
            cob_base_rate.Text = Frm_Main.System_com_baudrate_str;
            txb_FrameID.Text = Frm_Main.System_sensor_address.ToString("X");
            if (cob_IDType.SelectedIndex < 0) cob_IDType.SelectedIndex = 0;
            if (cob_FrameType.SelectedIndex < 0) cob_FrameType.SelectedIndex = 0;

            // 通道显示块：Frm_Main 按名称 lblShowValueN 写入数值，ComProcess 每帧最多写13个
            if (panel_show.Controls.Count == 0)
            {
                // Controls are created only while the panel is empty; later calls find them by
                // name, so the lblShowTitleN and lblShowValueN names must stay as they are.
                for (int i = 1; i <= Frm_Main.SupportSensors; i++)
                {
                    Label title = new Label();
                    title.Name = "lblShowTitle" + i.ToString();
                    title.Size = new Size(70, 18);
                    title.TextAlign = ContentAlignment.MiddleRight;
                    Label value = new Label();
                    value.Name = "lblShowValue" + i.ToString();
                    value.Size = new Size(50, 18);
                    value.BorderStyle = BorderStyle.Fixed3D;
                    value.TextAlign = ContentAlignment.MiddleCenter;
                    value.Text = "0";
                    panel_show.Controls.Add(title);
                    panel_show.Controls.Add(value);
                }
            }
            // 每个通道4项：序号,名称,倍率,单位
            string[] show_array = Frm_Main.System_show_info_str.Split(',');
            for (int i = 0; i < Frm_Main.SupportSensors; i++)
            {
                Label title = panel_show.Controls["lblShowTitle" + (i + 1).ToString()] as Label;
                Label value = panel_show.Controls["lblShowValue" + (i + 1).ToString()] as Label;
                // A channel is shown only if it is within System_sensor_num and all four of its
                // fields exist. For example, 8 fields cover channels 0 and 1, so channel 2 stays
                // hidden even when System_sensor_num is 3.
                bool used = i < Frm_Main.System_sensor_num && i * 4 + 3 < show_array.Length;
                title.Visible = used;
                value.Visible = used;
                if (used)
                {
                    // For entries like 1,Temp,0.1,C the title reads Temp(C), and the factor field
                    // 0.1 is passed to both GetDataRate and GetDataType.
                    title.Text = show_array[i * 4 + 1] + "(" + show_array[i * 4 + 3] + ")";
                    Frm_Main.DataX[i] = Frm_Main.GetDataRate(show_array[i * 4 + 2]);
                    Frm_Main.DataTypeX[i] = Frm_Main.GetDataType(show_array[i * 4 + 2]);
                }
            }

            // 参数项：Frm_Main 按名称 lllabN / txt_setDataN 写入读回的参数，N 最大44
            if (pl_SendBatch.Controls.Count == 0)
            {
                for (int i = 1; i <= 44; i++)
                {
                    Label lab = new Label();
                    lab.Name = "lllab" + i.ToString();
                    lab.AutoSize = true;
                    lab.Margin = new Padding(3, 6, 0, 3);
                    TextBox txt = new TextBox();
                    txt.Name = "txt_setData" + i.ToString();
                    txt.Width = 60;
                    pl_SendBatch.Controls.Add(lab);
                    pl_SendBatch.Controls.Add(txt);
                }
            }
            // 每项3个：序号,名称,值
            string[] set_array = Frm_Main.System_set_info_str.Split(',');
            for (int i = 0; i < 44; i++)
            {
                Label lab = pl_SendBatch.Controls["lllab" + (i + 1).ToString()] as Label;
                TextBox txt = pl_SendBatch.Controls["txt_setData" + (i + 1).ToString()] as TextBox;
                // The same rule applies with three fields per item: 7 fields cover items 0 and 1,
                // since index 5 is below 7 but 8 is not.
                bool used = i < Frm_Main.System_set_num && i * 3 + 2 < set_array.Length;
                lab.Visible = used;
                txt.Visible = used;
                if (used)
                {
                    // The label reads number#name, as in 3#Gain, and the text box gets the stored
                    // value.
                    lab.Text = set_array[i * 3] + "#" + set_array[i * 3 + 1];
                    txt.Text = set_array[i * 3 + 2];
                }
            }
        }

        //界面文字
        public void module_Language(int lanid)
        {
            // Items.Clear resets SelectedIndex to -1, so the selections are saved first and
            // restored after refilling; a saved -1 is restored as 0.
            int idType = cob_IDType.SelectedIndex;
            int frameType = cob_FrameType.SelectedIndex;
            cob_IDType.Items.Clear();
            cob_FrameType.Items.Clear();
            string[] headers = null;
            if (lanid == 1)
            {
                grp_sendinfo_title.Text = "发送CAN报文";
                lab_FrameID.Text = "帧ID(HEX)";
                lab_Data.Text = "数据(HEX)";
                cob_IDType.Items.AddRange(new object[] { "标准帧", "扩展帧" });
                cob_FrameType.Items.AddRange(new object[] { "数据帧", "远程帧" });
                lab_cycleTimeInterval.Text = "周期(ms)";
                btn_SendOnce.Text = "发送";
                btn_SendCircle.Text = "循环发送";
                btn_StopCircle.Text = "停止发送";
                groupBox_modbus.Text = "适配器与传感器";
                lab_BaseRate.Text = "CAN速率(K)";
                btn_SaveExcel.Text = "保存为Excel";
                btn_SaveTxt.Text = "保存为txt";
                btn_ClearData.Text = "清空";
                headers = new string[] { "序号", "方向", "时间", "帧类型", "帧格式", "帧ID", "长度", "数据" };
            }
            if (lanid == 2)
            {
                grp_sendinfo_title.Text = "Send CAN frame";
                lab_FrameID.Text = "ID(HEX)";
                lab_Data.Text = "Data(HEX)";
                cob_IDType.Items.AddRange(new object[] { "Standard", "Extended" });
                cob_FrameType.Items.AddRange(new object[] { "Data", "Remote" });
                lab_cycleTimeInterval.Text = "Cycle(ms)";
                btn_SendOnce.Text = "Send";
                btn_SendCircle.Text = "Circle";
                btn_StopCircle.Text = "Stop";
                groupBox_modbus.Text = "Adapter and sensor";
                lab_BaseRate.Text = "Rate(K)";
                btn_SaveExcel.Text = "To Excel";
                btn_SaveTxt.Text = "To TXT";
                btn_ClearData.Text = "Clear";
                headers = new string[] { "No.", "Dir", "Time", "ID type", "Frame", "Frame ID", "Len", "Data" };
            }
            if (headers == null) return;
            // Headers are set by column index, so the array order must match the grid columns
            // created in InitializeComponent.
            for (int i = 0; i < headers.Length; i++)
                dataGridView1.Columns[i].HeaderText = headers[i];
            cob_IDType.SelectedIndex = idType < 0 ? 0 : idType;
            cob_FrameType.SelectedIndex = frameType < 0 ? 0 : frameType;
        }
        #endregion

        #region 按钮
        private void btn_SendOnce_Click(object sender, EventArgs e)
        {
            GetData_Once();
        }

        private void btn_SendCircle_Click(object sender, EventArgs e)
        {
            // The cycle text is parsed as decimal milliseconds; for example, 1000 sends once per
            // second.
            Circle_Run(Convert.ToInt32(txb_SendCycleTime.Text, 10));
        }

        private void btn_StopCircle_Click(object sender, EventArgs e)
        {
            Stop_Circle_Run();
        }

        private void btn_ClearData_Click(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            txb_DataShow.Text = "";
            // Index restarts at 0, so the next row, whether sent or received, is numbered 1.
            Frm_Main.DGVD.Index = 0;
            Frm_Main.frmMain.LblCounter.Text = "0";
        }

        /// <summary>
        /// 把表格各行存为文本：txt 用制表符分隔，Excel 按钮存为逗号分隔的 csv
        /// </summary>
        private void btn_SaveTxt_Click(object sender, EventArgs e)
        {
            // Both save buttons share this handler, and the sender decides between comma and tab
            // separation and picks the file filter.
            bool csv = sender == btn_SaveExcel;
            string sep = csv ? "," : "\t";
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = csv ? "*.csv|*.csv" : "*.txt|*.txt";
            // The default name is CAN_ followed by month, day, hour and minute.
            dlg.FileName = "CAN_" + DateTime.Now.ToString("MMddHHmm");
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            StringBuilder sb = new StringBuilder();
            for (int c = 0; c < dataGridView1.Columns.Count; c++)
                sb.Append((c > 0 ? sep : "") + dataGridView1.Columns[c].HeaderText);
            sb.Append("\r\n");
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // Convert.ToString turns a null cell into an empty string, and Trim drops the
                // trailing space that every Data cell ends with.
                for (int c = 0; c < row.Cells.Count; c++)
                    sb.Append((c > 0 ? sep : "") + Convert.ToString(row.Cells[c].Value).Trim());
                sb.Append("\r\n");
            }
            // Writes the file as UTF-8, replacing any existing file with that name.
            File.WriteAllText(dlg.FileName, sb.ToString(), Encoding.UTF8);
        }
        #endregion
    }
}
