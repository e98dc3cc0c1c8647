/*
 * Holds the form's shared state as static fields: command, receive, send, status and grid-display
 * helpers, polling and mode flags, per-sensor value buffers, text copies of serial and device
 * settings, raw configuration buffers, and lookup tables of model names, baud rates and protocol
 * names. Every field is static, so all Frm_Main instances and every part of the partial class read
 * and write the same values, and those values last for the life of the process. Static
 * initializers run in declaration order when the type is first used. SupportSensors is therefore
 * already 42 when DataX and DataTypeX are created, giving each 42 elements (indexes 0 to 41).
 * Changing SupportSensors later does not resize those arrays.
 */
using Microsoft.Win32;
using System.IO.Ports; //引用串口类命名空间（static命名空间System.IO.Ports）
using System.Text;
using System.Timers;
using System.Windows.Forms;

namespace RV2000
{
    public partial class Frm_Main : Form
    {
    #region General var defines
        /// <summary>
        /// The command helpers are each created once, when the type initializes, and every caller
        /// shares them. Being private, they can be reached only from inside Frm_Main.
        /// </summary>
        private static BasicFunctionSetCommand_Class BFS = new BasicFunctionSetCommand_Class();
        private static STM32ResetCommand_Class SRC = new STM32ResetCommand_Class();
        private static FilterSetCommand_Class FS = new FilterSetCommand_Class();
        private static CANSendCommand_Class CS = new CANSendCommand_Class();

        /// <summary>
        /// There is one receive helper for the whole form, so any state it keeps between calls is
        /// shared by every caller.
        /// </summary>
        private static ComRecv_Class CR = new ComRecv_Class();

        /// <summary>
        /// SM is public static, so other classes reach the status messages as Frm_Main.SM without
        /// holding a form instance. DGVD below works the same way for grid display.
        /// </summary>
        public static StatusMsg_Class SM = new StatusMsg_Class();
        private static Send_Class MS = new Send_Class();
        /// <summary>
        /// The 64-byte array is allocated once and never replaced here. Any code filling it must
        /// keep indexes within 0 to 63, whatever count it records.
        /// </summary>
        public static byte[] CAN_ReV_Data_Array = new byte[64];    
        /// <summary>
        /// This count starts at 0, the empty state, matching the zero-filled buffer above.
        /// </summary>
        public static int Can_rec_Bytes = 0;
        public static int ifPause = 0;
        public static int RS485ShowMode = 0;
        /// <summary>
        /// PoionTitle holds 24 ints, all zero until written.
        /// </summary>
        public static int[] PoionTitle = new int[24];
        public static DataGridViewDisplay_Class DGVD = new DataGridViewDisplay_Class();

        /// <summary>
        /// 语言标志，默认0 是中文，1 是英文
        /// </summary>
        public static int Language_id = 1;
        /// <summary>
        /// 控制模式
        /// Run_mode=0 上电写寄存器来停止传感器的运行（在读自定义结果时经常这么做）
        /// Run_mode=1 读寄存器系统主动定时轮询传感器获得输出（大部分情况下就同时两种读取方式都支持）
        /// Run_mode=2 不停地发送读取指令（）
        /// </summary>
        public static int Run_mode = 1;
        public static int To_Get_Count =10;
        
        /// <summary>
        /// The startup value 0 is neither of the two listed codes, so it stays distinct from both a
        /// good reply and an error.
        /// </summary>
        public  static int Receive_IfOK=0;//是否收到电子标签返回数据 1是正确收到 2是出错
        public static int If_SoftReset = 0;
        public static int Receive_FrontBytes = 0;

        /// <summary>
        /// 这是设置传感器地址 电子标签是相对从0开始，传感器是从1开始
        /// </summary>
        public static int CurrentTagIndex = 1;         


        public static int if_Finish_start = 0 ;
        /// <summary>
        /// 主轮询的间隔时间，根据采集率而定
        /// </summary>
        public static int TimerInterval = 200;

