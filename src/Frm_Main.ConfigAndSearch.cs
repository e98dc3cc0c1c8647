/*
 * Loads, applies and saves the program's settings in an INI file, and drives the serial port and
 * device search. LoadCFG reads every key of section System into its StringBuilder buffer and each
 * Sys PointN record into Sys_Point. DoCFG then turns non-empty buffers into the System_* strings
 * and integers and copies them into the serial controls and check boxes. SaveCFG writes the values
 * back in the same key order. A search sends one 8-byte request frame and sets SearchState to 1;
 * after one second TimerFind either reports that no device was found or follows a 0x25 scan with a
 * register read.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace RV2000
{
    public partial class Frm_Main : Form
    {
        #region 配置文件 config.ini
        /// <summary>
        /// 配置文件各键：节名System，键名即缓冲区名去掉 System_ 与 _in
        /// </summary>
        private StringBuilder[] CfgBuffers()
        {
            // The order must match CfgKeys index by index, because LoadCFG pairs buf[i] with
            // CfgKeys[i]; a new key has to go at the same position here, in CfgKeys and in
            // SaveCFG's val array.
            return new StringBuilder[] { System_com_port_in, System_com_baudrate_in, System_com_databits_in, System_com_stopbit_in, System_com_check_in,
                System_support_type_in, System_support_typefront_in, System_support_typeback_in, System_support_brand_in, System_support_softtype_in,
                System_ifsave_record_in, System_ifshow_cute_in, System_ifshow_debug_in, System_language_id_in, System_sensor_num_in, System_show_info_in,
                System_set_num_in, System_set_info_in, System_sensor_address_in, System_sensor_baudrate_in, System_sensor_commmode_in,
                System_sensor_commtype_in, System_sensor_uploadtime_in };
        }

        /// <summary>
        /// There are 23 key names under section System, in the same order as CfgBuffers and
        /// SaveCFG's val.
        /// </summary>
        private static readonly string[] CfgKeys = { "com_port", "com_baudrate", "com_databits", "com_stopbit", "com_check",
                "support_type", "support_typefront", "support_typeback", "support_brand", "support_softtype",
                "ifsave_record", "ifshow_cute", "ifshow_debug", "language_id", "sensor_num", "show_info",
                "set_num", "set_info", "sensor_address", "sensor_baudrate", "sensor_commmode",
                "sensor_commtype", "sensor_uploadtime" };

        /// <summary>
        /// 读取配置文件到各缓冲区，TFT7的各记录读到 Sys_Point
        /// </summary>
        public void LoadCFG()
        {
            StringBuilder[] buf = CfgBuffers();
            for (int i = 0; i < buf.Length; i++)
            {
                // Clearing drops the text from the previous load; the buffer's Capacity is passed
                // as the size limit, so a longer value is cut to fit.
                buf[i].Clear();
                GetPrivateProfileString("System", CfgKeys[i], "", buf[i], buf[i].Capacity, IniFile);
            }
            // The loop is bounded by System_Point.Length but fills Sys_Point, so Sys_Point must be
            // at least as long; each record gets a fresh 1024-character buffer read from key
            // Point0, Point1 and so on.
            for (int i = 0; i < System_Point.Length; i++)
            {
                Sys_Point[i] = new StringBuilder(1024);
                GetPrivateProfileString("Sys", "Point" + i.ToString(), "", Sys_Point[i], Sys_Point[i].Capacity, IniFile);
            }
        }

        /// <summary>
        /// 把缓冲区内容转为程序使用的各 System_* 值，并设置串口下拉框和三个选择框；空缓冲区保留原值
        /// </summary>
        public void DoCFG()
        {
            string s;
            // Each non-empty buffer replaces the current string; an empty one, such as a key
            // missing from the file, keeps whatever value the field already held.
            if ((s = System_com_port_in.ToString()) != "") System_com_port_str = s;
            if ((s = System_com_baudrate_in.ToString()) != "") System_com_baudrate_str = s;
            if ((s = System_com_databits_in.ToString()) != "") System_com_databits_str = s;
            if ((s = System_com_stopbit_in.ToString()) != "") System_com_stopbit_str = s;
            if ((s = System_com_check_in.ToString()) != "") System_com_check_str = s;
            if ((s = System_support_type_in.ToString()) != "") System_support_type_str = s;
            if ((s = System_support_typefront_in.ToString()) != "") System_support_typefront_str = s;
            if ((s = System_support_typeback_in.ToString()) != "") System_support_typeback_str = s;
            if ((s = System_support_brand_in.ToString()) != "") System_support_brand_str = s;
            if ((s = System_support_softtype_in.ToString()) != "") System_support_softtype_str = s;
            // These four values are parsed at once, so non-numeric text in the file throws
            // FormatException here, which is not caught.
            if ((s = System_ifsave_record_in.ToString()) != "") System_ifsave_record = int.Parse(s);
            if ((s = System_ifshow_cute_in.ToString()) != "") System_ifshow_cute = int.Parse(s);
            if ((s = System_ifshow_debug_in.ToString()) != "") System_ifshow_debug = int.Parse(s);
            if ((s = System_language_id_in.ToString()) != "") System_language_id = int.Parse(s);
            if ((s = System_sensor_num_in.ToString()) != "") System_sensor_num_str = s;
            if ((s = System_show_info_in.ToString()) != "") System_show_info_str = s;
            if ((s = System_set_num_in.ToString()) != "") System_set_num_str = s;
            if ((s = System_set_info_in.ToString()) != "") System_set_info_str = s;
            if ((s = System_sensor_address_in.ToString()) != "") System_sensor_address_str = s;
            if ((s = System_sensor_baudrate_in.ToString()) != "") System_sensor_baudrate_str = s;
            if ((s = System_sensor_commmode_in.ToString()) != "") System_sensor_commmode_str = s;
            if ((s = System_sensor_commtype_in.ToString()) != "") System_sensor_commtype_str = s;
            if ((s = System_sensor_uploadtime_in.ToString()) != "") System_sensor_uploadtime_str = s;
            // 没有配置时为默认的模块类型及品牌
            if (System_support_softtype_str.Trim() == "") System_support_softtype_str = "module";
            if (System_support_brand_str.Trim() == "") System_support_brand_str = "MIDAVEL";
            // CurrentProductType changes only when a product type is configured.
            if (System_support_type_str.Trim() != "") CurrentProductType = System_support_type_str;

            // CAN 模式下 com_baudrate 为 CAN 链路速率（Changefig_Click），串口固定 115200
            bool can = System_support_softtype_str == "can";
            // In CAN mode the port runs at 115200 whatever com_baudrate says, but
            // System_com_baudrate_str is left unchanged, so SaveCFG still writes the CAN rate
            // back.
            string baud = can ? "115200" : System_com_baudrate_str;
            System_com_baudrate = int.Parse(baud);
            // These parses use the strings whether they came from the file or were already held;
            // an empty or non-numeric value throws here.
            System_com_databits = int.Parse(System_com_databits_str);
            Language_id = System_language_id;
            System_sensor_num = int.Parse(System_sensor_num_str);
            System_set_num = int.Parse(System_set_num_str);
            System_sensor_address = int.Parse(System_sensor_address_str);
            System_sensor_baudrate = int.Parse(System_sensor_baudrate_str);
            System_sensor_commmode = int.Parse(System_sensor_commmode_str);
            System_sensor_commtype = int.Parse(System_sensor_commtype_str);
            System_sensor_uploadtime = int.Parse(System_sensor_uploadtime_str);
            // The cast keeps only the low 8 bits, so an address of 300 becomes 44.
            DoAddressID = (byte)System_sensor_address;
            for (int i = 0; i < System_Point.Length; i++)
            {
                // The null check covers entries that LoadCFG has not filled.
                System_Point[i] = Sys_Point[i] == null ? "" : Sys_Point[i].ToString();
            }

            // Btn_SerialPortOpen_Click reads BaudRate.Text, so in CAN mode the port opens at
            // 115200, and the box is locked so that the rate cannot be edited.
            BaudRate.Text = baud;
            BaudRate.Enabled = !can;
            DataBit.Text = System_com_databits_str;
            StopBit.Text = System_com_stopbit_str;
            comCheck.Text = System_com_check_str;
            // Only the exact value 1 checks a box; SaveCFG maps the boxes back to 1 or 0.
            Check_ifsave_rec.Checked = System_ifsave_record == 1;
            CheckBox_show.Checked = System_ifshow_cute == 1;
            Check_ifshow_debug.Checked = System_ifshow_debug == 1;
        }

        /// <summary>
        /// 保存当前配置到 config.ini
        /// </summary>
        public void SaveCFG()
        {
            // The check boxes are copied back to the integers first, so the saved flags match the
            // screen.
            System_ifsave_record = Check_ifsave_rec.Checked ? 1 : 0;
            System_ifshow_cute = CheckBox_show.Checked ? 1 : 0;
            System_ifshow_debug = Check_ifshow_debug.Checked ? 1 : 0;
            // The values follow the order of CfgKeys. Sensor baud rate, comm mode, comm type and
            // upload time are written from the parsed integers rather than the strings, so a value
            // read as "09" is saved as "9".
            string[] val = { System_com_port_str, System_com_baudrate_str, System_com_databits_str, System_com_stopbit_str, System_com_check_str,
                System_support_type_str, System_support_typefront_str, System_support_typeback_str, System_support_brand_str, System_support_softtype_str,
                System_ifsave_record.ToString(), System_ifshow_cute.ToString(), System_ifshow_debug.ToString(), Language_id.ToString(), System_sensor_num_str, System_show_info_str,
                System_set_num_str, System_set_info_str, System_sensor_address_str, System_sensor_baudrate.ToString(), System_sensor_commmode.ToString(),
                System_sensor_commtype.ToString(), System_sensor_uploadtime.ToString() };
            for (int i = 0; i < CfgKeys.Length; i++)
            {
                WritePrivateProfileString("System", CfgKeys[i], val[i], IniFile);
            }
            for (int i = 0; i < System_Point.Length; i++)
            {
                // Only non-null records are written, so a null entry leaves the file's existing
                // PointN as it was.
                if (System_Point[i] != null) WritePrivateProfileString("Sys", "Point" + i.ToString(), System_Point[i], IniFile);
            }
        }
        #endregion

        /// <summary>
        /// 按产品型号设置型号前缀、后缀，并按测点总数整理显示列表（每测点：序号,名称,倍率,单位）
        /// </summary>
        public void SelectType(string type)
        {
            // A type shorter than three characters is ignored and nothing changes.
            if (type.Length < 3) return;
            // The prefix is the first two characters and the suffix is the last one; for example
            // "AB12C" gives "AB" and "C".
            System_support_typefront_str = type.Substring(0, 2);
            System_support_typeback_str = type.Substring(type.Length - 1);
            int num = int.Parse(System_sensor_num_str);
            // An out-of-range sensor count, from below 1 to above SupportSensors, falls back to 1.
            if (num < 1 || num > SupportSensors) num = 1;
            // The show list is a flat comma list with four fields per sensor: number, name, ratio
            // and unit.
            string[] show = System_show_info_str.Split(',');
            StringBuilder info = new StringBuilder();
            for (int i = 0; i < num; i++)
            {
                if (i > 0) info.Append(",");
                info.Append((i + 1).ToString() + ",");
                // Sensor i keeps its name, ratio and unit from indices i*4+1 to i*4+3, and its old
                // number is replaced by i+1. For example, with num 2 and the list "1,T1,10,℃", the
                // result is "1,T1,10,℃,2," followed by the default entry.
                if (i * 4 + 3 < show.Length) info.Append(show[i * 4 + 1] + "," + show[i * 4 + 2] + "," + show[i * 4 + 3]);
                else info.Append("温度,10,℃");
            }
            System_show_info_str = info.ToString();
            System_sensor_num_str = num.ToString();
        }

        /// <summary>
        /// 工具栏第2个按钮：模块类型为记录数据开关，记录仪类型为读取全部记录
        /// </summary>
        private void SetByMode(object sender, EventArgs e)
        {
            // Modes other than module and record do nothing here.
            if (System_support_softtype_str == "module")
            {
                Check_ifsave_rec.Checked = !Check_ifsave_rec.Checked;
            }
            if (System_support_softtype_str == "record")
            {
                // The frmrec tab is switched to index 0 before all records are read.
                frmrec.tabControl_debug.SelectedIndex = 0;
                frmrec.Btn_ReadAllRec_Click(sender, e);
            }
        }

        #region 串口
        /// <summary>
        /// The button toggles the port: it closes the port if it is open, and otherwise applies the
        /// settings from the combo boxes and opens it.
        /// </summary>
        private void Btn_SerialPortOpen_Click(object sender, EventArgs e)
        {
            if (SerialPort1.IsOpen)
            {
                // Setting is_serial_closing, then pumping messages until is_serial_listening
                // clears, keeps Close from running while a receive is in progress.
                is_serial_closing = true;
                while (is_serial_listening) Application.DoEvents();
                SerialPort1.Close();
                is_serial_closing = false;
                Btn_SerialPortOpen.BackColor = Btn_SerialPortRefresh.BackColor;
                // Button text exists only for language ids 1 and 2.
                if (Language_id == 1) Btn_SerialPortOpen.Text = "打开串口";
                if (Language_id == 2) Btn_SerialPortOpen.Text = "Open port";
                Cmb_SerialPortIndex.Enabled = true;
                Btn_SerialPortRefresh.Enabled = true;
                return;
            }
            try
            {
                // Stop bits other than "2" or "1.5" become One, and parity other than odd or even
                // becomes None. A non-numeric baud rate or data-bits value throws FormatException,
                // which is swallowed; the settings after the failing line are not applied, and
                // AutoOPenSeries still runs.
                SerialPort1.BaudRate = int.Parse(BaudRate.Text);
                SerialPort1.DataBits = int.Parse(DataBit.Text);
                SerialPort1.StopBits = StopBit.Text == "2" ? StopBits.Two : (StopBit.Text == "1.5" ? StopBits.OnePointFive : StopBits.One);
                SerialPort1.Parity = comCheck.Text == "odd" ? Parity.Odd : (comCheck.Text == "even" ? Parity.Even : Parity.None);
            }
            catch (FormatException)
            {
            }
            AutoOPenSeries();
        }

        /// <summary>
        /// 串口有数据且未在接收时，调用接收处理（Mono 下不产生 DataReceived 事件）
        /// </summary>
        private void TimCheckSerialport_Tick(object sender, EventArgs e)
        {
            // The flag is set before the handler is called, so only one receive runs at a time;
            // the handler gets null event arguments.
            if (SerialPort1.IsOpen && !is_serial_listening && SerialPort1.BytesToRead > 0)
            {
                is_serial_listening = true;
                serialPort1_DataReceived(SerialPort1, null);
            }
        }

        private void Tmr_StrartRefreshCom_Tick(object sender, EventArgs e)
        {
            // This timer fires once: it disables itself before refreshing the port list.
            Tmr_StrartRefreshCom.Enabled = false;
            SerialPortFresh();
        }
        #endregion

        #region 设备搜索
        /// <summary>
        /// 发送一帧8字节指令：地址 功能码 起始地址 数据长度 CRC（低字节在前），并记下 RTU 各值供接收解析
        /// </summary>
        private void SendCommand(byte id, byte fun, byte startL, byte lengL)
        {
            // The RTU fields keep the request so the reply can be matched to it.
            RTU.SendID = id;
            RTU.FunctionCode = fun;
            RTU.StartAddrH = 0x00;
            RTU.StartAddrL = startL;
            RTU.DataLengH = 0x00;
            RTU.DataLengL = lengL;
            // The high bytes of the start address and length are always 0, so only values from 0
            // to 255 can be sent.
            byte[] frame = { id, fun, 0x00, startL, 0x00, lengL, 0x00, 0x00 };
            // The CRC covers only the first six bytes; bytes 6 and 7 take crc[1] and then crc[0].
            byte[] crc = GetModbusCrc16(frame, 6);
            frame[6] = crc[1];
            frame[7] = crc[0];
            SerialPort1.Write(frame, 0, 8);
        }

        /// <summary>
        /// 搜索设备：记录仪读取记录信息；CAN 发送 0x24 查找；其它广播 0x25 扫描，等待应答后读取注册信息
        /// </summary>
        private void ToolStripBtn_Find_Click(object sender, EventArgs e)
        {
            // Record mode hands off to frmrec and does not need the serial port.
            if (System_support_softtype_str == "record")
            {
                frmrec.Btn_ReadRECinfo_Click(sender, e);
                return;
            }
            if (!SerialPort1.IsOpen)
            {
                if (Language_id == 1) MessageBox.Show(Tran("错误:请打开对应串口"), Tran("提示"));
                if (Language_id == 2) MessageBox.Show("Error: please open the corresponding serial port", "system hint");
                return;
            }
            // SearchState 1 marks an unanswered search, and ActionID is reset to 0.
            SearchState = 1;
            ActionID = 0;
            // CAN sends function 0x24 to address 0xFF; other modes send 0x25 to address 0, the
            // Modbus broadcast address.
            if (System_support_softtype_str == "can")
                SendCommand(0xFF, 0x24, 0x00, 0x00);
            else
                SendCommand(0x00, 0x25, 0x00, 0x00);
            // The reply window is one second.
            TimerFind.Interval = 1000;
            TimerFind.Enabled = true;
        }

        private void TimerFind_Tick(object sender, EventArgs e)
        {
            TimerFind.Enabled = false;
            // If SearchState is still 1 when the timer fires, no answer arrived, so the search
            // ends with a message.
            if (SearchState == 1)
            {
                SearchState = 0;
                if (Language_id == 1) MessageBox.Show("未搜索到设备", "提示");
                if (Language_id == 2) MessageBox.Show("No device found", "system hint");
                return;
            }
            // Otherwise, after a 0x25 scan, 10 registers starting at 97 are read with function
            // 0x03 from the configured sensor address; a CAN search stops here.
            if (RTU.FunctionCode == 0x25 && SerialPort1.IsOpen)
            {
                ActionID = 10;
                SendCommand((byte)System_sensor_address, 0x03, 97, 10);
            }
        }
        #endregion

        private void ToolStripBtn_quit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsm_Opacity_Click(object sender, EventArgs e)
        {
            // The menu item's Tag holds a percentage, so a Tag of "80" gives an Opacity of 0.8.
            Opacity = int.Parse(((ToolStripMenuItem)sender).Tag.ToString()) / 100.0;
        }
    }
}
