/*
 * Exports the loaded record table to a CSV file, shows or hides the raw data-source panel and
 * shifts the grid and buttons to match, and loads a text dump of record frames to work out record
 * and page totals. It also builds and sends a 15-byte Modbus-style frame that writes the PC clock
 * through the main form's serial port, then logs that frame to the debug box. The handlers share
 * form state such as dt, recordCount, RecSource, byteCount and the page counters, plus statics on
 * Frm_Main such as Language_id and System_sensor_num. Btn_Inputtxt_Click sets byteCount, which
 * Btn_DoData_Click then checks before adding records to the table.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;//引用文件流

namespace RV2000
{
    public partial class FrmRecords : Form
    {
        /// <summary>
        /// 导出记录到CSV文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SaveCSV_Click_1(object sender, EventArgs e)
        {
            // Assigning Text replaces everything already in the debug box instead of appending to
            // it.
            txtDebug.Text = ("准备导出记录到CSV文件\n");
            SaveFileDialog saveFileDialogForSPI = new SaveFileDialog();
            //判断点击保存时Richtextbox的值是否为空
            if (txtRecSource.TextLength == 0)
            {
                // Language_id 1 selects Chinese text and 2 selects English; any other value shows
                // no prompt here.
                if(Frm_Main.Language_id == 1) { MessageBox.Show("发送框中没有数据", "提示"); }
                if(Frm_Main.Language_id == 2) { MessageBox.Show("No data in the sending box", "Prompt"); }
            }
            else
            {
                if (Frm_Main.Language_id == 1)
                {
                    saveFileDialogForSPI.Filter = "CSV数据(*.csv)|*.csv";
                    // The default name carries the local time to the minute, and the dialog adds
                    // the filter's .csv extension when the user types a bare name.
                    saveFileDialogForSPI.FileName = "CSV记录数据-" + DateTime.Now.ToLocalTime().ToString("yyyy年MM月dd日HH点mm分");
                }
                if (Frm_Main.Language_id == 2)
                {
                    saveFileDialogForSPI.Filter = "SCV file (*.csv)|*.csv";
                    saveFileDialogForSPI.FileName = "Record data -" + DateTime.Now.ToLocalTime().ToString("yyyy year MM month dd day HH point mm minute");
                }
                if (saveFileDialogForSPI.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    StringBuilder csvStr = new StringBuilder();
                    // Str1 holds the header line and strl holds one data row.
                    string Str1, strl;
                    
                    if (Frm_Main.Language_id == 1)
                    {
                        // The header has a serial-number column, a time-stamp column and one
                        // column per sensor from TitleName[0..System_sensor_num-1]; with two
                        // sensors titled A and B it reads "序号 ,时间标识,A,B, " followed by CRLF.
                        Str1 = "序号 ,"; Str1 += "时间标识,";
                        for (int i = 0; i < Frm_Main.System_sensor_num; i++) { Str1 = Str1 + TitleName[i] + ","; }
                        csvStr.Append(Str1 + " \r\n");
                    }
                    if (Frm_Main.Language_id == 2)
                    {
                        Str1 = "Serial Number ,"; Str1 += "Time Stamp,";
                        for (int i = 0; i < Frm_Main.System_sensor_num; i++) { Str1 = Str1 + TitleName[i] + ","; }
                        csvStr.Append(Str1 + " \r\n");
                    }
                    try
                    {
                        // With recordCount 0 the loop body never runs, so only the header line is
                        // written.
                        progressBar1.Maximum = recordCount;
                        lbl_all.Text = recordCount.ToString();
                        progressBar1.Minimum = 1;
                        lbl_current.Text = "1";
                        for (int i = 1; i <= recordCount; i++)
                        {
                            lbl_current.Text = i.ToString();
                            progressBar1.Value = i;
                            // The percentage is i over Maximum; for example, i = 25 of 200 shows
                            // "12.5%".
                            FwProcessBar.Text = (Convert.ToDouble(i) / Convert.ToDouble(progressBar1.Maximum) * 100).ToString("0.0") + "%";
                            // Elapsed time is measured from TimeNow, which this method does not
                            // reset.
                            TimeCount = DateTime.Now - TimeNow;
                            Lbl_UploadTimer.Text = string.Format("{0:00}:{1:00}:{2:00}", TimeCount.Hours, TimeCount.Minutes, TimeCount.Seconds);
                            // Row i of the file comes from dt.Rows[i - 1] and reads the columns
                            // id, date and v1..vN. If dt has fewer rows or lacks a column, the
                            // exception goes to the catch below and no file is written.
                            strl = dt.Rows[i - 1]["id"].ToString() + ",";
                            strl = strl + dt.Rows[i - 1]["date"].ToString() + ",";
                            for (int j = 0; j < Frm_Main.System_sensor_num; j++)
                            {
                                // The empty-string operands force string concatenation, so a
                                // DBNull cell becomes an empty field.
                                strl = strl + "" + dt.Rows[i - 1]["v" + (j + 1).ToString()] + "" + ",";
                            }
                            csvStr.Append(strl + " \r\n");
                        }
                        // The file is opened in overwrite mode, so choosing an existing file
                        // replaces its contents. Encoding.UTF8 writes a
                        // byte-order mark, which lets spreadsheet programs read the Chinese
                        // header.
                        StreamWriter strw = new StreamWriter(saveFileDialogForSPI.FileName, false, UTF8Encoding.UTF8);
                        strw.Write(csvStr.ToString());
                        strw.Close();
                        // The click handler already runs on the UI thread, so Invoke runs the
                        // delegate at once and in order.
                        this.Invoke((MethodInvoker)delegate
                        {
                            if (Frm_Main.Language_id == 1)
                            {
                                txtDebug.Text = txtDebug.Text + "成功创建CSV文档，路径为" + saveFileDialogForSPI.FileName + "\n";
                                MessageBox.Show("成功创建CSV文档！文件路径为" + saveFileDialogForSPI.FileName + "\n", "提示！");
                               
                            }
                            if (Frm_Main.Language_id == 2)
                            {
                                txtDebug.Text = txtDebug.Text + "CSV file successfully created!,path is" + saveFileDialogForSPI.FileName + "\n"; ;
                                MessageBox.Show("CSV file successfully created!,path is " + saveFileDialogForSPI.FileName, "Prompt!");
                            }
                        });
                    }
                    catch
                    {
                        // Any failure while building or writing, such as a file locked by another
                        // program, ends up here; the progress labels keep the last row reached.
                        if (Frm_Main.Language_id == 1) { MessageBox.Show("错误：没有保存成功为CSV", "提示"); }
                        if (Frm_Main.Language_id == 2) { MessageBox.Show("Error: Did not save as CSV", "Prompt"); }
                    }
                }
                
            }
        }


        private void panel_show_Paint(object sender, PaintEventArgs e)
        {

        }


        /// <summary>
        /// 显示或者隐藏数据源
        /// </summary>
        private void Btn_SeeSource_Click(object sender, EventArgs e)
        {
            // ifShowSource 1 means the panel is hidden and this click shows it. Showing it shrinks
            // the grid from 415 to 275 and moves the buttons up from 445 to 305, the same 140
            // pixels. For any Language_id other than 1 or 2, nothing changes.
            if (Frm_Main.Language_id == 1)
            {
                if (ifShowSource == 1)
                {
                    btn_CloseSource.Text = "关闭数据源";
                    ifShowSource = 0;
                    RecSource_group.Visible = true;
                    dataGridView1.Height = 275;
                    btn_SaveExcel.Top = 305; btn_SaveExcel.Top = 305; btn_SaveTxt.Top = 305;
                    btnFirst.Top = 305; btnPrev.Top = 305; btnNext.Top = 305; btnLast.Top = 305;
                    SouceTop = 345;
                    // The source panel is taller when the debug area is also shown (245/224) than
                    // when it is not (157/134).
                    if (ifShowDebug == 1)
                    {
                        RecSource_group.Height = 245;
                        txtRecSource.Height = 224;
                    }
                    else
                    {
                        RecSource_group.Height = 157;
                        txtRecSource.Height = 134;
                    }
                }
                else
                {
                    // Hiding the panel restores the full grid height and the lower button row;
                    // SouceTop is left unchanged.
                    btn_CloseSource.Text = "打开数据源";
                    ifShowSource = 1;
                    RecSource_group.Visible = false;
                    dataGridView1.Height = 415;
                    btn_SaveExcel.Top = 445;
                    btn_SaveTxt.Top = 445;
                    btnFirst.Top = 445; btnPrev.Top = 445; btnNext.Top = 445; btnLast.Top = 445;
                }
            }
            // Same layout as the Chinese branch, with English button captions.
            if (Frm_Main.Language_id == 2)
            {
                if (ifShowSource == 1)
                {
                    btn_CloseSource.Text = "Close";
                    ifShowSource = 0;
                    RecSource_group.Visible = true;
                    dataGridView1.Height = 275;
                    btn_SaveExcel.Top = 305;
                    btn_SaveExcel.Top = 305; btn_SaveTxt.Top = 305;
                    btnFirst.Top = 305; btnPrev.Top = 305; btnNext.Top = 305; btnLast.Top = 305;
                    SouceTop = 345;
                    if (ifShowDebug == 1)
                    {
                        RecSource_group.Height = 245;
                        txtRecSource.Height = 224;
                    }
                    else
                    {
                        RecSource_group.Height = 157;
                        txtRecSource.Height = 134;
                    }
                }
                else
                {
                    btn_CloseSource.Text = "Open";
                    ifShowSource = 1;
                    RecSource_group.Visible = false;
                    dataGridView1.Height = 415;
                    btn_SaveExcel.Top = 445;
                    btn_SaveTxt.Top = 445;
                    btnFirst.Top = 445; btnPrev.Top = 445; btnNext.Top = 445; btnLast.Top = 445;
                }
            }


        }
        private void rightCommand_group_Enter(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// 把txt记录数据文件加载到系统
        /// </summary>
        private void Btn_Inputtxt_Click(object sender, EventArgs e)
        {
            // The debug box is overwritten here, and it stays that way if the dialog is cancelled.
            txtDebug.Text = ("准备从TXT记录文件到软件\n");
            // 打开文件对话框
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // 用流读取文件内容
            using (StreamReader writer = new StreamReader(openFileDialog1.FileName))
            {
                RecSourceTotal = writer.ReadToEnd();
            }
            // 将读取内容分割成数组
            string[] strArray = System.Text.RegularExpressions.Regex.Split(RecSourceTotal, "!!!", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            //递归出采集的记录数量
            int DataGetcount = strArray.Length;
            // Regex.Split returns at least one element, so a file without "!!!" gives DataGetcount
            // 1: nothing is copied and the whole text is shown.
            if (DataGetcount < 1)
            {
                return;
            }
            for (byte j = 1; j < DataGetcount; j++)
            {
                // Segment k (k ≥ 1) is stored in RecSource[k - 1], so RecSource must hold at least
                // DataGetcount - 1 entries.
                RecSource[j - 1] = strArray[j];
            }
            //显示数据源到框框并且教多到发送框
            txtRecSource.Text = strArray[DataGetcount - 1];
            // DataGetcount includes the leading segment; for example, 3 segments give 3 × 2048 ×
            // 100 = 614400.
            byteCount = DataGetcount * 2048 * 100;
            int DataLength = 0;
            // Records per block drop as the sensor count grows: up to 2 sensors gives 128, 3–10
            // gives 64, 11–26 gives 32, 27–58 gives 16 and 59–122 gives 8. Above 122 it stays 0,
            // which makes MaxRecordNum 0.
            if (Frm_Main.System_sensor_num <= 2) { DataLength = 128; }
            if ((Frm_Main.System_sensor_num > 2) && (Frm_Main.System_sensor_num <= 10)) { DataLength = 64; }
            if ((Frm_Main.System_sensor_num > 10) && (Frm_Main.System_sensor_num <= 26)) { DataLength = 32; }
            if ((Frm_Main.System_sensor_num > 26) && (Frm_Main.System_sensor_num <= 58)) { DataLength = 16; }
            if ((Frm_Main.System_sensor_num > 58) && (Frm_Main.System_sensor_num <= 122)) { DataLength = 8; }
            int ALL = 0;
            ALL = 100 * DataGetcount;
            // For example, with 3 segments and 5 sensors, ALL is 300, DataLength is 64 and
            // MaxRecordNum is 19200, with 300 pages.
            Frm_Main.MaxRecordNum = ALL * DataLength;
            Page_num = DataGetcount * 100;
            MaxPagesNum = Page_num;
            txt_recPages.Text = Page_num.ToString();
            // The current page is set to the last page.
            CurrentPageNum = Page_num;
            txt_rec_number.Text = Frm_Main.MaxRecordNum.ToString();
            lblByteTotal.Text = byteCount.ToString();;
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        public void Btn_GetOnce_Click(object sender, EventArgs e)
        {
            int getonenumber = 0;
            getonenumber = 1000;
            // drawcute runs first, then Circle_Run gets a fixed count of 1000.
            drawcute();
            Circle_Run(getonenumber);
        }
        private void Btn_GetStop_Click(object sender, EventArgs e)
        {
            // Disabling the timer stops further ticks of tmr_MainSend; any frame already written
            // is not recalled.
            tmr_MainSend.Enabled = false;
        }

        private void Btn_DoData_Click(object sender, EventArgs e)
        {
            // byteCount 0 means no text file has been loaded. The value then comes from
            // txt_rec_number, and Int32.Parse throws on empty or non-numeric text.
            if (byteCount == 0)
            {
                byteCount = Int32.Parse(txt_rec_number.Text);
            }
            Record_addToTable();
        }

        private void timerFinishdelay_Tick(object sender, EventArgs e)
        {

        }

        private void Btn_WriteClock_Click(object sender, EventArgs e)
        {
            // The frame is ID, function 16, start register, register count 3, byte count 6, six
            // clock bytes and a two-byte CRC: 15 bytes, so TxBuffer[15] is never sent.
            byte[] TxBufferCRC16 = new byte[2];
            byte[] TxBuffer = new byte[16];
            ushort SendByteNum = 15;

            byte[] clock_regment = new byte[2] { 0, 0 };
            // RecYearReg is split big-endian; for example, 0x0123 gives StartAddrH 0x01 and
            // StartAddrL 0x23.
            clock_regment[1] = (byte)((RecYearReg>>8)&0XFF);
            clock_regment[0] = (byte)((RecYearReg) & 0XFF);
            RTU.FunctionCode = (byte)16;
            RTU.StartAddrH = clock_regment[1];
            RTU.StartAddrL = clock_regment[0];
            
            RTU.DataLengH = (byte)0;
            RTU.DataLengL = (byte)3;
            //拼命令
            TxBuffer[0] = RTU.SendID;
            TxBuffer[1] = RTU.FunctionCode;
            TxBuffer[2] = RTU.StartAddrH;
            TxBuffer[3] = RTU.StartAddrL;
            TxBuffer[4] = RTU.DataLengH;
            TxBuffer[5] = RTU.DataLengL;
            //数据长度
            TxBuffer[6] = (byte)6;
            // The year is sent as an offset from 2000 (2025 → 25). Each field reads DateTime.Now
            // separately.
            TxBuffer[7] = (byte)((DateTime.Now.Year - 2000)&0XFF);
            TxBuffer[8] = (byte)((DateTime.Now.Month) & 0XFF);
            TxBuffer[9] = (byte)((DateTime.Now.Day)&0XFF);
            TxBuffer[10] = (byte)((DateTime.Now.Hour)& 0XFF);
            TxBuffer[11] = (byte)((DateTime.Now.Minute)  & 0XFF);
            TxBuffer[12] = (byte)((DateTime.Now.Second) & 0XFF);
            // The CRC covers bytes 0–12. Element [1] of the result is sent first at byte 13 and
            // element [0] at byte 14.
            TxBufferCRC16 = Frm_Main.GetModbusCrc16(TxBuffer, 13);
            RTU.CrcH = TxBufferCRC16[1];
            RTU.CrcL = TxBufferCRC16[0];
            TxBuffer[13] = RTU.CrcH;
            TxBuffer[14] = RTU.CrcL;

            bool dctStatus;
            
            // When the port is closed, nothing is written, the send timer is stopped, a warning is
            // shown and ToolStripBtn_4 is re-enabled. The frame is still counted and logged below.
            dctStatus = Frm_Main.frmMain.SerialPort1.IsOpen;
            //判断串口是否已经打开，如果没有打开，弹出窗口报错
            if (!dctStatus)
            { }
            else
            {
                Frm_Main.frmMain.SerialPort1.Write(TxBuffer, 0, Int32.Parse(SendByteNum.ToString()));
            }
            if (!dctStatus)
            {
                if (Frm_Main.Language_id == 1) { tmr_MainSend.Enabled = false; MessageBox.Show("错误001：串口没有打开，请检查", "提示"); }
                if (Frm_Main.Language_id == 2) { tmr_MainSend.Enabled = false; MessageBox.Show("Error 001: The serial port is not open, please check", "Prompt"); }
                Frm_Main.frmMain.ToolStripBtn_4.Enabled = true;
            }
            //添加计数器数量
            Frm_Main.DGVD.Index = Frm_Main.DGVD.Index + 1;
            Frm_Main.frmMain.LblCounter.Text = (Frm_Main.DGVD.Index).ToString();
            //添加传输方向
            if (Frm_Main.Language_id == 1)
            {
                Frm_Main.DGVD.TransferDir = "发送"; Frm_Main.DGVD.IDType = "问询帧"; Frm_Main.DGVD.DataType = "指令帧";
            }
            if (Frm_Main.Language_id == 2)
            {
                Frm_Main.DGVD.TransferDir = "Send"; Frm_Main.DGVD.IDType = "Inquiry Frame"; Frm_Main.DGVD.DataType = "Command Frame";
            }
            Frm_Main.DGVD.FrameID = RTU.SendID;
            Frm_Main.DGVD.DataLength = RTU.DataLength;
            Frm_Main.DGVD.Data = string.Empty;
            // DataType is compared with the Chinese label, so in English mode the logged data is
            // "--" instead of the hex bytes.
            if (Frm_Main.DGVD.DataType == "指令帧")
            {
                for (byte i = 0; i < SendByteNum; i++)
                {
                    // Each byte is written as two upper-case hex digits plus a space; for example,
                    // 10 becomes "0A ".
                    Frm_Main.DGVD.Data += TxBuffer[i].ToString("X").PadLeft(2, '0') + " ";
                }
            }
            else
            {
                Frm_Main.DGVD.Data = "--";
            }
            //获取转发时间
            Frm_Main.DGVD.OperateTime = DateTime.Now.ToString("yy-MM-dd HH:mm:ss:f");
            //调试框多行文本输出
            if (chk_ifShowTime.Checked) { Frm_Main.debugshow.Append(Frm_Main.DGVD.OperateTime + "   " + Frm_Main.DGVD.Data + "\r\n"); }
            else { Frm_Main.debugshow.Append(Frm_Main.DGVD.Data + "\r\n"); }
            txtDebug.SelectionColor = System.Drawing.Color.Yellow;
            string aa = Frm_Main.debugshow.ToString();
            txtDebug.AppendText(aa);
            // debugshow is cleared after it is appended, so the next frame's text does not repeat
            // this one.
            Frm_Main.debugshow.Clear();
        }


        private void txt_recPages_TextChanged(object sender, EventArgs e)
        {
        }

        private void btn_SetRecCouter_Click_1(object sender, EventArgs e)
        {


        }

        public static void msDelay(int milliSecond)
        {
            // This busy-waits while pumping messages with DoEvents, so other event handlers can
            // run in the middle of a caller's wait and the CPU stays busy.
            int startTick = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - startTick) < milliSecond)
            {
                Application.DoEvents();
            }
        }

        public void Btn_ReadRECinfo_Click(object sender, EventArgs e)
        {
            // ActionID and Rec_set_Reg are set and the page box is reset to 1 before ReadRecInfo
            // runs.
            Frm_Main.ActionID = 12;
            Rec_set_Reg = 137;
            txtCurrentP.Text = "1";
            ReadRecInfo();
        }

        public void Btn_ReadAllRec_Click(object sender, EventArgs e)
        {
        // Unlike Btn_ReadRECinfo_Click, this leaves Rec_set_Reg at whatever value it last had.
        Frm_Main.ActionID = 12; 
            txtCurrentP.Text = "1";
            ReadAllRec();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
