/*
 * Exports the record table to Excel or to text, sends single serial frames to read a record page
 * or to zero the record registers, steps through record pages, and switches the debug log layout.
 * Both table exports read the shared DataTable dt and recordCount, and both drive the same
 * progress bar and labels. The Excel export hands the writing to a thread-pool worker, which
 * reaches back to the controls through Invoke. The two frame senders fill the shared RTU fields
 * and add a CRC from Frm_Main.GetModbusCrc16. They write through Frm_Main.frmMain.SerialPort1 and
 * then log the frame into txtDebug through Frm_Main.DGVD and Frm_Main.debugshow.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Reflection;

namespace RV2000
{
    public partial class FrmRecords : Form
    {
        /// <summary>
        /// Copies the grid into a list, then queues a worker that opens Excel through COM interop,
        /// writes a header row and recordCount data rows from dt, saves to the chosen path and
        /// quits Excel. The handler returns as soon as the worker is queued, so all later progress
        /// updates come from that worker.
        /// </summary>
        public void btn_SaveExcel_Click(object sender, EventArgs e)//生成EXCEL文件
        {
            SaveFileDialog saveFileDialogForSPI = new SaveFileDialog();
            try
            {
                txtDebug.Text = "准备导出记录到EXCEL文件\n";
                saveFileDialogForSPI.Filter = "*.xlsx|*.xlsx";
                saveFileDialogForSPI.FileName = "Record_" + DateTime.Now.ToLocalTime().ToString("MMddhhmm");
                // The progress range runs from 1 to recordCount and is set before the dialog
                // opens, so the total label is filled even if the user cancels.
                progressBar1.Maximum = recordCount;
                lbl_all.Text = recordCount.ToString();
                progressBar1.Minimum = 1;
                lbl_current.Text = "1";
                if (DialogResult.OK == saveFileDialogForSPI.ShowDialog())
                {
                    List<ForSaveExcel_Class> rows_slect = new List<ForSaveExcel_Class>();
                    // 数据加载在dataGridView
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        // Each grid row needs non-null values in its first three cells; a null
                        // Value throws here and ends in the catch below with the Office warning.
                        rows_slect.Add(new ForSaveExcel_Class { 序号 = (row.Cells[0].Value).ToString(), 时间标识 = (row.Cells[1].Value).ToString(), 数据 = (row.Cells[2].Value).ToString() });
                    }
                    // TimeNow is the start time for the elapsed-time label that the worker
                    // refreshes.
                    TimeNow = DateTime.Now;
                    ThreadPool.QueueUserWorkItem(delegate (object xx)
                    {
                        // G_ea is a form field, so the Excel instance outlives this delegate's
                        // locals; G_missing fills every optional COM argument.
                        G_ea = new Microsoft.Office.Interop.Excel.Application();
                        G_ea.Workbooks.Add(G_missing);

                        // Row 1 holds ID and Time in columns 1 and 2, then one TitleName per
                        // sensor from column 3, so TitleName needs at least System_sensor_num
                        // entries.
                        Worksheet sheet = (Worksheet)G_ea.Worksheets.Add(G_missing, G_missing, G_missing, G_missing);
                        sheet.Cells[1, 1] = "ID";
                        sheet.Cells[1, 2] = "Time";
                        for (int i = 0; i < Frm_Main.System_sensor_num; i++)
                        {
                            sheet.Cells[1, i + 3] = TitleName[i];
                        }
                        // Sheet rows start at 2 because row 1 is the header, so record y lands on
                        // row y+1.
                        for (int y = 1; y <= recordCount; y++)
                        {
                            // The UI is refreshed only on multiples of 100 (rows 100, 200, 300,
                            // ...) to limit cross-thread calls; with 250 records the last refresh
                            // shows 200, and the label is set to the total after the loop.
                            if (y % 100 == 0)
                            {
                                // The controls belong to the UI thread, so the worker updates them through Invoke.
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    // Invoke waits for the UI thread to run this block, so the
                                    // captured y is still the row the worker is on; PadLeft shows
                                    // 300 as 000300.
                                    lbl_current.Text = y.ToString().PadLeft(6, '0');
                                    progressBar1.Value = y;
                                    // Worked example: y = 250 with Maximum 1000 gives 250 / 1000 *
                                    // 100 = 25.0%.
                                    FwProcessBar.Text = (Convert.ToDouble(y) / Convert.ToDouble(progressBar1.Maximum) * 100).ToString("0.0") + "%";
                                    TimeCount = DateTime.Now - TimeNow;
                                    // Only the Hours, Minutes and Seconds parts of the TimeSpan
                                    // are shown, so whole days are left out of the label.
                                    Lbl_UploadTimer.Text = string.Format("{0:00}:{1:00}:{2:00}", TimeCount.Hours, TimeCount.Minutes, TimeCount.Seconds);
                                }));
                            }
                            for (int k = 0; k < dt.Columns.Count; k++)
                            {
                                // Row y of the sheet (from 2) takes dt row y-1, and each dt column
                                // k goes to sheet column k+1 under its header, so dt must hold at
                                // least recordCount rows.
                                sheet.Cells[y + 1, k + 1] = dt.Rows[y - 1][k];
                            }
                        }
                        // The loop only refreshes on multiples of 100, so the total is written
                        // here once all rows are done.
                        this.Invoke(new MethodInvoker(() => lbl_current.Text = recordCount.ToString()));

                        // Widths are fitted after every value is written, so each column fits its
                        // longest cell.
                        sheet.Columns.AutoFit();
                        sheet.Columns.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        // Saves the workbook added at the start in shared access mode under the
                        // dialog's file name; the closure keeps the dialog object, so its FileName
                        // is still readable after the click handler has returned.
                        G_ea.ActiveWorkbook.SaveAs(saveFileDialogForSPI.FileName,
                            G_missing, G_missing, G_missing, G_missing, G_missing, XlSaveAsAccessMode.xlShared, G_missing, G_missing, G_missing, G_missing, G_missing);
                        // Quit closes the Excel application that was started for this export.
                        G_ea.Application.Quit();
                        // Success is reported on the UI thread. With Language_id 1 the path is
                        // also added to txtDebug, with 2 only the message box appears, and with
                        // any other value nothing is shown.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            if (Frm_Main.Language_id == 1)
                            {
                                txtDebug.Text = txtDebug.Text + "成功创建Excel文档，路径为" + saveFileDialogForSPI.FileName + "\n";
                                MessageBox.Show("成功创建Excel文档，路径为" + saveFileDialogForSPI.FileName, "提示！");
                            }
                            if (Frm_Main.Language_id == 2)
                            {
                                MessageBox.Show("Excel file successfully created,path is " + saveFileDialogForSPI.FileName, "Prompt!");
                            }
                        }));
                    });
                }
            }
            catch
            {
                // Only exceptions raised on the UI thread before the work item is queued arrive
                // here, for example while copying grid rows. The worker runs after this handler
                // has returned, so its exceptions never reach this catch.
                if (Frm_Main.Language_id == 1)
                {
                    MessageBox.Show("使用Excel表格保存需要安装Office2010及以上版本", "警告：");
                }
                if (Frm_Main.Language_id == 2)
                {
                    MessageBox.Show("Use of Excel spreadsheet to save requires the installation of Office2010 and above", "Warning:");
                }
            }
        }
        /// <summary>
        /// Builds the whole text export in memory from dt and writes it to the chosen file, so
        /// picking an existing file replaces it.
        /// </summary>
        private void btn_SaveTxt_Click(object sender, EventArgs e)//生成Txt文本
        {
            txtDebug.Text = "准备导出记录到TXT文件\n";
            SaveFileDialog saveFileDialogForSPI = new SaveFileDialog();
            // An empty txtRecSource stops the export with a prompt, and no dialog is opened.
            if (txtRecSource.TextLength == 0)       //发送框中数据长度为0时提示
            {
                if (Frm_Main.Language_id == 1)
                {
                    MessageBox.Show("发送框中没有数据", "提示");
                }
                if (Frm_Main.Language_id == 2)
                {
                    MessageBox.Show("No data in the sending box", "Prompt");
                }
            }
            else
            {
                // The filter and default name are set only for Language_id 1 or 2; the default
                // name carries the local date and time down to the minute.
                if (Frm_Main.Language_id == 1)
                {
                    saveFileDialogForSPI.Filter = "文本文件(*.txt)|*.txt";
                    saveFileDialogForSPI.FileName = "记录数据-" + DateTime.Now.ToLocalTime().ToString("yyyy年MM月dd日HH点mm分");
                }
                if (Frm_Main.Language_id == 2)
                {
                    saveFileDialogForSPI.Filter = "TXT file (*.txt)|*.txt";
                    saveFileDialogForSPI.FileName = "Record data -" + DateTime.Now.ToLocalTime().ToString("yyyy year MM month dd day HH point mm minute");
                }
                if (saveFileDialogForSPI.ShowDialog() == DialogResult.OK)
                {
                    StringBuilder sb = new StringBuilder();
                    // The header gives the serial and time captions, then each sensor's TitleName
                    // followed by two spaces, and ends with a space and CRLF like every data line.
                    if (Frm_Main.Language_id == 1)
                    {
                        var title = "序号   ";
                        title += "时间标识  ";
                        for (int i = 0; i < Frm_Main.System_sensor_num; i++)
                        {
                            title = title + TitleName[i] + "  ";
                        }
                        sb.Append(title + " \r\n");
                    }
                    if (Frm_Main.Language_id == 2)
                    {
                        var title = "Serial Number  ";
                        title += "Time Stamp";
                        for (int i = 0; i < Frm_Main.System_sensor_num; i++)
                        {
                            title = title + TitleName[i] + "  ";
                        }
                        sb.Append(title + " \r\n");
                    }
                    try
                    {
                        progressBar1.Maximum = recordCount;
                        lbl_all.Text = recordCount.ToString();
                        progressBar1.Minimum = 1;
                        lbl_current.Text = "1";
                        TimeNow = DateTime.Now;
                        // This loop runs on the UI thread, so the controls are set directly
                        // without Invoke, once per record.
                        for (int i = 1; i <= recordCount; i++)
                        {
                            lbl_current.Text = i.ToString();
                            progressBar1.Value = i;
                            // Worked example: i = 3 of 12 records gives 3 / 12 * 100 = 25.0%.
                            FwProcessBar.Text = (Convert.ToDouble(i) / Convert.ToDouble(progressBar1.Maximum) * 100).ToString("0.0") + "%";
                            TimeCount = DateTime.Now - TimeNow;
                            Lbl_UploadTimer.Text = string.Format("{0:00}:{1:00}:{2:00}", TimeCount.Hours, TimeCount.Minutes, TimeCount.Seconds);

                            // Record i comes from dt row i-1, read by the column names id, date
                            // and v1..vN. With System_sensor_num 3 a line holds id, date, v1, v2
                            // and v3, each followed by two spaces. A column name missing from dt
                            // throws and is reported by the catch below.
                            var content = dt.Rows[i - 1]["id"].ToString() + "  ";
                            content += dt.Rows[i - 1]["date"].ToString() + "  ";
                            for (int j = 0; j < Frm_Main.System_sensor_num; j++)
                            {
                                content += dt.Rows[i - 1]["v" + (j + 1).ToString()]?.ToString()+"  ";
                            }
                            sb.Append(content + " \r\n");
                        }
                        // The chosen file is overwritten, in UTF-8 with a byte-order mark.
                        StreamWriter sw = new StreamWriter(saveFileDialogForSPI.FileName, false, Encoding.UTF8);
                        sw.Write(sb.ToString());
                        sw.Close();
                        //保存成功提示框定义
                        this.Invoke(new MethodInvoker(() =>
                        {
                            if (Frm_Main.Language_id == 1)
                            {
                                txtDebug.Text = txtDebug.Text + "成功创建TXT文档，路径为" + saveFileDialogForSPI.FileName + "\n";
                                MessageBox.Show("成功创建TXT文档！文件路径为" + saveFileDialogForSPI.FileName + "\n", "提示！");
                            }
                            if (Frm_Main.Language_id == 2)
                            {
                                txtDebug.Text = txtDebug.Text + "TXT file successfully created!,path is" + saveFileDialogForSPI.FileName + "\n";
                                MessageBox.Show("TXT file successfully created!,path is " + saveFileDialogForSPI.FileName, "Prompt!");
                            }
                        }));
                        //保存成功在debug区域显示保存路径
                    }
                    catch
                    {
                        // A failure while building rows or writing the file ends here, with a
                        // prompt only for Language_id 1 or 2.
                        if (Frm_Main.Language_id == 1)
                        {
                            MessageBox.Show("错误：没有保存成功为txt", "提示");
                        }
                        if (Frm_Main.Language_id == 2)
                        {
                            MessageBox.Show("Error: Did not save as txt", "Prompt");
                        }
                    }
                }
            }
        }

        private void pl_SendBatch_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btn_readCurrentPage_Click_1(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Builds an 8-byte read frame: SendID, function code 0x27, the start as high then low
        /// byte, the count as high then low byte, and two CRC bytes computed over the first six.
        /// The frame is written only when the port is open but is logged either way.
        /// </summary>
        public void readCurrentPage(int startnum, int n)
        {
            byte[] crc16 = new byte[2];
            byte[] startAddr = new byte[2];
            // Worked example: startnum 300 is 0x012C, giving StartAddrH 0x01 and StartAddrL 0x2C;
            // n = 1 gives 0x00 then 0x01.
            startAddr[1] = (byte)((startnum >> 8) & 0xff);
            startAddr[0] = (byte)(startnum & 0xff);
            byte[] dataLength = new byte[2];
            dataLength[1] = (byte)((n >> 8) & 0xff);
            dataLength[0] = (byte)(n & 0xff);
            RTU.FunctionCode = 0x27;//读
            RTU.StartAddrH = startAddr[1];
            RTU.StartAddrL = startAddr[0];
            RTU.DataLengH = (byte)(dataLength[1]);
            RTU.DataLengL = (byte)(dataLength[0]);
            RTU_FunctionRead_Array[0] = RTU.SendID;
            RTU_FunctionRead_Array[1] = RTU.FunctionCode;
            RTU_FunctionRead_Array[2] = RTU.StartAddrH;
            RTU_FunctionRead_Array[3] = RTU.StartAddrL;
            RTU_FunctionRead_Array[4] = RTU.DataLengH;
            RTU_FunctionRead_Array[5] = RTU.DataLengL;
            // crc16[1] goes into byte 6 and crc16[0] into byte 7, so the CRC follows the six
            // header bytes in that order.
            crc16 = Frm_Main.GetModbusCrc16(RTU_FunctionRead_Array, 6);
            RTU.CrcH = crc16[1];
            RTU.CrcL = crc16[0];
            RTU_FunctionRead_Array[6] = RTU.CrcH;
            RTU_FunctionRead_Array[7] = RTU.CrcL;
            bool portIsOpen = Frm_Main.frmMain.SerialPort1.IsOpen;
            if (portIsOpen)
            {
                Frm_Main.frmMain.SerialPort1.Write(RTU_FunctionRead_Array, 0, 8);
            }
            else
            {
                // With the port closed, tmr_MainSend is stopped and ToolStripBtn_4 on the main
                // form is enabled again; the frame is still counted and logged below.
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
                Frm_Main.frmMain.ToolStripBtn_4.Enabled = true;
            }
            // DGVD.Index counts every logged frame and is shown in the main form's LblCounter.
            Frm_Main.DGVD.Index++;
            Frm_Main.frmMain.LblCounter.Text = Frm_Main.DGVD.Index.ToString();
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
            Frm_Main.DGVD.FrameID = (Byte)RTU.SendID;
            Frm_Main.DGVD.DataLength = RTU.DataLength;
            Frm_Main.DGVD.Data = string.Empty;
            // The hex dump is built only when DataType holds the Chinese label set for Language_id
            // 1. For Language_id 2 it holds the English label, so Data becomes "--". Each byte is
            // written as two uppercase hex digits and a space, so 0x2C becomes "2C ".
            if (Frm_Main.DGVD.DataType == "指令帧")
            {
                for (Byte i = 0; i < RTU.DataLength; i++)
                {
                    Frm_Main.DGVD.Data = Frm_Main.DGVD.Data + RTU_FunctionRead_Array[i].ToString("X").PadLeft(2, '0') + " ";
                }
            }
            else
                Frm_Main.DGVD.Data = "--";
            // The format yy-MM-dd HH:mm:ss:f keeps tenths of a second after the last colon.
            Frm_Main.DGVD.OperateTime = DateTime.Now.ToString("yy-MM-dd HH:mm:ss:f");
            // chk_ifShowTime decides whether the timestamp and three spaces come before the hex
            // bytes.
            if (chk_ifShowTime.Checked)
            {
                Frm_Main.debugshow.Append(Frm_Main.DGVD.OperateTime + "   " + Frm_Main.DGVD.Data + "\r\n");
            }
            else
            {
                Frm_Main.debugshow.Append(Frm_Main.DGVD.Data + "\r\n");
            }
            // debugshow is copied into txtDebug in yellow and then cleared, so the next logged
            // frame starts from an empty buffer.
            txtDebug.SelectionColor = Color.Yellow;
            string S = Frm_Main.debugshow.ToString();
            txtDebug.AppendText(S);
            Frm_Main.debugshow.Clear();
        }
        private void btn_readCurrentPage_Click(object sender, EventArgs e)
        {
            // Convert.ToUInt16 throws on text that is not a whole number from 0 to 65535, so both
            // boxes must hold such numbers.
            progressBar1.Maximum = Convert.ToUInt16(txt_recPages.Text);
            Page_num = Convert.ToUInt16(txt_recPages.Text);
            CurrentPageNum = Convert.ToUInt16(txtCurrentP.Text);
            // Page 0 is treated as page 1, and the box is corrected to match.
            if (CurrentPageNum == 0)
            {
                CurrentPageNum = 1;
                txtCurrentP.Text = CurrentPageNum.ToString();
            }
            progressBar1.Minimum = CurrentPageNum;
            // Requests one unit starting at the current page, then moves the box to the next page.
            // Example: 5 in txtCurrentP sends a read starting at 5 and leaves 6 in the box.
            readCurrentPage(CurrentPageNum, 1);
            CurrentPageNum++;
            txtCurrentP.Text = CurrentPageNum.ToString();
        }

        private void btn_SetToZero_Click(object sender, EventArgs e)
        {
            byte[] crc16 = new byte[2];
            // btArray has room for 16 bytes, but only the first 13 are filled, sent and logged.
            byte[] btArray = new byte[16];          //定义一个字节数组 存放写清零指令（长度13个字节）
            ushort num = 13;             //定义 字符串长度常量
            MessageBoxButtons messBtn = MessageBoxButtons.OKCancel;        //带有取消和确定按钮的提示框
            string str = "清零后记录无法恢复，确定要将记录清零吗 ? ";
            string str1 = "重要提示";
            // Choosing Cancel leaves the device and the log untouched.
            DialogResult dr = MessageBox.Show(str, str1, messBtn);      //提示框 返回值
            if (dr == DialogResult.OK)
            {
                byte[] startAddr = new byte[2];
                // Rec_set_Reg is split high byte first as the start register of the write.
                startAddr[1] = (byte)((Rec_set_Reg >> 8) & 0xff);
                startAddr[0] = (byte)(Rec_set_Reg & 0xff);
                // The frame is SendID, function code 16, Rec_set_Reg as the start, and a count of
                // two registers.
                RTU.FunctionCode = 16;//Fc 为写广播地址 （rtu第二个参数）
                RTU.StartAddrH = startAddr[1];
                RTU.StartAddrL = startAddr[0];
                RTU.DataLengH = 0x00;//发两个寄存器 将两个寄存器的数据都置0入
                RTU.DataLengL = 0x02;
                btArray[0] = RTU.SendID;
                btArray[1] = RTU.FunctionCode;
                btArray[2] = RTU.StartAddrH;
                btArray[3] = RTU.StartAddrL;
                btArray[4] = RTU.DataLengH;
                btArray[5] = RTU.DataLengL;
                // The byte count 4 covers two registers of two bytes each, and bytes 7 to 10 carry
                // their zero values.
                btArray[6] = 0x04;//数据长度
                btArray[7] = 0x00;//数据1
                btArray[8] = 0x00;
                btArray[9] = 0x00;
                btArray[10] = 0x00;
                // The CRC covers bytes 0 to 10 and fills bytes 11 and 12, making the 13 bytes that
                // are sent.
                crc16 = Frm_Main.GetModbusCrc16(btArray, 11);     //CRC校验
                RTU.CrcH = crc16[1];
                RTU.CrcL = crc16[0];
                btArray[11] = RTU.CrcH;
                btArray[12] = RTU.CrcL;
                bool portIsOpen = Frm_Main.frmMain.SerialPort1.IsOpen;
                if (portIsOpen)
            {
                Frm_Main.frmMain.SerialPort1.Write(btArray, 0, 13);     //串口发送指定字符串（数据单元 开始地址 长度 ）--
            }
            else
            {
                // A closed port is handled as in readCurrentPage: the timer stops, ToolStripBtn_4
                // is enabled again, and the frame is still logged.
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
                Frm_Main.frmMain.ToolStripBtn_4.Enabled = true;
            }
            Frm_Main.DGVD.Index++;
            Frm_Main.frmMain.LblCounter.Text = Frm_Main.DGVD.Index.ToString();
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
            Frm_Main.DGVD.FrameID = (Byte)RTU.SendID;
            Frm_Main.DGVD.DataLength = RTU.DataLength;
            Frm_Main.DGVD.Data = string.Empty;
            if (Frm_Main.DGVD.DataType == "指令帧")
            {
                // num limits the dump to the 13 bytes that were sent.
                for (Byte i = 0; i < num; i++)
                {
                    Frm_Main.DGVD.Data = Frm_Main.DGVD.Data + btArray[i].ToString("X").PadLeft(2, '0') + " ";
                }
            }
            else
                Frm_Main.DGVD.Data = "--";
            Frm_Main.DGVD.OperateTime = DateTime.Now.ToString("yy-MM-dd HH:mm:ss:f");
            if(chk_ifShowTime.Checked)
            {
                Frm_Main.debugshow.Append(Frm_Main.DGVD.OperateTime + "   " + Frm_Main.DGVD.Data + "\r\n");
            }
            else
            {
                Frm_Main.debugshow.Append(Frm_Main.DGVD.Data + "\r\n");
            }
                // As in readCurrentPage, the entry is shown in yellow and the shared buffer is
                // cleared.
                txtDebug.SelectionColor = Color.Yellow;
                string S = Frm_Main.debugshow.ToString();
                txtDebug.AppendText(S);
                Frm_Main.debugshow.Clear();
            }
            else
            {
            }
        }

        private void txb_DataShow_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            // The guard skips LoadPage when the first page is already shown.
            if (currentPage == 1)
            {
                return;
            }
            currentPage = 1;

            LoadPage();
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Page 1 is the floor, so this button never moves currentPage below it.
            if (currentPage == 1)
            {
                return;
            }
            currentPage--;
            LoadPage();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (currentPage == pageCount)//如果是最后一页则退出（最大页数已经显示）
            {
                return;
            }
            // LoadPage is called only after currentPage has changed, so it always loads the new
            // page.
            currentPage++;
            LoadPage();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            if (currentPage == pageCount)
            {
                return;
            }
            // Jumps straight to pageCount; the guard above avoids reloading the page that is
            // already shown.
            currentPage = pageCount;
            LoadPage();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void Btn_ClearRecData_Click(object sender, EventArgs e)
        {

            // byteCount is reset to 0 together with the box, so the two stay in step.
            txtRecSource.Text = "";
            byteCount = 0;
        }

        private void txtRecSource_TextChanged(object sender, EventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            Once_Run();
        }

        private void btnClear_Click_1(object sender, EventArgs e)
        {
        }

        private void Btn_GetOnce(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Appends txt to a daily file named yyyy-MM-dd.txt in the data folder under the startup
        /// path, in UTF-8. The SaveFileDialog is never shown and only holds the path. Any
        /// exception, such as a missing data folder, is swallowed, so nothing is written and the
        /// caller is not told.
        /// </summary>
        private void apprend_ToTXT(string txt)
        {
            //在本地data目录下按日期创建TXT文档
            SaveFileDialog saveFileDialogForSPI = new SaveFileDialog();
            StringBuilder sb = new StringBuilder();
            saveFileDialogForSPI.FileName = System.Windows.Forms.Application.StartupPath + "\\data\\" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt";
            try
            {
                sb.Append(txt);
                // With append set to true, text is added to an existing daily file, and the file
                // is created when absent.
                StreamWriter sw = new StreamWriter(saveFileDialogForSPI.FileName, true, Encoding.UTF8);
                sw.Write(sb.ToString());
                sw.Close();
                this.Invoke(new MethodInvoker(() =>
                {
                }));
            }
            catch
            {
            }
        }


        /// <summary>
        /// Saves the received source text instead of the dt rows. Once the current page reaches
        /// 100, the text is assembled from the RecSource blocks rather than taken from the text
        /// box.
        /// </summary>
        private void Btn_Totxt_Click(object sender, EventArgs e)//生成Txt文本
        {
            SaveFileDialog saveFileDialogForSPI = new SaveFileDialog();
            if (txtRecSource.TextLength == 0)       //发送框中数据长度为0时提示
            {
                if (Frm_Main.Language_id == 1)
                {
                    MessageBox.Show("发送框中没有数据", "提示");
                }
                if (Frm_Main.Language_id == 2)
                {
                    MessageBox.Show("No data in the sending box", "Prompt");
                }
            }
            else
            {
                if (Frm_Main.Language_id == 1)
                {
                    saveFileDialogForSPI.Filter = "文本文件(*.txt)|*.txt";
                    saveFileDialogForSPI.FileName = "记录数据-" + DateTime.Now.ToLocalTime().ToString("yyyy年MM月dd日HH点mm分");
                }
                if (Frm_Main.Language_id == 2)
                {
                    saveFileDialogForSPI.Filter = "Text file (*.txt)|*.txt";
                    saveFileDialogForSPI.FileName = "Record data -" + DateTime.Now.ToLocalTime().ToString("yyyy year MM month dd day HH point mm minute");
                }
                if (saveFileDialogForSPI.ShowDialog() == DialogResult.OK)
                {
                    StringBuilder sb = new StringBuilder();
                    if (Frm_Main.Language_id == 1)
                    {
                        // The header line depends on Language_id; any other value writes the body
                        // with no header.
                        sb.Append("序号   时间      数据\r\n");
                    }
                    if (Frm_Main.Language_id == 2)
                    {
                        sb.Append("Serial,number,time,data\r\n");
                    }
                    try
                    {
                        // Worked example: Page_num 250 gives 250 / 100 + 1 = 3 blocks, and
                        // CurrentPageNum 150 gives pages = 2. RecSource[0] is then replaced by
                        // "250", and the body is "!!!250!!!" + RecSource[1] + "!!!" +
                        // RecSource[2]. Below 100, pages is 1 and the text box is saved as it is.
                        // RecSource must hold at least pagesforRecord entries.
                        int pagesforRecord = Page_num / 100 + 1;
                        int pages = CurrentPageNum / 100 + 1;
                        if (pages > 1)
                        {
                            RecSource[0] = Page_num.ToString();
                            RecSourceTotal = "";
                            for (Byte i = 0; i < pagesforRecord; i++)
                            {
                                RecSourceTotal = RecSourceTotal + "!!!" + RecSource[i];
                            }
                        }
                        else
                            RecSourceTotal = txtRecSource.Text;
                        sb.Append(RecSourceTotal);
                        // The chosen file is replaced, not appended to, and written in UTF-8.
                        StreamWriter sw = new StreamWriter(saveFileDialogForSPI.FileName, false, Encoding.UTF8);
                        sw.Write(sb.ToString());
                        sw.Close();
                        //保存成功提示框定义
                        this.Invoke(new MethodInvoker(() =>
                        {
                            if (Frm_Main.Language_id == 1)
                            {
                                MessageBox.Show("成功创建TXT文档！", "提示！");
                            }
                            if (Frm_Main.Language_id == 2)
                            {
                                MessageBox.Show("TXT file successfully created!", "Prompt!");
                            }
                        }));
                    }
                    catch
                    {
                        if (Frm_Main.Language_id == 1)
                        {
                            MessageBox.Show("错误：没有保存成功为txt", "提示");
                        }
                        if (Frm_Main.Language_id == 2)
                        {
                            MessageBox.Show("Error: Did not save as txt", "Prompt");
                        }
                    }
                }
            }
        }

        private void lllab42_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Switches the debug log area according to the ifShowDebug field. A value of 1 shows the
        /// log and sets the field to 0. A value of 0 hides the log and btn_CloseSource and sets the
        /// field to 1.
        /// </summary>
        public void show(int id)
        {
            if (ifShowDebug == 1)
            {
                if (Frm_Main.Language_id == 1)
                {
                    Btn_SeeDebug.Text = "关闭日志";
                    ifShowDebug = 0;
                    // The grid is resized only when it is at the full 515 height left by the hide
                    // branch. In every layout the buttons sit 30 pixels below the grid's height:
                    // grid 275 with buttons at 305, 415 with 445, and 515 with 545.
                    if (dataGridView1.Height == 515)
                    {
                        // When btn_CloseSource shows the close caption, the grid gets 275 and
                        // SouceTop becomes 345, 40 below the buttons; otherwise the grid gets 415
                        // and SouceTop is left as it is.
                        if (btn_CloseSource.Text == "关闭数据源")
                        {
                            tabControl_debug.Height = 514;
                            dataGridView1.Height = 275;
                            btn_SaveExcel.Top = 305;
                            btn_SaveExcel.Top = 305;
                            btn_SaveTxt.Top = 305;
                            btnFirst.Top = 305;
                            btnPrev.Top = 305;
                            btnNext.Top = 305;
                            btnLast.Top = 305;
                            SouceTop = 345;
                        }
                        else
                        { 
                            tabControl_debug.Height = 514;
                            dataGridView1.Height = 415;

                            btn_SaveExcel.Top = 445;
                            btn_SaveTxt.Top = 445;
                            btnFirst.Top = 445;
                            btnPrev.Top = 445;
                            btnNext.Top = 445;
                            btnLast.Top = 445;
                        }
                        rightCommand_group.Height = 580;
                    }
                }
                if (Frm_Main.Language_id == 2)
                {
                    Btn_SeeDebug.Text = "Close";
                    ifShowDebug = 0;
                    if (dataGridView1.Height == 515)
                    {
                        // The English branch uses the same sizes, testing btn_CloseSource against
                        // its English close caption.
                        if (btn_CloseSource.Text == "Close")
                        {
                            tabControl_debug.Height = 514;
                            dataGridView1.Height = 275;
                            btn_SaveExcel.Top = 305;
                            btn_SaveExcel.Top = 305;
                            btn_SaveTxt.Top = 305;
                            btnFirst.Top = 305;
                            btnPrev.Top = 305;
                            btnNext.Top = 305;
                            btnLast.Top = 305;
                            SouceTop = 345;
                        }
                        else
                        {
                            tabControl_debug.Height = 514;
                            dataGridView1.Height = 415;

                            btn_SaveExcel.Top = 445;
                            btn_SaveTxt.Top = 445;
                            btnFirst.Top = 445;
                            btnPrev.Top = 445;
                            btnNext.Top = 445;
                            btnLast.Top = 445;
                        }
                        rightCommand_group.Height = 580;
                    }
                }
                // Whatever the inner branches set, this branch leaves rightCommand_group at 485.
                rightCommand_group.Height = 485;
                debug_group.Visible = true;
                txtDebug.Visible = true;
            }
            //按钮一次判断本功能的变量状态
            else//按下按钮时
            {
                btn_CloseSource.Visible = false;
                ifShowDebug = 1;
                debug_group.Visible = false;
                // tabControl_debug grows from 514 to 614 while the log is hidden.
                tabControl_debug.Height = 614;
                if (Frm_Main.Language_id == 1)
                {
                    // Both inner branches set the same sizes, so the btn_CloseSource caption does
                    // not change this layout; the button caption is "Open" for both languages.
                    Btn_SeeDebug.Text = "Open";
                    if (btn_CloseSource.Text == "Close")
                    {
                        rightCommand_group.Height = 580;
                        dataGridView1.Height = 515;

                        btn_SaveExcel.Top = 545;
                        btn_SaveTxt.Top = 545;
                        btnFirst.Top = 545;
                        btnPrev.Top = 545;
                        btnNext.Top = 545;
                        btnLast.Top = 545;
                    }
                    else
                    { 
                        rightCommand_group.Height = 580;
                        dataGridView1.Height = 515;

                        btn_SaveExcel.Top = 545;
                        btn_SaveTxt.Top = 545;
                        btnFirst.Top = 545;
                        btnPrev.Top = 545;
                        btnNext.Top = 545;
                        btnLast.Top = 545;
                    }
                }
                if (Frm_Main.Language_id == 2)
                {
                    Btn_SeeDebug.Text = "Open";
                    if (btn_CloseSource.Text == "Close")
                    {
                        rightCommand_group.Height = 580;
                        dataGridView1.Height = 515;

                        btn_SaveExcel.Top = 545;
                        btn_SaveTxt.Top = 545;
                        btnFirst.Top = 545;
                        btnPrev.Top = 545;
                        btnNext.Top = 545;
                        btnLast.Top = 545;
                    }
                    else
                    {
                        rightCommand_group.Height = 580;
                        dataGridView1.Height = 515;

                        btn_SaveExcel.Top = 545;
                        btn_SaveTxt.Top = 545;
                        btnFirst.Top = 545;
                        btnPrev.Top = 545;
                        btnNext.Top = 545;
                        btnLast.Top = 545;
                    }
                }
            }
        }
        public void Btn_SeeDebug_Click(object sender, EventArgs e)
        {
            // Passing the field lets show pick the direction from the current state, so each click
            // flips it.
            show(ifShowDebug);
        }
    }
}
