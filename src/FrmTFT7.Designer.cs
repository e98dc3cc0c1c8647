using System.Windows.Forms;
namespace RV2000
{
    public partial class FrmTFT7 : Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTFT7));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btn_ApplySet = new System.Windows.Forms.Button();
            this.btn_OutPut = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.Btn_uploadBMP = new System.Windows.Forms.Button();
            this.debug_group = new System.Windows.Forms.GroupBox();
            this.txtSetShowCommand = new System.Windows.Forms.TextBox();
            this.btn_ClearData = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.chk_ifShowTime = new System.Windows.Forms.CheckBox();
            this.chk_ifHEX = new System.Windows.Forms.CheckBox();
            this.txtDebug = new System.Windows.Forms.RichTextBox();
            this.btn_ReadRecord = new System.Windows.Forms.Button();
            this.tmr_MainSend = new System.Windows.Forms.Timer(this.components);
            this.txtReadConfigTXT = new System.Windows.Forms.Button();
            this.Btn_ChineseIndex = new System.Windows.Forms.Button();
            this.btn_ReadBmp = new System.Windows.Forms.Button();
            this.tab_Left = new System.Windows.Forms.TabControl();
            this.tab_BMP1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_1_icon_line16 = new System.Windows.Forms.Label();
            this.label_1_icon_line15 = new System.Windows.Forms.Label();
            this.label_1_icon_line14 = new System.Windows.Forms.Label();
            this.label_1_icon_line13 = new System.Windows.Forms.Label();
            this.label_1_icon_line12 = new System.Windows.Forms.Label();
            this.label_1_icon_line11 = new System.Windows.Forms.Label();
            this.label_1_icon_line10 = new System.Windows.Forms.Label();
            this.label_1_icon_line9 = new System.Windows.Forms.Label();
            this.label_1_icon_line8 = new System.Windows.Forms.Label();
            this.label_1_icon_line7 = new System.Windows.Forms.Label();
            this.label_1_icon_line6 = new System.Windows.Forms.Label();
            this.label_1_icon_line5 = new System.Windows.Forms.Label();
            this.label_1_icon_line4 = new System.Windows.Forms.Label();
            this.label_1_icon_line3 = new System.Windows.Forms.Label();
            this.label_1_icon_line2 = new System.Windows.Forms.Label();
            this.label_1_icon_line1 = new System.Windows.Forms.Label();
            this.label_1_icon_pic16 = new System.Windows.Forms.Label();
            this.label_1_icon_pic15 = new System.Windows.Forms.Label();
            this.label_1_icon_pic14 = new System.Windows.Forms.Label();
            this.label_1_icon_pic13 = new System.Windows.Forms.Label();
            this.label_1_icon_pic12 = new System.Windows.Forms.Label();
            this.label_1_icon_pic11 = new System.Windows.Forms.Label();
            this.label_1_icon_pic10 = new System.Windows.Forms.Label();
            this.label_1_icon_pic9 = new System.Windows.Forms.Label();
            this.label_1_icon_pic8 = new System.Windows.Forms.Label();
            this.label_1_icon_pic7 = new System.Windows.Forms.Label();
            this.label_1_icon_pic6 = new System.Windows.Forms.Label();
            this.label_1_icon_pic5 = new System.Windows.Forms.Label();
            this.label_1_icon_pic4 = new System.Windows.Forms.Label();
            this.label_1_icon_pic3 = new System.Windows.Forms.Label();
            this.label_1_icon_pic2 = new System.Windows.Forms.Label();
            this.label_1_icon_pic1 = new System.Windows.Forms.Label();
            this.label_1_icon_case16 = new System.Windows.Forms.Label();
            this.label_1_icon_case15 = new System.Windows.Forms.Label();
            this.label_1_icon_case14 = new System.Windows.Forms.Label();
            this.label_1_icon_case13 = new System.Windows.Forms.Label();
            this.label_1_icon_case12 = new System.Windows.Forms.Label();
            this.label_1_icon_case11 = new System.Windows.Forms.Label();
            this.label_1_icon_case10 = new System.Windows.Forms.Label();
            this.label_1_icon_case9 = new System.Windows.Forms.Label();
            this.label_1_icon_case8 = new System.Windows.Forms.Label();
            this.label_1_icon_case7 = new System.Windows.Forms.Label();
            this.label_1_icon_case6 = new System.Windows.Forms.Label();
            this.label_1_icon_case5 = new System.Windows.Forms.Label();
            this.label_1_icon_case4 = new System.Windows.Forms.Label();
            this.label_1_icon_case3 = new System.Windows.Forms.Label();
            this.label_1_icon_case2 = new System.Windows.Forms.Label();
            this.label_1_icon_case1 = new System.Windows.Forms.Label();
            this.lblShowValue16 = new System.Windows.Forms.Label();
            this.lblShowValue15 = new System.Windows.Forms.Label();
            this.lblShowValue14 = new System.Windows.Forms.Label();
            this.lblShowValue13 = new System.Windows.Forms.Label();
            this.lblShowValue12 = new System.Windows.Forms.Label();
            this.pictureBox_back = new System.Windows.Forms.PictureBox();
            this.lblShowValue11 = new System.Windows.Forms.Label();
            this.lblShowValue10 = new System.Windows.Forms.Label();
            this.lblShowValue9 = new System.Windows.Forms.Label();
            this.lblShowValue8 = new System.Windows.Forms.Label();
            this.lblShowValue7 = new System.Windows.Forms.Label();
            this.lblShowValue6 = new System.Windows.Forms.Label();
            this.lblShowValue5 = new System.Windows.Forms.Label();
            this.lblShowValue4 = new System.Windows.Forms.Label();
            this.lblShowValue3 = new System.Windows.Forms.Label();
            this.lblShowValue2 = new System.Windows.Forms.Label();
            this.lblShowValue1 = new System.Windows.Forms.Label();
            this.tab_BMP2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label_2_icon8 = new System.Windows.Forms.Label();
            this.label_2_icon7 = new System.Windows.Forms.Label();
            this.label_2_icon6 = new System.Windows.Forms.Label();
            this.label_2_icon5 = new System.Windows.Forms.Label();
            this.label_2_icon4 = new System.Windows.Forms.Label();
            this.label_2_icon3 = new System.Windows.Forms.Label();
            this.label_2_icon2 = new System.Windows.Forms.Label();
            this.label_2_icon1 = new System.Windows.Forms.Label();
            this.lblShow2Value16 = new System.Windows.Forms.Label();
            this.lblShow2Value15 = new System.Windows.Forms.Label();
            this.lblShow2Value14 = new System.Windows.Forms.Label();
            this.lblShow2Value13 = new System.Windows.Forms.Label();
            this.lblShow2Value12 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblShow2Value11 = new System.Windows.Forms.Label();
            this.lblShow2Value10 = new System.Windows.Forms.Label();
            this.lblShow2Value9 = new System.Windows.Forms.Label();
            this.lblShow2Value8 = new System.Windows.Forms.Label();
            this.lblShow2Value7 = new System.Windows.Forms.Label();
            this.lblShow2Value6 = new System.Windows.Forms.Label();
            this.lblShow2Value5 = new System.Windows.Forms.Label();
            this.lblShow2Value4 = new System.Windows.Forms.Label();
            this.lblShow2Value3 = new System.Windows.Forms.Label();
            this.lblShow2Value2 = new System.Windows.Forms.Label();
            this.lblShow2Value1 = new System.Windows.Forms.Label();
            this.tab_BMP3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label_3_icon8 = new System.Windows.Forms.Label();
            this.label_3_icon7 = new System.Windows.Forms.Label();
            this.label_3_icon6 = new System.Windows.Forms.Label();
            this.label_3_icon5 = new System.Windows.Forms.Label();
            this.label_3_icon4 = new System.Windows.Forms.Label();
            this.label_3_icon3 = new System.Windows.Forms.Label();
            this.label_3_icon2 = new System.Windows.Forms.Label();
            this.label_3_icon1 = new System.Windows.Forms.Label();
            this.lblShow3Value16 = new System.Windows.Forms.Label();
            this.lblShow3Value15 = new System.Windows.Forms.Label();
            this.lblShow3Value14 = new System.Windows.Forms.Label();
            this.lblShow3Value13 = new System.Windows.Forms.Label();
            this.lblShow3Value12 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblShow3Value11 = new System.Windows.Forms.Label();
            this.lblShow3Value10 = new System.Windows.Forms.Label();
            this.lblShow3Value9 = new System.Windows.Forms.Label();
            this.lblShow3Value8 = new System.Windows.Forms.Label();
            this.lblShow3Value7 = new System.Windows.Forms.Label();
            this.lblShow3Value6 = new System.Windows.Forms.Label();
            this.lblShow3Value5 = new System.Windows.Forms.Label();
            this.lblShow3Value4 = new System.Windows.Forms.Label();
            this.lblShow3Value3 = new System.Windows.Forms.Label();
            this.lblShow3Value2 = new System.Windows.Forms.Label();
            this.lblShow3Value1 = new System.Windows.Forms.Label();
            this.tab_BMP4 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label_4_icon8 = new System.Windows.Forms.Label();
            this.label_4_icon7 = new System.Windows.Forms.Label();
            this.label_4_icon6 = new System.Windows.Forms.Label();
            this.label_4_icon5 = new System.Windows.Forms.Label();
            this.label_4_icon4 = new System.Windows.Forms.Label();
            this.label_4_icon3 = new System.Windows.Forms.Label();
            this.label_4_icon2 = new System.Windows.Forms.Label();
            this.label_4_icon1 = new System.Windows.Forms.Label();
            this.lblShow4Value16 = new System.Windows.Forms.Label();
            this.lblShow4Value15 = new System.Windows.Forms.Label();
            this.lblShow4Value14 = new System.Windows.Forms.Label();
            this.lblShow4Value13 = new System.Windows.Forms.Label();
            this.lblShow4Value12 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblShow4Value11 = new System.Windows.Forms.Label();
            this.lblShow4Value10 = new System.Windows.Forms.Label();
            this.lblShow4Value9 = new System.Windows.Forms.Label();
            this.lblShow4Value8 = new System.Windows.Forms.Label();
            this.lblShow4Value7 = new System.Windows.Forms.Label();
            this.lblShow4Value6 = new System.Windows.Forms.Label();
            this.lblShow4Value5 = new System.Windows.Forms.Label();
            this.lblShow4Value4 = new System.Windows.Forms.Label();
            this.lblShow4Value3 = new System.Windows.Forms.Label();
            this.lblShow4Value2 = new System.Windows.Forms.Label();
            this.lblShow4Value1 = new System.Windows.Forms.Label();
            this.tab_HEX = new System.Windows.Forms.TabPage();
            this.btn_scene_stopupload = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.lbl_TotalPage = new System.Windows.Forms.Label();
            this.lbldoPage = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label21 = new System.Windows.Forms.Label();
            this.txtPages = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_Length = new System.Windows.Forms.TextBox();
            this.txt_BMP = new System.Windows.Forms.RichTextBox();
            this.timerDelay = new System.Windows.Forms.Timer(this.components);
            this.tab_Right = new System.Windows.Forms.TabControl();
            this.tabRight_System = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comb_run_icon_line = new System.Windows.Forms.ComboBox();
            this.txt_run_icon_line_num = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.comb_run_icon_pic_num = new System.Windows.Forms.ComboBox();
            this.txt_run_icon_pic_num = new System.Windows.Forms.TextBox();
            this.lbl_run_icon_pic_num = new System.Windows.Forms.Label();
            this.txt_run_verDay = new System.Windows.Forms.TextBox();
            this.txt_run_verMonth = new System.Windows.Forms.TextBox();
            this.txt_run_pointnum = new System.Windows.Forms.TextBox();
            this.btn_Set_Version = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_PicHeight = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_PicWidth = new System.Windows.Forms.TextBox();
            this.txt_run_verYear = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.com_runmode = new System.Windows.Forms.ComboBox();
            this.comb_run_picnum = new System.Windows.Forms.ComboBox();
            this.comb_run_upintern = new System.Windows.Forms.ComboBox();
            this.txt_run_upintern = new System.Windows.Forms.TextBox();
            this.comb_run_buadrate = new System.Windows.Forms.ComboBox();
            this.btn_run_addr = new System.Windows.Forms.Button();
            this.comb_run_icon_case_num = new System.Windows.Forms.ComboBox();
            this.comb_run_pointnum = new System.Windows.Forms.ComboBox();
            this.btn_run_type = new System.Windows.Forms.Button();
            this.txt_run_commpro = new System.Windows.Forms.TextBox();
            this.txt_run_commmode = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.comb_run_commmode = new System.Windows.Forms.ComboBox();
            this.comb_run_commpro = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txt_run_buadrate = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txt_run_picsize = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txt_run_icon_case_num = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txt_run_picnum = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txt_run_type = new System.Windows.Forms.TextBox();
            this.comb_run_picsize = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txt_run_mode = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txt_run_addr = new System.Windows.Forms.TextBox();
            this.txt_run_fronttype = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txt_run_sontype = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tabRight_Scene = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comb_icon_line = new System.Windows.Forms.ComboBox();
            this.txt_icon_line = new System.Windows.Forms.TextBox();
            this.lbl_icon_line = new System.Windows.Forms.Label();
            this.comb_icon_pic = new System.Windows.Forms.ComboBox();
            this.txt_icon_pic = new System.Windows.Forms.TextBox();
            this.lbl_icon_pic = new System.Windows.Forms.Label();
            this.txt_Pic_id = new System.Windows.Forms.TextBox();
            this.lbl_Pic_id = new System.Windows.Forms.Label();
            this.comb_pic_ID = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_pic_add = new System.Windows.Forms.TextBox();
            this.Btn_GetPic = new System.Windows.Forms.Button();
            this.btn_pic_ForeColor = new System.Windows.Forms.Button();
            this.btn_pic_BackColor = new System.Windows.Forms.Button();
            this.comb_icon_case = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.txt_pic_ForeColor = new System.Windows.Forms.TextBox();
            this.txt_pic_BackColor = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txt_Icon_case = new System.Windows.Forms.TextBox();
            this.lbl_Icon_case = new System.Windows.Forms.Label();
            this.txt_pic_index = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.tabRight_Point = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_point_backTrans = new System.Windows.Forms.TextBox();
            this.txt_point_foreTrans = new System.Windows.Forms.TextBox();
            this.chk_If_Trans = new System.Windows.Forms.CheckBox();
            this.comb_Scene_id = new System.Windows.Forms.ComboBox();
            this.txt_Scene_id = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.comb_Point = new System.Windows.Forms.ComboBox();
            this.combo_AddID = new System.Windows.Forms.ComboBox();
            this.combo_DotNum = new System.Windows.Forms.ComboBox();
            this.combo_IntNum = new System.Windows.Forms.ComboBox();
            this.combo_DataType = new System.Windows.Forms.ComboBox();
            this.txt_point_datatype = new System.Windows.Forms.TextBox();
            this.combo_FontID = new System.Windows.Forms.ComboBox();
            this.btn_SelForeColor = new System.Windows.Forms.Button();
            this.combo_StartID = new System.Windows.Forms.ComboBox();
            this.combo_DataRate = new System.Windows.Forms.ComboBox();
            this.btn_SelBackColor = new System.Windows.Forms.Button();
            this.txt_point_alignid = new System.Windows.Forms.TextBox();
            this.txt_point_fontsize = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.combo_FontSize = new System.Windows.Forms.ComboBox();
            this.combo_AlignID = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_point_fontid = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_point_datarate = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_point_typeid = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_point_startid = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_point_addr = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_point_forecolor = new System.Windows.Forms.TextBox();
            this.combo_TypeID = new System.Windows.Forms.ComboBox();
            this.txt_point_dotint = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_point_intnum = new System.Windows.Forms.TextBox();
            this.lbl_point_dataint = new System.Windows.Forms.Label();
            this.checkBox_All = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtColor = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_point_id = new System.Windows.Forms.TextBox();
            this.Lbl_PointID = new System.Windows.Forms.Label();
            this.txt_point_backcolor = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_point_y = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_point_x = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tabRight_Title = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.comb_icon = new System.Windows.Forms.ComboBox();
            this.txt_icon_type = new System.Windows.Forms.TextBox();
            this.lbl_icon_backimg = new System.Windows.Forms.Label();
            this.txt_icon_backimg = new System.Windows.Forms.TextBox();
            this.cmd_icon_backimg = new System.Windows.Forms.Button();
            this.txt_icon_height = new System.Windows.Forms.TextBox();
            this.lbl_icon_height = new System.Windows.Forms.Label();
            this.txt_icon_width = new System.Windows.Forms.TextBox();
            this.lbl_icon_width = new System.Windows.Forms.Label();
            this.txt_icon_showtype = new System.Windows.Forms.TextBox();
            this.lbl_icon_showtype = new System.Windows.Forms.Label();
            this.comb_icon_showtype = new System.Windows.Forms.ComboBox();
            this.lbl_icon_x = new System.Windows.Forms.Label();
            this.comb_Icon_Alpha = new System.Windows.Forms.ComboBox();
            this.txt_Icon_Alpha = new System.Windows.Forms.TextBox();
            this.lbl_Icon_Alpha = new System.Windows.Forms.Label();
            this.comb_icon_sceneid = new System.Windows.Forms.ComboBox();
            this.txt_icon_sceneid = new System.Windows.Forms.TextBox();
            this.lbl_icon_sceneid = new System.Windows.Forms.Label();
            this.txt_icon_y = new System.Windows.Forms.TextBox();
            this.txt_icon_x = new System.Windows.Forms.TextBox();
            this.lbl_icon_y = new System.Windows.Forms.Label();
            this.txt_icon_id = new System.Windows.Forms.TextBox();
            this.lbl_icon_case_id = new System.Windows.Forms.Label();
            this.lbl_icon_title = new System.Windows.Forms.Label();
            this.btn_icon_fontsize = new System.Windows.Forms.Button();
            this.btn_icon_forecolor = new System.Windows.Forms.Button();
            this.btn_icon_content = new System.Windows.Forms.Button();
            this.txt_icon_fontsize = new System.Windows.Forms.TextBox();
            this.txt_icon_font = new System.Windows.Forms.TextBox();
            this.lbl_icon_font = new System.Windows.Forms.Label();
            this.lbl_iocn_forecolor = new System.Windows.Forms.Label();
            this.txt_icon_forecolor = new System.Windows.Forms.TextBox();
            this.lbl_icon_fontsize = new System.Windows.Forms.Label();
            this.lbl_icon_content = new System.Windows.Forms.Label();
            this.txt_icon_content = new System.Windows.Forms.TextBox();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.fontDialog2 = new System.Windows.Forms.FontDialog();
            this.btn_edit_picture = new System.Windows.Forms.Button();
            this.btn_send_data_fontlib = new System.Windows.Forms.Button();
            this.btn_send_data_config = new System.Windows.Forms.Button();
            this.btn_send_point_config = new System.Windows.Forms.Button();
            this.debug_group.SuspendLayout();
            this.tab_Left.SuspendLayout();
            this.tab_BMP1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_back)).BeginInit();
            this.tab_BMP2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tab_BMP3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tab_BMP4.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tab_HEX.SuspendLayout();
            this.tab_Right.SuspendLayout();
            this.tabRight_System.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabRight_Scene.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabRight_Point.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabRight_Title.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "图片文件|*.jpg;*.jpeg;*.png;*.bmp";
            // 
            // btn_ApplySet
            // 
            this.btn_ApplySet.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_ApplySet.Location = new System.Drawing.Point(812, 505);
            this.btn_ApplySet.Name = "btn_ApplySet";
            this.btn_ApplySet.Size = new System.Drawing.Size(64, 30);
            this.btn_ApplySet.TabIndex = 133;
            this.btn_ApplySet.Text = "保存配置";
            this.btn_ApplySet.UseVisualStyleBackColor = true;
            this.btn_ApplySet.Click += new System.EventHandler(this.btn_SimShow_Click);
            // 
            // btn_OutPut
            // 
            this.btn_OutPut.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_OutPut.Location = new System.Drawing.Point(945, 595);
            this.btn_OutPut.Name = "btn_OutPut";
            this.btn_OutPut.Size = new System.Drawing.Size(65, 22);
            this.btn_OutPut.TabIndex = 135;
            this.btn_OutPut.Text = "导出工程";
            this.btn_OutPut.UseVisualStyleBackColor = true;
            this.btn_OutPut.Click += new System.EventHandler(this.btn_OutPut_Click);
            // 
            // Btn_uploadBMP
            // 
            this.Btn_uploadBMP.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Btn_uploadBMP.Location = new System.Drawing.Point(889, 593);
            this.Btn_uploadBMP.Name = "Btn_uploadBMP";
            this.Btn_uploadBMP.Size = new System.Drawing.Size(57, 26);
            this.Btn_uploadBMP.TabIndex = 151;
            this.Btn_uploadBMP.Text = "同步图片";
            this.Btn_uploadBMP.UseVisualStyleBackColor = true;
            this.Btn_uploadBMP.Visible = false;
            this.Btn_uploadBMP.Click += new System.EventHandler(this.Btn_uploadBMP_Click);
            // 
            // debug_group
            // 
            this.debug_group.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.debug_group.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.debug_group.Controls.Add(this.txtSetShowCommand);
            this.debug_group.Controls.Add(this.btn_ClearData);
            this.debug_group.Controls.Add(this.btnClear);
            this.debug_group.Controls.Add(this.chk_ifShowTime);
            this.debug_group.Controls.Add(this.chk_ifHEX);
            this.debug_group.Controls.Add(this.txtDebug);
            this.debug_group.Controls.Add(this.btn_ReadRecord);
            this.debug_group.ForeColor = System.Drawing.Color.Yellow;
            this.debug_group.Location = new System.Drawing.Point(5, 532);
            this.debug_group.Name = "debug_group";
            this.debug_group.Size = new System.Drawing.Size(800, 75);
            this.debug_group.TabIndex = 722;
            this.debug_group.TabStop = false;
            this.debug_group.Text = "操作日志";
            // 
            // txtSetShowCommand
            // 
            this.txtSetShowCommand.BackColor = System.Drawing.Color.Black;
            this.txtSetShowCommand.Font = new System.Drawing.Font("宋体", 9F);
            this.txtSetShowCommand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSetShowCommand.Location = new System.Drawing.Point(6, 16);
            this.txtSetShowCommand.Name = "txtSetShowCommand";
            this.txtSetShowCommand.Size = new System.Drawing.Size(440, 21);
            this.txtSetShowCommand.TabIndex = 787;
            // 
            // btn_ClearData
            // 
            this.btn_ClearData.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_ClearData.Location = new System.Drawing.Point(544, 10);
            this.btn_ClearData.Name = "btn_ClearData";
            this.btn_ClearData.Size = new System.Drawing.Size(66, 26);
            this.btn_ClearData.TabIndex = 786;
            this.btn_ClearData.Text = "清空数据";
            this.btn_ClearData.UseVisualStyleBackColor = true;
            this.btn_ClearData.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Black;
            this.btnClear.ForeColor = System.Drawing.Color.Lime;
            this.btnClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClear.Location = new System.Drawing.Point(688, 36);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(96, 31);
            this.btnClear.TabIndex = 732;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // chk_ifShowTime
            // 
            this.chk_ifShowTime.AutoSize = true;
            this.chk_ifShowTime.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.chk_ifShowTime.ForeColor = System.Drawing.Color.Lime;
            this.chk_ifShowTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_ifShowTime.Location = new System.Drawing.Point(616, 18);
            this.chk_ifShowTime.Name = "chk_ifShowTime";
            this.chk_ifShowTime.Size = new System.Drawing.Size(96, 16);
            this.chk_ifShowTime.TabIndex = 731;
            this.chk_ifShowTime.Text = "记录前加时间";
            this.chk_ifShowTime.UseVisualStyleBackColor = false;
            // 
            // chk_ifHEX
            // 
            this.chk_ifHEX.AutoSize = true;
            this.chk_ifHEX.BackColor = System.Drawing.Color.Transparent;
            this.chk_ifHEX.Checked = true;
            this.chk_ifHEX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ifHEX.ForeColor = System.Drawing.Color.Lime;
            this.chk_ifHEX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_ifHEX.Location = new System.Drawing.Point(718, 18);
            this.chk_ifHEX.Name = "chk_ifHEX";
            this.chk_ifHEX.Size = new System.Drawing.Size(66, 16);
            this.chk_ifHEX.TabIndex = 730;
            this.chk_ifHEX.Text = "HEX显示";
            this.chk_ifHEX.UseVisualStyleBackColor = false;
            // 
            // txtDebug
            // 
            this.txtDebug.BackColor = System.Drawing.SystemColors.InfoText;
            this.txtDebug.ForeColor = System.Drawing.Color.Yellow;
            this.txtDebug.Location = new System.Drawing.Point(6, 36);
            this.txtDebug.Name = "txtDebug";
            this.txtDebug.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.txtDebug.Size = new System.Drawing.Size(672, 33);
            this.txtDebug.TabIndex = 596;
            this.txtDebug.Text = "";
            // 
            // btn_ReadRecord
            // 
            this.btn_ReadRecord.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_ReadRecord.Location = new System.Drawing.Point(472, 13);
            this.btn_ReadRecord.Name = "btn_ReadRecord";
            this.btn_ReadRecord.Size = new System.Drawing.Size(66, 24);
            this.btn_ReadRecord.TabIndex = 768;
            this.btn_ReadRecord.Tag = "19";
            this.btn_ReadRecord.Text = "读取";
            this.btn_ReadRecord.UseVisualStyleBackColor = true;
            this.btn_ReadRecord.Visible = false;
            this.btn_ReadRecord.Click += new System.EventHandler(this.btn_ReadRecord_Click);
            // 
            // tmr_MainSend
            // 
            this.tmr_MainSend.Interval = 150;
            this.tmr_MainSend.Tag = "0";
            this.tmr_MainSend.Tick += new System.EventHandler(this.tmr_MainSend_Tick);
            // 
            // txtReadConfigTXT
            // 
            this.txtReadConfigTXT.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtReadConfigTXT.Location = new System.Drawing.Point(816, 596);
            this.txtReadConfigTXT.Name = "txtReadConfigTXT";
            this.txtReadConfigTXT.Size = new System.Drawing.Size(78, 26);
            this.txtReadConfigTXT.TabIndex = 723;
            this.txtReadConfigTXT.Text = "读取配置文件";
            this.txtReadConfigTXT.UseVisualStyleBackColor = true;
            this.txtReadConfigTXT.Visible = false;
            this.txtReadConfigTXT.Click += new System.EventHandler(this.txtReadConfigTXT_Click);
            // 
            // Btn_ChineseIndex
            // 
            this.Btn_ChineseIndex.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Btn_ChineseIndex.Location = new System.Drawing.Point(812, 577);
            this.Btn_ChineseIndex.Name = "Btn_ChineseIndex";
            this.Btn_ChineseIndex.Size = new System.Drawing.Size(84, 22);
            this.Btn_ChineseIndex.TabIndex = 724;
            this.Btn_ChineseIndex.Text = "汉字索引";
            this.Btn_ChineseIndex.UseVisualStyleBackColor = true;
            this.Btn_ChineseIndex.Click += new System.EventHandler(this.Btn_ChineseIndex_Click);
            // 
            // btn_ReadBmp
            // 
            this.btn_ReadBmp.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_ReadBmp.Location = new System.Drawing.Point(938, 538);
            this.btn_ReadBmp.Name = "btn_ReadBmp";
            this.btn_ReadBmp.Size = new System.Drawing.Size(69, 30);
            this.btn_ReadBmp.TabIndex = 725;
            this.btn_ReadBmp.Text = "主图背景";
            this.btn_ReadBmp.UseVisualStyleBackColor = true;
            this.btn_ReadBmp.Click += new System.EventHandler(this.btn_ReadBmp_Click);
            // 
            // tab_Left
            // 
            this.tab_Left.Controls.Add(this.tab_BMP1);
            this.tab_Left.Controls.Add(this.tab_BMP2);
            this.tab_Left.Controls.Add(this.tab_BMP3);
            this.tab_Left.Controls.Add(this.tab_BMP4);
            this.tab_Left.Controls.Add(this.tab_HEX);
            this.tab_Left.Location = new System.Drawing.Point(-1, 12);
            this.tab_Left.Name = "tab_Left";
            this.tab_Left.SelectedIndex = 0;
            this.tab_Left.Size = new System.Drawing.Size(813, 514);
            this.tab_Left.TabIndex = 727;
            this.tab_Left.SelectedIndexChanged += new System.EventHandler(this.tab_Left_SelectedIndexChanged);
            // 
            // tab_BMP1
            // 
            this.tab_BMP1.BackColor = System.Drawing.Color.DarkGray;
            this.tab_BMP1.Controls.Add(this.panel1);
            this.tab_BMP1.Location = new System.Drawing.Point(4, 22);
            this.tab_BMP1.Name = "tab_BMP1";
            this.tab_BMP1.Padding = new System.Windows.Forms.Padding(3);
            this.tab_BMP1.Size = new System.Drawing.Size(805, 488);
            this.tab_BMP1.TabIndex = 0;
            this.tab_BMP1.Text = "场景图1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::RV2000.Properties.Resources.SD8890_0;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label_1_icon_line16);
            this.panel1.Controls.Add(this.label_1_icon_line15);
            this.panel1.Controls.Add(this.label_1_icon_line14);
            this.panel1.Controls.Add(this.label_1_icon_line13);
            this.panel1.Controls.Add(this.label_1_icon_line12);
            this.panel1.Controls.Add(this.label_1_icon_line11);
            this.panel1.Controls.Add(this.label_1_icon_line10);
            this.panel1.Controls.Add(this.label_1_icon_line9);
            this.panel1.Controls.Add(this.label_1_icon_line8);
            this.panel1.Controls.Add(this.label_1_icon_line7);
            this.panel1.Controls.Add(this.label_1_icon_line6);
            this.panel1.Controls.Add(this.label_1_icon_line5);
            this.panel1.Controls.Add(this.label_1_icon_line4);
            this.panel1.Controls.Add(this.label_1_icon_line3);
            this.panel1.Controls.Add(this.label_1_icon_line2);
            this.panel1.Controls.Add(this.label_1_icon_line1);
            this.panel1.Controls.Add(this.label_1_icon_pic16);
            this.panel1.Controls.Add(this.label_1_icon_pic15);
            this.panel1.Controls.Add(this.label_1_icon_pic14);
            this.panel1.Controls.Add(this.label_1_icon_pic13);
            this.panel1.Controls.Add(this.label_1_icon_pic12);
            this.panel1.Controls.Add(this.label_1_icon_pic11);
            this.panel1.Controls.Add(this.label_1_icon_pic10);
            this.panel1.Controls.Add(this.label_1_icon_pic9);
            this.panel1.Controls.Add(this.label_1_icon_pic8);
            this.panel1.Controls.Add(this.label_1_icon_pic7);
            this.panel1.Controls.Add(this.label_1_icon_pic6);
            this.panel1.Controls.Add(this.label_1_icon_pic5);
            this.panel1.Controls.Add(this.label_1_icon_pic4);
            this.panel1.Controls.Add(this.label_1_icon_pic3);
            this.panel1.Controls.Add(this.label_1_icon_pic2);
            this.panel1.Controls.Add(this.label_1_icon_pic1);
            this.panel1.Controls.Add(this.label_1_icon_case16);
            this.panel1.Controls.Add(this.label_1_icon_case15);
            this.panel1.Controls.Add(this.label_1_icon_case14);
            this.panel1.Controls.Add(this.label_1_icon_case13);
            this.panel1.Controls.Add(this.label_1_icon_case12);
            this.panel1.Controls.Add(this.label_1_icon_case11);
            this.panel1.Controls.Add(this.label_1_icon_case10);
            this.panel1.Controls.Add(this.label_1_icon_case9);
            this.panel1.Controls.Add(this.label_1_icon_case8);
            this.panel1.Controls.Add(this.label_1_icon_case7);
            this.panel1.Controls.Add(this.label_1_icon_case6);
            this.panel1.Controls.Add(this.label_1_icon_case5);
            this.panel1.Controls.Add(this.label_1_icon_case4);
            this.panel1.Controls.Add(this.label_1_icon_case3);
            this.panel1.Controls.Add(this.label_1_icon_case2);
            this.panel1.Controls.Add(this.label_1_icon_case1);
            this.panel1.Controls.Add(this.lblShowValue16);
            this.panel1.Controls.Add(this.lblShowValue15);
            this.panel1.Controls.Add(this.lblShowValue14);
            this.panel1.Controls.Add(this.lblShowValue13);
            this.panel1.Controls.Add(this.lblShowValue12);
            this.panel1.Controls.Add(this.pictureBox_back);
            this.panel1.Controls.Add(this.lblShowValue11);
            this.panel1.Controls.Add(this.lblShowValue10);
            this.panel1.Controls.Add(this.lblShowValue9);
            this.panel1.Controls.Add(this.lblShowValue8);
            this.panel1.Controls.Add(this.lblShowValue7);
            this.panel1.Controls.Add(this.lblShowValue6);
            this.panel1.Controls.Add(this.lblShowValue5);
            this.panel1.Controls.Add(this.lblShowValue4);
            this.panel1.Controls.Add(this.lblShowValue3);
            this.panel1.Controls.Add(this.lblShowValue2);
            this.panel1.Controls.Add(this.lblShowValue1);
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 480);
            this.panel1.TabIndex = 727;
            this.panel1.Tag = "图片";
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint_1);
            this.panel1.DoubleClick += new System.EventHandler(this.panel1_double_Click);
            // 
            // label_1_icon_line16
            // 
            this.label_1_icon_line16.BackColor = System.Drawing.Color.Transparent;
            this.label_1_icon_line16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_1_icon_line16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_1_icon_line16.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            this.label_1_icon_line16.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_1_icon_line16.Image = ((System.Drawing.Image)(resources.GetObject("label_1_icon_line16.Image")));
            this.label_1_icon_line16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_1_icon_line16.Location = new System.Drawing.Point(752, 425);
            this.label_1_icon_line16.Name = "label_1_icon_line16";
            this.label_1_icon_line16.Size = new System.Drawing.Size(40, 40);
            this.label_1_icon_line16.TabIndex = 198;
            this.label_1_icon_line16.Tag = "16";
            this.label_1_icon_line16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_1_icon_line16.Visible = false;
            this.label_1_icon_line16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseDown);
            this.label_1_icon_line16.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseMove);
            // 
            // label_1_icon_line15
            // 
            this.label_1_icon_line15.BackColor = System.Drawing.Color.Transparent;
            this.label_1_icon_line15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_1_icon_line15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_1_icon_line15.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            this.label_1_icon_line15.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_1_icon_line15.Image = ((System.Drawing.Image)(resources.GetObject("label_1_icon_line15.Image")));
            this.label_1_icon_line15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_1_icon_line15.Location = new System.Drawing.Point(703, 425);
            this.label_1_icon_line15.Name = "label_1_icon_line15";
            this.label_1_icon_line15.Size = new System.Drawing.Size(40, 40);
            this.label_1_icon_line15.TabIndex = 197;
            this.label_1_icon_line15.Tag = "15";
            this.label_1_icon_line15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_1_icon_line15.Visible = false;
            this.label_1_icon_line15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseDown);
            this.label_1_icon_line15.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseMove);
            // 
            // label_1_icon_line14
            // 
            this.label_1_icon_line14.BackColor = System.Drawing.Color.Transparent;
            this.label_1_icon_line14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_1_icon_line14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_1_icon_line14.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            this.label_1_icon_line14.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_1_icon_line14.Image = ((System.Drawing.Image)(resources.GetObject("label_1_icon_line14.Image")));
            this.label_1_icon_line14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_1_icon_line14.Location = new System.Drawing.Point(654, 425);
            this.label_1_icon_line14.Name = "label_1_icon_line14";
            this.label_1_icon_line14.Size = new System.Drawing.Size(40, 40);
            this.label_1_icon_line14.TabIndex = 196;
            this.label_1_icon_line14.Tag = "14";
            this.label_1_icon_line14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_1_icon_line14.Visible = false;
            this.label_1_icon_line14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseDown);
            this.label_1_icon_line14.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseMove);
            // 
            // label_1_icon_line13
            // 
            this.label_1_icon_line13.BackColor = System.Drawing.Color.Transparent;
            this.label_1_icon_line13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_1_icon_line13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_1_icon_line13.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            this.label_1_icon_line13.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_1_icon_line13.Image = ((System.Drawing.Image)(resources.GetObject("label_1_icon_line13.Image")));
            this.label_1_icon_line13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_1_icon_line13.Location = new System.Drawing.Point(605, 425);
            this.label_1_icon_line13.Name = "label_1_icon_line13";
            this.label_1_icon_line13.Size = new System.Drawing.Size(40, 40);
            this.label_1_icon_line13.TabIndex = 195;
            this.label_1_icon_line13.Tag = "13";
            this.label_1_icon_line13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_1_icon_line13.Visible = false;
            this.label_1_icon_line13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseDown);
            this.label_1_icon_line13.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseMove);
            // 
            // label_1_icon_line12
            // 
            this.label_1_icon_line12.BackColor = System.Drawing.Color.Transparent;
            this.label_1_icon_line12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_1_icon_line12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_1_icon_line12.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            this.label_1_icon_line12.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_1_icon_line12.Image = ((System.Drawing.Image)(resources.GetObject("label_1_icon_line12.Image")));
            this.label_1_icon_line12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_1_icon_line12.Location = new System.Drawing.Point(556, 425);
            this.label_1_icon_line12.Name = "label_1_icon_line12";
            this.label_1_icon_line12.Size = new System.Drawing.Size(40, 40);
            this.label_1_icon_line12.TabIndex = 194;
            this.label_1_icon_line12.Tag = "12";
            this.label_1_icon_line12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_1_icon_line12.Visible = false;
            this.label_1_icon_line12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseDown);
            this.label_1_icon_line12.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseMove);
            // 
            // label_1_icon_line11
            // 
            this.label_1_icon_line11.BackColor = System.Drawing.Color.Transparent;
            this.label_1_icon_line11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_1_icon_line11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_1_icon_line11.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            this.label_1_icon_line11.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_1_icon_line11.Image = ((System.Drawing.Image)(resources.GetObject("label_1_icon_line11.Image")));
            this.label_1_icon_line11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_1_icon_line11.Location = new System.Drawing.Point(507, 425);
            this.label_1_icon_line11.Name = "label_1_icon_line11";
            this.label_1_icon_line11.Size = new System.Drawing.Size(40, 40);
            this.label_1_icon_line11.TabIndex = 193;
            this.label_1_icon_line11.Tag = "11";
            this.label_1_icon_line11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_1_icon_line11.Visible = false;
            this.label_1_icon_line11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseDown);
            this.label_1_icon_line11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseMove);
            // 
            // label_1_icon_line10
            // 
            this.label_1_icon_line10.BackColor = System.Drawing.Color.Transparent;
            this.label_1_icon_line10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_1_icon_line10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_1_icon_line10.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            this.label_1_icon_line10.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_1_icon_line10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_1_icon_line10.Location = new System.Drawing.Point(458, 425);
            this.label_1_icon_line10.Name = "label_1_icon_line10";
            this.label_1_icon_line10.Size = new System.Drawing.Size(40, 40);
            this.label_1_icon_line10.TabIndex = 192;
            this.label_1_icon_line10.Tag = "10";
            this.label_1_icon_line10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_1_icon_line10.Visible = false;
            this.label_1_icon_line10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseDown);
            this.label_1_icon_line10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseMove);
            // 
            // label_1_icon_line9
            // 
            this.label_1_icon_line9.BackColor = System.Drawing.Color.Transparent;
            this.label_1_icon_line9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_1_icon_line9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_1_icon_line9.Font = new System.Drawing.Font("微软雅黑", 40F, System.Drawing.FontStyle.Bold);
            this.label_1_icon_line9.ForeColor = System.Drawing.Color.Black;
            this.label_1_icon_line9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_1_icon_line9.Location = new System.Drawing.Point(409, 425);
            this.label_1_icon_line9.Name = "label_1_icon_line9";
            this.label_1_icon_line9.Size = new System.Drawing.Size(40, 40);
            this.label_1_icon_line9.TabIndex = 191;
            this.label_1_icon_line9.Tag = "9";
            this.label_1_icon_line9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_1_icon_line9.Visible = false;
            this.label_1_icon_line9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseDown);
            this.label_1_icon_line9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseMove);
            // 
            // label_1_icon_line8
            // 
            this.label_1_icon_line8.BackColor = System.Drawing.Color.Transparent;
            this.label_1_icon_line8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_1_icon_line8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_1_icon_line8.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            this.label_1_icon_line8.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_1_icon_line8.Image = ((System.Drawing.Image)(resources.GetObject("label_1_icon_line8.Image")));
            this.label_1_icon_line8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_1_icon_line8.Location = new System.Drawing.Point(360, 425);
            this.label_1_icon_line8.Name = "label_1_icon_line8";
            this.label_1_icon_line8.Size = new System.Drawing.Size(40, 40);
            this.label_1_icon_line8.TabIndex = 190;
            this.label_1_icon_line8.Tag = "8";
            this.label_1_icon_line8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_1_icon_line8.Visible = false;
            this.label_1_icon_line8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseDown);
            this.label_1_icon_line8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseMove);
            // 
            // label_1_icon_line7
            // 
            this.label_1_icon_line7.BackColor = System.Drawing.Color.Transparent;
            this.label_1_icon_line7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_1_icon_line7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_1_icon_line7.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            this.label_1_icon_line7.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_1_icon_line7.Image = ((System.Drawing.Image)(resources.GetObject("label_1_icon_line7.Image")));
            this.label_1_icon_line7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_1_icon_line7.Location = new System.Drawing.Point(311, 425);
            this.label_1_icon_line7.Name = "label_1_icon_line7";
            this.label_1_icon_line7.Size = new System.Drawing.Size(40, 40);
            this.label_1_icon_line7.TabIndex = 189;
            this.label_1_icon_line7.Tag = "7";
            this.label_1_icon_line7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_1_icon_line7.Visible = false;
            this.label_1_icon_line7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseDown);
            this.label_1_icon_line7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseMove);
            // 
            // label_1_icon_line6
            // 
            this.label_1_icon_line6.BackColor = System.Drawing.Color.Transparent;
            this.label_1_icon_line6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_1_icon_line6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_1_icon_line6.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            this.label_1_icon_line6.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_1_icon_line6.Image = ((System.Drawing.Image)(resources.GetObject("label_1_icon_line6.Image")));
            this.label_1_icon_line6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_1_icon_line6.Location = new System.Drawing.Point(262, 425);
            this.label_1_icon_line6.Name = "label_1_icon_line6";
            this.label_1_icon_line6.Size = new System.Drawing.Size(40, 40);
            this.label_1_icon_line6.TabIndex = 188;
            this.label_1_icon_line6.Tag = "6";
            this.label_1_icon_line6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_1_icon_line6.Visible = false;
            this.label_1_icon_line6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseDown);
            this.label_1_icon_line6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseMove);
            // 
            // label_1_icon_line5
            // 
            this.label_1_icon_line5.BackColor = System.Drawing.Color.Transparent;
            this.label_1_icon_line5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_1_icon_line5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_1_icon_line5.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            this.label_1_icon_line5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_1_icon_line5.Image = ((System.Drawing.Image)(resources.GetObject("label_1_icon_line5.Image")));
            this.label_1_icon_line5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_1_icon_line5.Location = new System.Drawing.Point(213, 425);
            this.label_1_icon_line5.Name = "label_1_icon_line5";
            this.label_1_icon_line5.Size = new System.Drawing.Size(40, 40);
            this.label_1_icon_line5.TabIndex = 187;
            this.label_1_icon_line5.Tag = "5";
            this.label_1_icon_line5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_1_icon_line5.Visible = false;
            this.label_1_icon_line5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseDown);
            this.label_1_icon_line5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseMove);
            // 
            // label_1_icon_line4
            // 
            this.label_1_icon_line4.BackColor = System.Drawing.Color.Transparent;
            this.label_1_icon_line4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_1_icon_line4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_1_icon_line4.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            this.label_1_icon_line4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_1_icon_line4.Image = ((System.Drawing.Image)(resources.GetObject("label_1_icon_line4.Image")));
            this.label_1_icon_line4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_1_icon_line4.Location = new System.Drawing.Point(164, 425);
            this.label_1_icon_line4.Name = "label_1_icon_line4";
            this.label_1_icon_line4.Size = new System.Drawing.Size(40, 40);
            this.label_1_icon_line4.TabIndex = 186;
            this.label_1_icon_line4.Tag = "4";
            this.label_1_icon_line4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_1_icon_line4.Visible = false;
            this.label_1_icon_line4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseDown);
            this.label_1_icon_line4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseMove);
            // 
            // label_1_icon_line3
            // 
            this.label_1_icon_line3.BackColor = System.Drawing.Color.Transparent;
            this.label_1_icon_line3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_1_icon_line3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_1_icon_line3.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            this.label_1_icon_line3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_1_icon_line3.Image = ((System.Drawing.Image)(resources.GetObject("label_1_icon_line3.Image")));
            this.label_1_icon_line3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_1_icon_line3.Location = new System.Drawing.Point(115, 425);
            this.label_1_icon_line3.Name = "label_1_icon_line3";
            this.label_1_icon_line3.Size = new System.Drawing.Size(40, 40);
            this.label_1_icon_line3.TabIndex = 185;
            this.label_1_icon_line3.Tag = "3";
            this.label_1_icon_line3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_1_icon_line3.Visible = false;
            this.label_1_icon_line3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseDown);
            this.label_1_icon_line3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseMove);
            // 
            // label_1_icon_line2
            // 
            this.label_1_icon_line2.BackColor = System.Drawing.Color.Transparent;
            this.label_1_icon_line2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_1_icon_line2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_1_icon_line2.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            this.label_1_icon_line2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_1_icon_line2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_1_icon_line2.Location = new System.Drawing.Point(66, 425);
            this.label_1_icon_line2.Name = "label_1_icon_line2";
            this.label_1_icon_line2.Size = new System.Drawing.Size(40, 40);
            this.label_1_icon_line2.TabIndex = 184;
            this.label_1_icon_line2.Tag = "2";
            this.label_1_icon_line2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_1_icon_line2.Visible = false;
            this.label_1_icon_line2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseDown);
            this.label_1_icon_line2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseMove);
            // 
            // label_1_icon_line1
            // 
            this.label_1_icon_line1.BackColor = System.Drawing.Color.Black;
            this.label_1_icon_line1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_1_icon_line1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_1_icon_line1.Font = new System.Drawing.Font("微软雅黑", 40F, System.Drawing.FontStyle.Bold);
            this.label_1_icon_line1.ForeColor = System.Drawing.Color.Black;
            this.label_1_icon_line1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_1_icon_line1.Location = new System.Drawing.Point(17, 425);
            this.label_1_icon_line1.Name = "label_1_icon_line1";
            this.label_1_icon_line1.Size = new System.Drawing.Size(40, 40);
            this.label_1_icon_line1.TabIndex = 183;
            this.label_1_icon_line1.Tag = "1";
            this.label_1_icon_line1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_1_icon_line1.Visible = false;
            this.label_1_icon_line1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseDown);
            this.label_1_icon_line1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseMove);
            this.label_1_icon_line1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_line1_MouseUp);
            // 
            // label_1_icon_pic16
            // 
            this.label_1_icon_pic16.BackColor = System.Drawing.Color.Transparent;
            this.label_1_icon_pic16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_1_icon_pic16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_1_icon_pic16.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            this.label_1_icon_pic16.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_1_icon_pic16.Image = ((System.Drawing.Image)(resources.GetObject("label_1_icon_pic16.Image")));
            this.label_1_icon_pic16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_1_icon_pic16.Location = new System.Drawing.Point(752, 362);
            this.label_1_icon_pic16.Name = "label_1_icon_pic16";
            this.label_1_icon_pic16.Size = new System.Drawing.Size(40, 40);
            this.label_1_icon_pic16.TabIndex = 182;
            this.label_1_icon_pic16.Tag = "16";
            this.label_1_icon_pic16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_1_icon_pic16.Visible = false;
            this.label_1_icon_pic16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_pic1_MouseDown);
            this.label_1_icon_pic16.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_pic1_MouseMove);
            this.label_1_icon_pic16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_1_icon_pic1_MouseUp);
            // 
            // label_1_icon_pic15
            // 
            this.label_1_icon_pic15.BackColor = System.Drawing.Color.Transparent;
            this.label_1_icon_pic15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_1_icon_pic15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_1_icon_pic15.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            this.label_1_icon_pic15.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_1_icon_pic15.Image = ((System.Drawing.Image)(resources.GetObject("label_1_icon_pic15.Image")));
            this.label_1_icon_pic15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_1_icon_pic15.Location = new System.Drawing.Point(703, 362);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