        /// <summary>
        /// 小计 时
        /// </summary>
        public static long Counter = 0;
        /// <summary>
        /// Counter is a long but recCounter is an int. With default unchecked arithmetic,
        /// recCounter becomes negative after int.MaxValue increments, while Counter has far more
        /// headroom.
        /// </summary>
        public static int recCounter = 0;
        /// <summary>
        /// The defaults agree with each other. SM1810B is entry 0 of ProductLib_module_midavel and
        /// ends in B, the same letter as CurrentFormKey.
        /// </summary>
        public static string CurrentFormKey = "B";
        public static string CurrentProductType = "SM1810B";
        /// <summary>
        /// 支持多少个传感器
        /// </summary>
        public static int SupportSensors = 42;
        /// <summary>
        /// 用来设置485波特率的寄存器
        /// </summary>
        public static int Net_set_Reg = 140;
        /// <summary>
        /// 保存每个传感器采集到的数值，并以浮点形式显示
        /// </summary>
        public static float[] DataX = new float[SupportSensors];
        /// <summary>
        /// 数据类型，用于判断采集到的数据类型是如何定义的，REG寄存器23位，还是REG寄存器2位+REG寄存器3位组合
        /// </summary>
        public static int[] DataTypeX = new int[SupportSensors];
        /// <summary>
        /// 系统的动作ID，比如是 获取电压 还是获得
        /// </summary>
        public static int ActionID = 0;
        public static int OnlyOnceCircle = 0;
        /// <summary>
        /// DoAddressID is a byte, so it holds only 0 to 255 and wraps to 0 on an unchecked
        /// increment past 255. It starts at 1, not 0.
        /// </summary>
        public static byte DoAddressID = 1;
        public static int Read_record_State = 0;

    #endregion
    #region System var defines  System_Point 是访问file、System和前端表格访问相关信息的缓冲区
        /// <summary>
        /// The serial settings are kept as text, each defaulting to a single space rather than an
        /// empty string. string.IsNullOrEmpty treats these defaults as set, while
        /// string.IsNullOrWhiteSpace treats them as unset.
        /// </summary>
        public static string System_com_port_str = " ";
        public static string System_com_baudrate_str = " ";
        public static string System_com_databits_str = " ";
        public static string System_com_stopbit_str = " ";
        public static string System_com_check_str = " ";

        /// <summary>
        /// The product type, code and version strings share the single-space default, so they read
        /// as non-empty before any real value is loaded.
        /// </summary>
        public static string System_support_type_str = " ";
        public static string System_support_typecode_str = " ";
        public static string System_support_ver_str = " ";

        public static string System_support_typefront_str = " ";
        public static string System_support_typeback_str = " ";

        public static string System_support_brand_str = " ";
        public static string System_support_softtype_str = " ";
        /// <summary>
        /// These flags are stored as the text "1", not as bool or int, so readers must compare or
        /// parse text. System_language_id_str "1" matches the default Language_id of 1, which is
        /// English.
        /// </summary>
        public static string System_ifsave_record_str = "1";
        public static string System_ifshow_cute_str = "1";
        public static string System_ifshow_debug_str = "1";
        public static string System_language_id_str = "1";
        public static string System_sensor_num_str = "1";
        public static string System_show_info_str = " ";

        /// <summary>
        /// The setting fields that default to "1" hold text, not numbers. For example,
        /// System_sensor_address_str "1" must be parsed before it can be compared with
        /// CurrentTagIndex.
        /// </summary>
        public static string System_set_num_str = "1";
        public static string System_set_info_str = " ";
        public static string System_sensor_address_str = "1";
        public static string System_sensor_baudrate_str = "1";
        public static string System_sensor_commmode_str = "1";
        public static string System_sensor_commtype_str = "1";
        public static string System_sensor_uploadtime_str = "1";
        /// <summary>
        /// System_Point has 89 slots that all start as null, unlike the named string fields above,
        /// which start non-null. Reading a slot before it is assigned yields null.
        /// </summary>
        public static string[] System_Point = new string[89];

        /// <summary>
        /// Files_config and System_config are two separate 2048-byte arrays, both zero-filled at
        /// creation. Writing into one never changes the other.
        /// </summary>
        public static byte[] Files_config = new byte[2048];
        public static byte[] System_config = new byte[2048];
    #endregion


