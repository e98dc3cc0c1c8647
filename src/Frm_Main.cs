/*
 * Main Windows Forms window of a tool that exchanges data with sensors over a serial port. It
 * keeps the program's settings, send frames and lookup tables in one partial class. Static fields
 * hold the communication and display settings shared with the rest of the program, and the
 * constructor publishes the instance through frmMain so other code can reach the form. Kernel32's
 * INI routines are declared for reading and writing config.ini, with one StringBuilder per key as
 * the receive buffer. Fixed-length byte arrays are send templates for a Modbus RTU read request
 * and several 30-byte framed commands. The helper methods convert between numeric type IDs,
 * two-letter type codes, display names, units and number formats.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;





namespace RV2000
{
   /// <summary> 
   /// 主程序画面 
   /// </summary> 
   public partial class Frm_Main : Form
    {
        /// <summary>
        /// Frm_Main程序主界面
        /// </summary>
        public  static Frm_Main frmMain;
        /// <summary>
        /// 程序启动时界面的宽度x1
        /// </summary>
        public static int oldWidth1;
        /// <summary>
        /// 程序启动时界面的高度y1
        /// </summary>
        public static int oldHeight1;
        /// <summary>
        /// 程序启动时退出界面的宽度x2
        /// </summary>
        public static int oldWidth2;
        /// <summary>
        /// 程序启动时退出界面的高度y2
        /// </summary>
        public static int oldHeight2;
        /// <summary>
        /// 程序启动时最大化界面的宽度x1
        /// </summary>
        public static int NowWidth1;
        /// <summary>
        /// 程序启动时最大化界面的高度y1
        /// </summary>
        public static int NowHeight1;
        /// <summary>
        /// 程序启动时最大化界面的宽度x2
        /// </summary>
        public static int NowdWidth2;
        /// <summary>
        /// 程序启动时最大化界面的高度y2
        /// </summary>
        public static int NowHeight2;
        /// <summary>
        /// 显示点总数
        /// </summary>
        public const int ShowPointTotal = 18;
        /// <summary>
        /// 版本号
        /// </summary>
        public static string System_version;
        /// <summary>
        /// 发布日期
        /// </summary>
        public static string System_pubdate;
        /// <summary>
        /// 类型列表编号
        /// </summary>
        public static int CurrentType;
        /// <summary>
        /// 最大条目数
        /// </summary>
        public static int MaxRecordNum;
        /// <summary>
        /// 尺寸比例
        /// </summary>
        public static string ss;
        /// <summary>
        /// COM口
        /// </summary>
        public static int System_com_port;
        /// <summary>
        /// 波特率
        /// </summary>
        public static int System_com_baudrate;
        /// <summary>
        /// 数据位
        /// </summary>
        public static int System_com_databits;
        /// <summary>
        /// 停止位
        /// </summary>
        public static int System_com_stopbit;
        /// <summary>
        /// 校验位
        /// </summary>
        public static int System_com_check;
        /// <summary>
        /// 协议类型支持
        /// </summary>
        public static int System_support_type;
        /// <summary>
        /// 是否保存记录
        /// </summary>
        public static int System_ifsave_record;
        /// <summary>
        /// 公众号显示
        /// </summary>
        public static int System_ifshow_cute;
        /// <summary>
        /// 调试信息显示
        /// </summary>
        public static int System_ifshow_debug;
        /// <summary>
        /// 语言ID，简体中文0，英文1，日文2
        /// </summary>
        public static int System_language_id;
        /// <summary>
        /// 传感器测量通道个数
        /// </summary>
        public static int System_sensor_num;
        /// <summary>
        /// 传感器通道个数
        /// </summary>
        public static int System_set_num;
        /// <summary>
        /// 传感器Modbus地址
        /// </summary>
        public static int System_sensor_address;
        /// <summary>
        /// 传感器波特率
        /// </summary>
        public static int System_sensor_baudrate;
        /// <summary>
        /// 传感器通信方式
        /// </summary>
        public static int System_sensor_commmode;
        /// <summary>
        /// 传感器通信协议
        /// </summary>
        public static int System_sensor_commtype;
        /// <summary>
        /// 传感器上传周期
        /// </summary>
        public static int System_sensor_uploadtime;
        /// <summary>
        /// 485波特率列表ID
        /// </summary>
        public static int BuadRateIndex;
        /// <summary>
        /// CAN波特率列表ID
        /// </summary>
        public static int Can_BuadRateIndex;
        /// <summary>
        /// CAN帧ID
        /// </summary>
        public static int Can_FrameID;
        /// <summary>
        /// CANopen对象ID
        /// </summary>
        public static int Can_ObjectID;
        /// <summary>
        /// 按键ID
        /// </summary>
        public static int button_id;
        /// <summary>
        /// 串口监听状态
        /// </summary>
        public static bool is_serial_listening;

        /// <summary>
        /// USB插拔消息
        /// </summary>
        public const int WM_DEVICECHANGE = 537;

        /// <summary>
        /// Right-click menu with one item per opacity level, from 10% to 100% in steps of 10. The
        /// items are declared out of numeric order, so match them by name, not by position.
        /// </summary>
        private ContextMenuStrip ContextMenuStrip1;
        private ToolStripMenuItem 透明度ToolStripMenuItem;
        private ToolStripMenuItem tsm_Opacity20Percent1;
        private ToolStripMenuItem tsm_Opacity40Percent1;
        private ToolStripMenuItem tsm_Opacity60Percent1;
        private ToolStripMenuItem tsm_Opacity80Percent1;
        private ToolStripMenuItem tsm_Opacity100Percent1;
        private ToolTip ToolTip1;
        private ToolStripMenuItem tsm_Opacity10Percent1;
        private ToolStripMenuItem tsm_Opacity30Percent1;
        private ToolStripMenuItem tsm_Opacity50Percent1;
        private ToolStripMenuItem tsm_Opacity70Percent1;
        private ToolStripMenuItem tsm_Opacity90Percent1;
        /// <summary>
        /// Public, so code outside this form works on the same SerialPort object; the form holds
        /// this one serial connection.
        /// </summary>
        public SerialPort SerialPort1;
        /// <summary>
        /// These are Windows Forms timers, so their Tick events run on the UI thread and their
        /// handlers can touch controls directly, unlike System.Threading timers.
        /// </summary>
        private System.Windows.Forms.Timer Tmr_StrartRefreshCom;
        private System.Windows.Forms.Timer TimCheckSerialport;
        private System.Windows.Forms.Timer TimerDelay;
        private System.Windows.Forms.Timer TimerFind;
        private MenuStrip MenuStrip1;
        private ToolStripMenuItem toolStripSystem;
        private ToolStripMenuItem toolStripSystem_search;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem toolStripSystem_exit;
        private ToolStripMenuItem toolStripConfig;
        private ToolStripMenuItem toolStripConfig_save;
        private ToolStripMenuItem toolStripRecord;
        private ToolStripMenuItem toolStripRecord_File;
        private ToolStripMenuItem toolStripConfig_Folder;
        private ToolStripMenuItem toolStripHelp;
        private ToolStripMenuItem toolStripHelp_DataSheet;
        private ToolStripMenuItem toolStripHelp_checksoft;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem toolStripHelp_site;
        private ToolStripMenuItem toolStripHelp_jindong;
        private ToolStripMenuItem toolStripHelp_tmall;
        private ToolStripMenuItem toolStripLang;
        private ToolStripMenuItem toolStripLang_cn;
        private ToolStripMenuItem toolStripLang_en;
        /// <summary>
        /// Declared as a Panel, not a GroupBox, whatever its name says; only Panel members are
        /// available on it.
        /// </summary>
        private Panel groupBox_com;
        private Label Lbl_stopbit;
        private Label Lbl_combit;
        private Label Lbl_baudrate;
        private Button Btn_SerialPortRefresh;
        private Button Btn_SerialPortOpen;
        private Label Lbl_comPort;
        /// <summary>
        /// 项目管理程序定时器运行框
        /// </summary>
        public System.Windows.Forms.Timer Tmr_MainSend0;
        /// <summary>
        /// 数据接收计数器
        /// </summary>
        public Label LblCounter;

        private Panel panel_set;
        /// <summary>
        /// com编号
        /// </summary>
        public ComboBox Cmb_SerialPortIndex;
        /// <summary>
        /// 停止位
        /// </summary>
        public ComboBox StopBit;
        /// <summary>
        /// 数据位
        /// </summary>
        public ComboBox DataBit;
        /// <summary>
        /// 波特率
        /// </summary>
        public ComboBox BaudRate;
        private Label Lab_cycleTimeInterval;
        /// <summary>
        /// 保存发送记录
        /// </summary>
        public CheckBox Check_ifsave_rec;
        /// <summary>
        /// 显示公众号
        /// </summary>
        public CheckBox CheckBox_show;
        /// <summary>
        /// 显示调试信息
        /// </summary>
        public CheckBox Check_ifshow_debug;
        private ToolStripLabel toolStripLabel4;
        /// <summary>
        /// 停止刷新按钮
        /// </summary>
        public ToolStripButton ToolStripBtn_4;
        private ToolStripButton ToolStripBtn_5;
        private ToolStripButton ToolStripBtn_quit;
        /// <summary>
        /// 发送周期文本框
        /// </summary>
        public TextBox Txb_SendCycleTime;
        private GroupBox grp_baseinfo;
        private Button Btn_SetRate;
        private Button Btn信道搜索;
        private TextBox Txt_filteid;
        private Label Lbl_other;
        private TextBox Txt_base_Address;
        private Label Lbl_comadd;
        private Label Label7;
        private TextBox Txt_base_uploadtime;
        private Label Lbl_interval;
        private ComboBox Cob_base_mode;
        private Label Lbl_procotol;
        private Label Label10;
        private ComboBox Cob_base_protol;
        private ComboBox Cob_base_rate;
        private Label Label_mode;
        private Label Label23;
        private ToolStripMenuItem toolStripConfig_Freshtype;
        /// <summary>
        /// 指示灯
        /// </summary>
        public Button OvalShape1;
        private Panel panel1;
        private Label Lbl_currentType;
        private ComboBox ComboBox_type;
        private Button Btn_Datasheet;
        private Button Btn_Saveconfig;
        private NotifyIcon NotifyIcon1;
        /// <summary>
        /// 搜索传感器按钮
        /// </summary>
        public ToolStripButton ToolStripBtn_Find;
        /// <summary>
        /// 校验位
        /// </summary>
        public ComboBox comCheck;
        private Label labelCheck;
        /// <summary>
        /// 发送定时器
        /// </summary>
        public System.Windows.Forms.Timer Tmr_Send;

        /// <summary>
        /// Win32 profile write: stores val under key in [section] of the INI file at filePath,
        /// creating the file, section or key as needed. A null key removes the whole section and a
        /// null val removes the key.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        /// <summary>
        /// Win32 profile read: copies the value of key into retVal, cut to size minus one
        /// characters plus a terminator, and falls back to def when the key or file is missing. The
        /// int result is the number of characters copied. Pass a size no larger than the
        /// StringBuilder's capacity.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        private ToolStripMenuItem ToolStripMenuItem_MIDAVEL;
        private ToolStripMenuItem ToolStripMenuItem_ALVAREN;
        private ToolStripMenuItem ToolStripMenuItem_BRIVORIO;
        private ToolStripMenuItem ToolStripMenuItem_LANNOLIA;
        private ToolStripMenuItem toolStripMenuItem_GARVANIA;
        private ToolStripMenuItem ToolStripMenuItem_can;
        private ToolStripMenuItem ToolStripMenuItem_dotLed;
        private ToolStripMenuItem ToolStripMenuItem_module;
        private ToolStripMenuItem ToolStripMenuItem_tft7;

        /// <summary>
        /// Forty slots, the same count as the Sys_Title1 to Sys_Title40 buffers, so the valid
        /// indexes are 0 to 39.
        /// </summary>
        private Frm_Main.Sys_Set_Class[] Set_Info = new Frm_Main.Sys_Set_Class[40];
        /// <summary>
        /// 65535 is the highest index of DGVDis, not its length; the array has 65536 entries.
        /// </summary>
        public UInt16 DGVDisBufSize = 65535;
        /// <summary>
        /// With 65536 entries, every value a UInt16 can hold (0 to 65535) is a valid index.
        /// Incrementing a UInt16 pointer past 65535 in an unchecked context wraps to 0, so
        /// pDGVDisRead and pDGVDisWrite cycle over the buffer and never index outside it.
        /// </summary>
        private DataGridViewDisplay_Class[] DGVDis = new DataGridViewDisplay_Class[65536];
        public UInt16 pDGVDisRead = 0;                 //定义数据存储区读指针
        public UInt16 pDGVDisWrite = 0;                //定义数据存储区写指针

        /// <summary>
        /// 非自动搜索状态 = 0 ，自动搜索状态 = 1 
        /// </summary>
        public UInt16 SearchState = 0;                   
        /// <summary>
        /// Created with the form, so it is non-null as soon as the form exists, even before
        /// InitializeComponent runs.
        /// </summary>
        public DataGridViewDispalyForThread_Class DGVDisplay = new DataGridViewDispalyForThread_Class(); //定义线程操作表格结构体      
        public int ErrorNum = 0;                                     // 定义一个错误计数器           

        private CANRecvData_Class CRD = new CANRecvData_Class();       // 定义CAN接收缓冲器
        private ClearCount_Class CC = new ClearCount_Class();
        /// <summary>
        /// Thirty bytes, the same length as each framed command array below.
        /// </summary>
        private byte[] ClearCount_Array = new byte[30];


        /// <summary>
        /// Eight-byte Modbus RTU read request: slave address, function code, start register high
        /// and low, register count high and low, then two CRC bytes. The initializer copies the
        /// byte values of RTU's members when the form is built, so later changes to RTU do not
        /// reach this array. The CRC covers the six bytes before it, so it must be recomputed
        /// whenever the address, start or count bytes change.
        /// </summary>
        byte[] RTU_FunctionRead_Array = 
                   {   RTU.SendID,                     //串口发送数组
                       RTU.FunctionCode,                  
                       RTU.StartAddrH,
                       RTU.StartAddrL,
                       RTU.DataLengH,
                       RTU.DataLengL,
                       RTU.CrcH,
                       RTU.CrcL
                   };
        /// <summary>
        /// Thirty bytes: SendHead0, SendHead1, FunctionCode, RunMode, tBS1, tBS2, BRP_H, BRP_L and
        /// ForbidAutomaticReSend, then 19 Dummy bytes, with Sum at index 28 and SendTail at index
        /// 29. Nine named bytes plus 19 dummies gives 28, and the two closing bytes make 30.
        /// </summary>
        byte[] BasicFunctionSet_Array = 
                   {BFS.SendHead0,           //串口发送数组
                    BFS.SendHead1,                  
                    BFS.FunctionCode,
                    BFS.RunMode,
                    BFS.tBS1 ,
                    BFS.tBS2 ,
                    BFS.BRP_H,
                    BFS.BRP_L,
                    BFS.ForbidAutomaticReSend,
                    BFS.Dummy,       
                 BFS.Dummy,BFS.Dummy,BFS.Dummy,BFS.Dummy,BFS.Dummy,BFS.Dummy,BFS.Dummy,BFS.Dummy,
                      BFS.Dummy,BFS.Dummy,BFS.Dummy, BFS.Dummy,BFS.Dummy,BFS.Dummy,BFS.Dummy,BFS.Dummy,
                      BFS.Dummy,BFS.Dummy,
                    BFS.Sum, 
                    BFS.SendTail};
        /// <summary>
        /// Thirty bytes: two head bytes and FunctionCode, then 25 Dummy bytes (7+8+7+3), with Sum
        /// at index 28 and SendTail at index 29.
        /// </summary>
        byte[] STM32ResetCommand_Array = 
                   { SRC.SendHead0,           //串口发送数组
                      SRC.SendHead1,                  
                      SRC.FunctionCode,
                    SRC.Dummy,SRC.Dummy,SRC.Dummy,SRC.Dummy,SRC.Dummy,SRC.Dummy,SRC.Dummy,
                    SRC.Dummy,SRC.Dummy,SRC.Dummy,SRC.Dummy,SRC.Dummy,SRC.Dummy,SRC.Dummy,SRC.Dummy,
                    SRC.Dummy,SRC.Dummy,SRC.Dummy,SRC.Dummy,SRC.Dummy,SRC.Dummy,SRC.Dummy,
                      SRC.Dummy,SRC.Dummy,SRC.Dummy,
                    SRC.Sum, 
                    SRC.SendTail};
        /// <summary>
        /// Thirty bytes: heads and FunctionCode, FilterIndex, OpenFilter, four FilterID bytes from
        /// high to low, four FilterMask bytes from high to low, then 15 Dummy bytes, Sum and
        /// SendTail. The count is 3+2+4+4+15+2 = 30. Fields sit at fixed positions, so any code
        /// that patches a byte by index must change if an entry is added or removed.
        /// </summary>
        byte[] FilterSetCommand_Array = 
                   { FS.SendHead0,           //串口发送数组
                     FS.SendHead1,                  
                     FS.FunctionCode,
                     FS.FilterIndex,
                     FS.OpenFilter,
                     FS.FilterID_H,
                     FS.FilterID_MH,
                     FS.FilterID_ML,
                     FS.FilterID_L,
                     FS.FilterMask_H,
                     FS.FilterMask_MH,
                     FS.FilterMask_ML,       
                     FS.FilterMask_L,
                      FS.Dummy,FS.Dummy, FS.Dummy,FS.Dummy,FS.Dummy,FS.Dummy,FS.Dummy,FS.Dummy,
                      FS.Dummy,FS.Dummy,FS.Dummy, FS.Dummy,FS.Dummy,FS.Dummy,FS.Dummy,
                    FS.Sum, 
                    FS.SendTail};
        /// <summary>
        /// Thirty bytes: heads and FunctionCode, four TIR bytes, then twelve bytes taken from the
        /// TDHR_ and TDLR_ members in the order listed, then 9 Dummy bytes, Sum at index 28 and
        /// SendTail at index 29. The count is 3+4+12+9+2 = 30.
        /// </summary>
        byte[] CANSendCommand_Array = 
                   { CS.SendHead0,           //串口发送数组
                     CS.SendHead1,                  
                     CS.FunctionCode,
                     CS.TIR_H,
                     CS.TIR_MH,
                     CS.TIR_ML,
                     CS.TIR_L,
                     CS.TDHR_H,
                     CS.TDHR_MH,
                     CS.TDHR_ML,
                     CS.TDLR_L,
                     CS.TDHR_H,
                     CS.TDHR_MH,       
                     CS.TDHR_ML,
                     CS.TDLR_L,
                     CS.TDLR_H,
                     CS.TDLR_MH,
                     CS.TDLR_ML,
                     CS.TDLR_L,
                      CS.Dummy,CS.Dummy,CS.Dummy, CS.Dummy,CS.Dummy,CS.Dummy,CS.Dummy,CS.Dummy,
                      CS.Dummy,
                      CS.Sum, 
                    CS.SendTail};




        private ToolStripMenuItem ToolStripMenuItem_record;
        /// <summary>
        /// Modbus地址
        /// </summary>
        public ComboBox com_modbus_add;
        private Label labelDoAddress;
        public ToolStripButton ToolStripBtn_2;
        public ToolStripButton ToolStripBtn_3;
        public ToolStrip ToolStrip_top;
        /// <summary>
        /// 响应的功能码
        /// </summary>
        public int FormState = 0;
        /// <summary>
        /// BaseDirectory normally ends with a separator, so this names config.ini in the
        /// executable's folder, whatever the working directory is. A full path matters here because
        /// the Win32 profile functions look in the Windows directory when given a bare file name.
        /// </summary>
        string IniFile = System.AppDomain.CurrentDomain.BaseDirectory + "config.ini";       //读取配置文件
        /// <summary>
        /// One receive buffer per INI key. The capacity given at construction is the most a read
        /// can return when that capacity is passed as size: 255 for the port settings, 10 for most
        /// flags and sensor fields.
        /// </summary>
        StringBuilder System_com_port_in = new StringBuilder(255);
        StringBuilder System_com_baudrate_in = new StringBuilder(255);
        StringBuilder System_com_databits_in = new StringBuilder(255);
        StringBuilder System_com_stopbit_in = new StringBuilder(255);
        StringBuilder System_com_check_in = new StringBuilder(255);
        StringBuilder System_support_type_in = new StringBuilder(255);
        /// <summary>
        /// Capacity 10, so a read passing that size returns at most nine characters.
        /// </summary>
        StringBuilder System_support_typefront_in = new StringBuilder(10);
        StringBuilder System_support_typeback_in = new StringBuilder(10);
        StringBuilder System_support_brand_in = new StringBuilder(10);
        StringBuilder System_support_softtype_in = new StringBuilder(10);
        StringBuilder System_ifsave_record_in = new StringBuilder(10);
        StringBuilder System_ifshow_cute_in = new StringBuilder(10);
        StringBuilder System_ifshow_debug_in = new StringBuilder(10);
        /// <summary>
        /// Capacity 2: a read with size 2 returns one character at most. That is enough for
        /// language IDs 0, 1 and 2, but a two-digit value would be cut to its first digit.
        /// </summary>
        StringBuilder System_language_id_in = new StringBuilder(2);
        StringBuilder System_sensor_num_in = new StringBuilder(10);
        /// <summary>
        /// Capacity 1024 for the longer show and set information strings, far more than the other
        /// keys.
        /// </summary>
        StringBuilder System_show_info_in = new StringBuilder(1024);
        StringBuilder System_set_num_in = new StringBuilder(10);
        StringBuilder System_set_info_in = new StringBuilder(1024);
        StringBuilder System_sensor_address_in = new StringBuilder(10);
        StringBuilder System_sensor_baudrate_in = new StringBuilder(10);
        StringBuilder System_sensor_commmode_in = new StringBuilder(10);
        StringBuilder System_sensor_commtype_in = new StringBuilder(10);
        StringBuilder System_sensor_uploadtime_in = new StringBuilder(10);
        /// <summary>
        /// 型号编号
        /// </summary>
        public int Productnum = 0;                  
        /// <summary>
        /// Fifty string slots, more than the forty Sys_TitleN buffers. Every element starts as null
        /// until it is assigned.
        /// </summary>
        private string[] SysTitle = new string[50];                                                    //标题字符串
        /// <summary>
        /// The 255 elements start as null references. Each one needs a new StringBuilder before it
        /// can be passed to GetPrivateProfileString as retVal.
        /// </summary>
        StringBuilder[] Sys_Point = new StringBuilder[255];     //定义配置文件中答应的类型标题字符串
        /// <summary>
        /// Forty separate 255-character title buffers. They are individual fields, not an array, so
        /// they cannot be reached by index in a loop.
        /// </summary>
        StringBuilder Sys_Title1 = new StringBuilder(255);
        StringBuilder Sys_Title2 = new StringBuilder(255);
        StringBuilder Sys_Title3 = new StringBuilder(255);
        StringBuilder Sys_Title4 = new StringBuilder(255);
        StringBuilder Sys_Title5 = new StringBuilder(255);
        StringBuilder Sys_Title6 = new StringBuilder(255);
        StringBuilder Sys_Title7 = new StringBuilder(255);
        StringBuilder Sys_Title8 = new StringBuilder(255);
        StringBuilder Sys_Title9 = new StringBuilder(255);
        StringBuilder Sys_Title10 = new StringBuilder(255);
        StringBuilder Sys_Title11 = new StringBuilder(255);
        StringBuilder Sys_Title12 = new StringBuilder(255);
        StringBuilder Sys_Title13 = new StringBuilder(255);
        StringBuilder Sys_Title14 = new StringBuilder(255);
        StringBuilder Sys_Title15 = new StringBuilder(255);
        StringBuilder Sys_Title16 = new StringBuilder(255);
        StringBuilder Sys_Title17 = new StringBuilder(255);
        StringBuilder Sys_Title18 = new StringBuilder(255);
        StringBuilder Sys_Title19 = new StringBuilder(255);
        StringBuilder Sys_Title20 = new StringBuilder(255);
        StringBuilder Sys_Title21 = new StringBuilder(255);
        StringBuilder Sys_Title22 = new StringBuilder(255);
        StringBuilder Sys_Title23 = new StringBuilder(255);
        StringBuilder Sys_Title24 = new StringBuilder(255);
        StringBuilder Sys_Title25 = new StringBuilder(255);
        StringBuilder Sys_Title26 = new StringBuilder(255);
        StringBuilder Sys_Title27 = new StringBuilder(255);
        StringBuilder Sys_Title28 = new StringBuilder(255);
        StringBuilder Sys_Title29 = new StringBuilder(255);
        StringBuilder Sys_Title30 = new StringBuilder(255);
        StringBuilder Sys_Title31 = new StringBuilder(255);
        StringBuilder Sys_Title32 = new StringBuilder(255);
        StringBuilder Sys_Title33 = new StringBuilder(255);
        StringBuilder Sys_Title34 = new StringBuilder(255);
        StringBuilder Sys_Title35 = new StringBuilder(255);
        StringBuilder Sys_Title36 = new StringBuilder(255);
        StringBuilder Sys_Title37 = new StringBuilder(255);
        StringBuilder Sys_Title38 = new StringBuilder(255);
        StringBuilder Sys_Title39 = new StringBuilder(255);
        StringBuilder Sys_Title40 = new StringBuilder(255);

        private bool toDelIniWhenClosing = false;
        private  int SonType = 2;   //Son型

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Child forms are built as field initializers, which run before the constructor body and
        /// so before InitializeComponent. Each is created once per Frm_Main, so if one is closed
        /// (and so disposed) rather than hidden, calling Show on that same instance again throws
        /// ObjectDisposedException.
        /// </summary>
        private frmProgress Frm_Progress = new frmProgress();
        private FrmRs485 frm485 = new FrmRs485();
        private FrmCANbus frmcan = new FrmCANbus();
        private FrmRecords frmrec = new FrmRecords();
        private FrmTFT7 frmtft7 = new FrmTFT7();
        private FrmDotLed frmdotled = new FrmDotLed();
        private RV2000.Properties.Settings st = new RV2000.Properties.Settings();

        /// <summary>
        /// 主窗口界面的构造函数
        /// </summary>
        public Frm_Main() {
            // InitializeComponent creates the controls, so OvalShape1 is non-null only after this
            // call; the lines below rely on this order.
            InitializeComponent();
            // Static and process-wide: this turns off the check that throws
            // InvalidOperationException when a control is used from a thread other than the one
            // that created it. It applies to every control in the program, not just this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The indicator button starts visible with a lime background.
            OvalShape1.Visible = true;
            OvalShape1.BackColor = Color.Lime;
            // Assigned last, so frmMain is set only once construction has finished without
            // throwing. Building a second Frm_Main replaces the reference.
            frmMain = this;
        }

        /// <summary>
        /// 显示功能更新
        /// </summary>
        public void Refresh_Method()
        {


        }




        /// <summary>
        /// 包装数据格式： 温度数据1000的精度为100，温度数据150的精度为10，读出来都是15.0...
        /// 包装数据格式： 湿度数据1000的精度为10，湿度数据100的精度为1
        /// 包装数据格式： 一氧化碳数据精度为0.1
        /// 包装数据格式： 一氧化氮数据精度为0.01
        /// </summary>
        /// <param name="data">格式化数据</param>
        /// <param name="divvalue">格式因子</param>
        /// <returns></returns>
        public string GetFatmat(float data, float divvalue)
        {
            // Starts empty, so a divvalue matching none of the six cases (for example 1000 or 0.5)
            // returns "".
            string x = "";
            // Exact float equality is used. The fractional divisors match only when the caller's
            // float equals 0.1F, 0.01F or 0.001F exactly, and a divisor produced by other
            // arithmetic can miss by one bit and fall through to "". Format "0" rounds to a whole
            // number: 23.6 with divvalue 100 gives "24".
            if (divvalue == 100) x = Convert.ToDouble(data).ToString("0");         //温度有四位
            if (divvalue == 10) x = Convert.ToDouble(data).ToString("0");          //温度有三位,湿度有三位
            if (divvalue == 1) x = Convert.ToDouble(data).ToString("0");           //湿度有两位
            // One decimal place: 23.46 with divvalue 0.1F gives "23.5". No format provider is
            // passed, so the decimal separator follows the current culture.
            if (divvalue == 0.1F) x = Convert.ToDouble(data).ToString("0.0");      //一氧化碳有一位小数
            if (divvalue == 0.01F) x = Convert.ToDouble(data).ToString("0.00");     //一氧化氮有二位小数
            // Three decimal places: 1.2 with divvalue 0.001F gives "1.200".
            if (divvalue == 0.001F) x = Convert.ToDouble(data).ToString("0.000");   //噪声有三位小时
            return x;
        }


        /// <summary>
        /// 类型ID翻译
        /// </summary>
        /// <param name="data">类型显示数组</param>
        /// <returns></returns>
        public string GetTypeFront(string data) {
            // Any unmatched input returns "", including null, "0", "01" and " 1", because every
            // test is an exact string comparison.
            string Type = "";
            // Codes follow a grid. IDs 1-10 use S, 11-20 use K and 21-30 use Q, and the position
            // within each ten picks M, D, R, Z, G, W, C, N, L or U. For example, "13" is the third
            // ID of the second ten, giving "KR".
            if (data == "1") Type = "SM";
            if (data == "2") Type = "SD";
            if (data == "3") Type = "SR";
            if (data == "4") Type = "SZ";
            if (data == "5") Type = "SG";
            if (data == "6") Type = "SW";
            if (data == "7") Type = "SC";
            if (data == "8") Type = "SN";
            if (data == "9") Type = "SL";
            if (data == "10") Type = "SU";

            if (data == "11") Type = "KM";
            if (data == "12") Type = "KD";
            if (data == "13") Type = "KR";
            if (data == "14") Type = "KZ";
            if (data == "15") Type = "KG";
            if (data == "16") Type = "KW";
            if (data == "17") Type = "KC";
            if (data == "18") Type = "KN";
            if (data == "19") Type = "KL";
            if (data == "20") Type = "KU";

            if (data == "21") Type = "QM";
            if (data == "22") Type = "QD";
            if (data == "23") Type = "QR";
            if (data == "24") Type = "QZ";
            if (data == "25") Type = "QG";
            if (data == "26") Type = "QW";
            if (data == "27") Type = "QC";
            if (data == "28") Type = "QN";
            if (data == "29") Type = "QL";
            if (data == "30") Type = "QU";
            // Beyond returning "SL", input "9" sets TimerInterval to 500. No other input changes
            // TimerInterval, so calling this method is not free of side effects for that value.
            if (data == "9") TimerInterval = 500;          //不再等待后续帧

            return Type;
        }

        /// <summary>
        /// 类型ID翻译
        /// </summary>
        /// <param name="v">类型显示文本</param>
        /// <returns></returns>
        public string GetStrfrontType(string v)
        {
            // Reverse of GetTypeFront, but unmatched codes give "0" instead of "", so "0" means
            // unknown here. Comparison is exact and case-sensitive, so "sm" returns "0". Round
            // trip: GetTypeFront("25") is "QG", and GetStrfrontType("QG") is "25". Unlike
            // GetTypeFront, it leaves TimerInterval alone.
            string x = "0";
            if (v == "SM") x = "1";
            if (v == "SD") x = "2";
            if (v == "SR") x = "3";
            if (v == "SZ") x = "4";
            if (v == "SG") x = "5";
            if (v == "SW") x = "6";
            if (v == "SC") x = "7";
            if (v == "SN") x = "8";
            if (v == "SL") x = "9";
            if (v == "SU") x = "10";

            if (v == "KM") x = "11";
            if (v == "KD") x = "12";
            if (v == "KR") x = "13";
            if (v == "KZ") x = "14";
            if (v == "KG") x = "15";
            if (v == "KW") x = "16";
            if (v == "KC") x = "17";
            if (v == "KN") x = "18";
            if (v == "KL") x = "19";
            if (v == "KU") x = "20";

            if (v == "QM") x = "21";
            if (v == "QD") x = "22";
            if (v == "QR") x = "23";
            if (v == "QZ") x = "24";
            if (v == "QG") x = "25";
            if (v == "QW") x = "26";
            if (v == "QC") x = "27";
            if (v == "QN") x = "28";
            if (v == "QL") x = "29";
            if (v == "QU") x = "30";
            return x;
        }

        /// <summary>
        /// 类型ID翻译
        /// </summary>
        /// <param name="type_id">类型显示数字</param>
        /// <returns></returns>
        public string GetTypeName_fromID(int type_id)
        {
            // IDs 1-32 and 35-38 have names; 0, negatives, 33, 34 and anything above 38 return "".
            // ID 18 is matched through ShowPointTotal, whose value is 18, so changing that
            // constant would move this entry. IDs 6 and 21 return the same text, so a name cannot
            // be mapped back to a single ID.
            string Type_string = "";
            // Short names are padded with inner spaces so that they span a width similar to the
            // four-character names.
            if (type_id == 1) Type_string = "温    度";
            else if (type_id == 2) Type_string = "湿    度";
            else if (type_id == 3) Type_string = "光 照 度";
            else if (type_id == 4) Type_string = "噪    声";
            else if (type_id == 5) Type_string = "风    速";
            else if (type_id == 6) Type_string = "风    向";
            else if (type_id == 7) Type_string = "P M 2.5 ";
            else if (type_id == 8) Type_string = "P M 10  ";
            else if (type_id == 9) Type_string = "雨    量";
            else if (type_id == 10) Type_string = "二氧化碳";
            else if (type_id == 11) Type_string = "氧    气";
            else if (type_id == 12) Type_string = "土壤湿度";
            else if (type_id == 13) Type_string = "土壤温度";
            else if (type_id == 14) Type_string = "酸 碱 度";
            else if (type_id == 15) Type_string = "氨    气";
            else if (type_id == 16) Type_string = "硫 化 氢";
            else if (type_id == 17) Type_string = "辐 照 度";
            else if (type_id == ShowPointTotal) Type_string = "蒸 发 量";
            else if (type_id == 19) Type_string = "烟    雾";
            else if (type_id == 20) Type_string = "大气气呀";
            else if (type_id == 21) Type_string = "风    向";
            else if (type_id == 22) Type_string = "风力等级";
            else if (type_id == 23) Type_string = "电 导 率";
            else if (type_id == 24) Type_string = "紫 外 线";
            else if (type_id == 25) Type_string = "水    浸";
            else if (type_id == 26) Type_string = "雨    雪";
            else if (type_id == 27) Type_string = "甲    醛";
            else if (type_id == 28) Type_string = "开 关 量";
            else if (type_id == 29) Type_string = "液    位";
            else if (type_id == 30) Type_string = "风    量";
            else if (type_id == 31) Type_string = "一氧化碳";
            else if (type_id == 32) Type_string = "风    压";
            else if (type_id == 35) Type_string = "溶 解 氧";
            else if (type_id == 36) Type_string = "红外温度";
            else if (type_id == 37) Type_string = "发送计数";
            else if (type_id == 38) Type_string = "接收计数";
            return Type_string;
        }


        /// <summary>
        /// 单位ID翻译
        /// </summary>
        /// <param name="type_id">类型ID</param>
        /// <returns></returns>
        public string GetTypeUnit_fromID(int type_id)
        {
            // Uses the same set of IDs as GetTypeName_fromID, including the ShowPointTotal match
            // for 18, so a name and its unit come from one ID. Unknown IDs give "". IDs 21, 25,
            // 26, 28, 37 and 38 return all-space strings instead, so an empty result means an
            // unknown ID and a blank one means a type without a unit.
            string Unit = "";
            // Units carry leading spaces. Several IDs share one unit; for example, 1, 13 and 36
            // all return the same Celsius string.
            if (type_id == 1) Unit = "     ℃";
            else if (type_id == 2) Unit = "    %RH";
            else if (type_id == 3) Unit = "    LUX";
            else if (type_id == 4) Unit = "     dB";
            else if (type_id == 5) Unit = "    m/s";
            else if (type_id == 6) Unit = "     °";
            else if (type_id == 7) Unit = "  ug/m3";
            else if (type_id == 8) Unit = "  ug/m3";
            else if (type_id == 9) Unit = "     mm";
            else if (type_id == 10) Unit = "    ppm";
            else if (type_id == 11) Unit = "    ppm";
            else if (type_id == 12) Unit = "      %";
            else if (type_id == 13) Unit = "     ℃";
            else if (type_id == 14) Unit = "     pH";
            else if (type_id == 15) Unit = "    ppm";
            else if (type_id == 16) Unit = "    ppm";
            else if (type_id == 17) Unit = "   W/M2";
            else if (type_id == ShowPointTotal) Unit = "     mm";
            else if (type_id == 19) Unit = "    ppm";
            else if (type_id == 20) Unit = "    kpa";
            else if (type_id == 21) Unit = "       ";
            else if (type_id == 22) Unit = "     级";
            else if (type_id == 23) Unit = "  uS/cm";
            else if (type_id == 24) Unit = " uW/cm2";
            else if (type_id == 25) Unit = "       ";
            else if (type_id == 26) Unit = "       ";
            else if (type_id == 27) Unit = "    ppm";
            else if (type_id == 28) Unit = "       ";
            else if (type_id == 29) Unit = "     mm";
            else if (type_id == 30) Unit = " m3/min";
            else if (type_id == 31) Unit = "    ppm";
            else if (type_id == 32) Unit = "    kpa";
            else if (type_id == 35) Unit = "   mg/L";
            else if (type_id == 36) Unit = "     ℃";
            else if (type_id == 37) Unit = "       ";
            else if (type_id == 38) Unit = "       ";
            return Unit;
        }



    }
}
