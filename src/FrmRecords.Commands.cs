/*
 * Builds Modbus RTU frames and sends them over the main form's serial port to read and write
 * device registers, and shows stored records in a paged grid. Button handlers turn the clicked
 * button's Tag into a register address and count, store these in the shared static RTU fields and
 * in Frm_Main.CurrentTagIndex and Frm_Main.ActionID, then call Rec_Find. Rec_Find packs those
 * fields into an eight-byte frame, appends the CRC, writes the frame if the port is open and logs
 * it in hex to txtDebug. String parameters are written by btn_sysSet1_Click as a function-16 frame
 * built in a local buffer. LoadPage copies one page of dt into dataGridView1, and module_Language
 * sets every visible text for Chinese (1) or English (2).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;


namespace RV2000
{
    public partial class FrmRecords : System.Windows.Forms.Form
    {
        /// <summary>
        /// Eight-byte read frame: address, function, start high and low, count high and low, then
        /// two CRC bytes. It takes the RTU values present when the form is constructed, and
        /// Rec_Find overwrites every slot before each send, so the initial contents are never
        /// transmitted.
        /// </summary>
        private byte[] RTU_FunctionRead_Array = new byte[] {RTU.SendID, RTU.FunctionCode,RTU.StartAddrH,RTU.StartAddrL,RTU.DataLengH,RTU.DataLengL,RTU.CrcH,RTU.CrcL };  //新增数组，作为发送数

        /// <summary>
        /// Eight-byte command template taken from the REC header, function code and six data bytes
        /// when the form is constructed; nothing in this file reads or writes it afterwards.
        /// </summary>
        private byte[] REC_FunctionRead_Array = new byte[] { REC.Head,REC.FunctionCode,REC.DATA[0],REC.DATA[1] ,
        REC.DATA[2],REC.DATA[3],REC.DATA[4],REC.DATA[5]};  //录数据获取指令
        /// <summary>
        /// The head, function and data parts are one, one and six characters long, eight in all,
        /// which matches the eight bytes that Rec_Upload writes from Rec_Command.
        /// </summary>
        private string  Rec_Command_Head = "#";
        private string  Rec_Command_Fun = "L";
        private string  Rec_Command_Data = "000000";
        private string  Rec_Command = "";  //录的通信数据
        private Int32  CurrentActionID = 0;
        private Int32  WriteOrRead = 0;
        private Int32  AdjView_x = 260;
        private Int32  AdjView_y = 269;
        public  Int32  ifShowDebug=1;
        public Int32 ifShowSource = 1;
        private System.Int32 CommandID = 0;
        public  string[] RecSource = new string[82];
        public  int Rec_DoSn = 0;
        /// <summary>
        /// Receive buffer of about 16 million bytes, allocated once with the form; byteCount is the
        /// counter kept beside it.
        /// </summary>
        public  byte[] RecBytes = new byte[16100000];
        public  int byteCount = 0;
        private DateTime TimeNow;
        private TimeSpan TimeCount;
        /// <summary>
        /// Number of dt rows that LoadPage places on one grid page.
        /// </summary>
        public int pageSize = 12800;
        public int RecError = 0;
        public int ReceiveState = 0;
        public int Dowithpages = 100;
        /// <summary>
        /// recordCount is the total row count of dt, pageCount the number of pages and currentPage
        /// the 1-based page shown; LoadPage clamps currentPage into 1..pageCount before using it.
        /// </summary>
        public int recordCount = 0;
        public int pageCount = 0;
        public int currentPage = 0;
        /// <summary>
        /// Holds every decoded record row; LoadPage copies only the rows of the current page into
        /// the grid.
        /// </summary>
        private DataTable dt = new DataTable();
        public List<float> x1 = new List<float>();
        public List<float> y1 = new List<float>();
        public List<float> x2 = new List<float>();
        public List<float> y2 = new List<float>();
        public List<float> x3 = new List<float>();
        public List<float> y3 = new List<float>();
        public List<float> x4 = new List<float>();
        public List<float> y4 = new List<float>();
        private int timerDrawI = 0;
        //这是一个 专门为调用具有 “ref” 变量 Excel方法而服务的“引用类型的参数”“容器”，它“不是实际的引用类型的参数”
        private object G_missing = System.Reflection.Missing.Value;
        private System.ComponentModel.IContainer components = null;
        
        //错误情况统计：
        //RecError=-9999：未选择文件位置
        //RecError=-9998：文件路径错误
        //RecError=-9997：文件打开失败。可能是被另外一个应用程序使用。
        //RecError=-9996：文件内容并不是几十几的几条数据

        public FrmRecords()
        {
            InitializeComponent();
        }

        //传入执行命令的间隔时间
        public void Circle_Run(Int32 s)
        {
            // Prepares a polled read that starts at register 0 and asks for one register per
            // sensor, then starts tmr_MainSend with the given interval in milliseconds. The RTU
            // fields are shared, so any other handler that changes them between ticks also changes
            // what the next polled frame asks for.
            RTU.SendID = Frm_Main.DoAddressID;
            RTU.FunctionCode = 3;
   
            RTU.StartAddrL = (Byte)0;
            RTU.StartAddrH = (Byte)0;
            RTU.StartAddrL = (Byte)0;
            RTU.DataLengH = (Byte)0;
            // Convert.ToByte throws if the sensor count is above 255, so the count has to fit in
            // the low byte of the length field.
            RTU.DataLengL = Convert.ToByte(Frm_Main.System_sensor_num);

            // The timer is started only if the form is enabled when this is called; a disabled
            // form leaves it stopped.
            tmr_MainSend.Interval = s;
            tmr_MainSend.Enabled =this.Enabled;
            
        }

        /// <summary>
        /// Stops polling by disabling tmr_MainSend; the RTU fields keep their values, so a later
        /// Circle_Run or Rec_Find reuses them.
        /// </summary>
        public void Stop_Circle_Run()
        {
            tmr_MainSend.Enabled =false;
        }

        //录在线查找
        public void  Rec_Find()
        {
            // Sends one eight-byte read or single-write frame built entirely from the static RTU
            // fields, so callers must set SendID, FunctionCode, address and count before calling
            // it. Besides sending, it bumps the frame counter, fills Frm_Main.DGVD with a
            // description of the frame and appends a line to txtDebug.
            byte[] CrcValue = new byte[2];
            // All six header bytes are copied in again on every call, because handlers change the
            // RTU fields between sends and the array would otherwise hold stale values.
            RTU_FunctionRead_Array[0]= RTU.SendID ;
            RTU_FunctionRead_Array[1] = RTU.FunctionCode;
            RTU_FunctionRead_Array[2] = RTU.StartAddrH;
            RTU_FunctionRead_Array[3] = RTU.StartAddrL;
            RTU_FunctionRead_Array[4] = RTU.DataLengH;
            RTU_FunctionRead_Array[5] = RTU.DataLengL;

            // The CRC is computed over the six header bytes only. Byte 1 of the returned pair is
            // stored as CrcH and sent at position 6, before byte 0.
            CrcValue = Frm_Main.GetModbusCrc16(RTU_FunctionRead_Array, 6);
            RTU.CrcH = CrcValue[1];
            RTU.CrcL = CrcValue[0];
            RTU_FunctionRead_Array[6] = RTU.CrcH;
            RTU_FunctionRead_Array[7] = RTU.CrcL;
            

            // With the port closed, polling is stopped, a message is shown in the current language
            // and ToolStripBtn_4 is enabled again. Nothing is written, yet the counter and the log
            // below are still updated as if the frame had been sent.
            if (!Frm_Main.frmMain.SerialPort1.IsOpen)//串口关闭时报错提示
            {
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
            else
                Frm_Main.frmMain.SerialPort1.Write(RTU_FunctionRead_Array, 0, 8);//发送数据

            //显示发送

            Frm_Main.DGVD.Index += 1;
            // DGVD.Index counts the frames logged as sent; the counter label shows the new value
            // after each call.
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
            
            Frm_Main.DGVD.FrameID = RTU.SendID ;
            Frm_Main.DGVD.DataLength = RTU.DataLength;

            Frm_Main.DGVD.Data = string.Empty;
            // The bytes are listed only when DataType holds the Chinese label set for Language_id
            // 1. Under Language_id 2 it holds "Command Frame", so the log shows "--". The byte
            // count comes from RTU.DataLength, which btn_getconfig_Click sets to 8 before sending;
            // each byte prints as two hex digits, for example 3 becomes "03 ".
            if (Frm_Main.DGVD.DataType == "指令帧")
                for (Byte i = 0; i < RTU.DataLength; i++)
                    Frm_Main.DGVD.Data += RTU_FunctionRead_Array[i].ToString("X").PadLeft(2, '0') + " ";
            else
                Frm_Main.DGVD.Data = "--";



            // The format ends in tenths of a second, for example "24-05-01 13:07:42:3".
            Frm_Main.DGVD.OperateTime = System.DateTime.Now.ToString("yy-MM-dd HH:mm:ss:f");



            // chk_ifShowTime decides whether the timestamp and three spaces are placed before the
            // hex bytes on the log line.
            if (chk_ifShowTime.Checked)
            {
                Frm_Main.debugshow.Append(Frm_Main.DGVD.OperateTime + "   " + Frm_Main.DGVD.Data + "\r\n");

            }
            else
            {
                Frm_Main.debugshow.Append(Frm_Main.DGVD.Data + "\r\n");

            }
            txtDebug.SelectionColor = Color.Yellow;

            string txt = Frm_Main.debugshow.ToString();

            txtDebug.AppendText(txt);//debug显示

            // debugshow is cleared after its text is copied into txtDebug, so each call appends
            // only its own line and nothing is shown twice.
            Frm_Main.debugshow.Clear();


            
            return;
        }

        /// <summary>
        /// Sends Rec_Command as ASCII text rather than a CRC-checked Modbus frame; despite its
        /// name, CrcValue here holds the encoded command bytes.
        /// </summary>
        public void Rec_Upload()
        {
            byte[] CrcValue = new byte[1];
            
            // Trim removes surrounding whitespace before encoding. The write below sends a fixed
            // eight bytes, so the trimmed command has to be at least eight characters long.
            CrcValue = Encoding.ASCII.GetBytes(Rec_Command.Trim());

            // The closed-port handling is the same as in Rec_Find: polling stops, a message is
            // shown and ToolStripBtn_4 is enabled again.
            if (!Frm_Main.frmMain.SerialPort1.IsOpen)//串口关闭时报错提示
            {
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
            else
                Frm_Main.frmMain.SerialPort1.Write(CrcValue, 0, 8);//发送数据

            //显示发送

            Frm_Main.DGVD.Index += 1;
            Frm_Main.DGVD.Data = string.Empty;


            // With chk_ifHEX checked, every encoded byte is logged as two hex digits, for example
            // "#" becomes "23 "; otherwise the trimmed text is logged as it is.
            if (chk_ifHEX.Checked)//以hex形式发送
            {
                for (Byte i = 0; i < CrcValue.Length; i++)
                    Frm_Main.DGVD.Data += CrcValue[i].ToString("X").PadLeft(2, '0') + " ";
            }
            else
                Frm_Main.DGVD.Data = Rec_Command.Trim();


            Frm_Main.DGVD.OperateTime = System.DateTime.Now.ToString("yy-MM-dd HH:mm:ss:f");



            // The line is only appended to Frm_Main.debugshow. Unlike Rec_Find, this method
            // neither copies it into txtDebug nor clears the buffer, so the line stays there until
            // another method flushes it.
            if (chk_ifShowTime.Checked)
            {
                Frm_Main.debugshow.Append(Frm_Main.DGVD.OperateTime + "   " + Frm_Main.DGVD.Data + "\r\n");

            }
            else
            {
                Frm_Main.debugshow.Append(Frm_Main.DGVD.Data + "\r\n");
            }

            return;
        }

        #region 串口发送
        /// <summary>
        /// Forwards to Rec_Find, which sends whatever the RTU fields currently hold; the read,
        /// write and read-all handlers set those fields first and then call this.
        /// </summary>
        private void btn_SendOnce_Click(object sender, EventArgs e)
        {
            Rec_Find();
        }


        /// <summary>
        /// Reads a single parameter: the button Tag gives the parameter index, the index is mapped
        /// to a register address and count, and the request goes out through btn_SendOnce_Click.
        /// </summary>
        private void btn_Send1_Click(object sender, EventArgs e)
        {
            Frm_Main.ActionID = 0;

            Button btn;
            Byte i = 0;
            ushort addr; byte[] ReadAddress;
            if (Frm_Main.ActionID == 1)
            { }//如果是读取全部的操作，则不需要此操作
            else
            {

                // If sender is not a Button or its Tag does not convert to a byte, the exception
                // is swallowed and the index stays 0.
                try
                {//获取按键的tag参数
                    btn = (Button)sender;
                    i = Convert.ToByte(btn.Tag);
                }
                catch
                {

                }
                
                Frm_Main.CurrentTagIndex = i;
            }


            Button btn_readbackdata1 = (Button)pl_SendBatch.Controls["btn_Send" + Frm_Main.CurrentTagIndex.ToString()] as Button;//具体读某一条写地址
            // Indices 45 to 50 have fixed register addresses. Every other index maps to 96 plus
            // the index, so index 3 reads register 99 (0x0063).
            if (Frm_Main.CurrentTagIndex == 45)
                addr = Convert.ToUInt16(0x008E);//地址第二页
            else if (Frm_Main.CurrentTagIndex == 46)
                addr = Convert.ToUInt16(0x009E);
            else if (Frm_Main.CurrentTagIndex == 47)
                addr = Convert.ToUInt16(0x00AE);
            else if (Frm_Main.CurrentTagIndex == 48)
                addr = Convert.ToUInt16(0x00BE);
            else if (Frm_Main.CurrentTagIndex == 49)
                addr = Convert.ToUInt16(0x00C6);
            else if (Frm_Main.CurrentTagIndex == 50)
                addr = Convert.ToUInt16(0x00CE);
            else
                addr = Convert.ToUInt16(96 + Frm_Main.CurrentTagIndex);//地址转换
            // BitConverter returns the host byte order; on a little-endian machine index 1 is the
            // high byte and index 0 the low byte, as used below.
            ReadAddress = BitConverter.GetBytes(addr);//获取读的地址
            RTU.SendID =  Frm_Main.DoAddressID;
            RTU.FunctionCode = 3;
            RTU.StartAddrH = ReadAddress[1];
            RTU.StartAddrL = ReadAddress[0];//起始地址

            RTU.DataLengH = (Byte)0;
            // Indices below 45 read one register, 45 to 48 read 16 registers and 49 to 50 read 8.
            if (Frm_Main.CurrentTagIndex < 45)
                RTU.DataLengL = (Byte)1;
            else//特殊地址的读取
            {
                if (Frm_Main.CurrentTagIndex == 45 || Frm_Main.CurrentTagIndex == 46 || Frm_Main.CurrentTagIndex == 47 || Frm_Main.CurrentTagIndex == 48)
                    RTU.DataLengL = (Byte)16;
                if (Frm_Main.CurrentTagIndex > 48 && Frm_Main.CurrentTagIndex < 51)
                    RTU.DataLengL = (byte)8;
            }//长度

            // The shared sender and event arguments are passed through unchanged;
            // btn_SendOnce_Click ignores them and sends from the RTU fields just set.
            btn_SendOnce_Click(sender, e);



        }

        /// <summary>
        /// Writes one parameter. Indices up to 43 are sent as a number with function 6 through
        /// Rec_Find, and larger indices are sent as ASCII text with function 16 in a frame built
        /// here. The value is taken from the txt_setData text box with the same index as the button
        /// Tag.
        /// </summary>
        private void btn_sysSet1_Click(object sender, EventArgs e)
        {
            byte[] CrcValue = new byte[2];
            byte[] dd = new byte[41];
            byte[] newArray = new byte[33];
            ushort addr; byte[] WriteAddress;

            Byte i = 0;
            Button btn;
            // A failed cast or conversion leaves the index at 0, which then selects txt_setData0
            // and register 96.
            try
            {       //获取按键的tag参数
                btn = (Button)sender;
                i = Convert.ToByte(btn.Tag);
            }
            catch
            {

            }
            
            Frm_Main.CurrentTagIndex = i;
            Button btn_writebackdata1 = (Button)pl_SendBatch.Controls["btn_sysSet" + CurrentActionID.ToString()] as Button;//按钮
            TextBox txt1 = (TextBox)pl_SendBatch.Controls["txt_setData" + Frm_Main.CurrentTagIndex.ToString()] as TextBox;
                       
            // Example: index 10 with text "300" writes register 106 (0x006A); 300 is 0x012C, so
            // DataLengH becomes 0x01 and DataLengL 0x2C.
            if (Frm_Main.CurrentTagIndex <=43)//一些小整数的存储
            {
                RTU.DataLengL = (byte)1;

                addr = Convert.ToUInt16(96 + Frm_Main.CurrentTagIndex);

                WriteAddress = BitConverter.GetBytes(addr);//获取写的地址

                RTU.SendID = Frm_Main.DoAddressID;
                RTU.FunctionCode =6;
                RTU.StartAddrH = WriteAddress[1];
                RTU.StartAddrL = WriteAddress[0];//起始地址
                // Function 6 places the value in the bytes that a read uses for the count.
                // Text that is not a number or is over 65535 sends nothing.
                if (!ushort.TryParse(txt1.Text, out addr))
                    return;
                // The parsed value is reused here as the payload; its two bytes fill the count
                // fields, high byte first in the frame.
                CrcValue = BitConverter.GetBytes(addr);
                RTU.DataLengH = CrcValue[1];
                RTU.DataLengL = CrcValue[0];
                btn_SendOnce_Click(sender, e);

            }
            else//日期等字符型指令的存储
            {
                // Text parameters are written as a function-16 frame built in dd: address,
                // function, start high and low, register count high and low, byte count, data,
                // then CRC. dd has 41 bytes, room for a 32-byte payload plus the nine bytes of
                // header and CRC.
                int index = 32, first;
                int maxLength=0; 
                // Only ASCII is encoded, so any other character becomes a single "?" byte and each
                // character counts as one byte toward the limit.
                byte[] txtv = Encoding.ASCII.GetBytes(txt1.Text);
                Int32 txtIndex = 0;
                index = txtv.Length;
                // Each index has a fixed start register and a maximum payload: 32 bytes for 44 to
                // 46 and 16 bytes for 47 to 50. Any other index falls back to 96 plus the index
                // with a 2-byte limit.
                if (Frm_Main.CurrentTagIndex == 44)
                {
                    addr = 0x8C; maxLength = 32;
                }
                else if (Frm_Main.CurrentTagIndex == 45)
                {
                    addr = 0x8E; maxLength = 32;
                }
                else if (Frm_Main.CurrentTagIndex == 46)
                {
                    addr = 0x9E; maxLength = 32;
                }
                else if (Frm_Main.CurrentTagIndex == 47)
                {
                    addr = 0xAE; maxLength = 16;
                }
                else if (Frm_Main.CurrentTagIndex == 48)
                {
                    addr = 0xBE; maxLength = 16;
                }
                else if (Frm_Main.CurrentTagIndex == 49)
                {
                    addr = 0xC6; maxLength = 16;
                }
                else if (Frm_Main.CurrentTagIndex == 50)
                {
                    addr = 0xCE; maxLength = 16;
                }
                else
                { addr = Convert.ToUInt16(96 + Frm_Main.CurrentTagIndex); maxLength = 2; }
                // Longer text is cut to the limit, so a 40-character entry for index 44 keeps its
                // first 32 bytes.
                if (index > maxLength)//最大字符串长度
                    index = maxLength;

                    // Registers hold two bytes, so an odd byte count is padded with one zero byte
                    // to make it even.
                    first = index % 2;


                if (first == 0)
                {
                    dd[5] = Convert.ToByte(index / 2);

                    for (Int32 ss = 0; ss < index; ss++, txtIndex++)
                    {
                        newArray[ss] = txtv[ss];
                    }
                }
                else
                {
                    for (Int32 ss = 0; ss < index; ss++, txtIndex++)
                    {
                        newArray[ss] = txtv[ss];
                    }
                    index = index + 1;
                }
                // After the copy, index is the even payload length. Example: "ABC" copies 3 bytes,
                // index becomes 4 and byte 4 is zeroed; with 32 bytes this writes newArray[32],
                // which is why newArray has 33 slots.
                newArray[index] = 0;


                // The register count is half the padded length and the byte count is the padded
                // length itself; "ABC" gives 2 registers and 4 bytes.
                dd[5] = Convert.ToByte(index / 2);
                dd[6] = Convert.ToByte(index);

                // Empty text gives a length of 0; only a message is shown and no frame is built or
                // sent.
                if (index == 0)
                {
                    if (Frm_Main.Language_id == 1)
                    {
                        MessageBox.Show("输入的参数不能为空！");
                    }
                    if (Frm_Main.Language_id == 2)
                    {
                        MessageBox.Show("The input parameter cannot be empty!");
                    }
                }
                else
                {
                    WriteAddress = BitConverter.GetBytes(addr);

                    // The frame is sent to the selected device address, Frm_Main.DoAddressID.
                    dd[0] = Frm_Main.DoAddressID;
                    // Function 16 writes several registers in one frame. RTU.FunctionCode is
                    // updated only to match; the frame itself is built in dd and sent from there.
                    dd[1] = 16;
                    RTU.FunctionCode = 16;
                    dd[2] = WriteAddress[1];
                    dd[3] = WriteAddress[0];
                    dd[4] = 0;
                    // Data starts at byte 7, straight after the byte-count field.
                    for (Int32 ss = 0; ss < index; ss++, txtIndex++)
                    {
                        dd[7 + ss] = newArray[ss];
                    }
                    // The CRC covers the seven header bytes plus the payload. Byte 1 of the result
                    // goes first, as in Rec_Find. For "ABC" the CRC occupies bytes 11 and 12, and
                    // the frame is 13 bytes long.
                    CrcValue = Frm_Main.GetModbusCrc16(dd, 7 + index);//crc校验7+index为要计算的前几个字节的数据
                    dd[7 + index] = CrcValue[1];
                    dd[8 + index] = CrcValue[0];
                    // Nine bytes of header and CRC plus the payload, at most 41, which fits in a
                    // byte.
                    byte frameLength = Convert.ToByte(9 + index);

                    // A closed port is handled as in Rec_Find; otherwise exactly 9 plus index
                    // bytes of dd are written.
                    if (!Frm_Main.frmMain.SerialPort1.IsOpen)//串口关闭时报错提示
                    {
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
                    else
                        Frm_Main.frmMain.SerialPort1.Write(dd, 0, 9 + index);

                    //显示发送
                    Frm_Main.DGVD.Index += 1;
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
                    Frm_Main.DGVD.FrameID = dd[0];
                    // The frame length is recorded so that the hex log below covers the whole
                    // variable-length frame, not the fixed eight bytes used by Rec_Find.
                    Frm_Main.DGVD.DataLength = frameLength;

                    Frm_Main.DGVD.Data = string.Empty;
                    if (Frm_Main.DGVD.DataType == "指令帧")
                        for (Byte k = 0; k < frameLength; k++)
                            Frm_Main.DGVD.Data += dd[k].ToString("X").PadLeft(2, '0') + " ";
                    else
                        Frm_Main.DGVD.Data = "--";



                    Frm_Main.DGVD.OperateTime = System.DateTime.Now.ToString("yy-MM-dd HH:mm:ss:f");



                    if (chk_ifShowTime.Checked)
                    {
                        Frm_Main.debugshow.Append(Frm_Main.DGVD.OperateTime + "   " + Frm_Main.DGVD.Data + "\r\n");

                    }
                    else
                    {
                        Frm_Main.debugshow.Append(Frm_Main.DGVD.Data + "\r\n");

                    }
                    txtDebug.SelectionColor = Color.Yellow;

                    string txt = Frm_Main.debugshow.ToString();

                    txtDebug.AppendText(txt);//debug显示

                    Frm_Main.debugshow.Clear();
                }


                    
            }

        }


        #region 写入所有参数及读取所有参数按键测试
        private void btn_Send30_Click(object sender, EventArgs e)
        {

        }

        private void btn_Send31_Click(object sender, EventArgs e)
        {

        }

        private void lllab30_Click(object sender, EventArgs e)
        {

        }
        #endregion





        /// <summary>
        /// Reads a block of parameters with one function-3 request. The button Tag selects the
        /// block: 1 is the general block starting at register 97, 2 the block starting at
        /// RecYearReg, and 3 the network block starting at Frm_Main.Net_set_Reg. CurrentTagIndex is
        /// set to the first parameter index of the block.
        /// </summary>
        private void btn_readAllSet1_Click(object sender, EventArgs e)
        {
            Frm_Main.ActionID = 0;
            ushort addr; 
            Button btn;
            byte i = 0;
            try
            {//获取按键的tag参数
                btn = (Button)sender;
                i = Convert.ToByte(btn.Tag);
            }
            catch
            {

            }
            // The Tag number is kept in CurrentActionID; btn_sysSet1_Click also reads this field
            // when it looks up its button.
            CurrentActionID = i;

            Button btn_readallset = (Button)this.Controls["btn_readAllSet" + CurrentActionID.ToString()] as Button;//参数初始化页设置

           addr = Convert.ToUInt16(CurrentActionID);
	
            RTU.SendID =  Frm_Main.DoAddressID;
            RTU.FunctionCode = 3;
            // Block 1 starts at register 97, which is parameter index 1 (96 + 1), and asks for
            // btnIndexTotal registers.
            if (addr == 1)
            {
                Frm_Main.CurrentTagIndex = 1;
                RTU.StartAddrL = (Byte)97;
                RTU.DataLengL = btnIndexTotal;
            }
            // The 16-bit register number is split by shifting: the high byte is bits 8 to 15 and
            // the low byte is bits 0 to 7. Nine registers are read and ActionID is set to 11.
            if (addr == 2)
            {
                Byte[] RecYearReg1 = new byte[2];//获取读的地址
                RecYearReg1[1] = (Byte)(RecYearReg >> 8 & 0xFF);
                RecYearReg1[0] = (Byte)(RecYearReg & 0xFF);
                Frm_Main.CurrentTagIndex = 35;
                RTU.StartAddrH = RecYearReg1[1];
                RTU.StartAddrL = RecYearReg1[0];//起始地址
                RTU.DataLengL = (Byte)9;
                Frm_Main.ActionID = 11;
            }
            // Seventy-four registers are requested in one frame, and ActionID is set to 11 as for
            // block 2.
            if(addr==3)
            {
                //数据开始于第96个地址，对应竖表参考“RV200C型超低功耗土壤传感器数据手册”通信地址对照表的地址
                //联网的数据开始于第一个数据
                Frm_Main.CurrentTagIndex =44;//联网数据读取由44开始
                Byte[] NET_SET_REG1 = new byte[2];
                NET_SET_REG1[1] = (Byte)(Frm_Main.Net_set_Reg >> 8 & 0xFF);
                NET_SET_REG1[0] = (Byte)(Frm_Main.Net_set_Reg & 0xFF);
                RTU.StartAddrH = NET_SET_REG1[1];
                RTU.StartAddrL = NET_SET_REG1[0];//起始地址
                RTU.DataLengL = (Byte)74;//读取地址的偏移项数
                Frm_Main.ActionID = 11;
            }
            RTU.StartAddrH = (Byte)0;
            RTU.DataLengH = (Byte)0;
            // The request is sent from the RTU fields as they stand at this point; DataLength is
            // set to 8 only after the send, so the send's log uses whatever DataLength held
            // beforehand.
            btn_SendOnce_Click(sender, e);
            RTU.DataLength = 8;
            Frm_Main.frmMain.OvalShape1.BackColor = Color.Yellow;
        }
        /// <summary>
        /// Reads the register blocks used by the record parameters. Tag 1 reads 18 registers from
        /// 97 (indices 1 to 18), tag 2 reads 11 from 115 (indices 19 to 29) and tag 3 reads 7 from
        /// 126 (indices 30 to 36).
        /// </summary>
        private void btn_ReadRecord_Click(object sender, EventArgs e)
        {
            Frm_Main.ActionID = 0;
            ushort addr;
            Button btn;
            byte i = 0;
            try
            {//获取按键的tag参数
                btn = (Button)sender;
                i = Convert.ToByte(btn.Tag);
            }
            catch
            {

            }
            CurrentActionID = i;

            Button btn_readallset = (Button)this.Controls["btn_readAllSet" + CurrentActionID.ToString()] as Button;
            addr = Convert.ToUInt16(CurrentActionID);
            RTU.SendID =  Frm_Main.DoAddressID;
            RTU.FunctionCode = 3;
            // Each start register is 96 plus the first index of its block, for example 96 + 19 =
            // 115 for tag 2.
            if (addr == 1)
            {
                Frm_Main.CurrentTagIndex = 1;
                RTU.StartAddrL = (Byte)97;
                RTU.DataLengL = 18;     //rv2000t中读取18位数据

            }
            if (addr == 2)
            {
                    //数据开始于第96个地址，对应竖表参考“RV200C型超低功耗土壤传感器数据手册”通信地址对照表的地址
                Frm_Main.CurrentTagIndex = 19;
                RTU.StartAddrL = (Byte)115;
                RTU.DataLengL = 11;
            }
            if(addr==3)
            {
                Frm_Main.CurrentTagIndex = 30;
                RTU.StartAddrL = (Byte)126;
                RTU.DataLengL = 7;
            }

            RTU.StartAddrH = (Byte)0;
            RTU.DataLengH = (Byte)0;
            btn_SendOnce_Click(sender, e);
            RTU.DataLength = 8;
            Frm_Main.frmMain.OvalShape1.BackColor = Color.Yellow;
        }
        #endregion
        #region 按记录读取记录数据
        //按记录读取记录数据
        private void tabPage_rec_by_number_Click(object sender, EventArgs e)
        {

        }
        private void txt_rec_number_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void btn确定型号_Click(object sender, EventArgs e)
        {

        }

        //分页显示记录数据
        private void LoadPage()
        {
            // With pageCount 0, currentPage is first raised to 1 and then lowered to 0, and the
            // range below falls back to 0..recordCount.
            if (currentPage < 1) currentPage = 1;
            if (currentPage > pageCount) currentPage = pageCount;
            int startIndex, endIndex;
            DataTable pageTable = dt.Clone();
            // The page starts at pageSize times the previous page count; with pageSize 12800, page
            // 3 starts at row 25600.
            if (currentPage > 0)
                startIndex = pageSize * (currentPage - 1);
            else
                startIndex = 0;
            if (currentPage == 1) startIndex = 0;
            endIndex = pageSize * currentPage;
            // The last page ends at recordCount rather than at a full page; with 30000 records,
            // page 3 covers rows 25600 to 29999.
            if (currentPage == pageCount) endIndex = recordCount;
            int columnWidth;
            for (int row = startIndex; row < endIndex; row++)
            {
                pageTable.ImportRow(dt.Rows[row]);
            }

            dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // One column for the number, one for the date and time, then one per sensor; the page
            // rows are expected to carry values for exactly these columns.
            dataGridView1.ColumnCount = Frm_Main.System_sensor_num + 2;
            // 540 pixels are shared among the sensor columns, with a minimum of 80: 4 sensors give
            // 135 each, while 8 sensors would give 67 and are raised to 80.
            columnWidth = 540 / Frm_Main.System_sensor_num;
            if (columnWidth < 80) columnWidth = 80;

            if (Frm_Main.Language_id == 1)
            {
                dataGridView1.Columns[0].HeaderText = "编号";
                dataGridView1.Columns[1].HeaderText = "日期与时间";
                dataGridView1.Columns[0].Name = "recNo";
                dataGridView1.Columns[1].Name = "recDate";
            }
            if (Frm_Main.Language_id == 2)
            {
                dataGridView1.Columns[0].HeaderText = "Number";
                dataGridView1.Columns[1].HeaderText = "Date and Time";
                dataGridView1.Columns[0].Name = "recNo";
                dataGridView1.Columns[1].Name = "recDate";
            }
            dataGridView1.Columns[0].Width = 60;
            dataGridView1.Columns[1].Width = 120;

            if (Frm_Main.Language_id == 1)
            {
                for (int col = 1; col <= Frm_Main.System_sensor_num; col++)
                {
                    dataGridView1.Columns[1 + col].HeaderText = "数据" + col.ToString();
                    dataGridView1.Columns[1 + col].Name = "data" + col.ToString();
                    dataGridView1.Columns[1 + col].Width = columnWidth;
                }
            }
            if (Frm_Main.Language_id == 2)
            {
                for (int col = 1; col <= Frm_Main.System_sensor_num; col++)
                {
                    dataGridView1.Columns[1 + col].HeaderText = "Data" + col.ToString();
                    dataGridView1.Columns[1 + col].Name = "data " + col.ToString() + "  ";
                    dataGridView1.Columns[1 + col].Width = columnWidth;
                }
            }

            // The grid is rebuilt from scratch, so after each page change it shows only that
            // page's rows.
            dataGridView1.Rows.Clear();
            for (int row = 0; row < pageTable.Rows.Count; row++)
            {
                DataGridViewRow gridRow = new DataGridViewRow();
                // The cells are filled before the row joins the grid: under Mono each value set on a
                // row already in the grid recomputes the positions of all the rows above it.
                gridRow.CreateCells(dataGridView1, pageTable.Rows[row].ItemArray);
                dataGridView1.Rows.Add(gridRow);
            }

            // The labels show, for example, "3 / 3" and the total recordCount, not the number of
            // rows on the current page.
            if (Frm_Main.Language_id == 1)
            {
                labPageIndex.Text = "当前页: " + currentPage.ToString() + " / " + pageCount.ToString();
                labRecordCount.Text = "总行数: " + recordCount.ToString() + " 行";
            }
            if (Frm_Main.Language_id == 2)
            {
                labPageIndex.Text = "Current page " + currentPage.ToString() + " / " + pageCount.ToString();
                labRecordCount.Text = "Total number of rows " + recordCount.ToString() + "row";
            }
        }

        //参数初始化
        public void module_Language(int lanid)
        {
            // Sets every visible caption for one language: 1 gives Chinese and 2 gives English;
            // any other value changes nothing. The grid headers are written again by LoadPage.
            int i = 0;
            if (lanid == 1)
            {
                //主窗口
                //界面左侧控件
                Btn_ReadRECinfo.Text = "读取记录信息";
                //界面选项卡
                tabPage_rec.Text = "记录操作";
                tabPage_set.Text = "参数设置";
                tabPage_debug.Text = "在线采集";
                //记录子页面
                label10.Text = "记录信息";
                label6.Text = "条数";
                label7.Text = "页数";
                Btn_ReadAllRec.Text = "读所有记录";
                label13.Text = "正在读取第";
                label14.Text = "页";
                btn_readCurrentPage.Text = "读取当前页";
                label9.Text = "条";
                btn_CloseSource.Text = "关闭数据源";
                //趋势图子页面
                Btn_SeeDebug.Text = "关闭日志";		
                //调试子页面
                debug_group.Text = "操作日志";	
                chk_ifShowTime.Text = "记录前加时间";
                chk_ifHEX.Text = "读所有记录";
                chk_ifHEX.Text = "HEX显示";
                btnClear.Text = "清空";

                labRecordCount.Text = "行数：0";
                labPageIndex.Text = "当前页：1/1";

                btn_readAllSet1.Text = "读取所有";
                btn_readAllSet2.Text = "读取所有";
                btn_readAllSet4.Text = "读取所有";
                Btn_WriteClock.Text = "写入电脑时间";
               
                btn_SetToZero.Text = "清 零";
                Btn_GetOne.Text = "单次采集";
                Btn_GetCircle.Text = "循环采集";
                Btn_GetStop.Text = "停止采集";

                Btn_WriteClock.Text = "写入电脑时间";
                btn_SetToZero.Text = "清 零";
                btn_SaveExcel.Text = "保存为Excel";
                btn_SaveTxt.Text = "保存为txt";
                btnFirst.Text = "首页";
                btnPrev.Text = "上一页";
                btnNext.Text = "下一页";
                btnLast.Text = "末页";

                Btn_DoData.Text = "解析";
                Btn_ClearRecData.Text = "清空";
                Btn_Totxt.Text = "导出";

                label3.Text = "常规参数";
                label2.Text = "记录与上传参数";
                label4.Text ="联网参数";
                
                
                lllab35.Text = "年";
                lllab36.Text = "月";
                lllab37.Text = "日";
                lllab38.Text = "时";
                lllab39.Text = "分";
                lllab40.Text = "秒";
                lllab41.Text = "记录条数高位";
                lllab42.Text = "记录条数低位";
                lllab43.Text = "存储时间间隔";
                lllab44.Text = "服务端口";
                lllab45.Text = "网址/IP";
                lllab46.Text = "前导符";
                lllab47.Text = "单位编码";
                lllab48.Text = "设备编号";
                lllab49.Text = "WIFI帐号";
                lllab50.Text = "WIFI密码";



                dataGridView1.Columns[0].HeaderText = "编号";
                dataGridView1.Columns[1].HeaderText = "日期与时间";


                RecSource_group.Text = "源数据";

                zGraphTest.m_SySnameX = "X轴";
                zGraphTest.m_SySnameY = "Y轴";
                zGraphTest.m_SyStitle = "实时曲线";

                // The buttons are looked up by name directly in pl_SendBatch; an indexer that
                // finds no control returns null, so btn_Send1 to btn_Send50 and btn_sysSet1 to
                // btn_sysSet50 must all exist there, or setting Text throws.
                for (i = 0; i < 50; i++)
                {
                    Label labtmp = (Label)pl_SendBatch.Controls["lllab" + (i + 1).ToString()] as Label;
                    TextBox txttmp = (TextBox)pl_SendBatch.Controls["txt_setData" + (i + 1).ToString()] as TextBox;
                    Button btnrtutmp = (Button)pl_SendBatch.Controls["btn_Send" + (i + 1).ToString()] as Button;
                    Button btnsettmp = (Button)pl_SendBatch.Controls["btn_sysSet" + (i + 1).ToString()] as Button;

                    btnrtutmp.Text = "读取";
                    btnsettmp.Text = "设置";
                }
            }
            // English captions; this branch sets the same controls as the Chinese one, in a
            // different order.
            if (lanid == 2)
            {
                Btn_ReadRECinfo.Text = "Record Infomation";
                tabPage_rec.Text = "Record operation";
                tabPage_set.Text = "Instrument configuration";
                tabPage_debug.Text = "Data collection";

                label10.Text = "Record info.";
                label6.Text = " ";
                label7.Text = " ";
                Btn_ReadAllRec.Text = "Read All";
                label13.Text = "Read Page ";
                label14.Text = "";
                btn_readCurrentPage.Text = "Read Page";
                label9.Text = " ";
                btn_CloseSource.Text = "Close Source";
                Btn_SeeDebug.Text = "Close Debug";
                debug_group.Text = "Debug";
                chk_ifShowTime.Text = "Add time";
                chk_ifHEX.Text = "HEX";
                btnClear.Text = "Clear";

                labRecordCount.Text = "Line 0";
                labPageIndex.Text = "Page 1/1";

                btn_readAllSet1.Text = "Read All";
                btn_readAllSet2.Text = "Read All";
                btn_readAllSet4.Text = "Read All";
                Btn_WriteClock.Text = "Write Computer Time";

                btn_SetToZero.Text = "Set to zero";

                btn_SaveExcel.Text = "To Excel";
                btn_SaveTxt.Text = "To TXT";
                btnFirst.Text = "First";
                btnPrev.Text = "Previous";
                btnNext.Text = "Next";
                btnLast.Text = "Last";

                Btn_DoData.Text = "Analysis";
                Btn_ClearRecData.Text = "Clear";
                Btn_Totxt.Text = "Export";

                Btn_GetOne.Text = "Get Once";
                Btn_GetCircle.Text = "Circle";
                Btn_GetStop.Text = "Stop";

                label3.Text = "General Parameters";
                label2.Text = "Record and upload parameters";
                label4.Text ="Networking Parameters";
                
                dataGridView1.Columns[0].HeaderText = "ID";
                dataGridView1.Columns[1].HeaderText = "Date and time";

                RecSource_group.Text = "Source Data";

                zGraphTest.m_SySnameX = "X-axis coordinate";
                zGraphTest.m_SySnameY = "Y-axis coordinate";
                zGraphTest.m_SyStitle = "Real-time Curve";

                lllab35.Text = "Year";
                lllab36.Text = "Month";
                lllab37.Text = "Day";
                lllab38.Text = "Hour";
                lllab39.Text = "Minute";
                lllab40.Text = "Second";
                lllab41.Text = "High bit of records";
                lllab42.Text = "Low bit of records";
                lllab43.Text = "Storage interval";
                lllab44.Text = "Service port";
                lllab45.Text = "URL/IP";
                lllab46.Text = "Preamble";
                lllab47.Text = "Unit code";
                lllab48.Text = "Device ID";
                lllab49.Text = "WIFI account";
                lllab50.Text = "WIFI password";

                for (i = 0; i < 50; i++)
                {
                    Label labtmp = (Label)pl_SendBatch.Controls["lllab" + (i + 1).ToString()] as Label;
                    TextBox txttmp = (TextBox)pl_SendBatch.Controls["txt_setData" + (i + 1).ToString()] as TextBox;
                    Button btnrtutmp = (Button)pl_SendBatch.Controls["btn_Send" + (i + 1).ToString()] as Button;
                    Button btnsettmp = (Button)pl_SendBatch.Controls["btn_sysSet" + (i + 1).ToString()] as Button;

                    btnrtutmp.Text = "Read";
                    btnsettmp.Text = "Write";
                }

            }

        }

		//界面按钮读取设备信息

        private void btn_getconfig_Click(object sender, EventArgs e)
        {


            // Reads ten registers starting at 97, which are parameter indices 1 to 10.
            RTU.SendID = Frm_Main.DoAddressID;
            RTU.FunctionCode = 3;
            RTU.StartAddrH = (Byte)0;
            RTU.StartAddrL = (Byte)97;
            RTU.DataLengH = (Byte)0;
            RTU.DataLengL = (Byte)10;
            // DataLength is set before the send here, so the log line lists all eight bytes of the
            // frame.
            RTU.DataLength = 8;
            Frm_Main.frmMain.OvalShape1.BackColor = Color.Yellow;
            // ActionID 10 is stored in Frm_Main before the frame goes out.
            Frm_Main.ActionID = 10;
            btn_SendOnce_Click(sender, e);
        }
    }
}