    #region  各种信息
        /// <summary>
        /// 参考类型：Ref_type = 0 是ref1&ref2，  Ref_type=1 是ref3&ref4
        /// </summary>
        public static int RefType = 0;
        /// <summary>
        /// This value type groups an ID, a title and a setting text. As a struct it is copied on
        /// assignment, so changing a field on a copy leaves the original unchanged. Being private
        /// and nested, it is usable only inside Frm_Main.
        /// </summary>
        private struct Sys_Set_Class
        {
            public string ID;
            public string Title;
            public string Setcontent;
        }
        /// <summary>
        /// Entry 0, SM1810B, is the default CurrentProductType. Names are not unique: SD3788B and
        /// SC3651B each occur twice, so the array length is larger than the number of distinct
        /// names. Array.IndexOf returns the first occurrence.
        /// </summary>
        public static  string[] ProductLib_module_midavel = {
                                               "SM1810B" ,"SM3313B","SM1910B","SM6610B",
                                               "SM3710B" ,"SM3720B" ,"SM3810B" ,"SM2110B" ,"SM3102B" ,
                                               "SM3105B" ,"SM5092N", "SM3681B" ,"QM5095B" ,"QM5095N" ,
                                               "QM5095I" ,"SM2176B" ,"SM9576B" ,"SM9578B" ,"SM9579B" ,
                                               "SM9528B" ,"SM9328B" ,"SM3528B" ,"SM2138B" ,"SM5093B" ,
                                               "SM9130B" ,"SM9132B" ,"SM9133B" ,"SM9136B" ,"SM2120B" ,
                                               "SM2125B" ,"SM2160B" ,"SM2162B" ,"SM9131B" ,"SM9131L" ,
                                               "SM3631B" ,"SM2660B" ,"SM3560B" ,"SM3566B" ,"SM6066B" ,
                                               "SM5360B" ,"SM5382B" ,"SM5386B" ,"SM5386L" ,"SM5383B" ,
                                               "SM5387B" ,"SM5388B" ,"SM5398B" ,"SM5399B" ,"SM7901B" ,
                                               "SM1800B" ,"SM10660L","SM1900B" ,"SM3700B" ,"SM3300B" ,
                                               "SM7300B" ,"SM2100B" ,"SM2100N" ,"SM8700B" ,"SM8703B" ,
                                               "SM2165B" ,"SM6365B" ,"SM6367B" ,"SM8765B" ,"SD6765B" ,
                                               "SM1901B" ,"SM2161B" ,"SM2163B" ,"SM7001B" ,"SM3501B" ,
                                               "SM5182B" ,"SM2182B" ,"SM2183B" ,"SM1201B",
                                               "SD3788B" ,"SM3888B" ,"SM3788V" ,"SM3788M" ,"SD3788B" ,
                                               "SD3788V" ,"SD3788M" ,"SM3789B" ,"SM3789V" ,"SM3789M" ,
                                               "SD3789B" ,"SD3789V" ,"SD3789M" ,"SM3783B" ,"SM3783V" ,
                                               "SM3783M" ,"SM3788S" ,"SM2170B" ,"SM7870B" ,"SM1870B" ,
                                               "SM3785B" ,"SM3785V" ,"SM3785M" ,"SM1330B" ,"SM1330V" ,
                                               "SM1330M" ,"SM1332B" ,"SM1333B" ,"SM1332V" ,"SM1332M" ,
                                               "SM7869B" ,"SM7869V" ,"SM7869M" ,"SM21700B","SM5870B" ,
                                               "SM3770B" ,"SM3770M" ,"SM3770V" ,"SM7501B" ,"SM7571B" ,
                                               "SM9571B" ,"SM9571V" ,"SM9571M" ,"SM7571V" ,"SM7571M" ,
                                               "SM3572B" ,"SM6332B" ,"SM6333B" ,"SM5573B" ,"SM2177B" ,
                                               "SM2190B" ,"SM2191B" ,"SM6386B" ,"SM6392B" ,"SM2192B" ,
                                               "SM3590B" ,"SM5092B" ,"SM2199B" ,"SM9139B" ,"SM7538B" ,
                                               "SM7539B" ,"SM9580B" ,"SM8673B" ,"SM8673V" ,"SM8673M" ,
                                               "SM5570B" ,"SM5190B" ,"SM2171B" ,"SM2198B" ,"SM1882B" ,
                                               "SM6382B" ,"SM1890B" ,"SM6391B" ,"SM2690B" ,"SM3390B" ,
                                               "SM5390B" ,"SM3591B" ,"SM5391B" ,"SM6390B" ,"SM3990B" ,
                                               "SM7590B" ,"SM7591B" ,"SM7598B" ,"SM6376B" ,"SM6377B" ,
                                               "SM6378B" ,"SM6398B" ,"SM39901B","SD5110B" ,"SM6710B" ,
                                               "SM6720B" ,"SC7201B" ,"SC7202B" ,"SC7203B" ,"SC7220B" ,
                                               "SC7283B" ,"SC7286B" ,"SC7231B" ,"SM6712B" ,"SD6701B" ,
                                               "SD6760B" ,"SD6786B" ,"SD6787B" ,"SD6788B" ,"SM8286B" ,
                                               "SM8287B" ,"SM2186B" ,"SM8201B" ,"SM8202B" ,"SC7260B" ,
                                               "SM8206B" ,"SM8207B" ,"SM9191B" ,"SM5091B" ,"SM9190B" ,
                                               "SM5873B" ,"SM5873V" ,"SM5873M" ,"SM8920B" ,"SM8910B" ,
                                               "SM8930B" ,"SM9001B" ,"SM8990B" ,"SM6590B" ,"SM3620B" ,
                                               "SM3601B" ,"SM3602B" ,"SM3603B" ,"SM3604B" ,"SM1513L" ,
                                               "SM1813L" ,"SD8820B" ,"SD8821B" ,"SD8822B" ,"SD8823B" ,
                                               "SD8825B" ,"SD8826B" ,"SD8827B" ,"SD8828B" ,"SD8829B" ,
                                               "SD8832B" ,"SD8833B" ,"SD8834B" ,"SD8836B" ,"SD8837B" ,
                                               "SD8842B" ,"SD8843B" ,"SD8847B" ,"SD8849B" ,"SD8851B" ,
                                               "SD8852B" ,"SD8860B" ,"SD8861B" ,"SD8890B" ,"SD8891B" ,
                                               "SD8893B" ,"SD8858B" ,"SD6520B" ,"SD6521B" ,"SD6522B" ,
                                               "SD6523B" ,"SD6525B" ,"SD6526B" ,"SD6527B" ,"SD6528B" ,
                                               "SD6529B" ,"SD6532B" ,"SD6533B" ,"SD6534B" ,"SD6536B" ,
                                               "SD6537B" ,"SD6543B" ,"SD6547B" ,"SD6551B" ,"SD6551N" ,
                                               "SD6552B" ,"SD6560B" ,"SD6561B" ,"SD6590B" ,"SD6591B" ,
                                               "SD6593B" ,"SM3561B" ,"SM6361B" ,"SM6370B" ,"SM7560B" ,
                                               "SC7230B" ,"SC7232B" ,"SC7210B" ,"SD6720B" ,"SC7290B" ,
                                               "SM8200B" ,"SM7561B" ,"SC7561B" ,"SC7261B" ,"SC7271B" ,
                                               "SM7565B" ,"SM7594B" ,"SM9160B" ,"SM9161B" ,"SM9560B" ,
                                               "SM9561B" ,"SM9562B" ,"SM9563B" ,"SM7820B" ,"SM2711B" ,
                                               "SM2712B" ,"SM9101B" ,"SM9106B" ,"SM1210B" ,"SM1211B" ,
                                               "SM1213B" ,"SM1215B" ,"SM1216B" ,"SD1216B" ,"SD1213B" ,
                                               "SM3610B" ,"SM3612B" ,"SM3613B" ,"SD3613B" ,"SD3632B" ,
                                               "SM3600B" ,"SM3690B" ,"SM2130B" ,"SD9770B" ,"SD9771B" ,
                                               "SM9771B" ,"SM9999B" ,"SD3235W" ,"SD3235B" ,"SD3235N" ,
                                               "SD9730B" ,"SD9730M" ,"SD6620B" ,"SD6620N" ,"SD6647B" ,
                                               "SM1610B" ,"SM1611B" ,"SM1612B" ,"SM1613B" ,"SM7005B" ,
                                               "SM7005V" ,"SM7005M" ,"SM2138L" ,"SM6374B" ,"SM6374L" ,
                                               "SM6375L" ,"SM6375B" ,"SR3670B" ,"SR3672B" ,"SR3675B" ,
                                               "SM100013L","SM101038L","SM10371L" ,"SM9152L" ,"SM10201L" ,
                                               "SM9568B" ,"SM9568M" ,"SM9568V" ,"SM3301B" ,"SM3301M" ,
                                               "SM3301V" ,"SM5090L" ,"SM8208L" ,"SC3651B" ,"SC3651B" ,
                                               "SD3652B" ,"SC7501B" ,"SC7502B" ,"SC7503B" ,"SR8853B" ,
                                               "SR8856B" ,"SD9678N"};
  
