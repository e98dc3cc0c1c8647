/*
 * Holds the state of a Windows Forms form that previews up to four bitmap scenes and edits their
 * point, system, scene and title settings. The fields include the designer controls, the in-memory
 * record arrays for points, icons, scenes, projects and files, and saved positions for the movable
 * labels on each scene tab. Two byte arrays lay out read request frames from the RTU and ASC
 * constants. The constructor builds every control before it subscribes FrmTFT7_Load, so the load
 * handler can rely on all of them existing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using System.Drawing.Imaging;
using System.Windows;
using System.Security.Cryptography;

namespace RV2000
{
    public partial class FrmTFT7 : Form
    {
        /// <summary>
        /// These three flags are public static and start at 0. That makes each one shared by every
        /// FrmTFT7 instance and by any other class that reads it, and it keeps its value when the
        /// form is closed and opened again in the same process.
        /// </summary>
        public static int TableIsExist = 0;
        public static int Alarm_set_Reg = 0;
        public static int Net_set_Reg = 0;
        const int btnIndexTotal = 43;
        int View_h;
        int View_w;
        /// <summary>
        /// These are not initialized here, so each starts as null. The arrays must be assigned
        /// before any element is read, or indexing throws NullReferenceException.
        /// </summary>
        Color[] m_colors;
        float m_fstyle;
        int[] m_istyle;
        /// <summary>
        /// All three are public and start at 0 until code assigns them.
        /// </summary>
        public int CurrentPage, TotalPages;
        public int NumOfPage;
        /// <summary>
        /// Each of the three file name strings starts as null, not as an empty string, until a path
        /// is stored in it.
        /// </summary>
        string Bmp_fileN;
        string data_fontlib_fileN;
        string system_fontlib_fileN;
        /// <summary>
        /// InitializeComponent creates, sizes and places these designer fields. Each one is null
        /// before that call in the constructor.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        private Button btn_ApplySet;
        private Button btn_OutPut;
        private ColorDialog colorDialog1;
        private Button Btn_uploadBMP;
        private GroupBox debug_group;
        public Button btn_ClearData;
        public Button btnClear;
        public CheckBox chk_ifShowTime;
        public CheckBox chk_ifHEX;
        public RichTextBox txtDebug;
        public Button btn_ReadRecord;
        public TextBox txtSetShowCommand;
        /// <summary>
        /// The name is fully qualified because both System.Threading and System.Windows.Forms are
        /// imported and both define a Timer type. This one raises Tick on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer tmr_MainSend;
        private Button txtReadConfigTXT;
        private Button Btn_ChineseIndex;
        private Button btn_ReadBmp;
        private TabControl tab_Left;
        /// <summary>
        /// The first scene tab holds lblShowValue1 to lblShowValue16. Tabs tab_BMP2 to tab_BMP4
        /// repeat the same layout with the lblShow2Value, lblShow3Value and lblShow4Value labels,
        /// giving 16 value labels per scene.
        /// </summary>
        private TabPage tab_BMP1;
        private Panel panel1;
        public Label lblShowValue16;
        public Label lblShowValue15;
        public Label lblShowValue14;
        public Label lblShowValue13;
        public Label lblShowValue12;
        private PictureBox pictureBox_back;
        public Label lblShowValue11;
        public Label lblShowValue10;
        public Label lblShowValue9;
        public Label lblShowValue8;
        public Label lblShowValue7;
        public Label lblShowValue6;
        public Label lblShowValue5;
        public Label lblShowValue4;
        public Label lblShowValue3;
        public Label lblShowValue2;
        public Label lblShowValue1;
        private TabPage tab_HEX;
        private RichTextBox txt_BMP;
        public Label lbldoPage;
        public ProgressBar progressBar1;
        private Label label21;
        private TextBox txtPages;
        private Label label22;
        private TextBox txt_Length;
        public Label lbl_TotalPage;
        public System.Windows.Forms.Timer timerDelay;
        private TabControl tab_Right;
        private TabPage tabRight_Point;
        private GroupBox groupBox1;
        public ComboBox comb_Point;
        public ComboBox combo_AddID;
        public ComboBox combo_DotNum;
        public ComboBox combo_IntNum;
        public ComboBox combo_DataType;
        private TextBox txt_point_datatype;
        public ComboBox combo_FontID;
        private Button btn_SelForeColor;
        public ComboBox combo_StartID;
        public ComboBox combo_DataRate;
        private Button btn_SelBackColor;
        private TextBox txt_point_alignid;
        private TextBox txt_point_fontsize;
        public Label label7;
        public Label label5;
        private Label label20;
        public ComboBox combo_FontSize;
        public ComboBox combo_AlignID;
        private Label label19;
        private TextBox txt_point_fontid;
        private Label label14;
        private TextBox txt_point_datarate;
        private Label label12;
        private TextBox txt_point_typeid;
        private Label label13;
        private TextBox txt_point_startid;
        private Label label10;
        private TextBox txt_point_addr;
        private Label label11;
        private Label label9;
        private TextBox txt_point_forecolor;
        public ComboBox combo_TypeID;
        private TextBox txt_point_dotint;
        private Label label8;
        private TextBox txt_point_intnum;
        private Label lbl_point_dataint;
        private CheckBox checkBox_All;
        private Label label1;
        private TextBox txtColor;
        private Label label18;
        private TextBox txt_point_id;
        private Label Lbl_PointID;
        private TextBox txt_point_backcolor;
        private Label label17;
        private TextBox txt_point_y;
        private Label label16;
        private TextBox txt_point_x;
        private Label label15;
        private TabPage tabRight_System;
        private GroupBox groupBox2;
        public ComboBox com_runmode;
        public ComboBox comb_run_picnum;
        public ComboBox comb_run_upintern;
        private TextBox txt_run_upintern;
        public ComboBox comb_run_buadrate;
        private Button btn_run_addr;
        public ComboBox comb_run_icon_case_num;
        private Button btn_run_type;
        private TextBox txt_run_commpro;
        private TextBox txt_run_commmode;
        public Label label23;
        public Label label24;
        private Label label25;
        public ComboBox comb_run_commmode;
        public ComboBox comb_run_commpro;
        private Label label26;
        private TextBox txt_run_buadrate;
        private Label label27;
        private Label label28;
        private TextBox txt_run_picsize;
        private Label label29;
        private TextBox txt_run_icon_case_num;
        private Label label30;
        private TextBox txt_run_picnum;
        private Label label31;
        private Label label32;
        private TextBox txt_run_type;
        public ComboBox comb_run_picsize;
        private Label label35;
        private Label label36;
        private TextBox txt_run_mode;
        private Label label37;
        private TextBox txt_run_addr;
        private TextBox txt_run_fronttype;
        private Label label39;
        private TextBox txt_run_sontype;
        private Label label40;
        private TextBox txt_run_verYear;
        private Label label41;
        public ComboBox comb_run_pointnum;
        private TabPage tabRight_Scene;
        private GroupBox groupBox3;
        public ComboBox comb_icon_case;
        public Label label34;
        private Label label45;
        private TextBox txt_pic_ForeColor;
        private TextBox txt_pic_BackColor;
        private Label label47;
        private TextBox txt_Icon_case;
        private Label lbl_Icon_case;
        private TextBox txt_pic_index;
        private Label label52;
        private Label label3;
        private TextBox txt_PicHeight;
        private Label label2;
        private TextBox txt_PicWidth;
        private Button btn_pic_ForeColor;
        private Button btn_pic_BackColor;
        private TextBox txt_run_pointnum;
        private Button btn_Set_Version;
        private Button Btn_GetPic;
        private Label label4;
        private TextBox txt_pic_add;
        private TabPage tab_BMP2;
        private Panel panel2;
        public Label lblShow2Value16;
        public Label lblShow2Value15;
        public Label lblShow2Value14;
        public Label lblShow2Value13;
        public Label lblShow2Value12;
        private PictureBox pictureBox1;
        public Label lblShow2Value11;
        public Label lblShow2Value10;
        public Label lblShow2Value9;
        public Label lblShow2Value8;
        public Label lblShow2Value7;
        public Label lblShow2Value6;
        public Label lblShow2Value5;
        public Label lblShow2Value4;
        public Label lblShow2Value3;
        public Label lblShow2Value2;
        public Label lblShow2Value1;
        private TabPage tab_BMP3;
        private Panel panel3;
        public Label lblShow3Value16;
        public Label lblShow3Value15;
        public Label lblShow3Value14;
        public Label lblShow3Value13;
        public Label lblShow3Value12;
        private PictureBox pictureBox2;
        public Label lblShow3Value11;
        public Label lblShow3Value10;
        public Label lblShow3Value9;
        public Label lblShow3Value8;
        public Label lblShow3Value7;
        public Label lblShow3Value6;
        public Label lblShow3Value5;
        public Label lblShow3Value4;
        public Label lblShow3Value3;
        public Label lblShow3Value2;
        public Label lblShow3Value1;
        private TabPage tab_BMP4;
        private Panel panel4;
        public Label lblShow4Value16;
        public Label lblShow4Value15;
        public Label lblShow4Value14;
        public Label lblShow4Value13;
        public Label lblShow4Value12;
        private PictureBox pictureBox3;
        public Label lblShow4Value11;
        public Label lblShow4Value10;
        public Label lblShow4Value9;
        public Label lblShow4Value8;
        public Label lblShow4Value7;
        public Label lblShow4Value6;
        public Label lblShow4Value5;
        public Label lblShow4Value4;
        public Label lblShow4Value3;
        public Label lblShow4Value2;
        public Label lblShow4Value1;
        private TextBox txt_run_verDay;
        private TextBox txt_run_verMonth;
        public ComboBox comb_pic_ID;
        private TextBox txt_Pic_id;
        private Label lbl_Pic_id;
        public ComboBox comb_Scene_id;
        private TextBox txt_Scene_id;
        private Label label96;
        /// <summary>
        /// Scene one has separate label sets for icon_case, icon_pic and icon_line, numbered 1 to
        /// 16 each (the rest are declared further down). Scenes two to four have only label_N_icon1
        /// to label_N_icon8.
        /// </summary>
        public Label label_1_icon_case1;
        public Label label_1_icon_case8;
        public Label label_1_icon_case7;
        public Label label_1_icon_case6;
        public Label label_1_icon_case5;
        public Label label_1_icon_case4;
        public Label label_1_icon_case3;
        public Label label_1_icon_case2;
        public Label label_2_icon8;
        public Label label_2_icon7;
        public Label label_2_icon6;
        public Label label_2_icon5;
        public Label label_2_icon4;
        public Label label_2_icon3;
        public Label label_2_icon2;
        public Label label_2_icon1;
        public Label label_3_icon8;
        public Label label_3_icon7;
        public Label label_3_icon6;
        public Label label_3_icon5;
        public Label label_3_icon4;
        public Label label_3_icon3;
        public Label label_3_icon2;
        public Label label_3_icon1;
        public Label label_4_icon8;
        public Label label_4_icon7;
        public Label label_4_icon6;
        public Label label_4_icon5;
        public Label label_4_icon4;
        public Label label_4_icon3;
        public Label label_4_icon2;
        public Label label_4_icon1;
        private CheckBox chk_If_Trans;
        private TextBox txt_point_foreTrans;
        private TextBox txt_point_backTrans;
        private TabPage tabRight_Title;
        private GroupBox groupBox4;
        private FontDialog fontDialog1;
        private FontDialog fontDialog2;
        private Button btn_edit_picture;
        public ComboBox comb_run_icon_line;
        private TextBox txt_run_icon_line_num;
        private Label label50;
        public ComboBox comb_run_icon_pic_num;
        private TextBox txt_run_icon_pic_num;
        private Label lbl_run_icon_pic_num;
        public Label label_1_icon_case16;
        public Label label_1_icon_case15;
        public Label label_1_icon_case14;
        public Label label_1_icon_case13;
        public Label label_1_icon_case12;
        public Label label_1_icon_case11;
        public Label label_1_icon_case10;
        public Label label_1_icon_case9;
        public Label label_1_icon_line16;
        public Label label_1_icon_line15;
        public Label label_1_icon_line14;
        public Label label_1_icon_line13;
        public Label label_1_icon_line12;
        public Label label_1_icon_line11;
        public Label label_1_icon_line10;
        public Label label_1_icon_line9;
        public Label label_1_icon_line8;
        public Label label_1_icon_line7;
        public Label label_1_icon_line6;
        public Label label_1_icon_line5;
        public Label label_1_icon_line4;
        public Label label_1_icon_line3;
        public Label label_1_icon_line2;
        public Label label_1_icon_line1;
        public Label label_1_icon_pic16;
        public Label label_1_icon_pic15;
        public Label label_1_icon_pic14;
        public Label label_1_icon_pic13;
        public Label label_1_icon_pic12;
        public Label label_1_icon_pic11;
        public Label label_1_icon_pic10;
        public Label label_1_icon_pic9;
        public Label label_1_icon_pic8;
        public Label label_1_icon_pic7;
        public Label label_1_icon_pic6;
        public Label label_1_icon_pic5;
        public Label label_1_icon_pic4;
        public Label label_1_icon_pic3;
        public Label label_1_icon_pic2;
        public Label label_1_icon_pic1;
        public ComboBox comb_icon_pic;
        private TextBox txt_icon_pic;
        private Label lbl_icon_pic;
        public ComboBox comb_icon_line;
        private TextBox txt_icon_line;
        private Label lbl_icon_line;
        private TextBox txt_icon_height;
        private Label lbl_icon_height;
        private TextBox txt_icon_width;
        private Label lbl_icon_width;
        private TextBox txt_icon_showtype;
        private Label lbl_icon_showtype;
        public ComboBox comb_icon_showtype;
        private Label lbl_icon_x;
        public ComboBox comb_Icon_Alpha;
        private TextBox txt_Icon_Alpha;
        private Label lbl_Icon_Alpha;
        public ComboBox comb_icon_sceneid;
        private TextBox txt_icon_sceneid;
        private Label lbl_icon_sceneid;
        private TextBox txt_icon_y;
        private TextBox txt_icon_x;
        private Label lbl_icon_y;
        private TextBox txt_icon_id;
        private Label lbl_icon_case_id;
        public Label lbl_icon_title;
        private Button btn_icon_fontsize;
        private Button btn_icon_forecolor;
        private Button btn_icon_content;
        private TextBox txt_icon_fontsize;
        private TextBox txt_icon_font;
        private Label lbl_icon_font;
        private Label lbl_iocn_forecolor;
        private TextBox txt_icon_forecolor;
        private Label lbl_icon_fontsize;
        private Label lbl_icon_content;
        private TextBox txt_icon_content;
        private Button cmd_icon_backimg;
        private Label lbl_icon_backimg;
        private TextBox txt_icon_backimg;
        private TextBox txt_icon_type;
        public Label label38;
        private Button btn_scene_stopupload;
        private Button btn_send_data_fontlib;
        private Button btn_send_data_config;
        public ComboBox comb_icon;
        private Button btn_send_point_config;
        /// <summary>
        /// This RTU frame is eight bytes long: ID, function code, start address high and low, data
        /// length high and low, then CRC high and low. Field initializers run before the
        /// constructor body, so every form instance gets its own copy built from the RTU values.
        /// </summary>
        private byte[] RTU_FunctionRead_Array = { RTU.SendID, RTU.FunctionCode, RTU.StartAddrH, RTU.StartAddrL, RTU.DataLengH, RTU.DataLengL, RTU.CrcH, RTU.CrcL };
        /// <summary>
        /// This ASC frame is 17 bytes long: one start byte, two address bytes, two function code
        /// bytes, four start address bytes, four data length bytes, two LRC bytes, then CR and LF.
        /// </summary>
        private byte[] ASC_FunctionRead_Array = { ASC.StartStr, ASC.AddrH, ASC.AddrL, ASC.FunCodeH, ASC.FunCodeL,
                                                  ASC.StartAddr1H,ASC.StartAddr1L,ASC.StartAddr2H,ASC.StartAddr2L,
                                                  ASC.DataLeng1H,ASC.DataLeng1L,ASC.DataLeng2H,ASC.DataLeng2L,
                                                  ASC.LrcH, ASC.LrcL         , ASC.CR ,ASC.LF };
        /// <summary>
        /// P_Array has the same 17-byte ASC layout, but it is a separate array. Writing into one
        /// frame leaves the other unchanged.
        /// </summary>
        private byte[] P_Array = { ASC.StartStr, ASC.AddrH, ASC.AddrL, ASC.FunCodeH, ASC.FunCodeL,
                                                  ASC.StartAddr1H,ASC.StartAddr1L,ASC.StartAddr2H,ASC.StartAddr2L,
                                                  ASC.DataLeng1H,ASC.DataLeng1L,ASC.DataLeng2H,ASC.DataLeng2L,
                                                  ASC.LrcH, ASC.LrcL         , ASC.CR ,ASC.LF };
        int WriteOrRead = 0;
        int AdjView_x = 260;
        int AdjView_y = 269;
        int CurrentActionID = 0;
        int splitppx = 0;
        int Network_protocol = 0;//0 ModBus, 1 Ethernet
        /// <summary>
        /// The default text matches the default icon_type of 1 below, which the comment there maps
        /// to icon_case. Changing one default without the other would make them disagree.
        /// </summary>
        string icon_key = "icon_case";
        int TagIndex = 1;
        int icon_type = 1;//1-icon_case,2-icon_pic,3-icon_line
        int PointID = 0;
        /// <summary>
        /// Scene numbering here starts at 1. bmp_Info and the first dimension of Info accept
        /// indexes 0 to 3 only, so a scene id of 4 used directly as an index would be out of range.
        /// </summary>
        int scene_id = 1;
        int ProjectID = 0;
        int do_type_index = 1;
        int icon_ID = 0;
        int icon_pic_ID = 0;
        int icon_line_ID = 0;
        /// <summary>
        /// scene_maxNum and Scenes_Max_Num are both 4. That matches the four scene tabs, the four
        /// bmp_Info entries and the four rows of Info.
        /// </summary>
        int scene_maxNum = 4;
        /// <summary>
        /// InfactPointNum starts at 2. Point_Max_Num is 16, matching the 16 value labels per scene
        /// tab, while point_Info holds 40 entries.
        /// </summary>
        int InfactPointNum = 2;
        /// <summary>
        /// Each icon limit is 16, equal to the length of icon_case_Info, icon_pic_Info,
        /// icon_line_Info and the second dimension of Info.
        /// </summary>
        int Icon_MaxNum = 16;
        int Icon_pic_MaxNum = 16;
        int Icon_line_MaxNum = 16;
        int Point_Max_Num = 16;
        int Scenes_Max_Num = 4;
        int FreshState = 0;
        int StartFresh = 1;
        /// <summary>
        /// These limits give 800 x 480 = 384,000 pixels at most for a scene.
        /// </summary>
        int Max_Width = 800;
        int Max_Height = 480;
        /// <summary>
        /// This buffer is allocated once for each form instance, at 2,555,072 bytes. The runtime
        /// fills it with zeros, so unwritten parts read as zero.
        /// </summary>
        byte[] BmpData = new byte[2555072];
        /// <summary>
        /// This is five bytes, all zero until assigned.
        /// </summary>
        byte[] Total_fonts = new byte[5];
        /// <summary>
        /// Every record array here starts with each element at its type's default value (null for a
        /// class type). A slot has to be filled before its members are read.
        /// </summary>
        Sys_Point_Class[] point_Info = new Sys_Point_Class[40];
        Sys_icon_Class[] icon_case_Info = new Sys_icon_Class[16];
        Sys_icon_Class[] icon_pic_Info = new Sys_icon_Class[16];
        Sys_icon_Class[] icon_line_Info = new Sys_icon_Class[16];
        /// <summary>
        /// This is a rectangular array of 4 scenes by 16 icons, 64 elements in all, addressed as
        /// Info[scene, icon].
        /// </summary>
        Sys_icon_Class[,] Info = new Sys_icon_Class[4, 16];
        Sys_Sence_Class[] bmp_Info = new Sys_Sence_Class[4];
        /// <summary>
        /// ProjectID starts at 0, so the valid indexes into this array are 0 and 1.
        /// </summary>
        Sys_Project_Class[] project_Info = new Sys_Project_Class[2];//系统暂定义最大2個項目
        /// <summary>
        /// There are 64 file entries, and, like the other record arrays, each starts at its default
        /// value.
        /// </summary>
        Sys_file_Class[] file_info = new Sys_file_Class[64];
        /// <summary>
        /// Each saved-position array has 17 slots, one more than the 16 numbered labels in a group.
        /// A label's number from 1 to 16 can therefore be used directly as the index.
        /// </summary>
        ControlMove[] ShowValue_Old = new ControlMove[17];
        ControlMove[] Show2Value_Old = new ControlMove[17];
        ControlMove[] Show3Value_Old = new ControlMove[17];
        ControlMove[] Show4Value_Old = new ControlMove[17];
        /// <summary>
        /// There is one array per label group: case, pic and line for each of the four scenes. A
        /// position saved for one scene's labels is kept separately from the others.
        /// </summary>
        ControlMove[] label_icon_1_Old = new ControlMove[17];
        ControlMove[] label_icon_case2_Old = new ControlMove[17];
        ControlMove[] label_icon_case3_Old = new ControlMove[17];
        ControlMove[] label_icon_case4_Old = new ControlMove[17];
        ControlMove[] label_icon_pic1_Old = new ControlMove[17];
        ControlMove[] label_icon_pic2_Old = new ControlMove[17];
        ControlMove[] label_icon_pic3_Old = new ControlMove[17];
        ControlMove[] label_icon_pic4_Old = new ControlMove[17];
        ControlMove[] label_icon_line1_Old = new ControlMove[17];
        ControlMove[] label_icon_line2_Old = new ControlMove[17];
        ControlMove[] label_icon_line3_Old = new ControlMove[17];
        ControlMove[] label_icon_line4_Old = new ControlMove[17];
        /// <summary>
        /// This stays null unless the designer code assigns it a container.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// The constructor takes no arguments. All per-instance arrays above, including BmpData and
        /// the request frames, are already allocated by field initializers when this body starts.
        /// </summary>
        public FrmTFT7()
        {
            InitializeComponent();

            // The handler is attached in code after InitializeComponent, so it is registered even
            // if the designer wires no Load handler. It runs when the form raises Load before it
            // is first shown.
            this.Load += new EventHandler(FrmTFT7_Load);
        }
    }
}
