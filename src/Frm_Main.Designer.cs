namespace RV2000
{
    partial class Frm_Main
    {

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.透明度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Opacity10Percent1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Opacity20Percent1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Opacity30Percent1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Opacity40Percent1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Opacity50Percent1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Opacity60Percent1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Opacity70Percent1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Opacity80Percent1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Opacity90Percent1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Opacity100Percent1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SerialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.Tmr_StrartRefreshCom = new System.Windows.Forms.Timer(this.components);
            this.TimCheckSerialport = new System.Windows.Forms.Timer(this.components);
            this.TimerDelay = new System.Windows.Forms.Timer(this.components);
            this.TimerFind = new System.Windows.Forms.Timer(this.components);
            this.Tmr_MainSend0 = new System.Windows.Forms.Timer(this.components);
            this.Tmr_Send = new System.Windows.Forms.Timer(this.components);
            this.NotifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSystem_search = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSystem_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripConfig_Freshtype = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_module = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_can = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_record = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_tft7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_dotLed = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripConfig_save = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_MIDAVEL = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ALVAREN = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_BRIVORIO = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_LANNOLIA = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_GARVANIA = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripRecord_File = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripConfig_Folder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripHelp_DataSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripHelp_checksoft = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripHelp_site = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripHelp_jindong = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripHelp_tmall = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripLang = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripLang_cn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripLang_en = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStrip_top = new System.Windows.Forms.ToolStrip();
            this.ToolStripBtn_Find = new System.Windows.Forms.ToolStripButton();
            this.ToolStripBtn_2 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripBtn_3 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripBtn_4 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripBtn_5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.ToolStripBtn_quit = new System.Windows.Forms.ToolStripButton();
            this.groupBox_com = new System.Windows.Forms.Panel();
            this.Lab_cycleTimeInterval = new System.Windows.Forms.Label();
            this.Txb_SendCycleTime = new System.Windows.Forms.TextBox();
            this.Lbl_comPort = new System.Windows.Forms.Label();
            this.Cmb_SerialPortIndex = new System.Windows.Forms.ComboBox();
            this.Btn_SerialPortRefresh = new System.Windows.Forms.Button();
            this.Lbl_baudrate = new System.Windows.Forms.Label();
            this.BaudRate = new System.Windows.Forms.ComboBox();
            this.Lbl_combit = new System.Windows.Forms.Label();
            this.DataBit = new System.Windows.Forms.ComboBox();
            this.Lbl_stopbit = new System.Windows.Forms.Label();
            this.StopBit = new System.Windows.Forms.ComboBox();
            this.labelCheck = new System.Windows.Forms.Label();
            this.comCheck = new System.Windows.Forms.ComboBox();
            this.Btn_SerialPortOpen = new System.Windows.Forms.Button();
            this.Check_ifsave_rec = new System.Windows.Forms.CheckBox();
            this.CheckBox_show = new System.Windows.Forms.CheckBox();
            this.Check_ifshow_debug = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Lbl_currentType = new System.Windows.Forms.Label();
            this.ComboBox_type = new System.Windows.Forms.ComboBox();
            this.Btn_Datasheet = new System.Windows.Forms.Button();
            this.Btn_Saveconfig = new System.Windows.Forms.Button();
            this.OvalShape1 = new System.Windows.Forms.Button();
            this.LblCounter = new System.Windows.Forms.Label();
            this.labelDoAddress = new System.Windows.Forms.Label();
            this.com_modbus_add = new System.Windows.Forms.ComboBox();
            this.grp_baseinfo = new System.Windows.Forms.GroupBox();
            this.Lbl_comadd = new System.Windows.Forms.Label();
            this.Txt_base_Address = new System.Windows.Forms.TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.Cob_base_rate = new System.Windows.Forms.ComboBox();
            this.Btn_SetRate = new System.Windows.Forms.Button();
            this.Label_mode = new System.Windows.Forms.Label();
            this.Cob_base_mode = new System.Windows.Forms.ComboBox();
            this.Lbl_procotol = new System.Windows.Forms.Label();
            this.Cob_base_protol = new System.Windows.Forms.ComboBox();
            this.Lbl_interval = new System.Windows.Forms.Label();
            this.Txt_base_uploadtime = new System.Windows.Forms.TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.Lbl_other = new System.Windows.Forms.Label();
            this.Txt_filteid = new System.Windows.Forms.TextBox();
            this.Label23 = new System.Windows.Forms.Label();
            this.Btn信道搜索 = new System.Windows.Forms.Button();
            this.panel_set = new System.Windows.Forms.Panel();
            this.ContextMenuStrip1.SuspendLayout();
            this.MenuStrip1.SuspendLayout();
            this.ToolStrip_top.SuspendLayout();
            this.groupBox_com.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grp_baseinfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContextMenuStrip1
            // 
            this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.透明度ToolStripMenuItem});
            this.ContextMenuStrip1.Name = "ContextMenuStrip1";
            this.ContextMenuStrip1.Size = new System.Drawing.Size(113, 26);
            // 
            // 透明度ToolStripMenuItem
            // 
            this.透明度ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_Opacity10Percent1,
            this.tsm_Opacity20Percent1,
            this.tsm_Opacity30Percent1,
            this.tsm_Opacity40Percent1,
            this.tsm_Opacity50Percent1,
            this.tsm_Opacity60Percent1,
            this.tsm_Opacity70Percent1,
            this.tsm_Opacity80Percent1,
            this.tsm_Opacity90Percent1,
            this.tsm_Opacity100Percent1});
            this.透明度ToolStripMenuItem.Name = "透明度ToolStripMenuItem";
            this.透明度ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.透明度ToolStripMenuItem.Text = "透明度";
            // 
            // tsm_Opacity10Percent1 .. tsm_Opacity100Percent1：Tag 为透明度百分比
            // 
            this.tsm_Opacity10Percent1.Name = "tsm_Opacity10Percent1";
            this.tsm_Opacity10Percent1.Tag = "10";
            this.tsm_Opacity10Percent1.Text = "10%";
            this.tsm_Opacity10Percent1.Click += new System.EventHandler(this.tsm_Opacity_Click);
            this.tsm_Opacity20Percent1.Name = "tsm_Opacity20Percent1";
            this.tsm_Opacity20Percent1.Tag = "20";
            this.tsm_Opacity20Percent1.Text = "20%";
            this.tsm_Opacity20Percent1.Click += new System.EventHandler(this.tsm_Opacity_Click);
            this.tsm_Opacity30Percent1.Name = "tsm_Opacity30Percent1";
            this.tsm_Opacity30Percent1.Tag = "30";
            this.tsm_Opacity30Percent1.Text = "30%";
            this.tsm_Opacity30Percent1.Click += new System.EventHandler(this.tsm_Opacity_Click);
            this.tsm_Opacity40Percent1.Name = "tsm_Opacity40Percent1";
            this.tsm_Opacity40Percent1.Tag = "40";
            this.tsm_Opacity40Percent1.Text = "40%";
            this.tsm_Opacity40Percent1.Click += new System.EventHandler(this.tsm_Opacity_Click);
            this.tsm_Opacity50Percent1.Name = "tsm_Opacity50Percent1";
            this.tsm_Opacity50Percent1.Tag = "50";
            this.tsm_Opacity50Percent1.Text = "50%";
            this.tsm_Opacity50Percent1.Click += new System.EventHandler(this.tsm_Opacity_Click);
            this.tsm_Opacity60Percent1.Name = "tsm_Opacity60Percent1";
            this.tsm_Opacity60Percent1.Tag = "60";
            this.tsm_Opacity60Percent1.Text = "60%";
            this.tsm_Opacity60Percent1.Click += new System.EventHandler(this.tsm_Opacity_Click);
            this.tsm_Opacity70Percent1.Name = "tsm_Opacity70Percent1";
            this.tsm_Opacity70Percent1.Tag = "70";
            this.tsm_Opacity70Percent1.Text = "70%";
            this.tsm_Opacity70Percent1.Click += new System.EventHandler(this.tsm_Opacity_Click);
            this.tsm_Opacity80Percent1.Name = "tsm_Opacity80Percent1";
            this.tsm_Opacity80Percent1.Tag = "80";
            this.tsm_Opacity80Percent1.Text = "80%";
            this.tsm_Opacity80Percent1.Click += new System.EventHandler(this.tsm_Opacity_Click);
            this.tsm_Opacity90Percent1.Name = "tsm_Opacity90Percent1";
            this.tsm_Opacity90Percent1.Tag = "90";
            this.tsm_Opacity90Percent1.Text = "90%";
            this.tsm_Opacity90Percent1.Click += new System.EventHandler(this.tsm_Opacity_Click);
            this.tsm_Opacity100Percent1.Name = "tsm_Opacity100Percent1";
            this.tsm_Opacity100Percent1.Tag = "100";
            this.tsm_Opacity100Percent1.Text = "100%";
            this.tsm_Opacity100Percent1.Click += new System.EventHandler(this.tsm_Opacity_Click);
            // 
            // Tmr_StrartRefreshCom：设备插拔后延时刷新串口列表
            // 
            this.Tmr_StrartRefreshCom.Interval = 1000;
            this.Tmr_StrartRefreshCom.Tick += new System.EventHandler(this.Tmr_StrartRefreshCom_Tick);
            // 
            // TimCheckSerialport：轮询串口接收
            // 
            this.TimCheckSerialport.Enabled = true;
            this.TimCheckSerialport.Interval = 50;
            this.TimCheckSerialport.Tick += new System.EventHandler(this.TimCheckSerialport_Tick);
            // 
            // TimerFind
            // 
            this.TimerFind.Tick += new System.EventHandler(this.TimerFind_Tick);
            // 
            // NotifyIcon1
            // 
            this.NotifyIcon1.ContextMenuStrip = this.ContextMenuStrip1;
            this.NotifyIcon1.Icon = System.Drawing.SystemIcons.Application;
            this.NotifyIcon1.Text = "RV2000";
            this.NotifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            this.NotifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSystem,
            this.toolStripConfig,
            this.toolStripRecord,
            this.toolStripHelp,
            this.toolStripLang});
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new System.Drawing.Size(1018, 25);
            this.MenuStrip1.TabIndex = 0;
            // 
            // toolStripSystem
            // 
            this.toolStripSystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSystem_search,
            this.toolStripSeparator8,
            this.toolStripSystem_exit});
            this.toolStripSystem.Name = "toolStripSystem";
            this.toolStripSystem.Text = "系统";
            this.toolStripSystem_search.Name = "toolStripSystem_search";
            this.toolStripSystem_search.Text = "搜索设备";
            this.toolStripSystem_search.Click += new System.EventHandler(this.ToolStripBtn_Find_Click);
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSystem_exit.Name = "toolStripSystem_exit";
            this.toolStripSystem_exit.Text = "退出系统";
            this.toolStripSystem_exit.Click += new System.EventHandler(this.ToolStripBtn_quit_Click);
            // 
            // toolStripConfig
            // 
            this.toolStripConfig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripConfig_Freshtype,
            this.toolStripSeparator9,
            this.toolStripConfig_save});
            this.toolStripConfig.Name = "toolStripConfig";
            this.toolStripConfig.Text = "配置";
            this.toolStripConfig_Freshtype.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_module,
            this.ToolStripMenuItem_can,
            this.ToolStripMenuItem_record,
            this.ToolStripMenuItem_tft7,
            this.ToolStripMenuItem_dotLed});
            this.toolStripConfig_Freshtype.Name = "toolStripConfig_Freshtype";
            this.toolStripConfig_Freshtype.Text = "软件类型";
            this.toolStripConfig_Freshtype.Click += new System.EventHandler(this.toolStripConfig_Freshtype_Click);
            this.ToolStripMenuItem_module.Name = "ToolStripMenuItem_module";
            this.ToolStripMenuItem_module.Text = "module";
            this.ToolStripMenuItem_module.Click += new System.EventHandler(this.ToolStripMenuItem_module_Click);
            this.ToolStripMenuItem_can.Name = "ToolStripMenuItem_can";
            this.ToolStripMenuItem_can.Text = "can";
            this.ToolStripMenuItem_can.Click += new System.EventHandler(this.ToolStripMenuItem_can_Click);
            this.ToolStripMenuItem_record.Name = "ToolStripMenuItem_record";
            this.ToolStripMenuItem_record.Text = "record";
            this.ToolStripMenuItem_record.Click += new System.EventHandler(this.ToolStripMenuItem_record_Click);
            this.ToolStripMenuItem_tft7.Name = "ToolStripMenuItem_tft7";
            this.ToolStripMenuItem_tft7.Text = "tft7";
            this.ToolStripMenuItem_tft7.Click += new System.EventHandler(this.ToolStripMenuItem_tft7_Click);
            this.ToolStripMenuItem_dotLed.Name = "ToolStripMenuItem_dotLed";
            this.ToolStripMenuItem_dotLed.Text = "dotled";
            this.ToolStripMenuItem_dotLed.Click += new System.EventHandler(this.ToolStripMenuItem_dotled_Click);
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripConfig_save.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_MIDAVEL,
            this.ToolStripMenuItem_ALVAREN,
            this.ToolStripMenuItem_BRIVORIO,
            this.ToolStripMenuItem_LANNOLIA,
            this.toolStripMenuItem_GARVANIA});
            this.toolStripConfig_save.Name = "toolStripConfig_save";
            this.toolStripConfig_save.Text = "品牌配置";
            this.toolStripConfig_save.Click += new System.EventHandler(this.toolStripConfig_save_Click);
            this.ToolStripMenuItem_MIDAVEL.Name = "ToolStripMenuItem_MIDAVEL";
            this.ToolStripMenuItem_MIDAVEL.Text = "fendenex";
            this.ToolStripMenuItem_MIDAVEL.Click += new System.EventHandler(this.toolStripMenuItem_MIDAVEL_Click);
            this.ToolStripMenuItem_ALVAREN.Name = "ToolStripMenuItem_ALVAREN";
            this.ToolStripMenuItem_ALVAREN.Text = "meldezo";
            this.ToolStripMenuItem_ALVAREN.Click += new System.EventHandler(this.toolStripMenuItem_ALVAREN_Click);
            this.ToolStripMenuItem_BRIVORIO.Name = "ToolStripMenuItem_BRIVORIO";
            this.ToolStripMenuItem_BRIVORIO.Text = "dorsavan";
            this.ToolStripMenuItem_BRIVORIO.Click += new System.EventHandler(this.toolStripMenuItem_BRIVORIO_Click);
            this.ToolStripMenuItem_LANNOLIA.Name = "ToolStripMenuItem_LANNOLIA";
            this.ToolStripMenuItem_LANNOLIA.Text = "bririrex";
            this.ToolStripMenuItem_LANNOLIA.Click += new System.EventHandler(this.toolStripMenuItem_LANNOLIA_Click);
            this.toolStripMenuItem_GARVANIA.Name = "toolStripMenuItem_GARVANIA";
            this.toolStripMenuItem_GARVANIA.Text = "GARVANIA";
            this.toolStripMenuItem_GARVANIA.Click += new System.EventHandler(this.toolStripMenuItem_GARVANIA_Click);
            // 
            // toolStripRecord
            // 
            this.toolStripRecord.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripRecord_File,
            this.toolStripConfig_Folder});
            this.toolStripRecord.Name = "toolStripRecord";
            this.toolStripRecord.Text = "记录";
            this.toolStripRecord_File.Name = "toolStripRecord_File";
            this.toolStripRecord_File.Text = "打开文件";
            this.toolStripRecord_File.Click += new System.EventHandler(this.toolStripRecord_File_Click);
            this.toolStripConfig_Folder.Name = "toolStripConfig_Folder";
            this.toolStripConfig_Folder.Text = "记录文件夹";
            this.toolStripConfig_Folder.Click += new System.EventHandler(this.toolStripConfig_Folder_Click);
            // 
            // toolStripHelp
            // 
            this.toolStripHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripHelp_DataSheet,
            this.toolStripHelp_checksoft,
            this.toolStripSeparator11,
            this.toolStripHelp_site,
            this.toolStripHelp_jindong,
            this.toolStripHelp_tmall});
            this.toolStripHelp.Name = "toolStripHelp";
            this.toolStripHelp.Text = "帮助";
            this.toolStripHelp_DataSheet.Name = "toolStripHelp_DataSheet";
            this.toolStripHelp_DataSheet.Text = "软件手册";
            this.toolStripHelp_DataSheet.Click += new System.EventHandler(this.toolStripMDataSheet_Click);
            this.toolStripHelp_checksoft.Name = "toolStripHelp_checksoft";
            this.toolStripHelp_checksoft.Text = "软件升级";
            this.toolStripHelp_checksoft.Click += new System.EventHandler(this.toolStripHelp_checksoft_Click);
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripHelp_site.Name = "toolStripHelp_site";
            this.toolStripHelp_site.Text = "官网";
            this.toolStripHelp_site.Click += new System.EventHandler(this.toolStripHelp_site_Click);
            this.toolStripHelp_jindong.Name = "toolStripHelp_jindong";
            this.toolStripHelp_jindong.Text = "京东店";
            this.toolStripHelp_jindong.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            this.toolStripHelp_tmall.Name = "toolStripHelp_tmall";
            this.toolStripHelp_tmall.Text = "天猫店";
            this.toolStripHelp_tmall.Click += new System.EventHandler(this.toolStripHelp_tmall_Click);
            // 
            // toolStripLang
            // 
            this.toolStripLang.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLang_cn,
            this.toolStripLang_en});
            this.toolStripLang.Name = "toolStripLang";
            this.toolStripLang.Text = "语言";
            this.toolStripLang.Click += new System.EventHandler(this.语言ToolStripMenuItem_Click);
            this.toolStripLang_cn.Name = "toolStripLang_cn";
            this.toolStripLang_cn.Text = "中文";
            this.toolStripLang_cn.Click += new System.EventHandler(this.中文ToolStripMenuItem_Click);
            this.toolStripLang_en.Name = "toolStripLang_en";
            this.toolStripLang_en.Text = "ENGLISH";
            this.toolStripLang_en.Click += new System.EventHandler(this.eNGLISHToolStripMenuItem_Click);
            // 
            // ToolStrip_top：工具栏，与菜单同一行靠右
            // 
            this.ToolStrip_top.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToolStrip_top.AutoSize = false;
            this.ToolStrip_top.Dock = System.Windows.Forms.DockStyle.None;
            this.ToolStrip_top.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolStrip_top.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripBtn_Find,
            this.ToolStripBtn_2,
            this.ToolStripBtn_3,
            this.ToolStripBtn_4,
            this.ToolStripBtn_5,
            this.toolStripLabel4,
            this.ToolStripBtn_quit});
            this.ToolStrip_top.Location = new System.Drawing.Point(508, 0);
            this.ToolStrip_top.Name = "ToolStrip_top";
            this.ToolStrip_top.Size = new System.Drawing.Size(510, 27);
            this.ToolStrip_top.TabIndex = 1;
            this.ToolStripBtn_Find.AutoSize = false;
            this.ToolStripBtn_Find.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripBtn_Find.Name = "ToolStripBtn_Find";
            this.ToolStripBtn_Find.Size = new System.Drawing.Size(80, 25);
            this.ToolStripBtn_Find.Text = "设备搜索";
            this.ToolStripBtn_Find.Click += new System.EventHandler(this.ToolStripBtn_Find_Click);
            this.ToolStripBtn_2.AutoSize = false;
            this.ToolStripBtn_2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripBtn_2.Name = "ToolStripBtn_2";
            this.ToolStripBtn_2.Size = new System.Drawing.Size(80, 25);
            this.ToolStripBtn_2.Text = "采集模式";
            this.ToolStripBtn_2.Click += new System.EventHandler(this.toolStripBtn_2_Click);
            this.ToolStripBtn_3.AutoSize = false;
            this.ToolStripBtn_3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripBtn_3.Name = "ToolStripBtn_3";
            this.ToolStripBtn_3.Size = new System.Drawing.Size(80, 25);
            this.ToolStripBtn_3.Text = "单次采集";
            this.ToolStripBtn_3.Click += new System.EventHandler(this.toolStripBtn_3_Click);
            this.ToolStripBtn_4.AutoSize = false;
            this.ToolStripBtn_4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripBtn_4.Name = "ToolStripBtn_4";
            this.ToolStripBtn_4.Size = new System.Drawing.Size(80, 25);
            this.ToolStripBtn_4.Text = "循环采集";
            this.ToolStripBtn_4.Click += new System.EventHandler(this.toolStripBtn_4_Click);
            this.ToolStripBtn_5.AutoSize = false;
            this.ToolStripBtn_5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripBtn_5.Name = "ToolStripBtn_5";
            this.ToolStripBtn_5.Size = new System.Drawing.Size(80, 25);
            this.ToolStripBtn_5.Text = "停止采集";
            this.ToolStripBtn_5.Click += new System.EventHandler(this.toolStripBtn_5_Click);
            this.toolStripLabel4.AutoSize = false;
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(20, 25);
            this.ToolStripBtn_quit.AutoSize = false;
            this.ToolStripBtn_quit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripBtn_quit.Name = "ToolStripBtn_quit";
            this.ToolStripBtn_quit.Size = new System.Drawing.Size(80, 25);
            this.ToolStripBtn_quit.Text = "退出系统";
            this.ToolStripBtn_quit.Click += new System.EventHandler(this.ToolStripBtn_quit_Click);
            // 
            // groupBox_com：串口设置，OnResize 按 Btn_SerialPortOpen 定位各控件
            // 
            this.groupBox_com.Controls.Add(this.Lab_cycleTimeInterval);
            this.groupBox_com.Controls.Add(this.Txb_SendCycleTime);
            this.groupBox_com.Controls.Add(this.Lbl_comPort);
            this.groupBox_com.Controls.Add(this.Cmb_SerialPortIndex);
            this.groupBox_com.Controls.Add(this.Btn_SerialPortRefresh);
            this.groupBox_com.Controls.Add(this.Lbl_baudrate);
            this.groupBox_com.Controls.Add(this.BaudRate);
            this.groupBox_com.Controls.Add(this.Lbl_combit);
            this.groupBox_com.Controls.Add(this.DataBit);
            this.groupBox_com.Controls.Add(this.Lbl_stopbit);
            this.groupBox_com.Controls.Add(this.StopBit);
            this.groupBox_com.Controls.Add(this.labelCheck);
            this.groupBox_com.Controls.Add(this.comCheck);
            this.groupBox_com.Controls.Add(this.Btn_SerialPortOpen);
            this.groupBox_com.Controls.Add(this.Check_ifsave_rec);
            this.groupBox_com.Controls.Add(this.CheckBox_show);
            this.groupBox_com.Controls.Add(this.Check_ifshow_debug);
            this.groupBox_com.Location = new System.Drawing.Point(0, 27);
            this.groupBox_com.Name = "groupBox_com";
            this.groupBox_com.Size = new System.Drawing.Size(644, 60);
            this.groupBox_com.TabIndex = 2;
            // 
            // Lab_cycleTimeInterval / Txb_SendCycleTime：循环采集时间间隔
            // 
            this.Lab_cycleTimeInterval.AutoSize = true;
            this.Lab_cycleTimeInterval.Location = new System.Drawing.Point(8, 10);
            this.Lab_cycleTimeInterval.Name = "Lab_cycleTimeInterval";
            this.Lab_cycleTimeInterval.Text = "时间间隔";
            this.Txb_SendCycleTime.Location = new System.Drawing.Point(8, 33);
            this.Txb_SendCycleTime.Name = "Txb_SendCycleTime";
            this.Txb_SendCycleTime.Size = new System.Drawing.Size(60, 21);
            this.Txb_SendCycleTime.TabIndex = 0;
            this.Txb_SendCycleTime.Text = "1000";
            // 
            // 第一行：串口号、刷新
            // 
            this.Lbl_comPort.AutoSize = true;
            this.Lbl_comPort.Location = new System.Drawing.Point(111, 10);
            this.Lbl_comPort.Name = "Lbl_comPort";
            this.Lbl_comPort.Text = "串口号";
            this.Cmb_SerialPortIndex.FormattingEnabled = true;
            this.Cmb_SerialPortIndex.Location = new System.Drawing.Point(153, 6);
            this.Cmb_SerialPortIndex.Name = "Cmb_SerialPortIndex";
            this.Cmb_SerialPortIndex.Size = new System.Drawing.Size(300, 20);
            this.Cmb_SerialPortIndex.TabIndex = 1;
            this.Btn_SerialPortRefresh.Location = new System.Drawing.Point(461, 5);
            this.Btn_SerialPortRefresh.Name = "Btn_SerialPortRefresh";
            this.Btn_SerialPortRefresh.Size = new System.Drawing.Size(75, 23);
            this.Btn_SerialPortRefresh.TabIndex = 2;
            this.Btn_SerialPortRefresh.Text = "刷新";
            this.Btn_SerialPortRefresh.UseVisualStyleBackColor = true;
            this.Btn_SerialPortRefresh.Click += new System.EventHandler(this.ts_btn_RefreshSerialPoat_Click);
            // 
            // 第二行：波特率、数据位、停止位、校验位
            // 
            this.Lbl_baudrate.AutoSize = true;
            this.Lbl_baudrate.Location = new System.Drawing.Point(111, 37);
            this.Lbl_baudrate.Name = "Lbl_baudrate";
            this.Lbl_baudrate.Text = "波特率";
            this.BaudRate.FormattingEnabled = true;
            this.BaudRate.Location = new System.Drawing.Point(153, 33);
            this.BaudRate.Name = "BaudRate";
            this.BaudRate.Size = new System.Drawing.Size(62, 20);
            this.BaudRate.TabIndex = 3;
            this.BaudRate.SelectedIndexChanged += new System.EventHandler(this.BaudRate_SelectedIndexChanged);
            this.Lbl_combit.AutoSize = true;
            this.Lbl_combit.Location = new System.Drawing.Point(217, 37);
            this.Lbl_combit.Name = "Lbl_combit";
            this.Lbl_combit.Text = "位";
            this.DataBit.FormattingEnabled = true;
            this.DataBit.Items.AddRange(new object[] {
            "8",
            "7",
            "6",
            "5"});
            this.DataBit.Location = new System.Drawing.Point(247, 33);
            this.DataBit.Name = "DataBit";
            this.DataBit.Size = new System.Drawing.Size(34, 20);
            this.DataBit.TabIndex = 4;
            this.Lbl_stopbit.AutoSize = true;
            this.Lbl_stopbit.Location = new System.Drawing.Point(283, 37);
            this.Lbl_stopbit.Name = "Lbl_stopbit";
            this.Lbl_stopbit.Text = "停止位";
            this.StopBit.FormattingEnabled = true;
            this.StopBit.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.StopBit.Location = new System.Drawing.Point(331, 33);
            this.StopBit.Name = "StopBit";
            this.StopBit.Size = new System.Drawing.Size(36, 20);
            this.StopBit.TabIndex = 5;
            this.labelCheck.AutoSize = true;
            this.labelCheck.Location = new System.Drawing.Point(369, 37);
            this.labelCheck.Name = "labelCheck";
            this.labelCheck.Text = "校验";
            this.comCheck.FormattingEnabled = true;
            this.comCheck.Items.AddRange(new object[] {
            "none",
            "odd",
            "even"});
            this.comCheck.Location = new System.Drawing.Point(402, 33);
            this.comCheck.Name = "comCheck";
            this.comCheck.Size = new System.Drawing.Size(56, 20);
            this.comCheck.TabIndex = 6;
            this.comCheck.SelectedIndexChanged += new System.EventHandler(this.comCheck_SelectedIndexChanged);
            // 
            // Btn_SerialPortOpen：打开/关闭串口
            // 
            this.Btn_SerialPortOpen.Location = new System.Drawing.Point(541, 4);
            this.Btn_SerialPortOpen.Name = "Btn_SerialPortOpen";
            this.Btn_SerialPortOpen.Size = new System.Drawing.Size(52, 52);
            this.Btn_SerialPortOpen.TabIndex = 7;
            this.Btn_SerialPortOpen.Text = "打开串口";
            this.Btn_SerialPortOpen.UseVisualStyleBackColor = true;
            this.Btn_SerialPortOpen.Click += new System.EventHandler(this.Btn_SerialPortOpen_Click);
            // 
            // Check_ifsave_rec / CheckBox_show / Check_ifshow_debug
            // 
            this.Check_ifsave_rec.Location = new System.Drawing.Point(596, 2);
            this.Check_ifsave_rec.Name = "Check_ifsave_rec";
            this.Check_ifsave_rec.Size = new System.Drawing.Size(48, 18);
            this.Check_ifsave_rec.TabIndex = 8;
            this.Check_ifsave_rec.Text = "记录";
            this.Check_ifsave_rec.UseVisualStyleBackColor = true;
            this.CheckBox_show.Location = new System.Drawing.Point(596, 21);
            this.CheckBox_show.Name = "CheckBox_show";
            this.CheckBox_show.Size = new System.Drawing.Size(48, 18);
            this.CheckBox_show.TabIndex = 9;
            this.CheckBox_show.Text = "显示";
            this.CheckBox_show.UseVisualStyleBackColor = true;
            this.CheckBox_show.CheckedChanged += new System.EventHandler(this.checkBox_show_CheckedChanged);
            this.Check_ifshow_debug.Location = new System.Drawing.Point(596, 40);
            this.Check_ifshow_debug.Name = "Check_ifshow_debug";
            this.Check_ifshow_debug.Size = new System.Drawing.Size(48, 18);
            this.Check_ifshow_debug.TabIndex = 10;
            this.Check_ifshow_debug.Text = "调试";
            this.Check_ifshow_debug.UseVisualStyleBackColor = true;
            this.Check_ifshow_debug.CheckedChanged += new System.EventHandler(this.check_ifshow_debug_CheckedChanged);
            // 
            // panel1：产品型号、手册、保存配置、指示灯
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.Lbl_currentType);
            this.panel1.Controls.Add(this.ComboBox_type);
            this.panel1.Controls.Add(this.Btn_Datasheet);
            this.panel1.Controls.Add(this.Btn_Saveconfig);
            this.panel1.Controls.Add(this.OvalShape1);
            this.panel1.Controls.Add(this.LblCounter);
            this.panel1.Controls.Add(this.labelDoAddress);
            this.panel1.Controls.Add(this.com_modbus_add);
            this.panel1.Location = new System.Drawing.Point(644, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(374, 60);
            this.panel1.TabIndex = 3;
            this.Lbl_currentType.AutoSize = true;
            this.Lbl_currentType.Location = new System.Drawing.Point(4, 10);
            this.Lbl_currentType.Name = "Lbl_currentType";
            this.Lbl_currentType.Text = "当前产品型号：";
            this.ComboBox_type.FormattingEnabled = true;
            this.ComboBox_type.Location = new System.Drawing.Point(96, 6);
            this.ComboBox_type.Name = "ComboBox_type";
            this.ComboBox_type.Size = new System.Drawing.Size(110, 20);
            this.ComboBox_type.TabIndex = 0;
            this.ComboBox_type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_type_SelectedIndexChanged);
            this.Btn_Datasheet.Location = new System.Drawing.Point(212, 5);
            this.Btn_Datasheet.Name = "Btn_Datasheet";
            this.Btn_Datasheet.Size = new System.Drawing.Size(75, 23);
            this.Btn_Datasheet.TabIndex = 1;
            this.Btn_Datasheet.Text = "查看手册";
            this.Btn_Datasheet.UseVisualStyleBackColor = true;
            this.Btn_Datasheet.Click += new System.EventHandler(this.btn_Datasheet_Click);
            this.Btn_Saveconfig.Location = new System.Drawing.Point(293, 5);
            this.Btn_Saveconfig.Name = "Btn_Saveconfig";
            this.Btn_Saveconfig.Size = new System.Drawing.Size(75, 23);
            this.Btn_Saveconfig.TabIndex = 2;
            this.Btn_Saveconfig.Text = "保存配置";
            this.Btn_Saveconfig.UseVisualStyleBackColor = true;
            this.Btn_Saveconfig.Click += new System.EventHandler(this.btn_Saveconfig_Click);
            // 
            // OvalShape1：圆形状态指示灯
            // 
            System.Drawing.Drawing2D.GraphicsPath lampPath = new System.Drawing.Drawing2D.GraphicsPath();
            lampPath.AddEllipse(0, 0, 18, 18);
            this.OvalShape1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OvalShape1.FlatAppearance.BorderSize = 0;
            this.OvalShape1.Location = new System.Drawing.Point(8, 35);
            this.OvalShape1.Name = "OvalShape1";
            this.OvalShape1.Region = new System.Drawing.Region(lampPath);
            this.OvalShape1.Size = new System.Drawing.Size(18, 18);
            this.OvalShape1.TabStop = false;
            this.OvalShape1.UseVisualStyleBackColor = false;
            this.LblCounter.AutoSize = true;
            this.LblCounter.Location = new System.Drawing.Point(34, 38);
            this.LblCounter.Name = "LblCounter";
            this.LblCounter.Text = "0";
            this.labelDoAddress.AutoSize = true;
            this.labelDoAddress.Location = new System.Drawing.Point(212, 38);
            this.labelDoAddress.Name = "labelDoAddress";
            this.labelDoAddress.Text = "地址";
            this.com_modbus_add.FormattingEnabled = true;
            this.com_modbus_add.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10",
            "11", "12", "13", "14", "15", "16", "17", "18", "19", "20",
            "21", "22", "23", "24", "25", "26", "27", "28", "29", "30",
            "31", "32"});
            this.com_modbus_add.Location = new System.Drawing.Point(254, 34);
            this.com_modbus_add.Name = "com_modbus_add";
            this.com_modbus_add.Size = new System.Drawing.Size(50, 20);
            this.com_modbus_add.TabIndex = 3;
            this.com_modbus_add.SelectedIndexChanged += new System.EventHandler(this.com_modbus_add_SelectedIndexChanged);
            // 
            // grp_baseinfo：基本信息（不显示）
            // 
            this.grp_baseinfo.Controls.Add(this.Lbl_comadd);
            this.grp_baseinfo.Controls.Add(this.Txt_base_Address);
            this.grp_baseinfo.Controls.Add(this.Label10);
            this.grp_baseinfo.Controls.Add(this.Cob_base_rate);
            this.grp_baseinfo.Controls.Add(this.Btn_SetRate);
            this.grp_baseinfo.Controls.Add(this.Label_mode);
            this.grp_baseinfo.Controls.Add(this.Cob_base_mode);
            this.grp_baseinfo.Controls.Add(this.Lbl_procotol);
            this.grp_baseinfo.Controls.Add(this.Cob_base_protol);
            this.grp_baseinfo.Controls.Add(this.Lbl_interval);
            this.grp_baseinfo.Controls.Add(this.Txt_base_uploadtime);
            this.grp_baseinfo.Controls.Add(this.Label7);
            this.grp_baseinfo.Controls.Add(this.Lbl_other);
            this.grp_baseinfo.Controls.Add(this.Txt_filteid);
            this.grp_baseinfo.Controls.Add(this.Label23);
            this.grp_baseinfo.Controls.Add(this.Btn信道搜索);
            this.grp_baseinfo.Location = new System.Drawing.Point(644, 27);
            this.grp_baseinfo.Name = "grp_baseinfo";
            this.grp_baseinfo.Size = new System.Drawing.Size(374, 130);
            this.grp_baseinfo.TabIndex = 4;
            this.grp_baseinfo.TabStop = false;
            this.grp_baseinfo.Text = "基本信息";
            this.grp_baseinfo.Visible = false;
            this.Lbl_comadd.AutoSize = true;
            this.Lbl_comadd.Location = new System.Drawing.Point(8, 22);
            this.Lbl_comadd.Name = "Lbl_comadd";
            this.Lbl_comadd.Text = "地址";
            this.Txt_base_Address.Location = new System.Drawing.Point(70, 18);
            this.Txt_base_Address.Name = "Txt_base_Address";
            this.Txt_base_Address.Size = new System.Drawing.Size(80, 21);
            this.Txt_base_Address.TabIndex = 0;
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(170, 22);
            this.Label10.Name = "Label10";
            this.Label10.Text = "波特率";
            this.Cob_base_rate.FormattingEnabled = true;
            this.Cob_base_rate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "115200",
            "460800"});
            this.Cob_base_rate.Location = new System.Drawing.Point(220, 18);
            this.Cob_base_rate.Name = "Cob_base_rate";
            this.Cob_base_rate.Size = new System.Drawing.Size(80, 20);
            this.Cob_base_rate.TabIndex = 1;
            this.Btn_SetRate.Location = new System.Drawing.Point(306, 17);
            this.Btn_SetRate.Name = "Btn_SetRate";
            this.Btn_SetRate.Size = new System.Drawing.Size(60, 23);
            this.Btn_SetRate.TabIndex = 2;
            this.Btn_SetRate.Text = "设置";
            this.Btn_SetRate.UseVisualStyleBackColor = true;
            this.Btn_SetRate.Click += new System.EventHandler(this.btn_SetRate_Click);
            this.Label_mode.AutoSize = true;
            this.Label_mode.Location = new System.Drawing.Point(8, 50);
            this.Label_mode.Name = "Label_mode";
            this.Label_mode.Text = "通讯模式";
            this.Cob_base_mode.FormattingEnabled = true;
            this.Cob_base_mode.Items.AddRange(new object[] {
            "1",
            "2"});
            this.Cob_base_mode.Location = new System.Drawing.Point(70, 46);
            this.Cob_base_mode.Name = "Cob_base_mode";
            this.Cob_base_mode.Size = new System.Drawing.Size(80, 20);
            this.Cob_base_mode.TabIndex = 3;
            this.Lbl_procotol.AutoSize = true;
            this.Lbl_procotol.Location = new System.Drawing.Point(170, 50);
            this.Lbl_procotol.Name = "Lbl_procotol";
            this.Lbl_procotol.Text = "协议";
            this.Cob_base_protol.FormattingEnabled = true;
            this.Cob_base_protol.Location = new System.Drawing.Point(220, 46);
            this.Cob_base_protol.Name = "Cob_base_protol";
            this.Cob_base_protol.Size = new System.Drawing.Size(146, 20);
            this.Cob_base_protol.TabIndex = 4;
            this.Lbl_interval.AutoSize = true;
            this.Lbl_interval.Location = new System.Drawing.Point(8, 78);
            this.Lbl_interval.Name = "Lbl_interval";
            this.Lbl_interval.Text = "上传间隔";
            this.Txt_base_uploadtime.Location = new System.Drawing.Point(70, 74);
            this.Txt_base_uploadtime.Name = "Txt_base_uploadtime";
            this.Txt_base_uploadtime.Size = new System.Drawing.Size(80, 21);
            this.Txt_base_uploadtime.TabIndex = 5;
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(152, 78);
            this.Label7.Name = "Label7";
            this.Label7.Text = "秒";
            this.Lbl_other.AutoSize = true;
            this.Lbl_other.Location = new System.Drawing.Point(170, 78);
            this.Lbl_other.Name = "Lbl_other";
            this.Lbl_other.Text = "过滤ID";
            this.Txt_filteid.Location = new System.Drawing.Point(220, 74);
            this.Txt_filteid.Name = "Txt_filteid";
            this.Txt_filteid.Size = new System.Drawing.Size(100, 21);
            this.Txt_filteid.TabIndex = 6;
            this.Label23.AutoSize = true;
            this.Label23.Location = new System.Drawing.Point(322, 78);
            this.Label23.Name = "Label23";
            this.Label23.Text = "HEX";
            this.Btn信道搜索.Location = new System.Drawing.Point(8, 100);
            this.Btn信道搜索.Name = "Btn信道搜索";
            this.Btn信道搜索.Size = new System.Drawing.Size(80, 23);
            this.Btn信道搜索.TabIndex = 7;
            this.Btn信道搜索.Text = "信道搜索";
            this.Btn信道搜索.UseVisualStyleBackColor = true;
            // 
            // panel_set：各软件类型的画面
            // 
            this.panel_set.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_set.Location = new System.Drawing.Point(0, 87);
            this.panel_set.Name = "panel_set";
            this.panel_set.Size = new System.Drawing.Size(1018, 621);
            this.panel_set.TabIndex = 5;
            this.panel_set.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_set_Paint);
            // 
            // Frm_Main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1018, 708);
            this.ContextMenuStrip = this.ContextMenuStrip1;
            this.Controls.Add(this.panel_set);
            this.Controls.Add(this.grp_baseinfo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox_com);
            this.Controls.Add(this.ToolStrip_top);
            this.Controls.Add(this.MenuStrip1);
            this.MainMenuStrip = this.MenuStrip1;
            this.Name = "Frm_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RV2000";
            this.Load += new System.EventHandler(this.Frm_Main_Load);
            this.SizeChanged += new System.EventHandler(this.Frmmain_SizeChanged);
            this.Resize += new System.EventHandler(this.Frmmain_Resize);
            this.ContextMenuStrip1.ResumeLayout(false);
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.ToolStrip_top.ResumeLayout(false);
            this.ToolStrip_top.PerformLayout();
            this.groupBox_com.ResumeLayout(false);
            this.groupBox_com.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grp_baseinfo.ResumeLayout(false);
            this.grp_baseinfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
