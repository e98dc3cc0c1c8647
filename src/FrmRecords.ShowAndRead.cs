/*
 * Runs the records form's side of a Modbus RTU session over the main form's serial port. It builds
 * read and write request frames with a CRC, echoes sent and received bytes into two text boxes,
 * and drives a timer-paced, page-by-page record download. Once_Run and ReadRecInfo share the RTU
 * fields and RTU_FunctionRead_Array, log each frame in Frm_Main.DGVD, and flush Frm_Main.debugshow
 * into txtDebug. ReadAllRec arms timerRec, whose ticks request the next page only while
 * ReceiveState is 1 and count a miss otherwise. Fresh_From_baseInfo lays out the form's controls
 * from the window size and the comma-separated sensor and setting descriptions kept on Frm_Main.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text.RegularExpressions;


namespace RV2000
{
    public partial class FrmRecords : Form
    {
        /// <summary>
        /// Shows l received bytes. When the current function code is 0x27, each byte is also stored
        /// into RecBytes at byteCount and shown as hex in txtRecSource, with the running byte total
        /// and the time elapsed since TimeNow. Any other function code sends the bytes to txtDebug,
        /// as ASCII or hex depending on chk_ifHEX.
        /// </summary>
        public  void Fresh_Only_Record(byte[] s,Int32 l)
        {
            // Collects "XX " groups. It stays empty in ASCII mode, so the later append only ends
            // the line or adds the timestamp.
            string chars = "";
            if (RTU.FunctionCode == (byte)0x27)
            {
                txtRecSource.SelectionColor = Color.Lime;
                lblrevLength.Text = l.ToString();
                for (int i = 0; i < l; i++)
                {
                    RecBytes[byteCount++] = s[i];
                    // ToString("X") drops the leading zero and PadLeft restores it, so byte 0x0A
                    // becomes "0A ".
                    chars = chars + s[i].ToString("X").PadLeft(2, '0') + " ";
                }

                txtRecSource.AppendText(chars);
                txtRecSource.SelectionStart = txtRecSource.Text.Length;
                txtRecSource.ScrollToCaret();
                lblByte_counter.Text = (byteCount).ToString();
                // TimeNow is set when ReadAllRec starts. TimeSpan.Hours is only the hours
                // component (0–23), so a run longer than a day shows only the remainder.
                TimeCount = DateTime.Now - TimeNow;
                Lbl_UploadTimer.Text = string.Format("{0:00}:{1:00}:{2:00}", TimeCount.Hours, TimeCount.Minutes, TimeCount.Seconds);
            }
            else
            {
                txtDebug.SelectionColor = Color.Lime;
                lblrevLength.Text = l.ToString();
                if (!chk_ifHEX.Checked)
                {
                    //ASCII
                    ASCIIEncoding asc = new ASCIIEncoding();
                    // ASCIIEncoding replaces bytes above 0x7F with '?'.
                    string tt = asc.GetString(s);
                    txtDebug.AppendText(tt);
                }
                else
                {
                    //HEX显示  
                    for (int i = 0; i < l; i++)
                    {
                        chars = chars + s[i].ToString("X").PadLeft(2, '0') + " ";
                    }

                }

                // In the timestamp format, the trailing "f" is tenths of a second.
                if (chk_ifShowTime.Checked)
                {
                    txtDebug.AppendText( DateTime.Now.ToString("yy-MM-dd HH:mm:ss:f")+"         "+ chars + "\r\n");
                }
                else
                {
                    txtDebug.AppendText(chars + "\r\n");

                }
                // Moving the caret to the end before ScrollToCaret keeps the newest text in view.
                txtDebug.SelectionStart = txtDebug.Text.Length;
                txtDebug.ScrollToCaret();
            }
        }
        /// <summary>
        /// Sends one Modbus read request built from whatever the RTU fields currently hold;
        /// tmr_MainSend calls it on every tick. ErrorCounter is raised before each send and never
        /// lowered here. The indicator is yellow for the first three sends and red from the fourth
        /// on, unless something resets the counter.
        /// </summary>
        public void Once_Run()
        {
            byte[] TempCRC = new byte[2];
            Frm_Main.ErrorCounter++;
            if (Frm_Main.ErrorCounter > 3)
            {
                Frm_Main.frmMain.OvalShape1.BackColor = Color.Red;
            }
            else
            {
                Frm_Main.frmMain.OvalShape1.BackColor = Color.Yellow;
            }
            // Frame layout: slave address, function code, start address high/low, register count
            // high/low, then two CRC bytes.
            RTU_FunctionRead_Array[0] = RTU.SendID;

            RTU_FunctionRead_Array[1] = RTU.FunctionCode;
            RTU_FunctionRead_Array[2] = RTU.StartAddrH;
            RTU_FunctionRead_Array[3] = RTU.StartAddrL;
            RTU_FunctionRead_Array[4] = RTU.DataLengH;
            RTU_FunctionRead_Array[5] = RTU.DataLengL;

            // The CRC covers the first six bytes. Of the two returned bytes, index 1 goes on the
            // wire first.
            TempCRC = Frm_Main.GetModbusCrc16(RTU_FunctionRead_Array, 6);

            RTU.CrcH = TempCRC[1];
            RTU.CrcL = TempCRC[0];

            RTU_FunctionRead_Array[6] = RTU.CrcH;
            RTU_FunctionRead_Array[7] = RTU.CrcL;


            bool PortOpen = Frm_Main.frmMain.SerialPort1.IsOpen;
            if (PortOpen)
            {
                // Writes exactly the eight frame bytes.
                Frm_Main.frmMain.SerialPort1.Write(RTU_FunctionRead_Array, 0, 8);
            }
            else
            {
                // With the port closed, tmr_MainSend is stopped only when the language is 1 or 2.
                // ToolStripBtn_4 is re-enabled for any language.
                if (Frm_Main.Language_id == 1)
                {
                    tmr_MainSend.Enabled = false;
                    MessageBox.Show("错误001：串口没有打开，请检查", "提示");
                }
                else if (Frm_Main.Language_id == 2)
                {
                    tmr_MainSend.Enabled = false;
                    MessageBox.Show("Error 001: The serial port is not open, please check", "Prompt");
                }
                Frm_Main.frmMain.ToolStripBtn_4.Enabled = true;
            }
            // The frame is counted and logged even when it was not written.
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
            Frm_Main.DGVD.FrameID = RTU.SendID;
            Frm_Main.DGVD.Data = string.Empty;
           
            // Logs the first RTU.DataLength bytes of the frame as hex.
            for (byte i = 0; i < RTU.DataLength; i++)
            {
                Frm_Main.DGVD.Data += RTU_FunctionRead_Array[i].ToString("X").PadLeft(2, '0') + " ";
            }
                 
            Frm_Main.DGVD.OperateTime = DateTime.Now.ToString("yy-MM-dd HH:mm:ss:f");
            txtDebug.SelectionColor = Color.Yellow;
            // Once_Run adds nothing to debugshow itself. It writes whatever earlier code queued,
            // then clears it.
            string ss = Frm_Main.debugshow.ToString();
            txtDebug.AppendText(ss);

            txtDebug.SelectionStart = txtDebug.Text.Length;
            txtDebug.ScrollToCaret();
            Frm_Main.debugshow.Clear();
        }
        /// <summary>
        /// Empties the four x/y lists and the graph, registers the lists as four series (the first
        /// loaded with f_LoadOnePix, the others added), and resets timerDrawI. drawcutedata only
        /// appends to these lists and refreshes, so this reset comes first.
        /// </summary>
        public void drawcute()
        {
            this.Focus();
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
        /// Appends one sample to each series at x = timerDrawI, then advances it. For example, the
        /// third call after drawcute plots at x = 2.
        /// </summary>
        public void drawcutedata(float divvalue1, float divvalue2, float divvalue3, float divvalue4)
        {
            x1.Add(timerDrawI);
            y1.Add(divvalue1);
            x2.Add(timerDrawI);
            y2.Add(divvalue2);
            x3.Add(timerDrawI);
            y3.Add(divvalue3);
            x4.Add(timerDrawI);
            y4.Add(divvalue4);
            timerDrawI++;
            zGraphTest.f_Refresh();

        }

        //隐去辅助控制标签=0，辅助控制标签=1，准备检测状态
        public void ResizeDO(int stateid, int screenW, int creenH)
        {
            // stateid 1 fits the form to the screen minus 10 px wide and 200 px high. stateid 0
            // restores 1018×627. Any other value keeps the size, and the layout is redone in every
            // case.
            if (stateid == 1)
            {
                this.Width = screenW - 10;
                this.Height = creenH -200;
            }
            else
               if (stateid == 0)
            {
                this.Width = 1018;
                this.Height = 627;
            }
            Fresh_From_baseInfo();
        }



        //读取设备类型,分为多要素和单要素两种
       public void Fresh_From_baseInfo()
        {
            // The record table is created only on the first layout, while it has no rows.
            if (dt.Rows.Count == 0)
            {
                Record_CreatTable(pageSize);
            }

            // Every size below is derived from the form's current Width and Height, so this runs
            // after the size is set.
            tabControl_debug.Width = this.Width;
            tabControl_debug.Height = this.Height - 7;
            label3.Visible = true;


            Btn_SourceTXT.Width= tabControl_debug.Width;
            Btn_SourceTXT.Height = tabControl_debug.Height ;

            pl_SendBatch.Width = this.Width;
            pl_SendBatch.Height = tabControl_debug.Height-5;

            pl_BasicFunction.Width = this.Width;
            pl_BasicFunction.Height = tabControl_debug.Height-5;

            // RecordTable Size自动变化

            dataGridView1.Width = this.Width - 233;
            // The grid leaves 233 px on the right for rightCommand_group, which starts 219 px from
            // the right edge.
            dataGridView1.Height = this.Height - 352;
            rightCommand_group.Left = this.Width -219;
            rightCommand_group.Height =this.Height - 327;

            // The save and paging buttons share one row, 321 px above the bottom edge.
            btn_SaveTxt.Top = this.Height - 321;
            btn_SaveExcel.Top = btn_SaveTxt.Top;
            btnLast.Top= btn_SaveTxt.Top;
            btnNext.Top = btn_SaveTxt.Top;
            btnPrev.Top = btn_SaveTxt.Top;
            btnFirst.Top = btn_SaveTxt.Top;

            btn_SaveTxt.Left = this.Width -219;
            btn_SaveExcel.Left = this.Width -351;
            int buttonWidth = 120;
            // Paging buttons sit at 120 px steps: Last at 120, Next 240, Prev 360, First 480.
            btnLast.Left = buttonWidth ;
            btnNext.Left = buttonWidth * 2;
            btnPrev.Left = buttonWidth * 3;
            btnFirst.Left = buttonWidth * 4;
            // The raw record box sits 294 px above the bottom. Its four buttons share one column,
            // 88 px from the group's right edge.
            RecSource_group.Width = this.Width-18;
            RecSource_group.Top = this.Height - 294;
            txtRecSource.Width = RecSource_group.Width-118;
            Btn_DoData.Left = RecSource_group.Width - 88;
            Btn_ClearRecData.Left = Btn_DoData.Left;
            Btn_Totxt.Left = Btn_DoData.Left;
            Btn_Inputtxt.Left = Btn_DoData.Left;

            // The debug box is the bottom strip, 111 px above the bottom edge, with its option
            // controls in one column 107 px from the right.
            debug_group.Width= this.Width - 18;
            debug_group.Top= this.Height - 111;
            txtDebug.Width = debug_group.Width-122;
            chk_ifShowTime.Left = debug_group.Width -107;
            chk_ifHEX.Left= chk_ifShowTime.Left;
            btnClear.Left = chk_ifShowTime.Left;

            // btnIndexTotal is the number of setting rows the batch panel provides. The count is
            // clamped so the row loop below finds a control for every row.
            if (Frm_Main.System_set_num > btnIndexTotal)//实际载入的连接界面比可加载按钮多
                Frm_Main.System_set_num = btnIndexTotal;
            Frm_Main.System_set_num_str = Frm_Main.System_set_num.ToString();
            // 控制跳转常用地址
            string[] SetInfo_array = Frm_Main.System_set_info_str.Split(',');
            // Fixed register addresses. ReadRecInfo reads from Rec_set_Reg (137).
            RecYearReg = 131;

            Rec_set_Reg = 137;
            Frm_Main.Net_set_Reg = 140;//存储通讯设置的寄存器地址

            int TemNum;
            // With more than 20 sensors, the value panel grows to 482 px and the graph is hidden.
            if (Frm_Main.System_sensor_num > 20)
            {
                panel_show.Height = 482;
                zGraphTest.Visible = false;
            }
            // System_sensor_num must be nonzero, because integer division by zero throws here.
            View_w = panel_show.Width / Frm_Main.System_sensor_num;
            View_h = panel_show.Height;// geshu/heng
            TemNum = Frm_Main.System_sensor_num;

            // Up to 10 sensors fit in one row, with the panel capped at 180 px.
            if (Frm_Main.System_sensor_num <= 10)
            {
                //一共1行，每行10列
                if (panel_show.Height > 180)
                {
                    panel_show.Height = 180;
                }
                View_w = panel_show.Width / Frm_Main.System_sensor_num;
                View_h = panel_show.Height;// geshu/heng
                TemNum = Frm_Main.System_sensor_num;

            }
            else if (Frm_Main.System_sensor_num >10 && Frm_Main.System_sensor_num < 20)
            {
                //一共2行，每行10列
                TemNum = Frm_Main.System_sensor_num / 2;
                // For 11–19 sensors, half go in each row. For 15 sensors: 7 per row, View_w =
                // width/7, View_h = height/(1+15/7) = height/3.
                View_w = panel_show.Width / TemNum;
                View_h = panel_show.Height / (1 + (Frm_Main.System_sensor_num / TemNum));
            }
            else 
                if(Frm_Main.System_sensor_num >20 && Frm_Main.System_sensor_num<30)
            {
                //一共3行，每行6列
                if (Frm_Main.System_sensor_num == 20)
                    TemNum = 5;
                else
                    TemNum = 6;

                // For 25 sensors: 6 per row, View_h = height/(1+25/6) = height/5.
                View_w = panel_show.Width / TemNum;
                View_h = panel_show.Height / (1 + (Frm_Main.System_sensor_num / TemNum));
            }
            else
            {
                // Exactly 20 sensors, and 30 or more, land here with 12 per row. For 36 sensors,
                // View_h = height/(1+3) = height/4.
                TemNum = 12;
                View_w = panel_show.Width / TemNum;
                View_h = panel_show.Height / (1 + (Frm_Main.System_sensor_num / TemNum));
            }

            // The graph starts directly under the value panel and takes the remaining height less
            // 140 px.
            zGraphTest.Top = panel_show.Height;
            zGraphTest.Height=pl_BasicFunction.Height- panel_show.Height-140;
            zGraphTest.Width = this.Width - 45;
            zGraphTest.Left = 10;

            //每行显示数字的高度  before: 51
            if (Frm_Main.System_sensor_num >= 9)
            {
                // With 9 or more sensors, row height is clamped to 100–160 px.
                if (View_h < 100)
                    View_h = 100;

                if (View_h > 160)
                    View_h = 160;
            }
            //回复出场设置         

            if (Frm_Main.System_set_num < 18) { btn_readAllSet1.Left = 180; }
            else btn_readAllSet1.Left = 180 * 2;
            // The read-all button sits below the last setting row at 27 px per row. It moves to a
            // second column when there are 18 or more rows.
            btn_readAllSet1.Top = Frm_Main.System_set_num * 27;

            // A flag of "1" hides setting rows 44–50 and the fourth read-all button.
            if (Frm_Main.System_support_typeback_str == "1")//OEM的第4组系统参数界面对用户隐藏
            {
                label4.Visible = false;
                lllab44.Visible = false;
                txt_setData44.Visible = false;
                btn_Send44.Visible = false;
                btn_sysSet44.Visible = false;

                lllab45.Visible = false;
                txt_setData45.Visible = false;
                btn_Send45.Visible = false;
                btn_sysSet45.Visible = false;

                lllab46.Visible = false;
                txt_setData46.Visible = false;
                btn_Send46.Visible = false;
                btn_sysSet46.Visible = false;

                lllab47.Visible = false;
                txt_setData47.Visible = false;
                btn_Send47.Visible = false;
                btn_sysSet47.Visible = false;

                lllab48.Visible = false;
                txt_setData48.Visible = false;
                btn_Send48.Visible = false;
                btn_sysSet48.Visible = false;

                lllab49.Visible = false;
                txt_setData49.Visible = false;
                btn_Send49.Visible = false;
                btn_sysSet49.Visible = false;

                lllab50.Visible = false;
                txt_setData50.Visible = false;
                btn_Send50.Visible = false;
                btn_sysSet50.Visible = false;
                btn_readAllSet4.Visible =false;
            }

            //设置系统数据界面的入口地址、单位等！
            string[] show_array = Frm_Main.System_show_info_str.Split(',');
            string TemNum1 = Frm_Main.System_sensor_num_str;

            string[] show_array1 = Frm_Main.System_show_info_str.Split(',');
            if ((show_array1.Length) / 4 < Frm_Main.System_sensor_num)
            {
                Frm_Main.System_sensor_num = (show_array1.Length) / 4;
            }
            Frm_Main.System_sensor_num= int.Parse(TemNum1);

            // Handles 36 label triples, found by name as lblShowTitleN, lblShowValueN and
            // lblShowUnitN. Sensor i sits at row i/TemNum, column i%TemNum. With TemNum 12, sensor
            // 13 lands at row 1, column 1: Top = View_h+5, Left = View_w+10.
            for (int i = 0; i < 36; i++)
            {
                string TempEntryID;

                Label lbl4 = this.panel_show.Controls["lblShowTitle" + (i + 1).ToString()] as Label;
                Label lbl5 = this.panel_show.Controls["lblShowValue" + (i + 1).ToString()] as Label;
                Label lbl6 = this.panel_show.Controls["lblShowUnit" + (i + 1).ToString()] as Label;

                if (i < Frm_Main.System_sensor_num)
                {
                    int p_x = i / TemNum; int s_x = i % TemNum;
                    lbl4.Width = View_w - 5;
                    lbl4.Top = p_x * View_h + 5;
                    lbl4.Left = s_x * View_w + 10;
                    lbl5.Width = View_w - 5;
                    // Tall enough for one line of its font: Mono draws no text in a shorter label.
                    lbl5.Height = View_h - 72;
                    // The value label starts 35 px into its cell, and the unit label sits directly
                    // under it.
                    lbl5.Top = p_x * View_h + 35;
                    lbl5.Left = s_x * View_w + 10;

                    lbl6.Width = View_w - 5;
                    lbl6.Top = p_x * View_h + 35 + lbl5.Height;
                    lbl6.Left = s_x * View_w + 10;

                    lbl4.Visible = true;
                    lbl6.Visible = true;
                    lbl5.Visible = true;
                    // Labels are made visible before this check. When the description runs short,
                    // the loop stops, and the remaining labels keep their old text and visibility.
                    if (show_array.Length < 4)
                    {
                        break;
                    }

                    else if (i * 4 + 4 > show_array.Length)
                    {
                        break;
                    }
                    
                    lbl4.Text = show_array[i * 4] + "#" + show_array[i * 4 + 1];
                    TitleName[i] = lbl4.Text;
                    TempEntryID = show_array[i * 4 + 2];
                    // Each sensor's rate and data type come from its entry ID through Frm_Main's
                    // lookups, indexed by the same i as its labels.
                    Frm_Main.DataX[i] = Frm_Main.GetDataRate(TempEntryID);
                    Frm_Main.DataTypeX[i] = Frm_Main.GetDataType(TempEntryID); 
                    lbl6.Text = show_array[i * 4 + 3];
                }
                else
                {
                    lbl4.Visible = false;
                    lbl6.Visible = false;
                    lbl5.Visible = false;
                }

            }

            #region
            // Lays out setting rows lllabN, txt_setDataN, btn_SendN and btn_sysSetN on the batch
            // panel, one row per three-field group.
            for (int i = 0; i < btnIndexTotal; i++)
            {
                // Each row reads three fields starting at i*3; the layout stops at the first row
                // whose name and number are not both in the array.
                if (i * 3 + 1 >= SetInfo_array.Length) return;

                Label lbl1 = this.pl_SendBatch.Controls["lllab" + (i + 1).ToString()] as Label;
                TextBox txt1 = this.pl_SendBatch.Controls["txt_setData" + (i + 1).ToString()] as TextBox;
                Button btn1 = this.pl_SendBatch.Controls["btn_Send" + (i + 1).ToString()] as Button;
                Button btn2 = this.pl_SendBatch.Controls["btn_sysSet" + (i + 1).ToString()] as Button;
                if (i < Frm_Main.System_set_num)
                {
                    string TempSetname = SetInfo_array[i * 3] + "#" + SetInfo_array[i * 3 + 1];
                    // A name or number containing "NULL" hides the whole row.
                    if (TempSetname.Contains("NULL"))
                    {
                        lbl1.Text = SetInfo_array[i * 3] + "#" + SetInfo_array[i * 3 + 1];
                        lbl1.Visible = false;
                        txt1.Visible = false;
                        btn2.Visible = false;
                        btn1.Visible = false;
                    }
                    else
                    {
                        // Split never yields null elements, so this branch runs for every row not
                        // hidden above. The label ends up showing name#number.
                        if (SetInfo_array[i] != null)
                        {
                            lbl1.Text = SetInfo_array[i];
                            lbl1.Visible = true;

                            lbl1.Text = TempSetname;
                            txt1.Visible = true;

                            // A row without a value field returns from the whole layout. Its send
                            // button and all later rows keep their previous state.
                            if (i * 3 + 2 > SetInfo_array.Length - 1)
                                return;
                            else
                                txt1.Text = SetInfo_array[i * 3 + 2];

                            btn1.Visible = true;

                            // The first five rows never show the btn_sysSet button.
                            if (i < 5) btn2.Visible = false;
                            else btn2.Visible = true;
                            
                        }

                    }

                }
                else
                {
                    lbl1.Visible = false;
                    txt1.Visible = false;
                    btn1.Visible = false;
                    btn2.Visible = false;
                }

            }
            #endregion

        }

        private void btn_freshType_Click(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Sends a function 0x10 (write multiple registers) frame to the configured sensor address.
        /// It starts at register 102 and carries 10 data bytes, which stay zero because the array
        /// is freshly allocated.
        /// </summary>
        private void btn_config_Click(object sender, EventArgs e)
        {
            byte[] TempCRC = new byte[2];
            byte[] DataOut = new byte[40];
            ushort TempAddress;
            int DataCount = 10;

            TempAddress = 0;
            TempAddress = (ushort)(102);
            // On a little-endian machine, index 0 is the low byte, 102, which becomes the start
            // address low byte.
            TempCRC = BitConverter.GetBytes(TempAddress);
            DataOut[0] = Convert.ToByte(Frm_Main.System_sensor_address);
            DataOut[1] = 0x10;

            DataOut[2] = 0;
            DataOut[3] = TempCRC[0];
            // For DataCount 10, 10/2 is 5, not 0, so the else branch runs. It stores (10+1)/2 = 5
            // as the register count.
            if (DataCount / 2 == 0)
                DataOut[4] = Convert.ToByte((DataCount / 2));
            else DataOut[4] = Convert.ToByte(((DataCount + 1) / 2));
            DataOut[5] = Convert.ToByte(DataCount);

            // The CRC covers 6 header bytes plus 10 data bytes = 16, and lands at indexes 16 and
            // 17.
            TempCRC = Frm_Main.GetModbusCrc16(DataOut, 6 + DataCount);
            DataOut[6 + DataCount] = TempCRC[1];
            DataOut[7 + DataCount] = TempCRC[0];
            // The logged length, 18, matches the bytes written: 8 header/CRC bytes plus 10 data
            // bytes.
            byte TempDataLength1 = 8 + 10;


            bool PortOpen = Frm_Main.frmMain.SerialPort1.IsOpen;
            if (PortOpen)
            {
                Frm_Main.frmMain.SerialPort1.Write(DataOut, 0, 8 + DataCount);
            }
            else
            {
                if (Frm_Main.Language_id == 1)
                {
                    tmr_MainSend.Enabled = false;
                    MessageBox.Show("错误001：串口没有打开，请检查", "提示");
                }
                else if (Frm_Main.Language_id == 2)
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
            Frm_Main.DGVD.FrameID = DataOut[0];
            Frm_Main.DGVD.DataLength = TempDataLength1;
            Frm_Main.DGVD.Data = string.Empty;
            // The hex dump is built only when DataType holds the Chinese command-frame text, i.e.
            // language 1. In English the logged data is "--".
            if (Frm_Main.DGVD.DataType == "指令帧")
            {
                for (byte i = 0; i < TempDataLength1; i++)
                {
                    Frm_Main.DGVD.Data += DataOut[i].ToString("X").PadLeft(2, '0') + " ";
                }
            }
            else
            {
                Frm_Main.DGVD.Data = "--";
            }
            Frm_Main.DGVD.OperateTime = DateTime.Now.ToString("yy-MM-dd HH:mm:ss:f");


            // Unlike Once_Run, this method queues its own line in debugshow before flushing it.
            if (chk_ifShowTime.Checked)
            {
                Frm_Main.debugshow.Append(Frm_Main.DGVD.OperateTime + "   " + Frm_Main.DGVD.Data + "\r\n");

            }
            else
            {
                Frm_Main.debugshow.Append(Frm_Main.DGVD.Data + "\r\n");
            }
            txtDebug.SelectionColor = Color.Yellow;
            txtDebug.AppendText(Frm_Main.debugshow.ToString());
            Frm_Main.debugshow.Clear();
        }

        private void tmr_MainSend_Tick(object sender, EventArgs e)
        {
            // Each tick sends one request built from the current RTU fields.
            Once_Run();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtDebug.Text = "";
        }

        private void btn_clearRec_Click(object sender, EventArgs e)
        {
            // Clearing the record text also resets the frame counter.
            txtRecSource.Text = "";
            Frm_Main.DGVD.Index = 0;
        }

        private void btn_ReadRecord_Click_1(object sender, EventArgs e)
        {
            // Rec_Command_Fun ends up as "P". The page from txt_rec_pos is padded to six digits,
            // so "42" becomes "000042" and the command is head + "P000042".
            Rec_Command_Fun = "#";
            Rec_Command_Fun = "P";
            Rec_Command_Data = txt_rec_pos.Text.PadLeft(6, '0');
            Rec_Command = Rec_Command_Head + Rec_Command_Fun + Rec_Command_Data;
            Rec_Upload();
        }
        private void btn_WriteAllSet1_Click(object sender, EventArgs e)
        {
           
        }

        private void btn_ClearRec_Click(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Starts or resumes downloading the number of pages in txt_recPages. Convert.ToUInt16
        /// throws on text that is not a number from 0 to 65535. A count of 0 only shows a message
        /// and arms nothing.
        /// </summary>
        public void ReadAllRec()
        {
            progressBar1.Maximum= (int)Convert.ToUInt16(txt_recPages.Text);
            progressBar1.Minimum = 1;
            Page_num = Convert.ToUInt16(txt_recPages.Text);
            if (Page_num == 0)
            {
                if (Frm_Main.Language_id == 1)
                {
                    MessageBox.Show("先点击[记录信息],再进行本操作", "提示");
                }
                if (Frm_Main.Language_id == 2)
                {
                    MessageBox.Show("Error: Click [Record Information], and then perform this operation", "system hint");
                }
            }
            else
            {
                // A paused download whose last page was never answered asks for that page again,
                // rather than taking it as received and moving on to the next one.
                if (Frm_Main.ifPause != 0 && ReceiveState == 0 && CurrentPageNum > 0)
                {
                    RecError = 0;
                    readCurrentPage(CurrentPageNum, 1);
                }
                else
                    ReceiveState = 1;
                // The tick interval is 20 ms when the baud-rate selection index is above 5,
                // otherwise 300 ms. Each tick either requests the next page or counts a miss.
                OldPageNum = 1;
                if (Frm_Main.frmMain.BaudRate.SelectedIndex > 5)
                    timerRec.Interval = 20;
                else
                    timerRec.Interval = 300;
                timerRec.Enabled = true;
                lbl_all.Text = Page_num.ToString();
                // Only a fresh start clears the text, byteCount, the 100-page slots and
                // CurrentPageNum. A resume after a pause keeps them.
                if (Frm_Main.ifPause == 0)
                {
                    int page_pos = 0;
                    txtRecSource.Text = "";
                    byteCount = 0;
                    Page_num = Convert.ToUInt16(txt_recPages.Text);
                    // One RecSource slot per 100 pages, plus one. For example, 250 pages give 3
                    // slots (0–2).
                    page_pos = (Page_num / 100) + 1;//10150=>102,-->0-101,TXT

                    for (byte i = 0; i < page_pos; i++)
                    {
                        RecSource[i] = "";
                    }
                    CurrentPageNum = 0;
                    Frm_Main.Counter = 1;
                }
                // CommandID 1 selects the page-by-page branch of timerRec_Tick.
                CommandID = 1;
                TimeNow = System.DateTime.Now;
            }
        }
        public bool Is_Numberic(string oText)
        {
            // The pattern uses "*", so an empty string also counts as numeric.
            String regx = "^[0-9]*$";
            Match Test = System.Text.RegularExpressions.Regex.Match(oText, regx);
            if (!Test.Success)
                return false;
            else
                return true;

        }
        /// <summary>
        /// Sends a function 03 read of two registers, starting at Rec_set_Reg, to
        /// Frm_Main.DoAddressID. It leaves these values in the shared RTU fields, so a later
        /// Once_Run repeats the same request. DataLengH keeps whatever value it already had.
        /// </summary>
        public void ReadRecInfo()
        {
            byte[] TempCRC = new byte[2];
            byte[] TempV0 = new byte[2];
            TempV0[1] = (Byte)((Rec_set_Reg >> 8) & (0xff));
            // Splits the register into high and low bytes. For 137 that gives 0x00 and 0x89.
            TempV0[0] = (Byte)((Rec_set_Reg) & (0xff));
            RTU.StartAddrH = 0;
            RTU.FunctionCode = 0x03;
            RTU.StartAddrH = TempV0[1];
            RTU.StartAddrL = TempV0[0];
            RTU.DataLengL = 2;
            RTU.SendID = Frm_Main.DoAddressID;

            RTU_FunctionRead_Array[0] = RTU.SendID;
            RTU_FunctionRead_Array[1] = RTU.FunctionCode;
            RTU_FunctionRead_Array[2] = RTU.StartAddrH;
            RTU_FunctionRead_Array[3] = RTU.StartAddrL;
            RTU_FunctionRead_Array[4] = RTU.DataLengH;
            RTU_FunctionRead_Array[5] = RTU.DataLengL;

            TempCRC = Frm_Main.GetModbusCrc16(RTU_FunctionRead_Array, 6);

            RTU.CrcH = TempCRC[1];
            RTU.CrcL = TempCRC[0];

            RTU_FunctionRead_Array[6] = RTU.CrcH;
            RTU_FunctionRead_Array[7] = RTU.CrcL;


            bool PortOpen = Frm_Main.frmMain.SerialPort1.IsOpen;
            if (PortOpen)
            {
                Frm_Main.frmMain.SerialPort1.Write(RTU_FunctionRead_Array, 0, 8);
            }
            else
            {
                if (Frm_Main.Language_id == 1)
                {
                    tmr_MainSend.Enabled = false;
                    MessageBox.Show("错误001：串口没有打开，请检查", "提示");
                }
                else if (Frm_Main.Language_id == 2)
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
            Frm_Main.DGVD.FrameID = RTU.SendID;
            Frm_Main.DGVD.DataLength = RTU.DataLength;
            Frm_Main.DGVD.Data = string.Empty;
            if (Frm_Main.DGVD.DataType == "指令帧")
            {
                for (byte i = 0; i < RTU.DataLength; i++)
                {
                    Frm_Main.DGVD.Data += RTU_FunctionRead_Array[i].ToString("X").PadLeft(2, '0') + " ";
                }
            }
            else
            {
                Frm_Main.DGVD.Data = "--";
            }
            Frm_Main.DGVD.OperateTime = DateTime.Now.ToString("yy-MM-dd HH:mm:ss:f");


            if (chk_ifShowTime.Checked)
            {
                Frm_Main.debugshow.Append(Frm_Main.DGVD.OperateTime + "   " + Frm_Main.DGVD.Data + "\r\n");

            }
            else
            {
                Frm_Main.debugshow.Append(Frm_Main.DGVD.Data + "\r\n");
            }
            txtDebug.SelectionColor = Color.Yellow;
            string ss = Frm_Main.debugshow.ToString();
            txtDebug.AppendText(ss);
            Frm_Main.debugshow.Clear();
        }
        /// <summary>
        /// With CommandID 1, each tick checks ReceiveState. If the last page was answered (1), it
        /// advances CurrentPageNum, updates progress, archives every hundredth page, and requests
        /// the next page with ReceiveState set to 0. Otherwise it counts a miss. Once
        /// CurrentPageNum passes Page_num, it stops and builds the record table.
        /// </summary>
        private void timerRec_Tick(object sender, EventArgs e)
        {
            try
            {
      
                if (CommandID == 1)
                {
                   
                    if (CurrentPageNum <= Page_num)
                    {
                        if (ReceiveState == 1)
                        {
                            CurrentPageNum++;
                            lbl_current.Text = CurrentPageNum.ToString();
                            txtCurrentP.Text = CurrentPageNum.ToString().PadLeft(6, '0');
                                 // The progress bar only takes values up to Page_num, so it never
                                 // goes past its Maximum.
                                 if (CurrentPageNum <= Page_num)
                                 {
                                     progressBar1.Value = (int)CurrentPageNum;
                                     FwProcessBar.Text = ((Convert.ToDouble(CurrentPageNum) / Convert.ToDouble(progressBar1.Maximum)) * 100).ToString("0.0") + "%";
                                 }
                            Rec_Command_Data = CurrentPageNum.ToString().PadLeft(6, '0');
                            Rec_Command = Rec_Command_Head + Rec_Command_Fun + Rec_Command_Data;

                            // At every hundredth page the collected hex is archived. For page 200:
                            // i3 = 0, j3 = 2, so the text goes into RecSource[1] and to the text
                            // file prefixed "1[]".
                            int i3 = (int)(CurrentPageNum % 100);
                            int j3 = (int)(CurrentPageNum / 100);   //0-100=>283(101)bytes;28300bytes

                            if (i3 == 0)
                            {
                                RecSource[j3 - 1] = txtRecSource.Text;
                                string pp_s = (j3-1).ToString()+"[]";

                                apprend_ToTXT(pp_s+ RecSource[j3 - 1]+"\r\n");//存储进数组
                                txtRecSource.Text = "";
                            }
                            RecError = 0;
                            ReceiveState = 0;
                            readCurrentPage(CurrentPageNum, 1);
                          
                        }
                        else
                        {
                            RecError++;
                            lbl_ErrNum.Text = RecError.ToString();
                            // The pause starts after 1001 consecutive misses, about 20 s at a 20
                            // ms interval or about 5 minutes at 300 ms. Frm_Main.ifPause then
                            // makes ReadAllRec resume instead of restarting.
                            if (RecError > 1000)
                            {
                                timerRec.Enabled = false;
                                Frm_Main.ifPause = 1;
                            }

                        }
                    }
                    else//It's all down;
                    {
                        // The timer stops first, so a failure below is reported once.
                        timerRec.Enabled = false;
                         // If no bytes were counted, the total falls back to the number typed in
                         // txt_rec_number.
                         if(byteCount==0)
                            byteCount=int.Parse(txt_rec_number.Text);
                        Record_addToTable();

                        // Clearing the pause flag and page number makes the next ReadAllRec a
                        // fresh start.
                        Frm_Main.ifPause = 0;
                        CurrentPageNum = 0;
                        Frm_Main.frmMain.ToolStripBtn_2.Text = "读取记录";
                    }
                }
                // With CommandID 2, a single request for CurrentPageNum goes out through
                // Rec_Upload. The timer then stops after this one tick, and CurrentPageNum moves
                // on, so the next enable reads the following page.
                if (CommandID == 2)//单独读取一条记录,实际记录寄存器?
                {
                    
                    lbl_current.Text = CurrentPageNum.ToString();
                    txtCurrentP.Text = CurrentPageNum.ToString().PadLeft(6, '0');
                    // Raising Maximum first keeps the Value assignment in range.
                    if (progressBar1.Maximum <= CurrentPageNum) progressBar1.Maximum = (int)CurrentPageNum;
                    progressBar1.Value = (int)CurrentPageNum;
                    Rec_Command_Data = CurrentPageNum.ToString().PadLeft(6, '0');
                    Rec_Command = Rec_Command_Head + Rec_Command_Fun + Rec_Command_Data;
                    Rec_Upload();
                    timerRec.Enabled = false;
                    CurrentPageNum++;
                    txtCurrentP.Text = CurrentPageNum.ToString().PadLeft(6, '0');

                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString(), "读取失败!"); }
        }
   
        public void stopReadRec()
        {
            // Only toggles the timer. All page state is kept, so EnableReadRec continues from
            // CurrentPageNum.
            timerRec.Enabled = false;
        }
        public void EnableReadRec()
        {
            timerRec.Enabled = true;
        }

        private void btn_ClearData_Click(object sender, EventArgs e)
        {
            // Also resets the main form's frame counter label and the DGVD index.
            txtRecSource.Text = "";
            Frm_Main.frmMain.LblCounter.Text = "0";
            Frm_Main.DGVD.Index = 0;
        }
    }
}