        /// <summary>
        /// SR1216B occurs twice. SR8853B and SR8856B also appear in ProductLib_module_midavel, so a
        /// name found in one table may still match another.
        /// </summary>
        public static  string[] ProductLib_record_midavel = {
                                                "SR8890B" ,"SR9300B" ,"SR9332B" ,"SR8843B" ,"SR8853B" ,
                                                "SR8856B" ,"SR8857B" ,"SR8858B" ,"SR9320B" ,"SR1216B" ,
                                                "SR1216B" ,"SR3620B" ,"SR9686B" ,"SR6813B" ,"SR3672B" ,
                                                "SR3675B" ,"SR3670B" ,"SR3613B" ,"SR6632B"
                                                };
        /// <summary>
        /// QR6813B occurs twice here. SR3672B appears both here and in ProductLib_record_midavel.
        /// </summary>
        public static  string[] ProductLib_record_alvaren = {
                                                "QR3613B" ,"QR3631B" ,"QR1216B" ,"QR3632B" ,"QR3636B" ,
                                                "QR3688B" ,"QR6813B" ,"QR9601B" ,"SR3672B" ,"QR9620B" ,
                                                "QR9632B" ,"QR9601N" ,"QR9620N" ,"QR9632N" ,"QR3620B" ,
                                                "QR9686B" ,"QR6813B"
                                                };

