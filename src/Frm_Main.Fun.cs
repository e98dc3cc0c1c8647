/*
 * Decodes one received serial frame for the main window and routes its content to the device form
 * that System_support_softtype_str selects: module, can, tft7, dotled or record. ComProcess copies
 * CR.dataleng bytes from CR.ComRecvBuf at CR.pRead and shows them as text or hex in the active
 * form's debug views. In run mode 2 it then checks acknowledgement replies; otherwise it checks
 * the CRC or LRC and decodes the reply according to the request state held in RTU, ActionID and
 * CurrentTagIndex. Decoded values update the shared System_* fields, labels, text boxes and the
 * record file, and AA 55 status frames fill SM, CRD and DGVD. The caller must set the read
 * position, length and request fields before the call, because every branch keys off them.
 */
namespace RV2000
{
    using System;
    using System.Data;
    using System.Management;
    using System.Drawing;
    using System.IO.Ports;
    using System.Text;
    using System.Windows.Forms;
    using System.Data.OleDb;
    using Microsoft.Win32;
    /// <summary>
    /// 数据处理部分：特振动，传感器数据解析。接收串口信息，解析当前处理格式并放至datagridview控件中，串口数据解析
    /// </summary>
    public partial class Frm_Main : Form
    {
        /// <summary>
        /// 根据接收不同帧格式解析串口数据
        /// </summary>
        private void ComProcess()
        {
            // Holds the two check bytes returned by GetModbusCrc16; index 1 is used as the high
            // byte and index 0 as the low byte when the frame's trailing bytes are compared.
            byte[] CRC = new byte[2];
            // One slot per supported channel. A data read fills only the first y entries and the
            // rest stay 0. The plotting calls read entries 0 to 3, so SupportSensors must be at
            // least 4 for them.
            float[] value = new float[SupportSensors];
            float num;
            // Checksum result for the normal path: 1 when the trailing check bytes match,
            // otherwise 0. It starts at 0, so soft types other than module, record and can reach
            // the function 3 branch only through ASC.FunCodeL.
            int sta = 0;
            byte crcHigh, crcLow;
            // Back and front type codes default to 1 and keep that value unless a registration or
            // scan reply long enough to carry them is parsed; the settings panels show them either
            // way.
            ushort codetype_f = 1;
            ushort codetype_b = 1;
            // Working copy of the frame, sized to the length on entry; later steps may shrink
            // CR.dataleng, but this array keeps its size.
            byte[] temp = new byte[CR.dataleng];//串口接收的字节型数组
            // Cleared for every frame, whether or not it is long enough to be processed.
            SearchState = 0;//正在查询时为1
            // Frames shorter than CR.MinLen are skipped entirely: nothing is displayed and neither
            // CR.dataleng nor CR.pRead is touched.
            if (CR.dataleng >= CR.MinLen)//该帧长度大于最小帧长度时触发，一包数据可能很大，处理串口数据时需要进行错误处理
            {
                // Register count for a data or batch read; it is derived from the frame length in
                // the function 3 branch and reused by the batch settings loop.
                int y;
                // Only the display stage is guarded. An exception here shows a message box, and
                // processing then carries on into the checksum stage with whatever temp holds.
                try
                {
                    //根据当前选择的语言标识初始化datagridview控件文本单元
                    if (Language_id == 1)
	                {
                        // Language_id 1 picks the Chinese texts and 2 the English ones; any other
                        // value leaves the previous row texts in place.
                        DGVD.TransferDir = "接收";
                        DGVD.IDType = "数据帧";
                        DGVD.DataType = "响应帧";
                    }
                    if (Language_id == 2)
                    {
                        DGVD.TransferDir = "Receive";
                        DGVD.IDType = "Data Frame";
                        DGVD.DataType = "Response Frame";
                    }
                    //获取当前串口数据对应的字节型数组
                    for (int i = 0; i < CR.dataleng; i++)
                    {
                        // The copy reads CR.dataleng consecutive bytes from CR.pRead with no
                        // wrap-around, so the frame must lie contiguously in CR.ComRecvBuf from
                        // that index.
                        temp[i] = CR.ComRecvBuf[CR.pRead + i];
                    }                  
                    // Reset first, because the hex branches below append to DGVD.Data byte by
                    // byte.
                    DGVD.Data = string.Empty;//清空datagridview控件原数据
                    // Any frame of at least minimum length turns the indicator green and resets
                    // the error counter, before any checksum is checked.
                    frmMain.OvalShape1.BackColor = Color.Green;//状态指示灯标识为绿色
                    ErrorCounter = 0;//串口数据错误次数
                    //根据软件类型标识解析数据对应相应的处理函数
                    if (System_support_softtype_str == "module")
                    {
                        if (!frm485.checkHEX.Checked)//非HEX格式强制按ASCII格式解析
                        {
                            // The whole frame is decoded as ASCII; ASCIIEncoding turns bytes above
                            // 0x7F into question marks.
                            ASCIIEncoding TempString = new ASCIIEncoding();
                            string TempString_F = TempString.GetString(temp);
                            DGVD.Data = TempString_F;
                            if (frm485.chk_ifShowTime.Checked)
                                DGVD.OperateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  ";//是否显示时间戳
                            else
                                DGVD.OperateTime = "";
                            //去掉错误的零星不可见字符
                            TempString_F = TempString_F.Replace("\x0001", " ");
                            // Bytes 0x01 to 0x03 and the other listed sequences are replaced with
                            // spaces only in TempString_F, which feeds the command box; DGVD.Data
                            // keeps the unfiltered decoded text for the log and the parsers.
                            TempString_F = TempString_F.Replace("\x0002", " ");
                            TempString_F = TempString_F.Replace("\x0003", " ");
                            TempString_F = TempString_F.Replace("	ð", " ");
                            TempString_F = TempString_F.Replace("ð", " ");
                            TempString_F = TempString_F.Replace("🏫", " ");
                            frm485.txtSetRevCommand.Text = TempString_F;//显示接收的字符串至重要指令区
                            frm485.txtDebug.SelectionColor = Color.Lime;
                            // The log entry uses DGVD.Data, so it shows the unfiltered text,
                            // prefixed by a timestamp and two spaces when the time box is ticked.
                            frm485.txtDebug.AppendText(DGVD.OperateTime + DGVD.Data);//重要指令区定位到末尾，并附加显示
                            string NewString = DGVD.Data;
                            // Any frame that contains the literal text ,"7B goes to the network
                            // parser; any other frame goes to ShowConnectInfo.
                            int startindex = NewString.IndexOf(",\"7B");//通过截取指定字符串格式判断是否为网页通讯信息
                            if (startindex >= 0)
                            {
                                // The network path always stamps the time, regardless of
                                // chk_ifShowTime, before the entry goes to the record file and the
                                // network box.
                                DGVD.OperateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  ";
                                string NetINFO = ShowNetinfo(DGVD.Data);//网络数据解析
                                debugshow.Append(DGVD.OperateTime + NetINFO + "\r\n");
                                // Check_ifsave_rec gates each WriteRec call in this method, both
                                // here and for the per-read channel log.
                                if (Check_ifsave_rec.Checked)
                                {
                                    WriteRec(DGVD.OperateTime + NetINFO);//保存记录
                                }
                                frm485.txtNetinfo.AppendText(DGVD.OperateTime + NetINFO + "\r\n");//附加显示更新网络数据
                            }
                            else
                            {
                                // Non-network text is handed over raw, including the control
                                // characters that were stripped for the command box.
                                ShowConnectInfo(DGVD.Data);//常规数据解析
                            }
                        }
                        else//16进制数据解析
                        {
                            // Hex mode renders each byte as two upper-case hex digits and a space,
                            // so bytes 0x01 0x0A become "01 0A ".
                            for (int i = 0; i < CR.dataleng; i++)
                            {
                                DGVD.Data += temp[i].ToString("X").PadLeft(2, '0') + " ";//接收数据与主窗口处的一致附上结尾空格
                            }
                            // When checkBox_mode is ticked nothing is appended to debugshow, so
                            // the AppendText below adds only what debugshow already held, which is
                            // empty unless an earlier frame failed before it was cleared.
                            if (!frm485.checkBox_mode.Checked)
                            {
                                if (frm485.chk_ifShowTime.Checked)
                                    DGVD.OperateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  ";
                                else
                                    DGVD.OperateTime = "";
                                
                                debugshow.Append(DGVD.OperateTime + DGVD.Data + "\r\n");
                            }
                            // The command box gets the latest frame whatever checkBox_mode says.
                            frm485.txtSetRevCommand.Text = DGVD.Data;//显示接收的字符串至重要指令区
                            frm485.txtDebug.SelectionColor = Color.Lime;
                            frm485.txtDebug.AppendText(debugshow.ToString());
                            if (frm485.checkBox_autoClear.Checked)
                            {
                                // With auto-clear on, the box is emptied once the caret's line
                                // number passes debugmaxLines. With auto-clear off, the caret
                                // moves to the end and is scrolled into view instead, so only one
                                // of the two ever happens per frame.
                                if (frm485.txtDebug.GetLineFromCharIndex(frm485.txtDebug.SelectionStart) > debugmaxLines)
                                    frm485.txtDebug.Text = "";
                            }
                            else
                            {
                                frm485.txtDebug.SelectionStart = frm485.txtDebug.Text.Length;
                                frm485.txtDebug.ScrollToCaret();//定位到插入符处
                            }
                        }
                    }
                    if (System_support_softtype_str == "can")
                    {
                        // A first byte below 250 means the last two bytes carry the object ID and
                        // the data length and are left out of the hex text; e.g. a 10-byte frame
                        // shows 8 bytes, with temp[8] as the ID and temp[9] as the length.
                        // Otherwise the first byte is the ID and the whole frame is shown.
                        if (temp[0] < 250)
                        {
                            Can_ObjectID = temp[CR.dataleng - 2];
                            DGVD.DataLength = temp[CR.dataleng - 1];
                            for (byte i = 0; i < (CR.dataleng - 2); i++)
                            {
                                DGVD.Data += temp[i].ToString("X").PadLeft(2, '0') + " ";//接收数据与主窗口处的一致附上结尾空格
                            }
                        }
                        else
                        {
                            Can_ObjectID = temp[0];
                            DGVD.DataLength = System.Convert.ToByte(temp.Length);
                            for (byte i = 0; i < CR.dataleng; i++)
                            {
                                DGVD.Data += temp[i].ToString("X").PadLeft(2, '0') + " ";//接收数据与主窗口处的一致附上结尾空格
                            }
                        }
                        // Called with 0 for every CAN frame; the status-frame path further down
                        // calls it again with the frame's type byte.
                        frmcan.Show_CAN_Info(0);
                    }
                    if (System_support_softtype_str == "tft7" || System_support_softtype_str == "dotled")
                    {
                        // The progress reply is recognised by comparing RTU.FunctionCode with
                        // ShowPointTotal, not by any byte of the frame.
                        if (RTU.FunctionCode == ShowPointTotal)  //滚动条
                        {
                            // Bytes 2-3 give the progress maximum and bytes 4-5 the current page,
                            // both big-endian: 00 64 00 0A gives a maximum of 100 and page 10.
                            int pageAllNum = temp[4] * 256 + temp[5];
                            for (byte i = 0; i < CR.dataleng; i++)
                            {
                                DGVD.Data += temp[i].ToString("X").PadLeft(2, '0') + " ";//接收数据与主窗口处的一致附上结尾空格
                            }
                            frmtft7.txtDebug.AppendText(DGVD.Data.ToString());
                            frmtft7.progressBar1.Maximum = temp[2] * 256 + temp[3];
                            // ProgressBar.Value throws when the page lies outside the range just
                            // set; the catch below reports that in a message box.
                            frmtft7.progressBar1.Value = pageAllNum;
                            frmtft7.lbldoPage.Text = pageAllNum.ToString();
                        }
                        else
                        {
                            // Same text and hex split as the module branch, but driven by
                            // frmtft7's own HEX and timestamp boxes.
                            if (!frmtft7.chk_ifHEX.Checked)//非HEX格式强制按ASCII格式解析
                            {
                                ASCIIEncoding TempString = new ASCIIEncoding();
                                string TempString_F = TempString.GetString(temp);
                                DGVD.Data = TempString_F;
                                if (frmtft7.chk_ifShowTime.Checked)
                                    DGVD.OperateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  ";//是否显示时间戳
                                else
                                    DGVD.OperateTime = "";
                                frmtft7.txtDebug.SelectionColor = Color.Lime;
                                frmtft7.txtDebug.AppendText(DGVD.OperateTime + DGVD.Data);//重要指令区定位到末尾，并附加显示
                            }
                            else//16进制数据解析
                            {
                                for (int i = 0; i < CR.dataleng; i++)
                                {
                                    DGVD.Data += temp[i].ToString("X").PadLeft(2, '0') + " ";//接收数据与主窗口处的一致附上结尾空格
                                }
                                if (frmtft7.chk_ifShowTime.Checked)
                                    DGVD.OperateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  ";
                                else
                                    DGVD.OperateTime = "";
                                // In hex mode the line goes through debugshow, which is then
                                // dumped into the debug box of whichever of tft7 or dotled is
                                // active and scrolled to the end.
                                debugshow.Append(DGVD.OperateTime + DGVD.Data + "\r\n");
                                if (System_support_softtype_str == "tft7")
                                {
                                    frmtft7.txtDebug.SelectionColor = Color.Lime;
                                    frmtft7.txtDebug.AppendText(debugshow.ToString());
                                    frmtft7.txtDebug.SelectionStart = frmtft7.txtDebug.Text.Length;
                                    frmtft7.txtDebug.ScrollToCaret();//定位到插入符处
                                }
                                    if (System_support_softtype_str == "dotled")
                                {
                                    frmdotled.txtDebug.SelectionColor = Color.Lime;
                                    frmdotled.txtDebug.AppendText(debugshow.ToString());
                                    frmdotled.txtDebug.SelectionStart = frmdotled.txtDebug.Text.Length;
                                    frmdotled.txtDebug.ScrollToCaret();//定位到插入符处
                                }
                            }
                        }
                    }   
                    if (System_support_softtype_str == "record")
                    {                                     
                        // The record form gets the raw frame and its length for its own display,
                        // before any checksum check.
                        frmrec.Fresh_Only_Record(temp, CR.dataleng);
                    }                    
                    // Emptying debugshow here means each frame's display text is written once; an
                    // exception before this point leaves the text in place for the next frame.
                    debugshow.Clear();
                }
                catch (Exception exc)
                {
                    // The message box is modal, so processing pauses until it is dismissed and
                    // then continues with the run-mode checks below.
                    if (Language_id == 1)
                    {
                        MessageBox.Show(exc.Message, "数据处理出错!");
                    }
                    if (Language_id == 2)
                    {
                        MessageBox.Show(exc.Message, "Data processing error!");
                    }
                }
                // Run mode 2 only inspects acknowledgement replies. The checksum check, register
                // decoding and status-frame handling in the else branch are skipped, and
                // CR.dataleng is not reset on this path.
                if (Run_mode == 2)//烧录下位机数据
                {
                    if (RTU.FunctionCode == 0x36)
                    {
                        if (System_support_softtype_str == "tft7")
                        {
                            // Bytes 4-5 give Receive_FrontBytes for any tft7 reply with function
                            // 0x36, whether or not one of the patterns below matches.
                            Receive_FrontBytes = temp[4] * 256 + temp[5];
                            // An acknowledgement needs exactly 11 bytes, byte 3 equal to 0x05 and
                            // byte 2 equal to 0x04, 0x05, 0x06 or 0x08. Any match sets
                            // Receive_IfOK to 1, and nothing in this method sets it back.
                            if (temp[2] == 0x04 && temp[3] == 0x05 && CR.dataleng == 11)
                            {
                                Receive_IfOK = 1;
                            }
                            if (temp[2] == 0x05 && temp[3] == 0x05 && CR.dataleng == 11)
                            {
                                Receive_IfOK = 1;
                            }
                            if (temp[2] == 0x06 && temp[3] == 0x05 && CR.dataleng == 11)
                            {
                                Receive_FrontBytes = temp[4] * 256 + temp[5];
                                Receive_IfOK = 1;
                            }
                            if (temp[2] == 0x08 && temp[3] == 0x05 && CR.dataleng == 11)
                            {
                                Receive_IfOK = 1;
                            }
                        }
                    }
                }
               
                else//正常数据处理
                {
                    // The CRC covers every byte except the last two, which hold the received check
                    // value.
                    CRC = GetModbusCrc16(temp, CR.dataleng - 2);//返回高低位byte类型数组
                    crcHigh = CRC[1];//高八位
                    crcLow = CRC[0];
                    y = 0;
                    // For module and record frames, Chk_ifAscii chooses between LRC checking with
                    // hex-pair decoding and binary CRC checking.
                    if (System_support_softtype_str == "module" || System_support_softtype_str == "record")
                    {
                        if (frm485.Chk_ifAscii.Checked)//从ascii码转为hex
                        {
                            uint CRC_Temp;
                            // (CR.dataleng - 4) / 2 is passed as the count, e.g. 6 for a 17-byte
                            // frame. The result is rendered as two ASCII characters and compared
                            // with the two bytes before the final two.
                            CRC_Temp = frm485.Asc_LRC(temp, (uint)((CR.dataleng - 4) / 2));//去掉0x3逗2x0d0a
                            crcHigh = frm485.HighByte_To_ASC(CRC_Temp);//高位
                            crcLow = frm485.LowByte_To_ASC(CRC_Temp);//低位
                            if (temp[CR.dataleng - 4] == crcHigh && temp[CR.dataleng - 3] == crcLow)
                                sta = 1;
                            else
                                sta = 0;
                            //ASC 协议数据再处理
                            //1.转16进制
                            //2.字符串重新处理
                            int ASC_Temp = CR.dataleng - 1;
                            // The decoded length is half the frame minus its first byte: a 17-byte
                            // frame becomes 8 bytes, made of byte 0 kept as is plus seven values
                            // from the character pairs at 3-4, 5-6 up to 15-16. Characters 1 and 2
                            // are not decoded.
                            ASC_Temp = ASC_Temp / 2;
                            byte[] ASC_temp = new byte[ASC_Temp];
                            // From here on CR.dataleng holds the decoded length, so the register
                            // count and the other length tests below all see the shorter value.
                            CR.dataleng = ASC_Temp;
                            for (int i = 1; i < ASC_Temp; i++)
                            {
                                int high = 0; int low = 0;
                                // Characters up to 0x39 are treated as digits. Everything else has
                                // 0x37 subtracted, so 'A' (0x41) gives 10 and 'F' gives 15.
                                if (temp[i * 2 + 1] <= 0x39) //Char '9'
                                    high = temp[i * 2 + 1] - (int)'0';
                                else
                                    high = temp[i * 2 + 1] - 0x37;
                                // Both characters of a pair use the same rule: the first gives the
                                // high nibble and the second the low nibble.
                                if (temp[i * 2 + 2] <= 0x39) //Char '9'
                                    low = temp[i * 2 + 2] - (int)'0';
                                else
                                    low = temp[i * 2 + 2] - 0x37;
                                // E.g. the pair '1','A' gives 1 * 16 + 10 = 0x1A.
                                int hex_temp = (high * 16) + low;
                                ASC_temp[i] = (byte)hex_temp;
                            }
                            // The decoded bytes overwrite the start of temp in place; entries from
                            // the decoded length onward still hold the original characters.
                            for (int i = 1; i < CR.dataleng; i++)
                            {
                                temp[i] = ASC_temp[i];
                            }
                        }
                        else
                        {
                            // Binary mode: the frame must end with the CRC high byte followed by
                            // the low byte as returned by GetModbusCrc16, and only an exact match
                            // of both sets sta to 1.
                            if ((temp[CR.dataleng - 2] == crcHigh) && (temp[CR.dataleng - 1] == crcLow))//判断crc寄存器验证值相等>数据校验ok
                                sta = 1;
                            else
                                sta = 0;
                        }
                    }
                    // CAN frames carry no checksum here and always count as valid.
                    if (System_support_softtype_str == "can")
                    {
                        sta = 1;
                    }
                    // For back-type codes 5, 6, 9, N and I, sta is forced to 0 unless the HEX box
                    // is ticked, so replies from those devices enter the function 3 branch only
                    // through ASC.FunCodeL.
                    if ((System_support_typeback_str == "5" || System_support_typeback_str == "6" || System_support_typeback_str == "9" || System_support_typeback_str == "N" || System_support_typeback_str == "I") && !frm485.checkHEX.Checked)//不校验的类型
                        sta = 0;
                    // && binds tighter than ||, so this branch runs for a checked function 3
                    // reply, or whenever ASC.FunCodeL is 51 regardless of sta and function code.
                    if (RTU.FunctionCode == 0x03 && sta == 1 || ASC.FunCodeL == 51)//功能码3正常
                    {
                        if (System_support_softtype_str == "module" || System_support_softtype_str == "record")
                        {
                            // y is the frame minus its three leading and two trailing bytes,
                            // divided by the bytes per value: 4 for sensor types 3, 4 and 5,
                            // otherwise 2. A 9-byte frame of 16-bit values gives (9 - 5) / 2 = 2.
                            if (SensorTypes == 3 || SensorTypes == 4 || SensorTypes == 5)
                                y = (CR.dataleng - 5) / 4;  //3类型占用字符为4
                            else
                                y = (CR.dataleng - 5) / 2;
                            // A negative count is raised to 1, and the count is capped at the
                            // register count requested in RTU.DataLengL.
                            if (y < 0)
                                y = 1;
                            if (y > RTU.DataLengL)
                                y = RTU.DataLengL;
                        }

                        if (System_support_softtype_str == "can")
                        {
                            // CAN frames subtract 3 instead of 5, and only sensor type 3 uses
                            // 4-byte values here.
                            if (SensorTypes == 3)
                                y = (CR.dataleng - 3) / 4;  //3类型占用字符为4
                            else
                                y = (CR.dataleng - 3) / 2;
                            if (y < 0)
                                y = 1;
                            if (y > RTU.DataLengL)
                                y = RTU.DataLengL;
                        }
                        // Start addresses below 89 are decoded as measurement registers; 89 and
                        // above are handled as settings and query registers further down.
                        if (RTU.StartAddrL < 89)//对应数据存储寄存器
                        {
                            for (int i = 0; i < y; i++)
                            {
                                if (SensorTypes == 3) //4浮点
                                {
                                    // Four bytes are read per channel, so the start index steps
                                    // by 4 per channel. The 8 hex digits are parsed as Int32,
                                    // so values from 0x80000000 upward come out negative.
                                    string str1 = Convert.ToString(temp[3 + i * 4], 16).PadLeft(2, '0').ToUpper() +
                                                  Convert.ToString(temp[4 + i * 4], 16).PadLeft(2, '0').ToUpper() +
                                                  Convert.ToString(temp[5 + i * 4], 16).PadLeft(2, '0').ToUpper() +
                                                  Convert.ToString(temp[6 + i * 4], 16).PadLeft(2, '0').ToUpper();
                                    // E.g. bytes 00 00 01 F4 give 500, which is then multiplied by
                                    // the channel's DataX factor. Channels 0 and 1 are always
                                    // scaled; later channels only while i is below SupportSensors.
                                    num = Convert.ToInt32(str1.Substring(0, 2) + str1.Substring(2, 2) + str1.Substring(4, 2) + str1.Substring(6, 2), 16);
                                    if (i < 2)
                                    {
                                        num *= DataX[i]; //位移量测量/旋转机器系数
                                    }
                                    else
                                    {
                                        if (i < SupportSensors)
                                            num *= DataX[i];
                                    }
                                }
                                else if (SensorTypes == 5)
                                {
                                    // Type 5 first takes the same integer route, but the float
                                    // decoded below replaces that result.
                                    string str1 = Convert.ToString(temp[3 + i * 4], 16).PadLeft(2, '0').ToUpper() +
                               Convert.ToString(temp[4 + i * 4], 16).PadLeft(2, '0').ToUpper() +
                               Convert.ToString(temp[5 + i * 4], 16).PadLeft(2, '0').ToUpper() +
                               Convert.ToString(temp[6 + i * 4], 16).PadLeft(2, '0').ToUpper();
                                    num = Convert.ToInt32(str1.Substring(0, 2) + str1.Substring(2, 2) + str1.Substring(4, 2) + str1.Substring(6, 2), 16);
                                    if (i < 2)
                                    {
                                        num *= DataX[i]; //位移量测量/旋转机器系数
                                    }
                                    else
                                    {
                                        if (i < SupportSensors)
                                            num *= DataX[i];
                                    }

                                    // The four bytes are reversed so that, on a little-endian
                                    // host, BitConverter reads the big-endian wire order as an
                                    // IEEE single. Bytes 3F 80 00 00 give 1.0, and no DataX factor
                                    // is applied.
                                    byte[] bytes = {temp[6 + i * 4], temp[5 + i * 4], temp[4 + i * 4], temp[3 + i * 4]};
                                    num = BitConverter.ToSingle(bytes, 0);
                                }
                                else
                                {
                                    string str1 = Convert.ToString(temp[3 + i * 2], 16).PadLeft(2, '0').ToUpper() +
                                                  Convert.ToString(temp[4 + i * 2], 16).PadLeft(2, '0').ToUpper();
                                    // A 16-bit register is unsigned when DataTypeX is 1. Otherwise
                                    // 65535 reads as 0, and values from 32768 up are negative
                                    // (two's complement), so 65534 gives -2 before scaling.
                                    num = Convert.ToInt32(str1.Substring(0, 2) + str1.Substring(2, 2), 16);
                                    // With Channel_button_id 0, each channel's DataTypeX chooses
                                    // unsigned or signed decoding; otherwise each channel below
                                    // SupportSensors is scaled as unsigned.
                                    if (Channel_button_id == 0)
                                    {
                                        if (DataTypeX[i] == 1)
                                        {
                                            num *= DataX[i];
                                        }
                                        else
                                        {
                                            if (num == 65535)
                                                num = 0;
                                            if (num < 32768)
                                                num *= DataX[i];
                                            else
                                                num = (num - 65536) * DataX[i];              
                                        }
                                    }
                                    else
                                    {
                                        if (i < SupportSensors)
                                            num *= DataX[i];
                                    }
                                }
                                // A non-zero Channel_button_id sends the values to the calibration
                                // boxes instead of the display labels.
                                if (Channel_button_id > 0)//测点校正下数值赋值
                                {
                                    // For ActionID 20 every channel writes the same box, so the
                                    // box ends up with the last channel's value; CurrentDoID 1 or
                                    // 2 picks the first or second reference box.
                                    if (ActionID == 20)//按原值整数
                                    {
                                        if (CurrentDoID == 1)
                                            frm485.txt_RefValue1.Text = GetFatmat(num, 1);
                                        if (CurrentDoID == 2)
                                            frm485.txt_RefValue2.Text = GetFatmat(num, 1);
                                    }
                                    // ActionID 21 fills one box per channel, named txt_LowValue or
                                    // txt_HighValue plus the 1-based channel number, so
                                    // groupBox_Mul must contain such a box for every channel read.
                                    if (ActionID == 21)//按原值整数
                                    {
                                        if (CurrentDoID == 1)
                                        {
                                            TextBox temptext = frm485.groupBox_Mul.Controls["txt_LowValue" + (i + 1).ToString()] as TextBox;
                                            temptext.Text = GetFatmat(num, 1);
                                        }
                                        if (CurrentDoID == 2)
                                        {
                                            TextBox temptext = frm485.groupBox_Mul.Controls["txt_HighValue" + (i + 1).ToString()] as TextBox;
                                            temptext.Text = GetFatmat(num, 1);
                                        }
                                    }
                                }
                                else//设置页数值赋值
                                {
                                    if (System_support_softtype_str == "module")
                                    {
                                        // Display labels are looked up by name, lblShowValue1,
                                        // lblShowValue2 and so on, on the active form's
                                        // panel_show, one per decoded channel.
                                        Label labturn = frm485.panel_show.Controls["lblShowValue" + (i + 1).ToString()] as Label;
                                        labturn.Text = GetFatmat(num, DataX[i]);
                                    }
                                    if (System_support_softtype_str == "can")
                                    {
                                        Label labturn = frmcan.panel_show.Controls["lblShowValue" + (i + 1).ToString()] as Label;
                                        labturn.Text = GetFatmat(num, DataX[i]);

                                    }
                                    if (System_support_softtype_str == "record")
                                    {
                                        Label labturn = frmrec.panel_show.Controls["lblShowValue" + (i + 1).ToString()] as Label;
                                        labturn.Text = GetFatmat(num, DataX[i]);
                                    }
                                }
                                // Kept for plotting after the loop; entries at and beyond y stay
                                // 0.
                                value[i] = num;
                            }
                            if (System_support_softtype_str == "module")
                            {
                                if (System_ifshow_cute == 1)
                                {
                                    // Only the first four channel values are plotted, whatever y
                                    // is.
                                    frm485.drawcutedata(value[0], value[1], value[2], value[3]);
                                }
                                // The log line is the current time followed by a comma and the
                                // label text of each of the first System_sensor_num channels, so
                                // it records the formatted label text rather than the raw numbers.
                                string LogData = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//当前时间字符串
                                for (int i = 0; i < System_sensor_num; i++)
                                {
                                    Label labturn = frm485.panel_show.Controls["lblShowValue" + (i + 1).ToString()] as Label;//setid区域传感器通道值文本框
                                    LogData += "," + labturn.Text; //接收日志信息追加文本值
                                }
                                if (Check_ifsave_rec.Checked)
                                {
                                    WriteRec(LogData);//保存记录，需要手动开始和暂停记录
                                }
                            }
                            if (System_support_softtype_str == "can")
                            {
                                frmcan.drawcutedata(value[0], value[1], value[2], value[3]);
                            }  
                            if (System_support_softtype_str == "record")
                            {
                                frmrec.drawcutedata(value[0], value[1], value[2], value[3]);
                            }
                        }
                        // Settings and query replies: RTU.DataLengL 1 means a single register
                        // answered for CurrentTagIndex, any other value a multi-register read.
                        if (RTU.StartAddrL >= 89)//对应查询有关功能
                        {
                            if (RTU.DataLengL == 1)//对应单个数据区功能
                            {
                                if (System_support_softtype_str == "module")
                                {
                                    // Tag indexes up to 44 map to txt_setData boxes; tag 44 lives
                                    // in group_net and the others in pl_SendBatch. Higher indexes
                                    // are ignored in this branch.
                                    if (CurrentTagIndex <= 44)
                                    {
                                        if (CurrentTagIndex == 44)
                                        {
                                            TextBox labturn = frm485.group_net.Controls["txt_setData" + CurrentTagIndex.ToString()] as TextBox;
                                            Label lab_Name = frm485.group_net.Controls["lllab" + CurrentTagIndex.ToString()] as Label;//当前传感器设置名称
                                            // The single register is the big-endian word in bytes
                                            // 3 and 4.
                                            UInt16 temp_GroupData = Convert.ToUInt16((temp[3] << 8) + temp[4]);
                                            string temp_mame = lab_Name.Text;
                                            // Only a setting whose label text contains 校正 is shown
                                            // as signed here.
                                            bool ifhas = temp_mame.Contains("校正");
                                            if (ifhas)
                                            {
                                                // Values above 32768 are shown as minus (65536 -
                                                // value), so 65526 shows as -10; 32768 itself stays
                                                // positive.
                                                if (temp_GroupData > 32768)
                                                {
                                                    int temp_int = 65536 - temp_GroupData;
                                                    labturn.Text = "-" + temp_int.ToString();
                                                }
                                                else
                                                    labturn.Text = temp_GroupData.ToString();
                                            }
                                            else
                                                labturn.Text = temp_GroupData.ToString();
                                        }
                                        else
                                        {
                                            TextBox labturn = frm485.pl_SendBatch.Controls["txt_setData" + CurrentTagIndex.ToString()] as TextBox;
                                            Label lab_Name = frm485.pl_SendBatch.Controls["lllab" + CurrentTagIndex.ToString()] as Label;//当前传感器设置名称
                                            UInt16 temp_GroupData = Convert.ToUInt16((temp[3] << 8) + temp[4]);
                                            string temp_mame = lab_Name.Text;
                                            // For pl_SendBatch settings, a label containing 低值
                                            // also counts as signed.
                                            bool ifhas = temp_mame.Contains("校正") || temp_mame.Contains("低值");

                                            if (ifhas)
                                            {
                                                if (temp_GroupData > 32768)
                                                {
                                                    int temp_int;
                                                    // 65535 is mapped to 0 before the minus sign is
                                                    // added.
                                                    if (temp_GroupData == 65535)
                                                        temp_int = 0;//65535最大放到0;
                                                    else
                                                        temp_int = 65536 - temp_GroupData;
                                                    labturn.Text = "-" + temp_int.ToString();

                                                }
                                                else
                                                    labturn.Text = temp_GroupData.ToString();
                                            }
                                            else
                                                labturn.Text = temp_GroupData.ToString();
                                        }
                                    }
                                }
                                if (System_support_softtype_str == "can")
                                {
                                    if (CurrentTagIndex <= 44)
                                    {

                                        // CAN looks up tag 44 in pl_SendBatch too, and only 校正
                                        // labels are treated as signed.
                                        if (CurrentTagIndex == 44)
                                        {
                                            TextBox labturn = frmcan.pl_SendBatch.Controls["txt_setData" + CurrentTagIndex.ToString()] as TextBox;
                                            Label lab_Name = frmcan.pl_SendBatch.Controls["lllab" + CurrentTagIndex.ToString()] as Label;//当前传感器设置名称
                                            UInt16 temp_GroupData = Convert.ToUInt16((temp[3] << 8) + temp[4]);
                                            string temp_mame = lab_Name.Text;
                                            bool ifhas = temp_mame.Contains("校正");
                                            if (ifhas)
                                            {
                                                if (temp_GroupData > 32768)
                                                {
                                                    int temp_int = 65536 - temp_GroupData;
                                                    labturn.Text = "-" + temp_int.ToString();
                                                }
                                                else
                                                    labturn.Text = temp_GroupData.ToString();
                                            }
                                            else
                                                labturn.Text = temp_GroupData.ToString();
                                        }
                                        else
                                        {
                                            TextBox labturn = frmcan.pl_SendBatch.Controls["txt_setData" + CurrentTagIndex.ToString()] as TextBox;
                                            Label lab_Name = frmcan.pl_SendBatch.Controls["lllab" + CurrentTagIndex.ToString()] as Label;//当前传感器设置名称
                                            UInt16 temp_GroupData = Convert.ToUInt16((temp[3] << 8) + temp[4]);
                                            string temp_mame = lab_Name.Text;
                                            bool ifhas = temp_mame.Contains("校正");
                                            if (ifhas)
                                            {
                                                if (temp_GroupData > 32768)
                                                {
                                                    int temp_int = 65536 - temp_GroupData;
                                                    labturn.Text = "-" + temp_int.ToString();
                                                }
                                                else
                                                    labturn.Text = temp_GroupData.ToString();
                                            }
                                            else
                                                labturn.Text = temp_GroupData.ToString();
                                        }
                                    }
                                }
                                if (System_support_softtype_str == "record")
                                {
                                    // Record tags must be 1 to 44.
                                    if (CurrentTagIndex <= 44 && CurrentTagIndex > 0)
                                    {
                                        TextBox labturn = frmrec.pl_SendBatch.Controls["txt_setData" + CurrentTagIndex.ToString()] as TextBox;
                                        UInt16 temp_GroupData;
                                        // The register sits at bytes 3-4 for function 3 and one
                                        // byte later otherwise; inside this branch that means a
                                        // reply accepted through ASC.FunCodeL 51.
                                        if (RTU.FunctionCode == 3)
                                            temp_GroupData = Convert.ToUInt16((temp[3] << 8) + temp[4]);
                                        else
                                            temp_GroupData = Convert.ToUInt16((temp[4] << 8) + temp[5]);
                                        labturn.Text = temp_GroupData.ToString();
                                    }
                                }
                            }
                            else//多个数据区功能
                            {
                                // A pending ActionID selects a special multi-register decode; with
                                // ActionID 0 the reply is spread over consecutive settings boxes
                                // instead.
                                if (ActionID > 0) //测点A,Z重发命令
                                {
                                    if (ActionID == 22)//测点1
                                    {
                                        // The four point bytes become eight lower-case hex digits,
                                        // because Convert.ToString with base 16 emits lower case.
                                        string TempPoint = Convert.ToString(temp[3], 16).PadLeft(2, '0') +
                                                           Convert.ToString(temp[4], 16).PadLeft(2, '0') +
                                                           Convert.ToString(temp[5], 16).PadLeft(2, '0') +
                                                           Convert.ToString(temp[6], 16).PadLeft(2, '0');
                                        // Nothing is written while CurrentTagIndex is 0.
                                        if (CurrentTagIndex > 0)
                                        {
                                            //字符串转16进制
                                            frm485.UpdataPointInfo(CurrentTagIndex, temp[3],
                                                temp[4], temp[5], temp[6]);
                                            TextBox HexData = frm485.tabPagePoint.Controls["textP" + CurrentTagIndex.ToString()] as TextBox;
                                            HexData.Text = TempPoint;
                                        }
                                    }
                                    if (ActionID == 23)//测点16
                                    {
                                        // Sixteen points of four bytes each start at byte 3, so
                                        // the reply must hold at least 67 bytes. UpdataPointInfo
                                        // gets the 0-based index while the text boxes are numbered
                                        // from 1.
                                        for (int i = 0; i < 16; i++) //单独对16进行赋值
                                        {
                                            string TempPoint1 = Convert.ToString(temp[3 + i * 4], 16).PadLeft(2, '0') +
                                                                Convert.ToString(temp[3 + i * 4 + 1], 16).PadLeft(2, '0') +
                                                                Convert.ToString(temp[3 + i * 4 + 2], 16).PadLeft(2, '0') +
                                                                Convert.ToString(temp[3 + i * 4 + 3], 16).PadLeft(2, '0');
                                            frm485.UpdataPointInfo(i, temp[3 + i * 4],
                                                temp[3 + i * 4 + 1],
                                                temp[3 + i * 4 + 2], temp[3 + i * 4 + 3]);
                                            TextBox HexData = frm485.tabPagePoint.Controls["textP" + (i + 1).ToString()] as TextBox;
                                            HexData.Text = TempPoint1;
                                        }
                                    }
                                    // Each registration field is a big-endian word at byte 3 + 2k.
                                    // Each length test guards only its own field, so a short reply
                                    // fills just the leading fields. The tests use the frame
                                    // length after any ASCII decoding.
                                    if (ActionID == 10 && RTU.StartAddrL == 97) //读取传感器注册信息
                                    {
                                        // codetype stays 0 when the reply is too short to carry
                                        // it, which keeps the product-type update below from
                                        // running.
                                        UInt16 codetype = 0;
                                        int offset = 0;
                                        if (CR.dataleng > 4)
                                        {

                                            // The version is the big-endian word at bytes 3-4,
                                            // stored as decimal text.
                                            System_support_ver_str =
                                                Convert.ToUInt16((temp[3 + offset] << 8) + temp[4 + offset])
                                                    .ToString();
                                        }

                                        if (CR.dataleng > 6)
                                        {
                                            codetype_f = Convert.ToUInt16((temp[5 + offset] << 8) + temp[6 + offset]);
                                            // A back type outside 1 to 20 falls back to 1.
                                            if (codetype_f == 0 || codetype_f > 20)
                                                codetype_f = 1;

                                            System_support_typeback_str = codetype_f.ToString();
                                        }

                                        if (CR.dataleng > 8)
                                        {
                                            codetype_b = Convert.ToUInt16((temp[7 + offset] << 8) + temp[8 + offset]);
                                            // A front type outside 1 to 50 falls back to 1.
                                            if (codetype_b == 0 || codetype_b > 50)
                                                codetype_b = 1;

                                            System_support_typefront_str = codetype_b.ToString();
                                        }

                                        if (CR.dataleng > 10)
                                        {
                                            codetype = Convert.ToUInt16((temp[9 + offset] << 8) + temp[10 + offset]);
                                            // A product code outside 100 to 50000 is replaced by
                                            // 1810.
                                            if (codetype < 100 || codetype > 50000)
                                                codetype = 1810;

                                            System_support_typecode_str = codetype.ToString();
                                            System_support_type_str = System_support_typecode_str;
                                            // The product type text is the front prefix, the
                                            // numeric code and the back suffix, each looked up
                                            // from the codes just stored. It is also written into
                                            // ComboBox_type.
                                            CurrentProductType =
                                                GetTypeFront(System_support_typefront_str) + System_support_type_str +
                                                GetSonType(System_support_typeback_str);
                                            
                                            ComboBox_type.Text = CurrentProductType;
                                        }

                                        if (CR.dataleng > 12)
                                        {
                                            if (System_sensor_num < 1 || System_sensor_num > ShowPointTotal)
                                                System_sensor_num = 2;

                                            // The channel count is stored as sent; it is only
                                            // range-checked later, before it becomes
                                            // RTU.DataLengL.
                                            System_sensor_num =
                                                Convert.ToUInt16((temp[11 + offset] << 8) + temp[12 + offset]);
                                            System_sensor_num_str = System_sensor_num.ToString();
                                        }

                                        if (CR.dataleng > 14)
                                        {
                                            // System_sensor_address_str keeps the raw value, while
                                            // the numeric address is forced to 1 when it lies
                                            // outside 1 to 255.
                                            System_sensor_address =
                                                Convert.ToUInt16((temp[13 + offset] << 8) + temp[14 + offset]);
                                            System_sensor_address_str = System_sensor_address.ToString();
                                            if (System_sensor_address > 0xff || System_sensor_address < 1)
                                                System_sensor_address = 0x1;
                                        }

                                        if (CR.dataleng > 16)
                                        {
                                            // The baud-rate word is stored without any range
                                            // check.
                                            System_sensor_baudrate =
                                                Convert.ToUInt16((temp[15 + offset] << 8) + temp[16 + offset]);
                                        }

                                        if (CR.dataleng > 18)
                                        {
                                            System_sensor_commmode =
                                                Convert.ToUInt16((temp[17 + offset] << 8) + temp[18 + offset]);
                                            // Mode values above 2 become 0.
                                            if (System_sensor_commmode > 2)
                                                System_sensor_commmode = 0;
                                        }

                                        if (CR.dataleng > 20)
                                        {
                                            System_sensor_commtype =
                                                Convert.ToUInt16((temp[19 + offset] << 8) + temp[20 + offset]);
                                        }

                                        if (CR.dataleng > 22)
                                        {
                                            if (System_sensor_commtype > 20)
                                                System_sensor_commmode = 0;
                                            System_sensor_uploadtime =
                                                Convert.ToUInt16((temp[21 + offset] << 8) + temp[22 + offset]);
                                        }

                                        // ActionID is cleared before the type check, so the next
                                        // reply is decoded as a normal register read.
                                        ActionID = 0;//跳出该参数判断继续寄存器读取
                                        // Product codes from 1000 to 29999 select the type and
                                        // refresh the settings panel. A parsed 35000 passes the
                                        // earlier range check but skips this block, while the
                                        // fallback 1810 enters it.
                                        if (codetype < 30000 && codetype > 999)//解析通讯类型对应产品类型
                                        {
                                            SelectType(CurrentProductType);
                                            SetSensorState();
                                            if (System_support_softtype_str == "can")
                                            {
                                                // The ten registration values go to txt_setData1 to
                                                // txt_setData10 in reply order, with the address as
                                                // two hex digits.
                                                frmcan.pl_SendBatch.Controls["txt_setData1"].Text = System_support_ver_str;//显示查询到的传感器版本
                                                frmcan.pl_SendBatch.Controls["txt_setData2"].Text = codetype_f.ToString();
                                                frmcan.pl_SendBatch.Controls["txt_setData3"].Text = codetype_b.ToString();
                                                frmcan.pl_SendBatch.Controls["txt_setData4"].Text = System_support_typecode_str;//显示查询到的传感器类型
                                                frmcan.pl_SendBatch.Controls["txt_setData5"].Text = System_sensor_num_str;//显示查询到的传感器通道数
                                                frmcan.pl_SendBatch.Controls["txt_setData6"].Text = System_sensor_address.ToString("X").PadLeft(2, '0');//显示查询到的传感器地址
                                                frmcan.pl_SendBatch.Controls["txt_setData7"].Text = System_sensor_baudrate.ToString();//显示查询到的传感器波特率
                                                frmcan.pl_SendBatch.Controls["txt_setData8"].Text = System_sensor_commmode.ToString();//显示查询到的传感器模式
                                                frmcan.pl_SendBatch.Controls["txt_setData9"].Text = System_sensor_commtype.ToString();
                                                frmcan.pl_SendBatch.Controls["txt_setData10"].Text = System_sensor_uploadtime.ToString();
                                            }
                                            if (System_support_softtype_str == "record")
                                            {
                                                frmrec.txt_setData1.Text = System_support_ver_str;//显示查询到的传感器版本
                                                frmrec.txt_setData2.Text = codetype_f.ToString();
                                                frmrec.txt_setData3.Text = codetype_b.ToString();
                                                frmrec.txt_setData4.Text = System_support_typecode_str;//显示查询到的传感器类型
                                                frmrec.txt_setData5.Text = System_sensor_num_str;//显示查询到的传感器通道数
                                                frmrec.txt_setData6.Text = System_sensor_address.ToString("X").PadLeft(2, '0');//显示查询到的传感器地址
                                                frmrec.txt_setData7.Text = System_sensor_baudrate.ToString();//显示查询到的传感器波特率
                                                frmrec.txt_setData8.Text = System_sensor_commmode.ToString();//显示查询到的传感器模式
                                                frmrec.txt_setData9.Text = System_sensor_commtype.ToString();
                                                frmrec.txt_setData10.Text = System_sensor_uploadtime.ToString();
                                            }
                                            if (System_support_softtype_str == "module")
                                            {
                                                frm485.com_modbus_add.Text = System_sensor_address.ToString("X").PadLeft(2, '0');
                                                frm485.txt_setData1.Text = System_support_ver_str;//显示查询到的传感器版本
                                                frm485.txt_setData2.Text = codetype_f.ToString();
                                                // The module panel shows the stored front-type text
                                                // in box 3, where the CAN and record panels show
                                                // codetype_b.
                                                frm485.txt_setData3.Text = System_support_typefront_str;
                                                frm485.txt_setData4.Text = System_support_typecode_str;//显示查询到的传感器类型
                                                frm485.txt_setData5.Text = System_sensor_num_str;//显示查询到的传感器通道数
                                                frm485.txt_setData6.Text = System_sensor_address.ToString("X").PadLeft(2, '0');//显示查询到的传感器modbus地址
                                                frm485.txt_setData7.Text = System_sensor_baudrate.ToString();//显示查询到的传感器波特率
                                                frm485.txt_setData8.Text = System_sensor_commmode.ToString();//显示查询到的传感器模式
                                                frm485.txt_setData9.Text = System_sensor_commtype.ToString();
                                                frm485.txt_setData10.Text = System_sensor_uploadtime.ToString();
                                            }
                                            // The next polling request is aimed at the reported
                                            // address, starting at register 0, with the channel
                                            // count as the register count.
                                            RTU.SendID = System.Convert.ToByte(System_sensor_address);
                                            RTU.StartAddrH = 0x00;//modbus起始地址拆分为高低位
                                            RTU.StartAddrL = 0x00;
                                            RTU.DataLengH = 0x00;
                                            // The count is forced into 1 to 255, because
                                            // Convert.ToByte throws OverflowException for larger
                                            // values.
                                            if (System_sensor_num > 255 || System_sensor_num < 1)
                                                System_sensor_num = 1;
                                            RTU.DataLengL = System.Convert.ToByte(System_sensor_num);
                                        }
                                    }
                                    if (ActionID == 12 && RTU.StartAddrL == FrmRecords.Rec_set_Reg)//记录条数
                                    {
                                        if (System_support_softtype_str == "record")
                                        {
                                            int offset = 0;
                                            int recordNum = 0;
                                            int recordPages = 0;
                                            // The record count is accepted only from a 9-byte
                                            // reply. It is a 24-bit big-endian value in bytes 4 to
                                            // 6, byte 3 is not used, and a zero count leaves
                                            // recordNum at 0.
                                            if (CR.dataleng == 9)
                                            {
                                                int readNum = Convert.ToInt32((temp[4 + offset] << 16) + (temp[5 + offset] << 8) + temp[6 + offset]);
                                                if (readNum > 0)
                                                    recordNum = readNum;
                                                frmrec.txt_rec_number.Text = recordNum.ToString();
                                                MaxRecordNum = recordNum;
                                                // Bytes per record grow with the channel count: 16
                                                // for up to 2 channels, 32 up to 10, 64 up to 26,
                                                // 128 up to 58 and 256 up to 122.
                                                int recordBytes = 16;//每条记录占用字节数
                                                if (System_sensor_num > 2 && System_sensor_num <= 10)
                                                    recordBytes = 32;
                                                if (System_sensor_num > 10 && System_sensor_num <= 26)
                                                    recordBytes = 64;
                                                if (System_sensor_num > 26 && System_sensor_num <= 58)
                                                    recordBytes = 128;
                                                if (System_sensor_num > 58 && System_sensor_num <= 122)
                                                    recordBytes = 256;
                                                recordNum *= recordBytes;
                                                // Pages are total bytes divided by 2048, plus one.
                                                // 1000 records of 32 bytes make 32000 bytes, 32000 /
                                                // 2048 = 15, so 16 pages; an exact 2048 bytes still
                                                // gives 2.
                                                recordPages = recordNum / 2048 + 1;
                                                frmrec.txt_recPages.Text = recordPages.ToString();
                                            }
                                        }
                                    }
                                    if (ActionID == 11 && RTU.StartAddrL == FrmRecords.RecYearReg)//记录时间
                                    {
                                        // The record time block must be exactly 23 bytes: nine
                                        // big-endian words at bytes 3 to 20, shown in
                                        // txt_setData35 to txt_setData43.
                                        if (CR.dataleng == 23)
                                        {
                                            frmrec.txt_setData35.Text = Convert.ToUInt16((temp[3] << 8) + temp[4]).ToString();
                                            frmrec.txt_setData36.Text = Convert.ToUInt16((temp[5] << 8) + temp[6]).ToString();
                                            frmrec.txt_setData37.Text = Convert.ToUInt16((temp[7] << 8) + temp[8]).ToString();
                                            frmrec.txt_setData38.Text = Convert.ToUInt16((temp[9] << 8) + temp[10]).ToString();
                                            frmrec.txt_setData39.Text = Convert.ToUInt16((temp[11] << 8) + temp[12]).ToString();
                                            frmrec.txt_setData40.Text = Convert.ToUInt16((temp[13] << 8) + temp[14]).ToString();
                                            frmrec.txt_setData41.Text = Convert.ToUInt16((temp[15] << 8) + temp[16]).ToString();
                                            frmrec.txt_setData42.Text = Convert.ToUInt16((temp[17] << 8) + temp[18]).ToString();
                                            frmrec.txt_setData43.Text = Convert.ToUInt16((temp[19] << 8) + temp[20]).ToString();
                                        }
                                    }
                                    if (ActionID == 11 && RTU.StartAddrL == Net_set_Reg)//网络参数
                                    {
                                        int offset = 0;
                                        // Network parameters need exactly 153 bytes; the word at
                                        // bytes 3-4 goes to txt_setData44.
                                        if (CR.dataleng == 153)
                                        {
                                            UInt16 netValue = Convert.ToUInt16((temp[3 + offset] << 8) + temp[4 + offset]);
                                            if (System_support_softtype_str == "record")
                                            {
                                                frmrec.txt_setData44.Text = netValue.ToString();
                                            }
                                            if (System_support_softtype_str == "module")
                                            {
                                                frm485.txt_setData44.Text = netValue.ToString();
                                            }
                                            ASCIIEncoding NetString = new ASCIIEncoding();
                                            byte[] NetBytes = new byte[64];
                                            //仅保留可显示字符
                                            for (int i = 0; i < 32; i++)
                                            {
                                                // Each text field keeps bytes from 31 to 126 and
                                                // turns any other byte into 0, which still comes out
                                                // as a NUL character in the decoded string.
                                                NetBytes[i] = (temp[7 + i] > 30 && temp[7 + i] < 127) ? temp[7 + i] : (byte)0;
                                            }
                                            if (System_support_softtype_str == "record")
                                            {
                                                frmrec.txt_setData45.Text = NetString.GetString(NetBytes);
                                            }
                                            if (System_support_softtype_str == "module")
                                            {
                                                frm485.txt_setData45.Text = NetString.GetString(NetBytes);
                                            }
                                            // Fields sit at fixed offsets: 32 bytes each at 7, 39
                                            // and 71, then 16 bytes each at 103, 119 and 135.
                                            for (int i = 0; i < 32; i++)
                                            {
                                                NetBytes[i] = (temp[39 + i] > 30 && temp[39 + i] < 127) ? temp[39 + i] : (byte)0;
                                            }
                                            if (System_support_softtype_str == "record")
                                            {
                                                frmrec.txt_setData46.Text = NetString.GetString(NetBytes);
                                            }
                                            if (System_support_softtype_str == "module")
                                            {
                                                frm485.txt_setData46.Text = NetString.GetString(NetBytes);
                                            }
                                            for (int i = 0; i < 32; i++)
                                            {
                                                NetBytes[i] = (temp[71 + i] > 30 && temp[71 + i] < 127) ? temp[71 + i] : (byte)0;
                                            }
                                            if (System_support_softtype_str == "record")
                                            {
                                                frmrec.txt_setData47.Text = NetString.GetString(NetBytes);
                                            }
                                            if (System_support_softtype_str == "module")
                                            {
                                                frm485.txt_setData47.Text = NetString.GetString(NetBytes);
                                            }
                                            for (int i = 0; i < 16; i++)
                                            {
                                                NetBytes[i] = (temp[103 + i] > 30 && temp[103 + i] < 127) ? temp[103 + i] : (byte)0;
                                            }
                                            if (System_support_softtype_str == "record")
                                            {
                                                frmrec.txt_setData48.Text = NetString.GetString(NetBytes);
                                            }
                                            if (System_support_softtype_str == "module")
                                            {
                                                frm485.txt_setData48.Text = NetString.GetString(NetBytes);
                                            }
                                            for (int i = 0; i < 16; i++)
                                            {
                                                NetBytes[i] = (temp[119 + i] > 30 && temp[119 + i] < 127) ? temp[119 + i] : (byte)0;
                                            }
                                            if (System_support_softtype_str == "record")
                                            {
                                                frmrec.txt_setData49.Text = NetString.GetString(NetBytes);
                                            }
                                            if (System_support_softtype_str == "module")
                                            {
                                                frm485.txt_setData49.Text = NetString.GetString(NetBytes);
                                            }
                                            for (int i = 0; i < 16; i++)
                                            {
                                                NetBytes[i] = (temp[135 + i] > 30 && temp[135 + i] < 127) ? temp[135 + i] : (byte)0;
                                            }
                                            if (System_support_softtype_str == "record")
                                            {
                                                frmrec.txt_setData50.Text = NetString.GetString(NetBytes);
                                            }
                                            if (System_support_softtype_str == "module")
                                            {
                                                frm485.txt_setData50.Text = NetString.GetString(NetBytes);
                                            }
                                        }
                                    }
                                }
                                else//批量读取设置页参数
                                {
                                    // Batch reads put register i into txt_setData(CurrentTagIndex
                                    // + i) for module and CAN, taken from bytes 3 + 2i and 4 + 2i.
                                    // Tags 45 to 49 are instead text fields built from the
                                    // printable bytes.
                                    ASCIIEncoding BatchString = new ASCIIEncoding();
                                    // Two bytes per register are collected for the text fields.
                                    byte[] BatchBytes = new byte[y * 2];
                                    for (int i = 0; i < y; i++)
                                    {
                                        if (System_support_softtype_str == "module")
                                        {
                                            // A register is written as a number only while its box
                                            // number stays below 45.
                                            if (CurrentTagIndex + i < 45)
                                            {
                                                TextBox labturn = frm485.pl_SendBatch.Controls["txt_setData" + (CurrentTagIndex + i).ToString()] as TextBox;
                                                UInt16 temp_GroupData = Convert.ToUInt16((temp[3 + i * 2] << 8) + temp[4 + i * 2]);
                                                labturn.Text = temp_GroupData.ToString();
                                            }
                                            if (CurrentTagIndex > 44 && CurrentTagIndex < 50)
                                            {
                                                BatchBytes[i * 2] = (temp[3 + i * 2] > 30 && temp[3 + i * 2] < 127) ? temp[3 + i * 2] : (byte)0;
                                                BatchBytes[i * 2 + 1] = (temp[4 + i * 2] > 30 && temp[4 + i * 2] < 127) ? temp[4 + i * 2] : (byte)0;
                                            }
                                        }
                                        if (System_support_softtype_str == "can")
                                        {
                                            if (CurrentTagIndex + i < 45)
                                            {
                                                TextBox labturn = frmcan.pl_SendBatch.Controls["txt_setData" + (CurrentTagIndex + i).ToString()] as TextBox;
                                                UInt16 temp_GroupData = Convert.ToUInt16((temp[3 + i * 2] << 8) + temp[4 + i * 2]);
                                                labturn.Text = temp_GroupData.ToString();
                                                // Reading register 103 with no pending ActionID also
                                                // sets the CAN base-rate list: values 2 to 15 select
                                                // index value - 1, so 5 selects index 4.
                                                if (ActionID == 0 && RTU.StartAddrL == 103)//基础波特率
                                                {
                                                    if (temp_GroupData > 1 && temp_GroupData < 16)
                                                        frmcan.cob_base_rate.SelectedIndex = temp_GroupData - 1;
                                                }
                                            }
                                            if (CurrentTagIndex > 44 && CurrentTagIndex < 50)
                                            {
                                                BatchBytes[i * 2] = (temp[3 + i * 2] > 30 && temp[3 + i * 2] < 127) ? temp[3 + i * 2] : (byte)0;
                                                BatchBytes[i * 2 + 1] = (temp[4 + i * 2] > 30 && temp[4 + i * 2] < 127) ? temp[4 + i * 2] : (byte)0;
                                            }
                                        }
                                        // Record replies are read one byte later, from 4 + 2i.
                                        // Here the below-45 test is made on CurrentTagIndex alone,
                                        // not on CurrentTagIndex + i.
                                        if (System_support_softtype_str == "record")
                                        {
                                            if (CurrentTagIndex < 45)
                                            {
                                                UInt16 temp_GroupData = Convert.ToUInt16((temp[4 + i * 2] << 8) + temp[5 + i * 2]);
                                                TextBox labturn = frmrec.pl_SendBatch.Controls["txt_setData" + (CurrentTagIndex + i).ToString()] as TextBox;
                                                labturn.Text = temp_GroupData.ToString();
                                            }
                                            if (CurrentTagIndex > 44 && CurrentTagIndex < 50)
                                            {
                                                BatchBytes[i * 2] = (temp[3 + i * 2] > 30 && temp[3 + i * 2] < 127) ? temp[3 + i * 2] : (byte)0;
                                                BatchBytes[i * 2 + 1] = (temp[4 + i * 2] > 30 && temp[4 + i * 2] < 127) ? temp[4 + i * 2] : (byte)0;
                                            }
                                        }
                                    }
                                    // Text settings go to the single box named by CurrentTagIndex;
                                    // CAN has no text target here.
                                    if (CurrentTagIndex > 44 && CurrentTagIndex < 50)
                                    {
                                        if (System_support_softtype_str == "module")
                                        {
                                            TextBox labturn = frm485.group_net.Controls["txt_setData" + CurrentTagIndex.ToString()] as TextBox;
                                            labturn.Text = BatchString.GetString(BatchBytes);
                                        }
                                        if (System_support_softtype_str == "record")
                                        {
                                            TextBox labturn = frmrec.pl_SendBatch.Controls["txt_setData" + CurrentTagIndex.ToString()] as TextBox;
                                            labturn.Text = BatchString.GetString(BatchBytes);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // CAN find reply: the first byte is taken as the sensor address and forced to
                    // 1 when outside 1 to 249, then copied to Can_FrameID before frmcan.FinishFind
                    // runs.
                    if (RTU.FunctionCode == 0x24)//查找CAN传感器
                    {
                        if (System_support_softtype_str == "can")
                        {
                            System_sensor_address = Convert.ToUInt16(temp[0]);
                            System_sensor_address_str = System_sensor_address.ToString();
                            if (System_sensor_address > 249 || System_sensor_address < 1)
                                System_sensor_address = 0x1;
                            Can_FrameID = System_sensor_address;
                            frmcan.FinishFind();
                        }
                    }
                   
                    // Scan reply, checked for every soft type, when the first byte is below 250,
                    // byte 1 is 0x25 and byte 2 is 0x00. It fixes the back type to 4 and the front
                    // type to 1, and takes the address from byte 3, the baud rate from byte 4 and
                    // the product code from bytes 6-7.
                    if (temp[1] == 0x25 && temp[2] == 0x00 && temp[0] < 250)//扫描共用功能码
                    {
                        UInt16 codetype = 0;
                        codetype_f = 4;
                        System_support_typeback_str = codetype_f.ToString();
                        codetype_b = 1;
                        System_support_typefront_str = codetype_b.ToString();
                        // Can_FrameID gets byte 3 directly, and the numeric address is then forced
                        // to 1 when byte 3 is 0.
                        System_sensor_address = temp[3];
                        Can_FrameID = temp[3];
                        System_sensor_address_str = System_sensor_address.ToString();
                        if (System_sensor_address > 0xff || System_sensor_address < 1)
                            System_sensor_address = 0x1;

                        codetype = Convert.ToUInt16((temp[6] << 8) + temp[7]);
                       
                        // The product code fallback and the 1000 to 29999 gate are the same as for
                        // the registration reply.
                        if (codetype < 100 || codetype > 50000)
                            codetype = 1810;
                        System_support_typecode_str = codetype.ToString();
                        System_support_type_str = System_support_typecode_str;
                        CurrentProductType = GetTypeFront(System_support_typefront_str) + System_support_type_str + GetSonType(System_support_typeback_str);

                        ComboBox_type.Text = CurrentProductType;

                        System_sensor_baudrate = temp[4];

                        // ActionID is cleared here too, so the next reply is decoded as a normal
                        // read.
                        ActionID = 0;

                        if (codetype < 30000 && codetype > 999)//解析通讯类型对应产品类型
                        {
                            SelectType(CurrentProductType);
                            SetSensorState();
                        }
                    }

                    // The frame is marked consumed before the status-frame check, which relies on
                    // CR.MinLen rather than the length.
                    CR.dataleng = 0;
                    OvalShape1.BackColor = Color.Lime;
                    // A status frame starts AA 55 and has 0x88 at index CR.MinLen - 1, which the
                    // outer length check keeps inside temp. Only this branch advances CR.pRead, by
                    // CR.MinLen.
                    if (temp[0] == 0xAA && temp[1] == 0x55 && temp[CR.MinLen - 1] == 0x88)//功能码可能重复
                    {
                        switch (temp[2])
                        {
                            case 0x01:  //中断1
                                // Type 1: single status bytes at 3 to 9 and at 25 to 26, a 24-bit
                                // baud rate at 10 to 12 and three 32-bit big-endian counters at 13
                                // to 24.
                                SM.FilterEnabledSum = temp[3];
                                SM.ErrorWarningFlag = temp[4];
                                SM.ErrorPassiveFlag = temp[5];
                                SM.OffLineFlag = temp[6];
                                SM.LastErrorCode = temp[7];
                                SM.TransferErrorSum = temp[8];
                                SM.RecvErrorSum = temp[9];
                                // E.g. bytes 00 7A 12 give 0x7A12 = 31250.
                                SM.Baudrate = (UInt32)(temp[10] << 16) + (UInt32)(temp[11] << 8) + temp[12];
                                SM.TransferOrderSum = (UInt32)(temp[13] << 24) + (UInt32)(temp[14] << 16) + (UInt32)(temp[15] << 8) + temp[16];
                                SM.TransferSucessedSum = (UInt32)(temp[17] << 24) + (UInt32)(temp[18] << 16) + (UInt32)(temp[19] << 8) + temp[20];
                                SM.TransferFailedSum = (UInt32)(temp[21] << 24) + (UInt32)(temp[22] << 16) + (UInt32)(temp[23] << 8) + temp[24];
                                SM.WorkMode = temp[25];
                                SM.AutoRetransferEnable = temp[26];
                                break;
                            case 0x02:  //中断2
                                // Type 2 carries only the received-success counter, a 32-bit
                                // big-endian value at bytes 3 to 6.
                                SM.RecvSucessedSum = (UInt32)(temp[3] << 24) + (UInt32)(temp[4] << 16) + (UInt32)(temp[5] << 8) + temp[6];
                                break;
                            case 0x03:  //中断3
                                // Type 3 holds four 32-bit big-endian words at bytes 3 to 18.
                                UInt32 Word0 = (UInt32)(temp[3] << 24) + (UInt32)(temp[4] << 16) + (UInt32)(temp[5] << 8) + temp[6];
                                UInt32 Word1 = (UInt32)(temp[7] << 24) + (UInt32)(temp[8] << 16) + (UInt32)(temp[9] << 8) + temp[10];
                                UInt32 Word2 = (UInt32)(temp[11] << 24) + (UInt32)(temp[12] << 16) + (UInt32)(temp[13] << 8) + temp[14];
                                UInt32 Word3 = (UInt32)(temp[15] << 24) + (UInt32)(temp[16] << 16) + (UInt32)(temp[17] << 8) + temp[18];
                                // Bit 2 of Word0 selects the ID kind: 0 standard, 1 extended.
                                CRD.IDType = (byte)((Word0 >> 2) & 0x01);  //帧格式传输类型
                                switch (CRD.IDType)
                                {
                                    case 0:
                                        // The standard ID is the top 11 bits: Word0 0x24600000
                                        // gives 0x24600000 >> 21 = 0x123.
                                        CRD.StandardID = (UInt16)(Word0 >> 21);
                                        if (Language_id == 1)
                                        {
                                            DGVD.IDType = "标准帧";
                                        }
                                        if (Language_id == 2)
                                        {
                                            DGVD.IDType = "Standard Frame";
                                        }
                                        DGVD.FrameID = CRD.StandardID;
                                        break;
                                    case 1:
                                        // The extended ID is Word0 shifted right by 3, so bits 3
                                        // to 31 form the 29-bit ID.
                                        CRD.ExternID = Word0 >> 3;
                                        if (Language_id == 1)
                                        {
                                            DGVD.IDType = "扩展帧";
                                        }
                                        if (Language_id == 2)
                                        {
                                            DGVD.IDType = "Extended frame";
                                        }
                                        DGVD.FrameID = CRD.ExternID;
                                        break;
                                }
                                // Bit 1 of Word0 selects a data frame (0) or a remote frame (1).
                                CRD.DataType = (byte)((Word0 >> 1) & 0x01);  //数据帧和远程帧传输，数据帧：数据大于0时 可以设置为远程帧
                                switch (CRD.DataType)
                                {
                                    case 0:  //数据帧
                                        if (Language_id == 1)
                                        {
                                            DGVD.DataType = "数据帧";
                                        }
                                        if (Language_id == 2)
                                        {
                                            DGVD.DataType = "Data Frame";
                                        }
                                        // The length is the low four bits of Word1. Payload bytes
                                        // come from Word3 low byte first, then Word2, so Word3
                                        // 0x44332211 yields 11 22 33 44 as bytes 0 to 3.
                                        DGVD.DataLength = (byte)(Word1 & 0x0F);
                                        CRD.Data[0] = (byte)(Word3);
                                        CRD.Data[1] = (byte)(Word3 >> 8);
                                        CRD.Data[2] = (byte)(Word3 >> 16);
                                        CRD.Data[3] = (byte)(Word3 >> 24);
                                        CRD.Data[4] = (byte)(Word2);
                                        CRD.Data[5] = (byte)(Word2 >> 8);
                                        CRD.Data[6] = (byte)(Word2 >> 16);
                                        CRD.Data[7] = (byte)(Word2 >> 24);

                                        DGVD.Data = string.Empty;
                                        // A zero length is displayed as --.
                                        if (DGVD.DataLength > 0)
                                        {
                                            for (byte i = 0; i < DGVD.DataLength; i++)
                                            {
                                                DGVD.Data += CRD.Data[i].ToString("X").PadLeft(2, '0') + " ";
                                            }
                                        }
                                        else
                                            DGVD.Data = "--";
                                        break;
                                    case 1:  //远程帧
                                        if (Language_id == 1)
                                        {
                                            DGVD.DataType = "远程帧";
                                        }
                                        if (Language_id == 2)
                                        {
                                            DGVD.DataType = "Remote Frame";
                                        }
                                        // Remote frames keep their length but show -- as data.
                                        DGVD.DataLength = (byte)(Word1 & 0x0F);
                                        DGVD.Data = "--";
                                        break;
                                }
                                // DGVD.Index persists across calls and numbers each received CAN
                                // row.
                                DGVD.Index++;   //序号自增
                                if (Language_id == 1)
                                {
                                    DGVD.TransferDir = "接收";
                                }
                                if (Language_id == 2)
                                {
                                    DGVD.TransferDir = "Receive";
                                }
                                // This row uses a two-digit year and tenths of a second, unlike
                                // the timestamps above.
                                DGVD.OperateTime = DateTime.Now.ToString("yy-MM-dd HH:mm:ss:f");
                                // Each type-3 frame adds one fixed-spacing row: the index padded
                                // to 8, direction, time, ID kind, frame kind, the ID as 8 hex
                                // digits, length and data.
                                debugshow.Append(DGVD.Index.ToString().PadRight(8, ' ') + "    " +
                                            DGVD.TransferDir + "    " + DGVD.OperateTime + "   " +
                                            DGVD.IDType + "      " + DGVD.DataType + "     " +
                                            DGVD.FrameID.ToString("X").PadLeft(8, '0') + "        " +
                                            DGVD.DataLength.ToString() + "    " + DGVD.Data + "\r\n");
                                //保存CAN消息显示至全局变量
                                break;
                        }
                        // frmcan.Show_CAN_Info receives the type byte of each status frame,
                        // including types other than 1 to 3, which fill nothing above.
                        if (System_support_softtype_str == "can") frmcan.Show_CAN_Info(temp[2]);
                        CR.pRead += CR.MinLen;
                        // The read index wraps around: e.g. with CR.MaxLength 1024, pRead 1020 and
                        // MinLen 30, 1050 % 1024 gives 26.
                        CR.pRead %= CR.MaxLength;
                    }
                }
            }
        }
    }
}
