/*
 * Connects the main form to serial hardware and picks the working panel for the configured product
 * type. A device plug or unplug message arms a refresh timer. SerialPortFresh lists the COM ports
 * found through WMI in the port combo box, and AutoOPenSeries opens the selected one and locks
 * that combo box, so later refreshes do nothing while the port is open. SetSensorState moves one
 * child form into panel_set based on System_support_softtype_str and tracks which one is showing
 * in CurrentFormKey. The rest are helpers: a 28-byte additive checksum, two Modbus CRC-16 routines
 * (hex-string and byte-array forms), and Tran, which returns English labels when Language_id is 2.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.IO.Ports;
using System.Xml.Serialization;



namespace RV2000
{
    public partial class Frm_Main : Form
    {
        #region 窗口消息处理
        /// <summary>
        /// WindowsAPI的一些常量声名
        /// </summary>
        #region WM_DEVICECHANGE的可选参数--wParam
        private enum WM_DEVICECHANGE_WPPARAMS
        {
            /// <summary>
            /// 插入设备
            /// </summary>
            DBT_DEVICEARRIVAL = 0x8000, ///0x8000

            /// <summary>
            /// 所要求使用的对话框支持装入请求去改变当前的配置（资源）此参数告知应用程序配置已经被改变了
            /// </summary>
            DBT_QUERYCHANGECONFIG = 0x0017,

            /// <summary>
            /// 设备删除完成
            /// </summary>
            DBT_DEVICEREMOVECOMPLETE = 0x8004,
            /// <summary>
            /// 设备删除挂起
            /// </summary>
            DBT_DEVICEREMOVEPENDING = 0x8003,
        }
        #endregion

        #region WndProc--窗体处理
        /// <summary>
        /// 窗体处理
        /// </summary>
        /// <param name="m">消息</param>
        protected override void WndProc(ref Message m)
        {
            // Any exception from the timer update is shown in a message box and swallowed, so
            // base.WndProc below still runs for every message.
            try
            {
                if (m.Msg == WM_DEVICECHANGE)// 判断Msg值是否是设备的状态改变消息
                {
                    // WParam values outside this enum are still cast without error; they match no
                    // case and are ignored.
                    switch ((WM_DEVICECHANGE_WPPARAMS)m.WParam.ToInt32())
                    {
                        case WM_DEVICECHANGE_WPPARAMS.DBT_DEVICEARRIVAL://插入设备
                            // The refresh timer is armed only while the form is enabled, so a plug
                            // event during a disabled (busy) form does not start a port rescan.
                            Tmr_StrartRefreshCom.Enabled = this.Enabled;
                            break;
                        case WM_DEVICECHANGE_WPPARAMS.DBT_DEVICEREMOVECOMPLETE://拔掉
                            Tmr_StrartRefreshCom.Enabled = this.Enabled;
                            break;
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);//弹出异常提示
            }
            // Default processing must follow for every message, including device-change ones, or
            // the form would stop handling its normal window messages.
            base.WndProc(ref m);
        }
        #endregion
        #endregion

        #region Common variable definition 公共变量定义

        /// <summary>
        /// Applies the loaded settings to the UI. It sets the sensor count and comm-mode index,
        /// then for the matching soft type sets the title, docks the matching child form into
        /// panel_set unless it is already current, and refreshes it.
        /// </summary>
        public void SetSensorState()
        {
            // int.Parse throws on a non-numeric or empty System_sensor_num_str, and nothing here
            // catches it.
            System_sensor_num =int.Parse(Frm_Main.System_sensor_num_str);
            //rv1000p 系列通讯模式初始化
            if (System_sensor_commmode < 1)
            {
                // Communication modes are 1-based; values below 1 are clamped so the combo index
                // computed next is never negative (mode 1 -> index 0).
                System_sensor_commmode = 1;
            }
            Cob_base_mode.SelectedIndex = System_sensor_commmode - 1;
            

            // The soft-type checks are separate ifs, but only one can match because each compares
            // the same string to a different literal.
            if (System_support_softtype_str == "module")
            {

                // Only language ids 1 and 2 set the title; any other id leaves the previous
                // caption.
                if (Frm_Main.Language_id == 1)
                {
                    this.Text = CurrentProductType + Tran("测试调试软件") + "   V" + System_version;
                }
                if (Frm_Main.Language_id == 2)
                {
                    this.Text =CurrentProductType+" testing software" + "   V" + System_version;
                }
               
                // Before a new form is docked, the form named by CurrentFormKey is detached from
                // panel_set by clearing its Parent (or its Owner for some keys).
                if (Frm_Main.CurrentFormKey != "FrmRs485")
                {
                    if (Frm_Main.CurrentFormKey == "FrmRecords")
                    {
                        frmrec.Owner = null;
                    }
                    if (Frm_Main.CurrentFormKey == "FrmCANbus")
                    {
                        frmcan.Parent = null;
                    }
                    if (Frm_Main.CurrentFormKey == "frmtft7")
                    {
                        frmtft7.Parent = null;
                    }
                    if (Frm_Main.CurrentFormKey == "frmdotled")
                    {
                        frmdotled.Parent = null;
                    }
                    // TopLevel is set true before Owner is assigned and back to false before
                    // Parent is set. WinForms rejects an owner on a non-top-level form and rejects
                    // a top-level form as a child control, so this order matters.
                    frm485.TopLevel = true;
                    frm485.Owner = this;
                    frm485.TopLevel = false;
                    frm485.FormBorderStyle = FormBorderStyle.None;
                    frm485.Parent = panel_set;
                    frm485.Dock = DockStyle.Fill;
                    frm485.BringToFront();
                    frm485.Show();
                    // Recording the key here means a second call with the same soft type skips
                    // re-docking and only runs the refresh calls below.
                    Frm_Main.CurrentFormKey = "FrmRs485";

                }
               
                // These refresh calls run on every invocation, even when the form was already
                // docked.
                frm485.Fresh_From_baseInfo();
                frm485.F_saveReadFirst(false);
            }
            if (System_support_softtype_str == "can")
            {

                if (Frm_Main.Language_id == 1)
                {
                    this.Text = CurrentProductType+Tran("测试调试软件") + "   V" + System_version;
                }
                if (Frm_Main.Language_id == 2)
                {
                    this.Text = CurrentProductType +" testing software" + "   V" + System_version;
                }

                if (Frm_Main.CurrentFormKey != "FrmCANbus")
                {
                    if (Frm_Main.CurrentFormKey == "FrmRecords")
                    {
                        frmrec.Owner = null;
                    }
                    if (Frm_Main.CurrentFormKey == "FrmRs485")
                    {
                        frm485.Parent = null;
                    }
                    if (Frm_Main.CurrentFormKey == "frmtft7")
                    {
                        frmtft7.Parent = null;
                    }
                    if (Frm_Main.CurrentFormKey == "frmdotled")
                    {
                        frmdotled.Parent = null;
                    }

                    // Unlike the other branches, frmcan gets no Owner; it is only detached and
                    // reparented into panel_set.
                    frmcan.Parent = null;
                    frmcan.TopLevel = false;
                    frmcan.FormBorderStyle = FormBorderStyle.None;
                    frmcan.Parent = panel_set;
                    frmcan.Dock = DockStyle.Fill;
                    frmcan.BringToFront();
                    frmcan.Show();
                    Frm_Main.CurrentFormKey = "FrmCANbus";
                }

                frmcan.Fresh_From_baseInfo();
                // This branch refreshes the CAN form but then calls F_saveReadFirst(false) on
                // frm485, the same call the module branch makes.
                frm485.F_saveReadFirst(false);
            }
            if (System_support_softtype_str == "record")
            {

                if (Frm_Main.Language_id == 1)
                {
                    this.Text =CurrentProductType+ Tran("记录仪随机软件") + "   V" + System_version;
                }
                if (Frm_Main.Language_id == 2)
                {
                    this.Text =CurrentProductType +"recorder software" + "   V" + System_version;
                }
                if (Frm_Main.CurrentFormKey != "FrmRecords")
                {
                    if (Frm_Main.CurrentFormKey == "FrmCANbus")
                    {
                        frmcan.Owner = null;
                    }
                    if (Frm_Main.CurrentFormKey == "FrmRs485")
                    {
                        frm485.Parent = null;
                    }
                    if (Frm_Main.CurrentFormKey == "frmtft7")
                    {
                        frmtft7.Parent = null;
                    }
                    if (Frm_Main.CurrentFormKey == "frmdotled")
                    {
                        frmdotled.Parent = null;
                    }
                    // frmrec is detached first so TopLevel can be switched to true for the Owner
                    // assignment.
                    frmrec.Parent = null;
                    frmrec.TopLevel = true;
                    frmrec.Owner = this;
                    frmrec.TopLevel = false;
                    frmrec.FormBorderStyle = FormBorderStyle.None;
                    frmrec.Parent = panel_set;
                    frmrec.Dock = DockStyle.Fill;
                    frmrec.BringToFront();
                    frmrec.Show();

                }
                // In this branch the key is set outside the re-dock check, so it is written on
                // every call.
                Frm_Main.CurrentFormKey = "FrmRecords";
                frmrec.Fresh_From_baseInfo();
            }
            if (System_support_softtype_str == "tft7")
            {

                if (Frm_Main.Language_id == 1)
                {
                    this.Text = CurrentProductType + Tran("配置软件") + "   V" + System_version;
                }
                if (Frm_Main.Language_id == 2)
                {
                    this.Text =CurrentProductType +" configuration software" + "   V" + System_version;
                }

                // The tft7 branch has no refresh call after docking, unlike the other soft types.
                if (Frm_Main.CurrentFormKey != "frmtft7")
                {
                    if (Frm_Main.CurrentFormKey == "FrmCANbus")
                    {
                        frmcan.Owner = null;
                    }
                    if (Frm_Main.CurrentFormKey == "FrmRs485")
                    {
                        frm485.Parent = null;
                    }
                    if (Frm_Main.CurrentFormKey == "frmdotled")
                    {
                        frmdotled.Parent = null;
                    }
                    if (Frm_Main.CurrentFormKey == "FrmRecords")
                    {
                        frmrec.Parent = null;
                    }
                    frmtft7.TopLevel = true;
                    frmtft7.Owner = this;
                    frmtft7.TopLevel = false;
                    frmtft7.FormBorderStyle = FormBorderStyle.None;
                    frmtft7.Parent = panel_set;
                    frmtft7.Dock = DockStyle.Fill;
                    frmtft7.BringToFront();
                    frmtft7.Show();
                    Frm_Main.CurrentFormKey = "frmtft7";
                }
            }
            if (System_support_softtype_str == "dotled")
            {

                if (Frm_Main.Language_id == 1)
                {
                    this.Text = CurrentProductType + Tran("配置软件") + "   V" + System_version;
                }
                if (Frm_Main.Language_id == 2)
                {
                    this.Text =CurrentProductType +" configuration software" + "   V" + System_version;
                }

                if (Frm_Main.CurrentFormKey != "frmdotled")
                {
                    if (Frm_Main.CurrentFormKey == "FrmCANbus")
                    {
                        frmcan.Owner = null;
                    }
                    if (Frm_Main.CurrentFormKey == "FrmRs485")
                    {
                        frm485.Parent = null;
                    }
                    if (Frm_Main.CurrentFormKey == "frmtft7")
                    {
                        frmtft7.Parent = null;
                    }
                    if (Frm_Main.CurrentFormKey == "FrmRecords")
                    {
                        frmrec.Parent = null;
                    }
                    frmdotled.TopLevel = true;
                    frmdotled.Owner = this;
                    frmdotled.TopLevel = false;
                    frmdotled.FormBorderStyle = FormBorderStyle.None;
                    frmdotled.Parent = panel_set;
                    frmdotled.Dock = DockStyle.Fill;
                    frmdotled.BringToFront();
                    frmdotled.Show();
                    Frm_Main.CurrentFormKey = "frmdotled";
                }
                
                // Dotled_show runs on every call, whether or not the form was just docked.
                frmdotled.Dotled_show();
            }

        }
 
 

        #endregion
      

        /// <summary>
        /// Opens SerialPort1 on the port named by the combo box's current text and updates the
        /// button and combo box to show that the port is open.
        /// </summary>
        public void AutoOPenSeries()
        {
            string serialpor;
                // Items are built as "COMn description", so the text before the first space is the
                // port name, e.g. "COM5 USB-SERIAL CH340" -> "COM5".
                serialpor= Cmb_SerialPortIndex.Text.Split(' ')[0];
            try
            {
                //打开前，设置端口名字为将要打开的串口
                SerialPort1.PortName = serialpor;
                //打开串口
                SerialPort1.Open();
                // A red button and the localized "close" caption show the open state. Disabling
                // the combo box and refresh button also makes SerialPortFresh return early until
                // they are re-enabled.
                Btn_SerialPortOpen.BackColor = Color.Red;
                //设置串口的状态是打开的。用于提示用户已经打开了选定的COM
                if (Language_id == 1)
                {
                    Btn_SerialPortOpen.Text = Tran("关闭串口");
                }
                if (Language_id == 2)
                {
                    Btn_SerialPortOpen.Text = "Close port";
                }
                Cmb_SerialPortIndex.Enabled = false;
                Btn_SerialPortRefresh.Enabled = false;
            }
            catch
            {
                //设置打开时的文字
                if (Language_id == 1)
                {
                    // Every exception from setting PortName or Open (port busy, missing, bad name)
                    // ends here with a generic message, and the controls stay unchanged.
                    System.Windows.Forms.MessageBox.Show(Tran("串口打开失败,请检查"), Tran("提示"));
                }
                if (Language_id == 2)
                {
                    System.Windows.Forms.MessageBox.Show("The serial port failed to open, please check", "system hint");
                }

            }


        }
        #region Serial port initial 初始化串口
        //fun:串口初始化
        public void SerialPortFresh()
        {
            //串口模式找到串口
            string com_port_set_str = "";
            // A disabled combo box means a port is open (see AutoOPenSeries), so the list is left
            // as is rather than rebuilt under an open connection.
            if (Cmb_SerialPortIndex.Enabled == false)
            {//"不可用"
                return;
            }
            else
            {
                //清空COM串口显示区
                this.Cmb_SerialPortIndex.Items.Clear();

                //清空COM串口列表
                this.Cmb_SerialPortIndex.Text = string.Empty;

                //获取可用串口信息
                string[] allCom = findSerialPorts.Win32api_findSerialPorts.MulGetHardwareInfo(
                    findSerialPorts.Win32api_findSerialPorts.HardwareEnum.Win32_PnPEntity, "Name");

                // A null result from the WMI lookup is treated as "no ports found". The user is
                // told, and the reselection loop below is skipped by its null check.
                if (allCom != null)//可用串口不为空
                {
                    //把所有可用串口放到list列表
                    string[] ports = new string[allCom.Length];

                    // Each Plug and Play device name is scanned for "(COM". For a match, the item
                    // becomes the port name, a space, then the name before " (".
                    for (byte i = 0; i < allCom.Length; i++)
                    {
                        for (byte j = 0; j < allCom[i].Length; j++)//COM9
                        {
                            //‘（’ ‘C’ ‘O’ ‘M’ ‘9’//0.1.2.3.4 
                            //起始字符串，把不需要的字符省略掉
                            if (allCom[i][j] == '(' && allCom[i][j + 1] == 'C' && allCom[i][j + 2] == 'O' && allCom[i][j + 3] == 'M')
                            {
                                // The closing parenthesis is tried at offsets 5 to 8 after '(' for
                                // 1 to 4 digit port numbers. Example: "USB-SERIAL CH340 (COM5)"
                                // has '(' at j=17 and ')' at j+5, giving "COM5 USB-SERIAL CH340".
                                // Substring(0, j-1) drops the space before '('.
                                if (allCom[i][j + 5] == ')')//COM9
                                {
                                    ports[i] = "COM" + allCom[i][j + 4] + " " + allCom[i].Substring(0, j - 1);
                                }
                                else if (allCom[i][j + 6] == ')')//COM99
                                {
                                    // Two-digit case: "X (COM12)" -> "COM12 X".
                                    ports[i] = "COM" + allCom[i][j + 4] + allCom[i][j + 5] + " " + allCom[i].Substring(0, j - 1);

                                }
                                else if (allCom[i][j + 7] == ')')//COM999
                                {
                                    ports[i] = "COM" + allCom[i][j + 4] + allCom[i][j + 5] + allCom[i][j + 6] + " " + allCom[i].Substring(0, j - 1);

                                }
                                else if (allCom[i][j + 8] == ')')//COM9999
                                {
                                    ports[i] = "COM" + allCom[i][j + 4] + allCom[i][j + 5] + allCom[i][j + 6] + allCom[i][j + 7] + " " + allCom[i].Substring(0, j - 1);

                                }
                                else
                                {
                                    // Port numbers longer than four digits get this placeholder
                                    // text instead of a port name.
                                    ports[i] = "illegal Comport";
                                }
                            }
                        }
                    }
                    //添加到ListBoxCOM口显示列表
                    this.Cmb_SerialPortIndex.Items.AddRange(ports);
                    //设置默认显示
                    this.Cmb_SerialPortIndex.SelectedIndex = this.Cmb_SerialPortIndex.Items.Count > 0 ? 0 : -1;
                }
                else
                {//没有找到可用串口
                    if (Language_id == 1)
                    {
                        MessageBox.Show("寻找COM口出错");
                    }
                    if (Language_id == 2)
                    {
                        MessageBox.Show("Error looking for COM port");
                    }
                    this.Cmb_SerialPortIndex.Text = null;
                }
                // Selects each item in turn and stops at the one whose port name equals the saved
                // System_com_port_str. If none matches, the last item stays selected.
                for (byte i = 0; allCom != null && i < allCom.Length; i++)
                {
                    this.Cmb_SerialPortIndex.SelectedIndex = i;//存储的值
                    // The port name ends at the first space, found at index 4 to 7 for COM1 to
                    // COM9999. Example: "COM12 X" has '2' at index 4 and ' ' at index 5, giving
                    // "COM12".
                    if (this.Cmb_SerialPortIndex.Text[4] == ' ')
                        com_port_set_str = this.Cmb_SerialPortIndex.Text.Substring(0, 4);
                    else if (this.Cmb_SerialPortIndex.Text[5] == ' ')
                        com_port_set_str = this.Cmb_SerialPortIndex.Text.Substring(0, 5);
                    else if (this.Cmb_SerialPortIndex.Text[6] == ' ')
                        com_port_set_str = this.Cmb_SerialPortIndex.Text.Substring(0, 6);
                    else if (this.Cmb_SerialPortIndex.Text[7] == ' ')
                        com_port_set_str = this.Cmb_SerialPortIndex.Text.Substring(0, 7);

                   // An exact, case-sensitive match against the saved port name ends the search
                   // with that port selected.
                   if (System_com_port_str == com_port_set_str ) break;
                    
                }
                
            }


        }
  
        #endregion
        /// <summary>
        /// Manual refresh button. It has no effect while a port is open, because SerialPortFresh
        /// returns early when the combo box is disabled.
        /// </summary>
        private void ts_btn_RefreshSerialPoat_Click(object sender, EventArgs e)
        {
            SerialPortFresh();
        }
        #region Command for STM32 defined 声明STM32的命令包



        #region Command for STM32 check samflsh 
      
    
        /// <summary>
        /// Adds elements 0 through 27 (28 bytes) into a byte, so the sum wraps modulo 256. For
        /// example, 200 + 100 gives 44. The array needs at least 28 elements, or indexing throws.
        /// </summary>
        public byte GetSumForCommand(byte[] Array)
        {
            byte SumBack = 0;
            byte i;
            for (i = 0; i <= 27; i++)
            {
                SumBack += Array[i];
            }
            return SumBack;
        }
        #endregion
        #region Command for STM32 Reset 
        private void tsm_ResetSTM32_Click(object sender, EventArgs e)
        {
            if (this.SerialPort1.IsOpen == true)
            {
                // The reset command is sent only when the port is open, and exactly the first 30
                // bytes of STM32ResetCommand_Array are written.
                this.SerialPort1.Write(this.STM32ResetCommand_Array, 0, 30);
            }
            else
            {
                if (Language_id == 1)
                {
                    MessageBox.Show(Tran("错误:请打开对应串口"), Tran("提示"));
                }
                if (Language_id == 2)
                {
                    MessageBox.Show("Error: please open the corresponding serial port", "system hint");
                }
            }



        }
        #endregion

        #endregion

        #region Crc calculus 计算CRC
        #region independent
        #region 十进制转二进制,联系不足16位前补0
        /// <summary>
        /// Builds the binary digits of DEC by repeated division by 2, prepending each remainder,
        /// then left-pads to 16 characters. Example: 5 -&gt; "101" -&gt; "0000000000000101". Zero
        /// or negative input gives sixteen zeros, and values above 16 bits give a longer string
        /// that is not truncated.
        /// </summary>
        public static string decTobin(int DEC)
        {
            string bin = "";
            int s;

            while (DEC > 0)
            {
                s = DEC % 2;
                bin = s.ToString() + bin;
                DEC /= 2;
            }
            return bin.PadLeft(16, '0');
        } 
        #endregion
        #region 算出CRC16校验码
        //取前后两位求出16进制值，（16进制）
        //转换成2进制数，16位
        //每8位一组，CRC实现的算法（2进制数在异或运算）
        //对其结果求出4位16进制数
        public static string crcCode(string crcstr)
        {
            // Modbus CRC-16 over a hex string. The register starts at 0xFFFF; each byte is XORed
            // in, then shifted right 8 times, XORing with 40961 (0xA001) whenever the bit shifted
            // out was 1.
            int crc = 65535;
            string hex;
            // Reads two hex characters per byte. With an odd length, the final single character is
            // skipped by the Length-1 bound.
            for (int i = 0; i < crcstr.Length - 1; i = i + 2)

            {
                string li = crcstr.Substring(i, 2);

                // Convert.ToInt32 with base 16 throws FormatException on non-hex characters, which
                // propagates to the caller.
                int convertResult = System.Convert.ToInt32(li, 16);

                crc = crc ^ convertResult;

                for (int j = 0; j < 8; j++)
                {
                    string dec = decTobin(crc);
                    // The register stays within 16 bits, so decTobin returns exactly 16 characters
                    // and index 15 is the least significant bit. This test is the same as (crc &
                    // 1) == 0.
                    if (dec.Substring(15, 1) == "0")
                    {
                        crc = crc >> 1;
                    }
                    else
                    {
                        crc = crc >> 1;
                        crc = crc ^ 40961;
                    }
                }
            }
            // Returns the register as four uppercase hex digits with the high byte first. Example:
            // "010300000001" -> "0A84", which a Modbus frame sends low byte first as 84 0A.
            hex = System.Convert.ToString(crc, 16).PadLeft(4, '0').ToUpper();
            return hex;
        }
        #endregion

        #region 
        /// <summary>
        /// 计算校验位
        /// </summary>
        /// <param name="bytes">计算的Byte数组</param>
        /// <param name="len">数组长度</param>
        /// <returns >MODBUS CRC 16返回2位Byte </returns>
        public static byte[] GetModbusCrc16(byte[] bytes, int len)
        {
            // Same CRC-16 as crcCode, held in two bytes. Each step shifts the 16-bit pair right,
            // and the polynomial 0xA001 is split into 0xA0 for the high byte and 0x01 for the low
            // byte.
            byte[] crcValue = new byte[2];
            byte CRCHi = 0xFF;
            byte crcLo = 0xFF; //CRC校验IC
            byte IC = 0xA0;//生成多项式0xA001 
            byte Vlaue = 0x01;

            // Processes the first len bytes only; len must not exceed bytes.Length.
            for (int i = 0; i < len; i++)
            {
                crcLo = (byte)(crcLo ^ bytes[i]);
                for (int j = 0; j < 8; j++)
                {                  
                    
                    // Copies are taken before shifting, because the bits that fall out of each
                    // byte decide the carry and the polynomial XOR.
                    byte TemH = CRCHi;
                    byte TemL = crcLo;
                    CRCHi = (byte)(CRCHi >> 1);
                    crcLo = (byte)(crcLo >> 1);
                   
                    if ((TemH & 0x01) == 0x01)
                    {
                        // The high byte's low bit moves into the low byte's top bit, so the two
                        // bytes shift as one 16-bit value.
                        crcLo = (byte)(crcLo | 0x80);
                    }
                   
                    // The bit shifted out of the whole 16-bit register is the low byte's old bit
                    // 0, and it triggers the polynomial XOR.
                    if ((TemL & 0x01) == 0x01)
                    {
                        CRCHi = (byte)(CRCHi ^ IC);
                        crcLo = (byte)(crcLo ^ Vlaue);
                    }                  
                }
            }
            // Returns {high, low}. For bytes 01 03 00 00 00 01 the result is {0x0A, 0x84}. A
            // Modbus frame would append these in reverse order.
            crcValue[0] = CRCHi;
            crcValue[1] = crcLo;

            return crcValue;
        }
        #endregion 
        #endregion
        #endregion
      

        #region CAN data analysis and display 分析CAN并显示

        private void DoWithCan()
        {
        }
        #endregion
     

        #region 利用不同语言进行界面转换
        /// <summary>
        /// Returns an English label for a known Chinese key when Language_id is 2. Any other
        /// language id returns the input unchanged.
        /// </summary>
        public string Tran(string s)
        {
            // In English mode, an unmatched key returns the empty string, not the original text.
            string b = "";
            if (Language_id == 2)
            {
                // The checks are sequential ifs with no early exit, so a key listed twice takes
                // its last mapping. For example, "高值" yields " High Value" and "紫外线" yields "
                // Ultraviolet rays".
                if (s == "程序版本") b = "Version";
                if (s == "子型号") b = "Son type";
                if (s == "型号前缀") b = "Front";
                if (s == "型号编码") b = "Type";
                if (s == "测点总数") b = "Total";
                if (s == "设备地址") b = "Add.";
                if (s == "速率") b = "Rate";
                if (s == "通讯模式") b = "Mode";
                if (s == "协议类型") b = "Protocol";
                if (s == "上传时间间隔") b = "Upload interval";
                if (s == "报警模式") b = "Alarm mode";
                if (s == "温度") b = "Temp.";
                if (s == "湿度") b = "Hum.";
                if (s == "校正值") b = "Adjusted value";
                if (s == "土壤水分") b = "Soil Moisture";
                if (s == "水分值") b = "Soil Moisture";

                if (s == "土壤湿度") b = "Soil Moisture";
                if (s == "电压低值") b = "Low voltage";
                if (s == "量程低值") b = "Low range";
                if (s == "风速") b = "Wind speed";
                if (s == "粉尘") b = "Pm2.5";
                if (s == "水分") b = "Moisture";
                if (s == "EC值") b = "EC Value";
                if (s == "驻网时间") b = "Network time";
                if (s == "浸水") b = "Soaking";
                if (s == "雨雪") b = "Rain & snow";

                if (s == "内部") b = "Internal ";
                if (s == "电压") b = "Voltage";
                if (s == "电流") b = "Current";
                if (s == "继电器") b = "Relay";
                if (s == "PH值") b = "Ph value";
                if (s == "中心偏移值") b = "Center offset value";
                if (s == "电导率") b = "Conductivity ";
                if (s == "EC电压") b = "Ec voltage";
                if (s == "电阻值") b = "Resistance";
                if (s == "低值") b = "Low";

                if (s == "高值") b = "High";
                if (s == "量程") b = "Scale";
                if (s == "缩放系数") b = "Scale x";
                if (s == "风向") b = "wind direction";
                if (s == "噪声") b = "Noise";
                if (s == "档") b = "Div ";
                if (s == "分贝") b = "decibel";
                if (s == "斜率") b = "Slope";
                if (s == "通道") b = "Ch";
                if (s == "偏移量") b = "Offset";

                if (s == "雨量") b = "Rainfall";
                if (s == "计数") b = "count";
                if (s == "清零") b = "Cleared";
                if (s == "状态") b = " State";
                if (s == "气压") b = "Air pressure";
                if (s == "二氧化碳") b = "CO2";
                if (s == "烟雾") b = "Smoke";
                if (s == "紫外线") b = "UV";
                if (s == "报警") b = "Alarm";
                if (s == "阀值") b = "Threshold";

                if (s == "延时") b = "Delay";
                if (s == "电压值") b = "Voltage";
                if (s == "甲醛") b = "Formaldehyde";
                if (s == "光照度") b = "Illuminance";
                if (s == "光照") b = "Illuminance";
                if (s == "AD值") b = "AD value";
                if (s == "回差值") b = "Difference";
                if (s == "控制模式") b = "Control mode";
                if (s == "定时复位时间") b = "Reset time";
                if (s == "测试调试软件") b = "debug software";
                if (s == "记录仪随机软件") b = "Recorder software";
                // Keys must match exactly; this one includes a trailing space, so the same text
                // without it gets no mapping.
                if (s == "CAN收发报文设置 ") b = "CAN message settings";
                if (s == "配置软件") b = "Configuration software";
                if (s == "关闭串口") b = "Close port";
                if (s == "串口打开失败,请检查") b = "The serial port failed to open, please check";
                if (s == "提示") b = "Reset time";
                if (s == "寻找COM口出错") b = "prompt";
                if (s == "错误:请打开对应串口") b = "Reset time";
                if (s == "定时复位时间") b = "Reset time";
                if (s == "定时复位时间") b = "Reset time";
                if (s == "继电状态") b = "Relay state";
                if (s == "测点") b = "Sensor ";
                if (s == "参数") b = " parameter ";
                if (s == "蒸发量") b = " Evaporation ";
                if (s == "风力") b = " Wind strength ";
                if (s == "甲烷") b = " Methane ";
                if (s == "一氧化碳") b = " CO ";
                if (s == "开机倒计时") b = " Power-on countdown ";
                if (s == "年月") b = " YM";
                if (s == "日时") b = " DH";
                if (s == "分秒") b = " MS";
                if (s == "数据") b = " Data";
                if (s == "环境") b = " Surrounding";
                if (s == "拔码增值") b = " Add Value";
                if (s == "拔码减值") b = " Dec Value";
                if (s == "人数") b = " People";
                if (s == "高值") b = " High Value";
                if (s == "低值") b = " Low Value";
                if (s == "单位符号") b = " Unit";
                if (s == "小数点个数") b = " Dots";
                if (s == "风力等级") b = " Wind level";
                if (s == "紫外线") b = " Ultraviolet rays";
               
                  

            }
            else { b = s; }
            // Some results have leading or trailing spaces, which callers concatenate directly
            // into labels and titles.
            return (b);
        }
        #endregion
    }
}