        /// <summary>
        /// Every entry in the two CAN tables ends in C. No entry in the module or record tables
        /// does.
        /// </summary>
        public static  string[] ProductLib_can_midavel = {
                                                "SM1810C" ,"SM1910C","SM8190C" ,"SM1972C" ,"SM5389C" ,"SM3788C","SM5388C" 
                                                };
        /// <summary>
        /// This table has five entries, indexes 0 to 4. QM1810C at index 0 mirrors SM1810C in the
        /// table above, with a Q prefix instead of S.
        /// </summary>
        public static  string[] ProductLib_can_alvaren = {
                                                "QM1810C" ,"QM7820C","QM5389C","QM3788C","QM5388C"
                                                };
        /// <summary>
        /// The table has 15 rates in ascending order, from 1200 at index 0 to 2000000 at index 14.
        /// Every value fits in an int, so int.Parse accepts each of them.
        /// </summary>
        public static string[] RS485_baudrate = { 
                                                    "1200", "2400", "4800", "9600", "19200", "38400", "115200", "128000","230400","256000","460800","600000","921600","1500000","2000000"
                                                };

        /// <summary>
        /// The table has 15 entries. The last three, 33.33, 66.66 and 83.33, are fractional and
        /// break the ascending order. They therefore need a floating-point parse, and a higher
        /// index does not mean a higher rate.
        /// </summary>
        public static string[] CAN_baudrate = {
                                                    "20", "25","40","50","100","125","200","250","400","500","800","1000","33.33","66.66","83.33"
                                                };

        /// <summary>
        /// The six display names mix English and Chinese text. Index 0 is MODBUS-RTU and index 5 is
        /// MQTT.
        /// </summary>
        public static string[] RS485_Protocol = { 
                                                    "MODBUS-RTU", "乐控云WIFI", "HTTPD", "Alink JSON","有人云HTTPD","MQTT"
                                                };
        /// <summary>
        /// With only two entries, the only valid indexes are 0 and 1.
        /// </summary>
        public static string[] CAN_Protocol = { 
                                                    "Modbus协议", "透传协议"//基于modbus的CAN终端解析协议	透传协议
                                                };
        public static int SensorTypes = 1;
        /// <summary>
        /// Both builders start empty and are static, so every writer appends to the same instance.
        /// StringBuilder does not synchronize concurrent access.
        /// </summary>
        public static StringBuilder debugshow = new StringBuilder("");
        public static StringBuilder recordshow = new StringBuilder("");
        public static int button_click = 0;
        public static int Channel_button_id = 0;
        public static int CurrentDoID = 0;
        public static int ErrorCounter = 0;
        public static int debugmaxLines= 18;/// 用来限制debugshow 显示行数限制
        /// <summary>
        /// This starts false, and being static it is one flag shared by every form instance.
        /// </summary>
        public static bool is_serial_closing = false;

    #endregion

    }
}
