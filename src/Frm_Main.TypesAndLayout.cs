/*
 * Sets up the main window's model and protocol lists, its layout on resize, its UI language and
 * its start-up sequence, and converts between stored codes and the values shown for them. The
 * string System_support_softtype_str drives the branching in nearly every method. It decides which
 * hosted child form (frm485, frmrec or frmcan) is resized or relabelled, and which defaults are
 * written when no settings file exists. The load handler runs the steps in a fixed order: load or
 * default the settings, DoCFG, ChangeLanguage, SetSensorState, FreshType, SerialPortFresh, then
 * the serial-port open handler. FormState (0 or 1) is shared between OnResize and MainResizeDO so
 * that the full relayout runs once per maximize or restore, not on every resize.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Diagnostics;


namespace RV2000
{
    public partial class Frm_Main : Form
    {
        /// <summary>
        /// Rebuilds the product-model list and the protocol list for the current software type and
        /// brand, and for some types also sets the toolbar captions. A brand with an empty branch
        /// leaves the combo box with whatever items it already had. The "tft7" and "dotled" types
        /// show the record list of the MIDAVEL brand whatever brand is chosen.
        /// </summary>
        public void FreshType()
        {

            // Holds the length of whichever product library the matching branch uses. It is
            // reassigned inside each branch before use.
            int num = 0;

            // Each software-type test is a separate if on the same string, so at most one block
            // runs. A type string that matches none leaves both combo boxes and the captions
            // untouched.
            if (System_support_softtype_str == "module")
            {
                if (System_support_brand_str == "MIDAVEL")
                {
                    num = ProductLib_module_midavel.Length;
                    // Array.Sort reorders the library array in place, so every later reader of it
                    // sees the sorted order. Items are then added in that sorted order, so loop
                    // index i is also the item's position in the combo box.
                    Array.Sort(ProductLib_module_midavel);
                    ComboBox_type.Items.Clear();
                    for (int i = 0; i < num; i++)
                    {
                        ComboBox_type.Items.Add(ProductLib_module_midavel[i]);
                        // Selects the entry equal to CurrentProductType. Items.Clear has already
                        // reset the selection, so if no entry matches, nothing is selected. If
                        // several entries match, the last one wins.
                        if (ProductLib_module_midavel[i] == CurrentProductType) ComboBox_type.SelectedIndex = i;
                    }
                    Cob_base_protol.Items.Clear();
                    // A sensor comm type of -1 is replaced by 0 before the protocol list is
                    // rebuilt. Any other value, including one beyond the list's length, is left as
                    // it is.
                    if (System_sensor_commtype == -1) System_sensor_commtype = 0;
                    // Every software type fills the protocol box from the same RS485_Protocol
                    // array, so only the product list differs between branches.
                    for (int i = 0; i < RS485_Protocol.Length; i++)
                    {
                        Cob_base_protol.Items.Add(RS485_Protocol[i]);
                    }
                }

                if (System_support_brand_str == "BRIVORIO")
                {
                }

                if (System_support_brand_str == "ALVAREN")
                {
                }

                if (System_support_brand_str == "LANNOLIA")
                {
                }

                if (System_support_brand_str == "GARVANIA")
                {
                }

            }

            if (System_support_softtype_str == "record")
            {

                // Language_id 1 and 2 each get their own captions. Any other id keeps the captions
                // the buttons already had.
                if (Language_id == 1)
                {
                    ToolStripBtn_Find.Text = "记录信息";
                    ToolStripBtn_2.Text = "读取记录";
                    ToolStripBtn_3.Text = "导出数据";
                    ToolStripBtn_4.Text = "在线采集";
                    ToolStripBtn_5.Text = "暂停操作";
                }
                if (Language_id == 2)
                {
                    ToolStripBtn_Find.Text = "Record";
                    ToolStripBtn_2.Text = "Read";
                    ToolStripBtn_3.Text = "Export";
                    ToolStripBtn_4.Text = "Collection";
                    ToolStripBtn_5.Text = "Pause";
                }

                if (System_support_brand_str == "MIDAVEL")
                {
                    num = ProductLib_record_midavel.Length;
                    Array.Sort(ProductLib_record_midavel);
                    ComboBox_type.Items.Clear();
                    // The counter is a byte, so this loop, like the other byte loops below, relies
                    // on the list holding fewer than 256 entries.
                    for (byte i = 0; i < num; i++)
                    {
                        ComboBox_type.Items.Add(ProductLib_record_midavel[i]);
                        if (ProductLib_record_midavel[i] == CurrentProductType) ComboBox_type.SelectedIndex = i;
                    }
                }

                if (System_support_brand_str == "ALVAREN")
                {
                    num = ProductLib_record_alvaren.Length;
                    Array.Sort(ProductLib_record_alvaren);
                    ComboBox_type.Items.Clear();
                    for (byte i = 0; i < num; i++)
                    {
                        ComboBox_type.Items.Add(ProductLib_record_alvaren[i]);
                        if (ProductLib_record_alvaren[i] == CurrentProductType) ComboBox_type.SelectedIndex = i;
                    }
                }

                if (System_support_brand_str == "BRIVORIO")
                {
                }

                if (System_support_brand_str == "LANNOLIA")
                {
                }

                if (System_support_brand_str == "GARVANIA")
                {
                }

                // The protocol list is rebuilt for every record brand, including brands whose
                // product branch above is empty.
                Cob_base_protol.Items.Clear();
                if (System_sensor_commtype == -1) System_sensor_commtype = 0;
                for (byte i = 0; i < RS485_Protocol.Length; i++)
                {
                    Cob_base_protol.Items.Add(RS485_Protocol[i]);
                }

            }

            if (System_support_softtype_str == "can")
            {
                if (Language_id == 1)
                {
                    ToolStripBtn_Find.Text = "设备搜索";
                    ToolStripBtn_2.Text = "读取配置";
                    ToolStripBtn_3.Text = "单次采集";
                    ToolStripBtn_4.Text = "循环采集";
                    ToolStripBtn_5.Text = "停止采集";
                }
                if (Language_id == 2)
                {
                    ToolStripBtn_Find.Text = "Search";
                    ToolStripBtn_2.Text = "Read";
                    ToolStripBtn_3.Text = "Once";
                    ToolStripBtn_4.Text = "Circle";
                    ToolStripBtn_5.Text = "Stop";
                }

                if (System_support_brand_str == "MIDAVEL")
                {
                    num = ProductLib_can_midavel.Length;
                    Array.Sort(ProductLib_can_midavel);
                    ComboBox_type.Items.Clear();
                    for (byte i = 0; i < num; i++)
                    {
                        ComboBox_type.Items.Add(ProductLib_can_midavel[i]);
                        if (ProductLib_can_midavel[i] == CurrentProductType) ComboBox_type.SelectedIndex = i;
                    }
                }

                if (System_support_brand_str == "ALVAREN")
                {
                    num = ProductLib_can_alvaren.Length;
                    Array.Sort(ProductLib_can_alvaren);
                    ComboBox_type.Items.Clear();
                    for (byte i = 0; i < num; i++)
                    {
                        ComboBox_type.Items.Add(ProductLib_can_alvaren[i]);
                        if (ProductLib_can_alvaren[i] == CurrentProductType) ComboBox_type.SelectedIndex = i;
                    }
                }

                Cob_base_protol.Items.Clear();
                if (System_sensor_commtype == -1) System_sensor_commtype = 0;
                for (byte i = 0; i < RS485_Protocol.Length; i++)
                {
                    Cob_base_protol.Items.Add(RS485_Protocol[i]);
                }

            }

            // The tft7 and dotled blocks are identical. They fill the product list from the record
            // library without checking the brand and set the same five captions.
            if (System_support_softtype_str == "tft7")
            {
                num = ProductLib_record_midavel.Length;
                Array.Sort(ProductLib_record_midavel);
                ComboBox_type.Items.Clear();
                for (byte i = 0; i < num; i++)
                {
                    ComboBox_type.Items.Add(ProductLib_record_midavel[i]);
                    if (ProductLib_record_midavel[i] == CurrentProductType) ComboBox_type.SelectedIndex = i;
                }
                Cob_base_protol.Items.Clear();
                if (System_sensor_commtype == -1) System_sensor_commtype = 0;
                for (byte i = 0; i < RS485_Protocol.Length; i++)
                {
                    Cob_base_protol.Items.Add(RS485_Protocol[i]);
                }
                if (Language_id == 1)
                {
                    ToolStripBtn_Find.Text = "搜索设备";
                    ToolStripBtn_2.Text = "读取配置";
                    ToolStripBtn_3.Text = "导出配置";
                    ToolStripBtn_4.Text = "编辑模式";
                    ToolStripBtn_5.Text = "演示模式";
                }
                if (Language_id == 2)
                {
                    ToolStripBtn_Find.Text = "Search";
                    ToolStripBtn_2.Text = "Read";
                    ToolStripBtn_3.Text = "Output";
                    ToolStripBtn_4.Text = "Edit";
                    ToolStripBtn_5.Text = "Display";
                }
            }

            if (System_support_softtype_str == "dotled")
            {
                num = ProductLib_record_midavel.Length;
                Array.Sort(ProductLib_record_midavel);
                ComboBox_type.Items.Clear();
                for (byte i = 0; i < num; i++)
                {
                    ComboBox_type.Items.Add(ProductLib_record_midavel[i]);
                    if (ProductLib_record_midavel[i] == CurrentProductType) ComboBox_type.SelectedIndex = i;
                }
                Cob_base_protol.Items.Clear();
                if (System_sensor_commtype == -1) System_sensor_commtype = 0;
                for (byte i = 0; i < RS485_Protocol.Length; i++)
                {
                    Cob_base_protol.Items.Add(RS485_Protocol[i]);
                }
                if (Language_id == 1)
                {
                    ToolStripBtn_Find.Text = "搜索设备";
                    ToolStripBtn_2.Text = "读取配置";
                    ToolStripBtn_3.Text = "导出配置";
                    ToolStripBtn_4.Text = "编辑模式";
                    ToolStripBtn_5.Text = "演示模式";
                }
                if (Language_id == 2)
                {
                    ToolStripBtn_Find.Text = "Search";
                    ToolStripBtn_2.Text = "Read";
                    ToolStripBtn_3.Text = "Output";
                    ToolStripBtn_4.Text = "Edit";
                    ToolStripBtn_5.Text = "Display";
                }
            }


        }

        /// <summary>
        /// Maps a numeric sub-type code to one letter. "1" to "12" give B, M, V, C, T, W, L, S, N,
        /// A, G and I; for example "10" gives "A". Matching is exact, so "10" never hits the "1"
        /// case, and any other input gives an empty string.
        /// </summary>
        public static string GetSonType(string data)
        {
            string tmp = "";
            if (data == "1") tmp = "B";
            if (data == "2") tmp = "M";
            if (data == "3") tmp = "V";
            if (data == "4") tmp = "C";
            if (data == "5") tmp = "T";
            if (data == "6") tmp = "W";
            if (data == "7") tmp = "L";
            if (data == "8") tmp = "S";
            if (data == "9") tmp = "N";
            if (data == "10") tmp = "A";
            if (data == "11") tmp = "G";
            if (data == "12") tmp = "I";
            // This test comes last, so when CurrentType is 3390 the result is "B" whatever the
            // input, even an unknown code.
            if (CurrentType == 3390) tmp = "B";
            return tmp;
        }

        /// <summary>
        /// Reverses GetSonType's table, so "A" gives "10". It has no CurrentType override, so when
        /// CurrentType is 3390, GetSonType("5") gives "B", and converting that back gives "1", not
        /// "5".
        /// </summary>
        public static string GetstrSonType(string data)
        {
            string tmp = "";
            if (data == "B") tmp = "1";
            if (data == "M") tmp = "2";
            if (data == "V") tmp = "3";
            if (data == "C") tmp = "4";
            if (data == "T") tmp = "5";
            if (data == "W") tmp = "6";
            if (data == "L") tmp = "7";
            if (data == "S") tmp = "8";
            if (data == "N") tmp = "9";
            if (data == "A") tmp = "10";
            if (data == "G") tmp = "11";
            if (data == "I") tmp = "12";
            return tmp;
        }

        /// <summary>
        /// Returns the factor for a rate string, which is the reciprocal of its number. For example
        /// "100" gives 0.01 and "0.1" gives 10. The "u" forms share the factor of their plain
        /// forms. An unlisted string, such as "10000" without the "u", falls back to 0.01, the same
        /// as "100".
        /// </summary>
        public static float GetDataRate(string rate)
        {
            float tmp = (float)0.01;
            if (rate == "10000u") tmp = (float)0.0001;
            if (rate == "1000") tmp = (float)0.001;
            if (rate == "1000u") tmp = (float)0.001;
            if (rate == "100u") tmp = (float)0.01;
            if (rate == "100") tmp = (float)0.01;
            if (rate == "10u") tmp = (float)0.1;
            if (rate == "10") tmp = (float)0.1;
            if (rate == "1u") tmp = (float)1;
            if (rate == "1") tmp = (float)1;
            if (rate == "0.1") tmp = (float)10;
            if (rate == "0.01") tmp = (float)100;
            if (rate == "0.001") tmp = (float)1000;
            return tmp;
        }

        /// <summary>
        /// Returns 1 if the rate string contains "u" and 0 otherwise. Together with GetDataRate,
        /// one rate string such as "100u" yields both a factor (0.01) and a flag (1).
        /// </summary>
        public static int GetDataType(string rate)
        {
            var tmp = 0;
            if (rate.Contains("u")) tmp = 1;
            else tmp = 0;
            return tmp;
        }

        /// <summary>
        /// Index 0 to 7 maps to a serial rate from 1200 up to 460800. Any other index returns an
        /// empty string, not a default rate.
        /// </summary>
        public string GetBaudRateFromID(int data)
        {
            var tmp = "";
            if (data == 0) tmp = "1200";
            if (data == 1) tmp = "2400";
            if (data == 2) tmp = "4800";
            if (data == 3) tmp = "9600";
            if (data == 4) tmp = "19200";
            if (data == 5) tmp = "38400";
            if (data == 6) tmp = "115200";
            if (data == 7) tmp = "460800";
            return tmp;
        }

        /// <summary>
        /// Reverses GetBaudRateFromID. A rate not in the table, such as 921600, returns 3, the
        /// index for 9600, so the round trip is lossy for unknown rates.
        /// </summary>
        public int GetBaudRateID(int data)
        {
            var tmp = 3;
            if (data == 1200) tmp = 0;
            if (data == 2400) tmp = 1;
            if (data == 4800) tmp = 2;
            if (data == 9600) tmp = 3;
            if (data == 19200) tmp = 4;
            if (data == 38400) tmp = 5;
            if (data == 115200) tmp = 6;
            if (data == 460800) tmp = 7;
            return tmp;
        }

        /// <summary>
        /// Index 1 to 15 maps to a CAN rate string; 13 to 15 are fractional values. Index 0, index
        /// 4 and any out-of-range index all return "50".
        /// </summary>
        public string GetCANBaudRateFromID(int data)
        {
            var tmp = "50";
            if (data == 1) tmp = "20";
            if (data == 2) tmp = "25";
            if (data == 3) tmp = "40";
            if (data == 4) tmp = "50";
            if (data == 5) tmp = "100";
            if (data == 6) tmp = "125";
            if (data == 7) tmp = "200";
            if (data == 8) tmp = "250";
            if (data == 9) tmp = "400";
            if (data == 10) tmp = "500";
            if (data == 11) tmp = "800";
            if (data == 12) tmp = "1000";
            if (data == 13) tmp = "33.33";
            if (data == 14) tmp = "66.66";
            if (data == 15) tmp = "83.33";
            return tmp;
        }

        /// <summary>
        /// Maps a CAN rate value to an index. A rate that is not listed, including the fractional
        /// ones, which an int cannot carry, returns 4.
        /// </summary>
        public int GetCANBaudRateID(int data)
        {
            // Defaulting to 4 matches GetCANBaudRateFromID's default, so an unknown rate converts
            // back to "50". Index 0 is never returned.
            var tmp = 4;
            if (data == 20) tmp = 1;
            if (data == 25) tmp = 2;
            if (data == 40) tmp = 3;
            if (data == 50) tmp = 4;
            if (data == 100) tmp = 5;
            if (data == 125) tmp = 6;
            if (data == 200) tmp = 7;
            if (data == 250) tmp = 8;
            if (data == 400) tmp = 9;
            if (data == 500) tmp = 10;
            if (data == 800) tmp = 11;
            if (data == 1000) tmp = 12;
            return tmp;
        }

        public void DataViewDisplayFun()
        {

            while (true)
            {

            }

        }

        /// <summary>
        /// Runs on every resize. FormState records the last handled state (1 maximized, 0 normal),
        /// so MainResizeDO runs only on a change between these two. Minimizing leaves FormState
        /// alone.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {

                if (FormState == 0)
                {
                    FormState = 1;
                    MainResizeDO();
                }
            }


            if (WindowState == FormWindowState.Normal)
            {

                if (FormState == 1)
                {
                    FormState = 0;
                    MainResizeDO();
                }
            }

        

            // The serial-port group keeps a 390-pixel margin, and every control below is
            // positioned from it. For example, a form 1024 wide gives a group 634 wide, an open
            // button at 531, a port combo at 143 and a port label at 101.
            groupBox_com.Width = this.Width - 390;
            Btn_SerialPortOpen.Left = groupBox_com.Width - 103;

            // The three check boxes share one column 55 pixels right of the open button.
            Check_ifshow_debug.Left = Btn_SerialPortOpen.Left + 55;
            CheckBox_show.Left= Check_ifshow_debug.Left;
            Check_ifsave_rec.Left = Check_ifshow_debug.Left;

            // The port and rate combos share one column 388 pixels left of the open button. The
            // data-bit, stop-bit, parity and refresh controls sit at fixed offsets from the rate
            // combo, so moving BaudRate moves that whole row.
            Cmb_SerialPortIndex.Left = Btn_SerialPortOpen.Left - 388;
            BaudRate.Left = Cmb_SerialPortIndex.Left;
            Lbl_comPort.Left = Btn_SerialPortOpen.Left - 430;
            Lbl_baudrate.Left = Lbl_comPort.Left;
            Lbl_combit.Left = BaudRate.Left + 64;
            DataBit.Left = BaudRate.Left + 94;
            Lbl_stopbit.Left = BaudRate.Left + 130;
            StopBit.Left = BaudRate.Left + 178;
            labelCheck.Left = BaudRate.Left + 216;
            comCheck.Left = BaudRate.Left + 249;
            Btn_SerialPortRefresh.Left = BaudRate.Left + 308;

        }

        public void InitCombox()
        {
        }

        /// <summary>
        /// Fits the hosted CAN form's controls to panel_set's current size. The record branch also
        /// sizes controls on frmcan, not on frmrec.
        /// </summary>
        private void Panel_set_resize()
        {

            if(System_support_softtype_str == "module")
            {
            }

            if (System_support_softtype_str == "can")
            {
              
                // The CAN form itself takes the panel's full size. Its record panel is 5 pixels
                // shorter so it fits inside.
                frmcan.Size = panel_set.Size;

                frmcan.panel_show_record.Width = panel_set.Width;
                frmcan.panel_show_record.Height = panel_set.Height-5;

                frmcan.txb_DataShow.Width = frmcan.panel_show_record.Width;
                // The text display leaves 212 pixels for the controls below it. For example, a
                // panel 619 high gives a display 407 high.
                frmcan.txb_DataShow.Height = panel_set.Height - 212;

                frmcan.dataGridView1.Left = 0;
                frmcan.dataGridView1.Width = frmcan.panel_show_record.Width;
                


                frmcan.groupBox_modbus.Width = panel_set.Width - 350;
                // The send buttons are placed from the right edge of grp_sendinfo_title. The stop,
                // clear and save buttons are placed from the panel's right edge, at steps of about
                // 97 pixels.
                frmcan.btn_SendOnce.Left = frmcan.grp_sendinfo_title.Width - 96;
                frmcan.btn_SendCircle.Left = frmcan.grp_sendinfo_title.Width - 96;
                frmcan.btn_StopCircle.Left = panel_set.Width - 96;
                frmcan.btn_ClearData.Left= panel_set.Width - 96;
                frmcan.btn_SaveTxt.Left = panel_set.Width - 193;
                frmcan.btn_SaveExcel.Left = panel_set.Width - 290;



                // The command box shrinks with the send group, leaving 522 pixels for the interval
                // label, the interval box and the buttons to its right.
                frmcan.txtSetShowCommand.Width = frmcan.grp_sendinfo_title.Width - 522;

                frmcan.lab_cycleTimeInterval.Left = frmcan.grp_sendinfo_title.Width - 253;
                frmcan.txb_SendCycleTime.Left = frmcan.grp_sendinfo_title.Width - 194;


            }

            if(System_support_softtype_str =="record")
            {
                frmcan.txb_DataShow.Width = panel_set.Width-30;
                frmcan.txb_DataShow.Height = panel_set.Height - 312;
                frmcan.dataGridView1.Width = panel_set.Width;

            }

            if(System_support_softtype_str == "tft7")
            {

            }

        }

       

        /// <summary>
        /// Lays out the window for the current state. When maximized, panel_set fills the form less
        /// 16 by 128 pixels. Otherwise the form goes back to a fixed 1034 by 747 and the panel to
        /// 619 high. In both cases the hosted child form is told the new size.
        /// </summary>
        private void MainResizeDO()
        {

            if (WindowState == FormWindowState.Maximized)
            {

                if(System_support_softtype_str == "module")
                {
                    panel_set.Width = this.Width - 16;
                    panel_set.Height = this.Height - 128;
                    // The child receives FormState, so MainResizeDO must run after FormState has
                    // been updated, as OnResize does.
                    frm485.ResizeDO(FormState, panel_set.Width, panel_set.Height);
                }
                if(System_support_softtype_str == "record")
                {
                    panel_set.Width = this.Width - 16;
                    panel_set.Height = this.Height - 128;
                    frmrec.ResizeDO(FormState, panel_set.Width, panel_set.Height);
                }

                if (System_support_softtype_str == "can")
                {

                }

                if(System_support_softtype_str == "tft7")
                {

                }
                
            }

            else
            {
                if (System_support_softtype_str == "module")
                {
                    this.Width = 1034;
                    this.Height = 747;
                    panel_set.Width = this.Width - 16;
                    panel_set.Height = 619;
                    // Unlike the maximized branch, the module form is given the form size 1034 by
                    // 747 here, not the panel size.
                    frm485.ResizeDO(FormState, 1034, 747);
                    if (System_support_typeback_str == "5" || System_support_typeback_str == "6" || System_support_typeback_str == "9" || System_support_typeback_str == "N" || System_support_typeback_str == "I")
                    {
                        {
                            frm485.checkBox_MQTT_info.Visible = true;

                        }
                    }
                    else
                    {
                    }
                }
                if (System_support_softtype_str == "record")
                {
                    this.Width = 1034;
                    this.Height = 747;
                    panel_set.Width = this.Width - 16;
                    panel_set.Height = 619;
                    // The record form is passed the panel size (1018 by 619), not the form size.
                    frmrec.ResizeDO(FormState, panel_set.Width, panel_set.Height);

                }
                if (System_support_softtype_str == "can")
                {
                }

                if (System_support_softtype_str == "tft7")
                {

                }
            }

        }

        /// <summary>
        /// Sets every caption for language 1 or 2. It then applies the per-type settings for the
        /// debug check boxes and passes Language_id, not lanid, to the hosted child form, so the
        /// two must agree when this is called.
        /// </summary>
        private void ChangeLanguage(int lanid)
        {

            // The two language menu items keep fixed captions in both languages, so each stays
            // readable to a user of the other language.
            toolStripLang_cn.Text = "中文";
            toolStripLang_en.Text = "ENGLISH";


            if (lanid == 1)
            {
                toolStripSystem.Text = "系统";
                toolStripSystem_search.Text = "搜索设备";
                toolStripSystem_exit.Text = "退出系统";

                toolStripConfig.Text = "配置";
                toolStripConfig_Freshtype.Text = "软件类型";
                toolStripRecord.Text = "记录";
                toolStripConfig_save.Text = "品牌配置";
                toolStripConfig_Folder.Text = "记录文件夹";
                toolStripRecord_File.Text = "打开文件";

                toolStripHelp.Text = "帮助";
                toolStripHelp_DataSheet.Text = "软件手册";
                toolStripHelp_checksoft.Text = "软件升级";
                toolStripHelp_site.Text = "官网";
                toolStripHelp_tmall.Text = "天猫店";
                toolStripHelp_jindong.Text = "京东店";

                Lbl_currentType.Text = "当前产品型号：";
                toolStripLang.Text = "语言";

                // These general button captions are overwritten by FreshType for the record, can,
                // tft7 and dotled types, because the load handler calls FreshType after
                // ChangeLanguage.
                ToolStripBtn_Find.Text = "设备搜索";
                ToolStripBtn_2.Text = "采集模式";
                ToolStripBtn_3.Text = "单次采集";
                ToolStripBtn_4.Text = "循环采集";
                ToolStripBtn_5.Text = "停止采集";
                ToolStripBtn_quit.Text = "退出系统";


                Lab_cycleTimeInterval.Text = "时间间隔";



                Lbl_baudrate.Text = "波特率";
                Lbl_comPort.Text = "串口号";
                Lbl_combit.Text = "位";
                Lbl_stopbit.Text = "停止位";
                Btn_SerialPortRefresh.Text = "刷新";
                Btn_SerialPortOpen.Text = "打开串口";

                Btn_Saveconfig.Text = "保存配置";
                Btn_Datasheet.Text = "查看手册";


                // The brand menu captions differ between languages. Under lanid 2 they show the
                // brand keys themselves.
                ToolStripMenuItem_MIDAVEL.Text = "fendenex";
                ToolStripMenuItem_ALVAREN.Text = "meldezo";
                ToolStripMenuItem_BRIVORIO.Text = "dorsavan";
                ToolStripMenuItem_LANNOLIA.Text = "bririrex";
            }

            if (lanid == 2)
            {
                toolStripSystem.Text = "System";
                toolStripSystem_search.Text = "Search Device";
                toolStripSystem_exit.Text = "Exit the system";

                toolStripConfig.Text = "Configuration";
                toolStripConfig_Freshtype.Text = "Type Configuration";
                toolStripRecord.Text = "Record";
                toolStripConfig_save.Text = "Brand Configuration";
                toolStripConfig_Folder.Text = "Record Folder";
                toolStripRecord_File.Text = "Open File";

                toolStripHelp.Text = "Help";
                toolStripHelp_DataSheet.Text = "Software Manual";
                toolStripHelp_checksoft.Text = "Software Upgrade";
                toolStripHelp_site.Text = "Website";
                toolStripHelp_tmall.Text = "Tmall Store";
                toolStripHelp_jindong.Text = "Jingdong Store";

                Lbl_currentType.Text = "Current model:";
                toolStripLang.Text = "Language";

                ToolStripBtn_Find.Text = "Search";
                ToolStripBtn_2.Text = "Record";
                ToolStripBtn_3.Text = "Single";
                ToolStripBtn_4.Text = "Cycle";
                ToolStripBtn_5.Text = "Stop";
                ToolStripBtn_quit.Text = "Quit";

                Lab_cycleTimeInterval.Text = "Interval";



                Lbl_baudrate.Text = "Rate";
                Lbl_comPort.Text = "Port";
                Lbl_combit.Text = "Bits";
                Lbl_stopbit.Text = "StopBit";
                // labelCheck is only relabelled under lanid 2. Under lanid 1 it keeps whatever
                // text it already had.
                labelCheck.Text = "Check";
                Btn_SerialPortRefresh.Text = "Refresh";
                Btn_SerialPortOpen.Text = "Open";

                Btn_Saveconfig.Text = "Save Config";
                Btn_Datasheet.Text = "Datasheet";


                ToolStripMenuItem_MIDAVEL.Text = "MIDAVEL";
                ToolStripMenuItem_ALVAREN.Text = "ALVAREN";
                ToolStripMenuItem_BRIVORIO.Text = "BRIVORIO";
                ToolStripMenuItem_LANNOLIA.Text = "LANNOLIA";

            }

            // Only the module type shows the debug and show check boxes. The record and can types
            // hide them, and the record type also hides the record-saving box.
            if (System_support_softtype_str == "module")
            {
                if (lanid == 1) Check_ifshow_debug.Text = "调试";
                if (lanid == 2) Check_ifshow_debug.Text = "Debug";
                Check_ifshow_debug.Visible = true;
                CheckBox_show.Visible = true;
                frm485.module_Language(Language_id);
            }

            if (System_support_softtype_str == "record")
            {
                if (lanid == 1) Check_ifshow_debug.Text = "日志窗口";
                if (lanid == 2) Check_ifshow_debug.Text = "Debug";
                Check_ifshow_debug.Visible = false; CheckBox_show.Visible = false;
                Check_ifsave_rec.Visible = false;
                frmrec.module_Language(Language_id);
            }

            if (System_support_softtype_str == "can")
            {
                Check_ifshow_debug.Visible = false; CheckBox_show.Visible = false;
                frmcan.module_Language(Language_id);
            }

            if (System_support_softtype_str == "tft7")
            {
      

            }

        }


        /// <summary>
        /// Unlike OnResize, this handler calls MainResizeDO on every resize event it receives,
        /// without checking FormState.
        /// </summary>
        private void Frmmain_Resize(object sender, EventArgs e)
        {
            MainResizeDO();
        }

        /// <summary>
        /// Minimizing hides the window and shows the tray icon instead of leaving it on the
        /// taskbar.
        /// </summary>
        private void Frmmain_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                Hide();
                NotifyIcon1.Visible = true;
            }
        }

       

        private void Frm_Main_Load(object sender, EventArgs e)
        {

            // The initial width is 1024, while the restored width set in MainResizeDO is 1034.
            this.Width = 1024;
            this.Height = 747;

            st.Reload();
            System_version = st.txb_system_version;
            System_pubdate = st.txb_system_date;

            

            // The baud list is cleared and refilled from RS485_baudrate before the settings are
            // loaded, so the loaded values can refer to its entries.
            BaudRate.Items.Clear();
            // The delay timer starts here with a 500 ms interval.
            TimerDelay.Enabled = true; TimerDelay.Interval = 500;

     

            #region//串口波特率列表

                for (byte i=0; i< RS485_baudrate.Length; i++)
                {
                    BaudRate.Items.Add(RS485_baudrate[i]);
                }

            #endregion

            // If the settings file exists, LoadCFG reads it. Otherwise the defaults for the
            // current software type are appended to the input buffers.
            if (File.Exists(IniFile))
            {
                LoadCFG();
            }
            else
            {
                // Record-type defaults use port COM1 at 921600. The display list holds 24 groups
                // of index, name, scale and unit, matching the sensor count of 24. The settings
                // list holds 44 groups of index, name and value, matching the set count of 44.
                if(System_support_softtype_str == "record")
                {
                    System_ifsave_record = 1;
                    System_ifshow_cute = 1;
                    System_ifshow_debug = 1;
                    System_language_id = 1;

                    System_com_port_in.Append("COM1");
                    System_com_baudrate_in.Append("921600");
                    System_com_databits_str = "8";
                    System_com_stopbit_str = "1";
                    System_com_check_str = "none";

                    System_support_type_in.Append("SR9999B");
                    System_support_typefront_str = "SR";
                    System_support_typeback_str = "B";
                    System_sensor_num_in.Append("24");
                    System_show_info_in.Append("1,温度,10,℃,2,温度,10,℃,3,温度,10,℃,4,温度,10,℃,5,温度,10,℃,6,温度,10,℃,7,温度,10,℃,8,温度,10,℃,9,温度,10,℃,10,温度,10,℃,11,温度,10,℃,12,温度,10,℃,13,温度,10,℃,14,温度,10,℃,15,温度,10,℃,16,温度,10,℃,17,温度,10,℃,18,温度,10,℃,19,温度,10,℃,20,温度,10,℃,21,温度,10,℃,22,温度,10,℃,23,温度,10,℃,24,温度,10,℃");
                    System_set_num_in.Append("44");
                    System_set_info_in.Append("1,程序版本,1709,2,子型号,0,3,型号前缀,1,4,型号编码,SM9999B,5,测点总数,6,6,设备地址,1,7,波特率,-1,8,通讯模式,1,9,协议类型,-1,10,上传时间间隔,1,11,温度01校正值,0,12,温度02校正值,0,13,温度03校正值,0,14,温度04校正值,0,15,温度05校正值,0,16,温度06校正值,0,17,温度07校正值,0,18,温度08校正值,0,19,温度09校正值,0,20,温度10校正值,0,21,温度11校正值,0,22,温度12校正值,0,23,温度13校正值,0,24,温度14校正值,0,25,温度15校正值,0,26,温度16校正值,0,27,温度17校正值,0,28,温度18校正值,0,29,温度19校正值,0,30,温度20校正值,0,31,温度21校正值,0,32,温度22校正值,0,33,温度23校正值,0,34,温度24校正值,0,35,温度25校正值,0,36,温度26校正值,0,37,温度27校正值,0,38,温度28校正值,0,39,温度29校正值,0,40,温度30校正值,0,41,温度31校正值,0,42,温度32校正值,0,43,温度33校正值,0,44,温度34校正值,0");
                    System_sensor_address_in.Append("1");
                    System_sensor_baudrate_in.Append("3");
                    System_sensor_commmode_in.Append("0");
                    System_sensor_commtype_in.Append("2");
                    System_sensor_uploadtime_in.Append("1");
                    System_language_id_in.Append("1");

                }
                else if (System_support_softtype_str == "can")
                {
                    // The can and tft7 branches reassign the value already held, so these types
                    // get no default settings at all.
                    System_support_softtype_str = "can";
                }else if(System_support_softtype_str== "tft7")
                {
                    System_support_softtype_str = "tft7";
                }
                else
                {
                    // Any other type, module included, gets the same defaults as record except a
                    // 9600 rate and the SM prefix.
                    System_ifsave_record = 1;
                    System_ifshow_cute = 1;
                    System_ifshow_debug = 1;
                    System_language_id = 1;

                    System_com_port_in.Append("COM1");
                    System_com_baudrate_in.Append("9600");
                    System_com_databits_str = "8";
                    System_com_stopbit_str = "1";
                    System_com_check_str = "none";

                    System_support_type_in.Append("SM9999B");
                    System_support_typefront_str = "SM";
                    System_support_typeback_str = "B";
                    System_sensor_num_in.Append("24");
                    System_show_info_in.Append("1,温度,10,℃,2,温度,10,℃,3,温度,10,℃,4,温度,10,℃,5,温度,10,℃,6,温度,10,℃,7,温度,10,℃,8,温度,10,℃,9,温度,10,℃,10,温度,10,℃,11,温度,10,℃,12,温度,10,℃,13,温度,10,℃,14,温度,10,℃,15,温度,10,℃,16,温度,10,℃,17,温度,10,℃,18,温度,10,℃,19,温度,10,℃,20,温度,10,℃,21,温度,10,℃,22,温度,10,℃,23,温度,10,℃,24,温度,10,℃");
                    System_set_num_in.Append("44");
                    System_set_info_in.Append("1,程序版本,1709,2,子型号,0,3,型号前缀,1,4,型号编码,SM9999B,5,测点总数,6,6,设备地址,1,7,波特率,-1,8,通讯模式,1,9,协议类型,-1,10,上传时间间隔,1,11,温度01校正值,0,12,温度02校正值,0,13,温度03校正值,0,14,温度04校正值,0,15,温度05校正值,0,16,温度06校正值,0,17,温度07校正值,0,18,温度08校正值,0,19,温度09校正值,0,20,温度10校正值,0,21,温度11校正值,0,22,温度12校正值,0,23,温度13校正值,0,24,温度14校正值,0,25,温度15校正值,0,26,温度16校正值,0,27,温度17校正值,0,28,温度18校正值,0,29,温度19校正值,0,30,温度20校正值,0,31,温度21校正值,0,32,温度22校正值,0,33,温度23校正值,0,34,温度24校正值,0,35,温度25校正值,0,36,温度26校正值,0,37,温度27校正值,0,38,温度28校正值,0,39,温度29校正值,0,40,温度30校正值,0,41,温度31校正值,0,42,温度32校正值,0,43,温度33校正值,0,44,温度34校正值,0");
                    System_sensor_address_in.Append("1");
                    System_sensor_baudrate_in.Append("3");
                    System_sensor_commmode_in.Append("0");
                    System_sensor_commtype_in.Append("2");
                    System_sensor_uploadtime_in.Append("1");
                    System_language_id_in.Append("1");

                }

               
            }
            // DoCFG runs on both paths, after either the file was loaded or the defaults were
            // appended.
            DoCFG();


            // Only the open button's width depends on the type. The Modbus address controls are
            // visible only for the record type.
            if(System_support_softtype_str== "can")
            {
                Btn_SerialPortOpen.Width = 90;
            }

            if (System_support_softtype_str == "record")
            {
                Btn_SerialPortOpen.Width = 79;
                com_modbus_add.Visible = true;
                labelDoAddress.Visible = true;
            }else
            {
                com_modbus_add.Visible = false;
                labelDoAddress.Visible = false;
            }

            // ChangeLanguage must run before FreshType, which rewrites some captions for the
            // current type. SerialPortFresh runs before the port is opened below.
            ChangeLanguage(Language_id);
            SetSensorState();

            FreshType();

            SerialPortFresh();

            // Uses the same sub-type codes as MainResizeDO. For these codes it also sets
            // RS485ShowMode to 0.
            if (System_support_typeback_str == "5" || System_support_typeback_str == "6" || System_support_typeback_str == "9" || System_support_typeback_str == "N" || System_support_typeback_str == "I")
            {
                RS485ShowMode = 0;
                frm485.checkBox_MQTT_info.Visible = true;
            }
            else
            {

            }

            // Calls the open-port handler directly with the load event's sender and arguments, so
            // the port is opened at start-up without a click.
            Btn_SerialPortOpen_Click(sender, e);

        }

        /// <summary>
        /// Each click creates and shows a new window. Earlier ones are not reused.
        /// </summary>
        private void Tsm_OpenSendArrayWindow_Click(object sender, EventArgs e)
        {
            Frm_SendArray frmsenda = new Frm_SendArray();

            frmsenda.Show();
        }

        #region//切换窗口

            /// <summary>
            /// Reuses an open form whose Name equals name, or else creates a new T and gives it
            /// that name. It then embeds the form, borderless and maximized, inside panel_set. A
            /// form already open under that name must be of type T, since the as cast yields null
            /// otherwise.
            /// </summary>
            public void ShowWindow<T>(string name) where T : Form, new()
            {
                T frm;
                if (Application.OpenForms[name] != null)
                {
                    frm = Application.OpenForms[name] as T;
                }
                else
                {
                    frm = new T();
                    frm.Name = name;
                }
                // TopLevel must be false before Parent is set, because WinForms will not add a
                // top-level form as a child control.
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.Left = 0;
                frm.Top = 0;
                frm.WindowState = FormWindowState.Maximized;
                frm.Parent = panel_set;
                frm.Show();
                // BringToFront puts this form on top of any other form already hosted in
                // panel_set.
                frm.BringToFront();


        }

        #endregion

    }
}
