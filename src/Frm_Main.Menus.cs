/*
 * Declares two sequential-layout structs that mirror native memory blocks, one for device status
 * and settings and one for spectral results, and implements the main form's toolbar, menu and tray
 * handlers. Most handlers branch on the shared string System_support_softtype_str and pass the
 * work to the child form for that mode: frm485, frmrec or frmcan. Choosing a brand or software
 * type from the menu stores the string, then calls Changefig_Click to copy the current controls
 * into the System_* fields, then SetSensorState, then FreshType. Saving uses the same refresh and
 * then calls SaveCFG. The help items choose a page or datasheet from the brand string and
 * Language_id, where 1 gives the Chinese variant and any other value the English one.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;

namespace RV2000
{
    /// <summary>
    /// Sequential layout keeps the fields in declaration order, so marshalling copies them to or
    /// from the native block by position; inserting, removing, reordering or resizing any field
    /// shifts the offset of every field after it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]    //C#和c++ , struct 结构需转换
    public struct GET_PRODUCT_INFO
    {
        public int len;           //data length

        public int dig_num;           //数药个数
        /// <summary>
        /// The only 8-byte integer in the header group; its width affects the offsets of all later
        /// fields.
        /// </summary>
        public long pass_num;           //达标个数

        public int finger_st;           //手指
        public int locate_st;           //定位
        public int cup_st;              //滑杯
        public int main_st;             //主气路状态:0--关闭,1--正常
        public int trans_st;            //采样气路状态:0--关闭,1--正常
        public int ctrl_st;             //控制系统状态:0--关闭,1--异常,2--正常
        public int cam_num;             //摄像机状态:达标个数

        public int bat_lv;              //电池电量等级
        public int v12_lev;             //12V大小
        public int led_count;           //led次数

        public uint time;                 //系统时间 

        public UInt32 system_order;          //系统设置的指令
        public UInt32 Is_First_Flag;         //标记位

        public UInt32 soft_io;               //软件io量
        public UInt32 soft_uart;             //软件串口
        public UInt32 soft_ctrl;             //软件控制量
        public UInt32 soft_camnum;           //软件控制量
        public double soft_weight;           //软件控制量

        #region 全局设置量
        /// <summary>
        /// From here to the end of the color and post-processing groups, every field is an 8-byte
        /// double, including the ones that hold types, selections and flags.
        /// </summary>
        public double global_speed;      //全局速率
        public double global_GDJ_mm;     //格挡距
        public double global_PSS_mm;     //喷顶距

        public double global_factor1;     //全局参数1
        public double global_factor2;     //全局参数2
        public double global_factor3;     //全局参数3

        public double global_factor4;     //全局参数4
        public double global_factor5;     //全局参数5
        public double global_factor6;     //全局参数6
        #endregion


        #region 颜色系统
        /// <summary>
        /// The color limits come in down/up pairs, one pair per channel, with the ranges given in
        /// the existing comments.
        /// </summary>
        public double H_down;                //颜色0----1
        public double H_up;                  //颜色0----1
        public double A_down;                //颜色-64---64
        public double A_up;                  //颜色-64---64
        public double B_down;                //颜色-64---64
        public double B_up;                  //颜色-64---64
        public double C_down;                //颜色0----64
        public double C_up;                  //颜色0----64

        //小颜色
        public double H_small;               //小颜色判断
        public double CA_smaller;            //小颜色判断
        public double CB_smaller;            //小颜色判断
        public double CC_smaller;            //小颜色判断
        #endregion

        #region 后置量
        /// <summary>
        /// IO1 to IO4 each use the same six-field block in the same order (weight time, pass time,
        /// weight distance, pass distance, weight type, pass type); the matching position in the
        /// native block depends on this repetition.
        /// </summary>
        public double post_IO1_weighttime;     //IO1后置时间
        public double post_IO1_passtime;       //IO1后置时间
        public double post_IO1_weightdis;       //IO1后置时间
        public double post_IO1_passdis;       //IO1后置时间
        public double post_IO1_weighttype;         //IO1后置控制方式
        public double post_IO1_passtype;           //IO1后置控制方式

        public double post_IO2_weighttime;      //IO2后置时间
        public double post_IO2_passtime;        //IO2后置时间
        public double post_IO2_weightdis;       //IO2后置时间
        public double post_IO2_passdis;         //IO2后置时间
        public double post_IO2_weighttype;           //IO2后置控制方式
        public double post_IO2_passtype;             //IO2后置控制方式

        public double post_IO3_weighttime;      //IO3后置时间
        public double post_IO3_passtime;        //IO3后置时间
        public double post_IO3_weightdis;       //IO3后置时间
        public double post_IO3_passdis;         //IO3后置时间
        public double post_IO3_weighttype;           //IO3后置控制方式
        public double post_IO3_passtype;             //IO3后置控制方式

        public double post_IO4_weighttime;      //IO4后置时间
        public double post_IO4_passtime;        //IO4后置时间
        public double post_IO4_weightdis;       //IO4后置时间
        public double post_IO4_passdis;         //IO4后置时间
        public double post_IO4_weighttype;           //IO4后置控制方式
        public double post_IO4_passtype;             //IO4后置控制方式

        /// <summary>
        /// Sample1 to Sample3 each have three fields: an IO choice, a channel choice and an enable
        /// flag, in that order.
        /// </summary>
        public double post_Sample1_pass_IO;     //长分光与IO选择
        public double post_Sample1_pass_CH;     //长分光与通道选择
        public double post_Sample1_flag;          //整体开通管理

        public double post_Sample2_pass_IO;     //短分光与IO选择
        public double post_Sample2_pass_CH;     //短分光与通道选择
        public double post_Sample2_flag;          //整体开通管理

        public double post_Sample3_pass_IO;     //空光谱与IO选择
        public double post_Sample3_pass_CH;     //空光谱与通道选择
        public double post_Sample3_flag;          //整体开通管理
        #endregion

        #region 主副主分副分
        /// <summary>
        /// The five weight-IO fields come first, then the five pass-IO fields, so the pairs are not
        /// interleaved.
        /// </summary>
        public double Post_normal1_weight_io;     //空光谱与通道选择
        public double Post_normal2_weight_io;     //空光谱与通道选择
        public double Post_normal3_weight_io;     //空光谱与通道选择
        public double Post_normal4_weight_io;     //空光谱与通道选择
        public double Post_normal5_weight_io;     //空光谱与通道选择

        public double Post_normal1_pass_io;          //长分光与IO选择
        public double Post_normal2_pass_io;          //短分光与IO选择
        public double Post_normal3_pass_io;          //空光谱与IO选择
        public double Post_normal4_pass_io;          //全谱分选与IO选择
        public double Post_normal5_pass_io;          //皮肤边缘与IO选择
        #endregion

        /// <summary>
        /// Three per-sample reset states followed by a single reset time that is shared by all
        /// three.
        /// </summary>
        public double Post_sample1_reset_state;
        public double Post_sample2_reset_state;
        public double Post_sample3_reset_state;
        public double Post_sample_reset_time;

        /// <summary>
        /// The layout switches from 8-byte doubles to 4-byte floats here; any change of type in
        /// this tail also moves the offsets that follow.
        /// </summary>
        public float dimming1;      //位置偏差
        public float dimming2;      //位置偏差
        public float dimming3;      //位置偏差
        public float dimming4;      //位置偏差

        public float soft_code_mode;
        public float soft_set_time;

        /// <summary>
        /// data1 to data31 sit in declaration order, and that order decides their offsets; it is
        /// not the order of the numbers in their trailing comments.
        /// </summary>
        public float data1;    //161

        public float data2;   //168
        public float data3;   //169

        public float data4;   //170
        public float data5;   //171

        public float data6;   //172
        public float data7;   //127

        public float data8;    //139
        public float data9;    //141

        public float data10;    //142
        public float data11;   //143
        public float data12;   //144

        public float data13;   //145
        public float data14;   //146

        public float data15;   //147
        public float data16;   //148
        public float data17;   //149

        public float data18;   //162
        public float data19;   //163

        public float data20;   //176
        public float data21;   //177
        public float data22;   //178
        public float data23;   //179

        public float data24;   //180
        public float data25;   //181
        public float data26;   //182
        public float data27;   //183

        public float data28;   //184
        public float data29;   //129
        public float data30;   //131
        public float data31;   //132

    } //总结构体

    /// <summary>
    /// Holds two result sets with the same shape, the plain one and the ssl_ one. Each has ten
    /// wavelength values, ten color results and four scalars, all floats after the length and time
    /// header, so both halves must keep the same field order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]    //C#和c++ , struct 结构需转换
    public struct GET_EP_DATA
    {
        public int len;           //data length
        public UInt32 time;        //系统时间
        public float ep_wavelen0;  //波长坐标
        public float ep_wavelen1;  //波长坐标
        public float ep_wavelen2;  //波长坐标
        public float ep_wavelen3;  //波长坐标
        public float ep_wavelen4;  //波长坐标
        public float ep_wavelen5;  //波长坐标
        public float ep_wavelen6;  //波长坐标
        public float ep_wavelen7;  //波长坐标
        public float ep_wavelen8;  //波长坐标
        public float ep_wavelen9;  //波长坐标

        public float color_res1;   //颜色坐标
        public float color_res2;   //颜色坐标
        public float color_res3;   //颜色坐标
        public float color_res4;   //颜色坐标
        public float color_res5;   //颜色坐标
        public float color_res6;   //颜色坐标
        public float color_res7;   //颜色坐标
        public float color_res8;   //颜色坐标
        public float color_res9;   //颜色坐标
        public float color_res10;  //颜色坐标

        public float ep_skin_slp;     //皮肤边缘条模
        public float ep_cup_pk;       //滑杯峰值
        public float ep_second_slp;  //二阶导数 单边    
        public float ep_filter_cv;    //滤光片补偿系数

        /// <summary>
        /// The ssl_ half repeats the first half field for field and follows it directly in memory.
        /// </summary>
        public float ssl_wavelen0;  //ssl波长坐标
        public float ssl_wavelen1;  //ssl波长坐标
        public float ssl_wavelen2;  //ssl波长坐标
        public float ssl_wavelen3;  //ssl波长坐标
        public float ssl_wavelen4;  //ssl波长坐标
        public float ssl_wavelen5;  //ssl波长坐标
        public float ssl_wavelen6;  //ssl波长坐标
        public float ssl_wavelen7;  //ssl波长坐标
        public float ssl_wavelen8;  //ssl波长坐标
        public float ssl_wavelen9;  //ssl波长坐标

        public float ssl_color_res1;   //颜色坐标
        public float ssl_color_res2;   //颜色坐标
        public float ssl_color_res3;   //颜色坐标
        public float ssl_color_res4;   //颜色坐标
        public float ssl_color_res5;   //颜色坐标
        public float ssl_color_res6;   //颜色坐标
        public float ssl_color_res7;   //颜色坐标
        public float ssl_color_res8;   //颜色坐标
        public float ssl_color_res9;   //颜色坐标
        public float ssl_color_res10;  //颜色坐标

        public float ssl_ep_skin_slp;     //皮肤边缘条模
        public float ssl_ep_cup_pk;       //滑杯峰值
        public float ssl_ep_second_slp;  //二阶导数 单边    
        public float ssl_ep_filter_cv;    //滤光片补偿系数
    } //总结构体

    public partial class Frm_Main : Form
    {
        #region 弹出对话框
        /// <summary>
        /// The module and record modes run the same SetByMode path, and CAN mode reads its rate
        /// from the CAN form. The dotled and tft7 types do nothing. The checks are separate ifs,
        /// but the string can match only one literal, so at most one branch runs.
        /// </summary>
        private void toolStripBtn_2_Click(object sender, EventArgs e)
        {
            if (System_support_softtype_str == "module")
            {
                SetByMode(sender, e);
            }
            if (System_support_softtype_str == "record")
            {
                SetByMode(sender, e);
            }
            if (System_support_softtype_str == "can")  //CAN发送速率
            {
                frmcan.Read_rate(sender, e);
            }


        }
        /// <summary>
        /// Single-shot action: module runs one poll, CAN fetches one data set, and record mode
        /// saves to Excel.
        /// </summary>
        private void toolStripBtn_3_Click(object sender, EventArgs e)
        {
            if (System_support_softtype_str == "module")
            {
                frm485.Once_Run();
            }
            if (System_support_softtype_str == "record")
            {
                // The record form is switched to its first tab before the save is called.
                frmrec.tabControl_debug.SelectedIndex = 0;
                frmrec.btn_SaveExcel_Click(sender, e);
            }
            if (System_support_softtype_str == "can")
            {
                frmcan.GetData_Once();
            }
        }
       
        /// <summary>
        /// Starts cyclic script mode. The cycle time comes from the text box, and the pause button
        /// is enabled.
        /// </summary>
        private void toolStripBtn_4_Click(object sender, EventArgs e)    //脚本模式
        {
            int Cycle_Time = 0;

            // Parsed as base-10 from the whole text, because Substring(0, Length) is the full
            // string; empty or non-numeric text throws here, before any of the state below is
            // changed.
            Cycle_Time = Convert.ToInt32(Txb_SendCycleTime.Text.Substring(0, Txb_SendCycleTime.Text.Length), 10);
            // The action counter and the grid index are reset to 0, so each run starts from the
            // first step.
            ActionID = 0;
            ToolStripBtn_5.Enabled = true;
            DGVD.Index = 0;
            if (System_support_softtype_str == "module")
            {
                frm485.tabControl_left.SelectedIndex = 0;   
                Channel_button_id = 0;
                // Only module and CAN modes use Cycle_Time; record mode starts its dynamic-monitor
                // read on tab 2 instead.
                frm485.Circle_Run(Cycle_Time);
            }
            if (System_support_softtype_str == "record")
            {
                frmrec.tabControl_debug.SelectedIndex = 2;   //2是动态监测
                frmrec.Btn_GetOnce_Click(sender,e);
            }
            // Set for every software type, because it sits outside the mode checks.
            To_Get_Count = 30;  //发送脚本
            if (System_support_softtype_str == "can")    //脚本模式
            {
                frmcan.Circle_Run(Cycle_Time);
            }
        }

        /// <summary>
        /// Stops cyclic mode in whichever mode is active; the dotled and tft7 types are not
        /// handled.
        /// </summary>
        private void toolStripBtn_5_Click(object sender, EventArgs e)  //暂停
        {
            if (System_support_softtype_str == "module")
            {
                // Module mode resets the counter to the same 30 that the start handler sets before
                // it stops the cycle.
                To_Get_Count = 30;
                frm485.Stop_Circle_Run();
            }
            if (System_support_softtype_str == "record")
            {
                // Record mode first sends the stop command, then disables the send timer so no
                // more requests go out, and then sets ifPause to 1.
                frmrec.stopReadRec();    //发送停止指令
                frmrec.tmr_MainSend.Enabled = false;
                ifPause = 1;
            }
            if (System_support_softtype_str == "can")  //脚本模式
            {
                frmcan.Stop_Circle_Run();
            }
        }

        private void toolStripMDataSheet_Click(object sender, EventArgs e)
        {
            // Process.Start with a web address opens it through the shell, which on the .NET
            // Framework means the default browser.
            System.Diagnostics.Process.Start(@"http://www.vendor.example/upload/Pdf/RV1000.pdf");
        }

        #endregion
               
        #region 系统配置设置

        /// <summary>
        /// Opens an after-sales store page chosen by the brand string. Three of the brands share
        /// the same pair of pages, picked by Language_id. A brand string that matches none of the
        /// five opens nothing.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)   //淘宝售后
        {
            if (System_support_brand_str == "MIDAVEL")
            {
                System.Diagnostics.Process.Start("https://store-one.example/index.html");
            }
            if (System_support_brand_str == "BRIVORIO")
            {
                if (Language_id == 1)
                    System.Diagnostics.Process.Start("http://www.brand-b.example/");
                else
                    System.Diagnostics.Process.Start("http://www.brand-c.example/index.html");
            }
            if (System_support_brand_str == "ALVAREN")
            {
                System.Diagnostics.Process.Start("https://store-two.example/index.html");
            }
            if (System_support_brand_str == "LANNOLIA")
            {
                if (Language_id == 1)
                    System.Diagnostics.Process.Start("http://www.brand-b.example/");
                else
                    System.Diagnostics.Process.Start("http://www.brand-c.example/index.html");
            }
            if (System_support_brand_str == "GARVANIA")
            {
                if (Language_id == 1)
                    System.Diagnostics.Process.Start("http://www.brand-b.example/");
                else
                    System.Diagnostics.Process.Start("http://www.brand-c.example/index.html");
            }
        }

        #region 』语言选择
        private void 语言ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void 中文ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The new id is stored before ChangeLanguage is called, so the field and the argument
            // agree; FreshType then runs with the language already switched.
            Language_id = 1;
            ChangeLanguage(Language_id);
            FreshType();
        }

        private void eNGLISHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same sequence as the Chinese item, using id 2.
            Language_id = 2;
            ChangeLanguage(Language_id);
            FreshType();
        }
        #endregion
        #region 数据接收驱动
        private void BaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void ComboBox_type_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        private void comCheck_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The check setting is copied as soon as the selection changes; the other serial
            // settings are copied only in Changefig_Click.
            System_com_check_str = comCheck.Text;
        }


        #endregion


        #region 保存配置参数

        private void toolStripConfig_save_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #endregion
        #region 菜单品牌功能实现
        /// <summary>
        /// Every brand item follows the same sequence: store the brand string, refresh the System_*
        /// fields from the controls, then update the sensor state, then refresh the type list.
        /// Because Changefig_Click runs first, the two later calls see values taken from the
        /// current controls.
        /// </summary>
        private void toolStripMenuItem_GARVANIA_Click(object sender, EventArgs e)
        {
            System_support_brand_str = "GARVANIA";
            Changefig_Click(sender, e);
            SetSensorState();
            FreshType();
        }

        private void toolStripMenuItem_MIDAVEL_Click(object sender, EventArgs e)
        {
            System_support_brand_str = "MIDAVEL";
            Changefig_Click(sender, e);
            SetSensorState();
            FreshType();

        }

        private void toolStripMenuItem_ALVAREN_Click(object sender, EventArgs e)
        {
            System_support_brand_str = "ALVAREN";
            Changefig_Click(sender, e);
            SetSensorState();
            FreshType();
        }

        private void toolStripMenuItem_LANNOLIA_Click(object sender, EventArgs e)
        {
            System_support_brand_str = "LANNOLIA";
            Changefig_Click(sender, e);
            SetSensorState();
            FreshType();
        }

        private void toolStripMenuItem_BRIVORIO_Click(object sender, EventArgs e)
        {
            System_support_brand_str = "BRIVORIO";
            Changefig_Click(sender, e);
            SetSensorState();
            FreshType();

        }
        #endregion
        #region 菜单功能实现
        /// <summary>
        /// The software-type items use the same four-step sequence as the brand items, differing
        /// only in the stored type string.
        /// </summary>
        private void ToolStripMenuItem_can_Click(object sender, EventArgs e)
        {
            System_support_softtype_str = "can";
            Changefig_Click(sender, e);
            SetSensorState();
            FreshType();

        }

        private void ToolStripMenuItem_module_Click(object sender, EventArgs e)
        {
            System_support_softtype_str = "module";
            Changefig_Click(sender, e);
            SetSensorState();
            FreshType();
        }

        private void toolStripSeparator8_Click(object sender, EventArgs e)
        {

        }

        private void ToolStripMenuItem_dotled_Click(object sender, EventArgs e)
        {
            System_support_softtype_str = "dotled";
            Changefig_Click(sender, e);
            SetSensorState();
            FreshType();
        }

        private void ToolStripMenuItem_record_Click(object sender, EventArgs e)
        {
            System_support_softtype_str = "record";
            Changefig_Click(sender, e);
            SetSensorState();
            FreshType();
        }

        private void ToolStripMenuItem_tft7_Click(object sender, EventArgs e)
        {
            System_support_softtype_str = "tft7";
            Changefig_Click(sender, e);
            SetSensorState();
            FreshType();
        }
        #endregion
        #region 485通讯地址
        /// <summary>
        /// Takes the Modbus address from the combo box. int.Parse throws on empty or non-numeric
        /// text.
        /// </summary>
        private void com_modbus_add_SelectedIndexChanged(object sender, EventArgs e)
        {
            int SendTotal;
            SendTotal = int.Parse(com_modbus_add.Text);
            // BitConverter returns the four bytes in machine order, which on little-endian Windows
            // puts the low byte first; an address of 300 (0x012C) therefore gives TxAddressid[0] =
            // 44.
            Byte[] TxAddressid = BitConverter.GetBytes(SendTotal);
            //地址等
            if (System_support_softtype_str == "record")
            {
                // Only record mode keeps the address. The CAN and tft7 branches are empty and
                // module mode ignores it, so DoAddressID, which Changefig_Click later reads, keeps
                // its previous value there.
                DoAddressID = TxAddressid[0];

            }
            if (System_support_softtype_str == "can")
            {
            }
            if (System_support_softtype_str == "tft7")
            {
            }
        }
        #endregion
        #region 刷新类型
        /// <summary>
        /// Only the first brand branch fills the lists; for the other four brands the combo boxes
        /// keep their current items.
        /// </summary>
        private void toolStripConfig_Freshtype_Click(object sender, EventArgs e)
        {
            int engNum;
            if (System_support_brand_str == "MIDAVEL")
            {
                engNum = ProductLib_module_midavel.Length;
                // The sort is in place, so the shared product array stays sorted for every later
                // reader.
                Array.Sort(ProductLib_module_midavel);
                ComboBox_type.Items.Clear();
                for (short i = 0; i < engNum; i++)
                {
                    ComboBox_type.Items.Add(ProductLib_module_midavel[i]);
                    // Clearing the items resets the selection to -1, so if no entry equals
                    // CurrentProductType, nothing stays selected.
                    if (ProductLib_module_midavel[i] == CurrentProductType) ComboBox_type.SelectedIndex = i;
                }
                Cob_base_protol.Items.Clear();
                // A comm type of -1 is changed to 0 before the protocol list is rebuilt.
                if (System_sensor_commtype == -1) System_sensor_commtype = 0;
                for (byte i = 0; i < RS485_Protocol.Length; i++)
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
        #endregion
        #region 录制文件打开
        /// <summary>
        /// Only module mode does anything. The log path is the data folder under the startup
        /// directory, named by today's date as yyyy-MM-dd.txt.
        /// </summary>
        private void toolStripRecord_File_Click(object sender, EventArgs e)
        {
            if (System_support_softtype_str == "module")
            {
                string pathrtf = Application.StartupPath + "\\data";
                string time = DateTime.Now.ToString("yyyy-MM-dd");
                string name = "\\" + time + ".txt";
                string title = "";
                // Any Language_id other than 1 or 2 leaves the title empty, so the header line
                // starts with a comma.
                if (Language_id == 1)
                {
                    title = "时间";
                }

                if (Language_id == 2)
                {
                    title = "Time";
                }

                if (!Directory.Exists(pathrtf))
                {
                    Directory.CreateDirectory(pathrtf);
                }
                // The first click of the day only creates the file and writes its header; a later
                // click, once the file exists, opens it in Notepad.
                if (!File.Exists(pathrtf + name))
                {
                    FileStream fs = new FileStream(pathrtf + name, FileMode.Create, FileAccess.Write);
                    StreamWriter wt = new StreamWriter(fs);
                    long lgth = fs.Length;
                    fs.Seek(lgth, SeekOrigin.End);
                    // Labels are looked up by name, so lblShowTitleN and lblShowUnitN must exist
                    // on frm485.panel_show for each N from 1 to System_sensor_num. Two sensors
                    // titled Temp and Hum, with units C and %, give the header
                    // "Time,Temp(C),Hum(%)".
                    for (int i = 0; i < System_sensor_num; i++)
                    {
                        Label labe1 = frm485.panel_show.Controls["lblShowTitle" + (i + 1).ToString()] as Label;
                        Label labe2 = frm485.panel_show.Controls["lblShowValue" + (i + 1).ToString()] as Label;
                        Label labe3 = frm485.panel_show.Controls["lblShowUnit" + (i + 1).ToString()] as Label;

                        title = title + "," + labe1.Text + "(" + labe3.Text + ")";
                    }
                    wt.WriteLine(title);
                    // The writer is closed before the stream, which flushes the header into the
                    // file.
                    wt.Close();
                    fs.Close();
                }
                else
                {
                    System.Diagnostics.Process.Start("notepad.exe", pathrtf + name);
                }
            }
            if (System_support_softtype_str == "record")
            {

            }
            if (System_support_softtype_str == "can")
            {

            }
            if (System_support_softtype_str == "tft7")  //TFT7
            {

            }
        }

        //查看Folder
        private void toolStripConfig_Folder_Click(object sender, EventArgs e)
        {
            // Opens the data folder, the same folder the log handler writes to, in Explorer.
            string pathrtf = Application.StartupPath + "\\data";
            System.Diagnostics.Process.Start("explorer.exe", pathrtf);
        }

        /// <summary>
        /// Copies the current control values into the shared System_* configuration fields. The
        /// brand items, the software-type items and the save button all call it before
        /// SetSensorState.
        /// </summary>
        public void Changefig_Click(object sender, EventArgs e)//下拉修改传感器
        {
            // SelectType runs first, with the product text exactly as it appears in the combo box.
            SelectType(ComboBox_type.Text);
                // The port name is cut at the first space found at index 4, 5, 6 or 7, so "COM3
                // ..." gives "COM3" and "COM12 ..." gives "COM12". Text that is too short, such as
                // an empty box, or has no space in those positions leaves System_com_port_str
                // unchanged.
                if (frmMain.Cmb_SerialPortIndex.Text.Length > 4 && frmMain.Cmb_SerialPortIndex.Text[4] == ' ') System_com_port_str = Cmb_SerialPortIndex.Text.Substring(0, 4);
                else if (frmMain.Cmb_SerialPortIndex.Text.Length > 5 && frmMain.Cmb_SerialPortIndex.Text[5] == ' ') System_com_port_str = Cmb_SerialPortIndex.Text.Substring(0, 5);
                else if (frmMain.Cmb_SerialPortIndex.Text.Length > 6 && frmMain.Cmb_SerialPortIndex.Text[6] == ' ') System_com_port_str = Cmb_SerialPortIndex.Text.Substring(0, 6);
                else if (frmMain.Cmb_SerialPortIndex.Text.Length > 7 && frmMain.Cmb_SerialPortIndex.Text[7] == ' ') System_com_port_str = Cmb_SerialPortIndex.Text.Substring(0, 7);
            // In CAN mode the baud box is locked and shows 115200, but the value stored comes from
            // the CAN form's rate box. The address comes from Can_FrameID and is stored both as a
            // number and as text.
            if (System_support_softtype_str == "can")
            {
                System_support_type_str = ComboBox_type.Text;
                CurrentProductType = ComboBox_type.Text;
                BaudRate.Enabled = false;
                BaudRate.Text = "115200";
                System_com_baudrate_str = frmcan.cob_base_rate.Text;      //链路
                System_sensor_address = Can_FrameID;                      //CAN地址
                System_sensor_address_str = Can_FrameID.ToString();       //CAN地址

            }
            else      //485
            {
                System_support_type_str = ComboBox_type.Text;
                CurrentProductType = ComboBox_type.Text;
                System_com_baudrate_str = BaudRate.Text;
                if (CurrentProductType.Length > 0)
                {
                    // The suffix is the last character of the product type, so "RS20C" gives "C",
                    // the value btn_SetRate checks; an empty type leaves the old suffix in place.
                    System_support_typeback_str = CurrentProductType.Substring(CurrentProductType.Length - 1);
                }
                // The 485 address text comes from DoAddressID, which only the address combo sets,
                // and only in record mode.
                System_sensor_address_str =DoAddressID.ToString(); 
            }

            // Data bits and stop bits are copied for every mode.
            System_com_databits_str = DataBit.Text;
            System_com_stopbit_str = StopBit.Text;
        }
        /// <summary>
        /// Refreshes the fields from the controls, applies the sensor state, then calls SaveCFG, so
        /// the saved values are the ones on screen.
        /// </summary>
        private void btn_Saveconfig_Click(object sender, EventArgs e)  //点击保存
        {


            Changefig_Click(sender, e);
            SetSensorState();

            SaveCFG();

        }

        /// <summary>
        /// Opens the brand's website, with Language_id choosing the variant; one brand opens the
        /// same page for both languages.
        /// </summary>
        private void toolStripHelp_site_Click(object sender, EventArgs e)
        {
            if (System_support_brand_str == "MIDAVEL")
            {
                if (Language_id == 1)
                    System.Diagnostics.Process.Start("http://www.vendor-cn.example/");
                else
                    System.Diagnostics.Process.Start("http://www.vendor.example/");

            }
            if (System_support_brand_str == "BRIVORIO")
            {
                if (Language_id == 1)
                    System.Diagnostics.Process.Start("http://www.brand-a.example/");

                else
                    System.Diagnostics.Process.Start("http://www.brand-a.example/");
            }
            if (System_support_brand_str == "ALVAREN")
            {

                if (Language_id == 1)
                    System.Diagnostics.Process.Start("http://www.brand-b.example/");

                else
                    System.Diagnostics.Process.Start("http://www.brand-c.example/index.html");
            }
            if (System_support_brand_str == "LANNOLIA")
            {

                if (Language_id == 1)
                    System.Diagnostics.Process.Start("http://www.brand-d.example/");
                else
                    System.Diagnostics.Process.Start("http://www.brand-d.example/index.html");
            }
            if (System_support_brand_str == "GARVANIA")
            {
                if (Language_id == 1)
                    System.Diagnostics.Process.Start("http://www.brand-e.example/");
                else
                    System.Diagnostics.Process.Start("http://www.brand-e.example/index.html");
            }
        }

        /// <summary>
        /// Works like the website item with a second set of pages; the first brand has one page and
        /// no language choice.
        /// </summary>
        private void toolStripHelp_tmall_Click(object sender, EventArgs e)
        {
            if (System_support_brand_str == "MIDAVEL")
            {
                System.Diagnostics.Process.Start("http://store-three.example/");
            }
            if (System_support_brand_str == "BRIVORIO")
            {
                if (Language_id == 1)
                    System.Diagnostics.Process.Start("http://www.brand-a.example/");
                else
                    System.Diagnostics.Process.Start("http://www.brand-a.example/");
            }
            if (System_support_brand_str == "ALVAREN")
            {
                if (Language_id == 1)
                    System.Diagnostics.Process.Start("http://www.brand-b.example/");
                else
                    System.Diagnostics.Process.Start("http://www.brand-c.example/index.html");
            }
            if (System_support_brand_str == "LANNOLIA")
            {
                if (Language_id == 1)
                    System.Diagnostics.Process.Start("http://www.brand-d.example/");
                else
                    System.Diagnostics.Process.Start("http://www.brand-d.example/index.html");
            }
            if (System_support_brand_str == "GARVANIA")
            {
                if (Language_id == 1)
                    System.Diagnostics.Process.Start("http://www.brand-e.example/");
                else
                    System.Diagnostics.Process.Start("http://www.brand-e.example/index.html");
            }
        }

        private void btn_Datasheet_Click(object sender, EventArgs e)
        {
            string dataName = "";
            if (System_support_brand_str == "MIDAVEL")
            {
                // The brand decides which letter replaces every "S" in the product type to build
                // the Chinese datasheet name. MIDAVEL keeps "S" unchanged. For example, "RS20"
                // under BRIVORIO becomes "RK20". The English link always uses the unmodified
                // product type.
                dataName = CurrentProductType.Replace("S", "S");
            }
            if (System_support_brand_str == "BRIVORIO")
            {
                dataName = CurrentProductType.Replace("S", "K");

            }
            if (System_support_brand_str == "ALVAREN")
            {
                dataName = CurrentProductType.Replace("S", "Q");

            }
            if (System_support_brand_str == "LANNOLIA")
            {
                dataName = CurrentProductType.Replace("S", "Y");

            }
            if (System_support_brand_str == "GARVANIA")
            {
                dataName = CurrentProductType.Replace("S", "H");
            }
            // Language_id 1 builds the Chinese link from the brand-adjusted name, and any other
            // value falls to the English folder. A brand string that matches none of the five
            // leaves dataName empty, so the Chinese link holds only the extension after the
            // folder.
            if (Language_id == 1)
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/upload/Pdf_cn/" + dataName + ".pdf");
            }
            else
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/upload/Pdf/" + CurrentProductType + ".pdf");
            }
        }
        #endregion


        #region 托盘图标激发实现及其它
        //点击icon实现窗口还原
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Restores the window from the tray: it is shown, set to normal size, the tray icon is
            // hidden and focus is taken. The single-click handler below does the same steps.
            this.Visible = true;
            this.WindowState = FormWindowState.Normal;
            NotifyIcon1.Visible = false;
            this.Focus();
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            this.Visible = true;
            this.WindowState = FormWindowState.Normal;
            NotifyIcon1.Visible = false;
            this.Focus();
        }

        #endregion

        private void toolStripHelp_checksoft_Click(object sender, EventArgs e)
        {
            // A new modeless update window is made on each click, so repeated clicks open several
            // windows.
            FrmUpdate frmversion = new FrmUpdate();
            frmversion.Show();
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void panel_set_Paint(object sender, PaintEventArgs e)
        {

        }

        private void check_ifshow_debug_CheckedChanged(object sender, EventArgs e)
        {
            // Showing or hiding the debug area changes the main layout first, and then the
            // settings panel is resized to fit it.
            MainResizeDO();
            Panel_set_resize();
        }

        private void checkBox_show_CheckedChanged(object sender, EventArgs e)
        {
            MainResizeDO();
        }

        private void btn_SetRate_Click(object sender, EventArgs e)
        {
            // Runs only when the product suffix set in Changefig_Click is "C"; any other suffix
            // makes the button do nothing.
            if (System_support_typeback_str == "C")
            {
                Byte[] TxBuffer = new byte[2];
                // The action counter is reset, and OnlyOnceCircle is set to 1.
                ActionID = 0;
                OnlyOnceCircle = 1;
                frmMain.Tmr_MainSend0.Interval = 100;
                // The send timer starts at a 100 ms interval only if the form itself is enabled,
                // because it copies this.Enabled.
                frmMain.Tmr_MainSend0.Enabled = this.Enabled;
            }
        }

        /// <summary>
        /// When disposing is true, the container that holds the form's components is disposed
        /// before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
