/*
 * Lays out the run, scene and point tabs' controls, filling in default text, choice lists and
 * change handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Management;
using System.Security.Cryptography.X509Certificates;
using System.Net.NetworkInformation;

namespace RV2000
{
    public partial class FrmTFT7 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Needs every control field used here constructed first, or the first property assignment
        /// throws.
        /// </summary>
        private void InitializeComponentPart5()
		{
            this.comb_run_pointnum.Location = new System.Drawing.Point(100, 139);
            this.comb_run_pointnum.Name = "comb_run_pointnum";
            this.comb_run_pointnum.Size = new System.Drawing.Size(73, 20);
            this.comb_run_pointnum.TabIndex = 716;
            this.comb_run_pointnum.Text = "1";
            this.comb_run_pointnum.SelectedIndexChanged += new System.EventHandler(this.comb_run_pointnum_SelectedIndexChanged);
            
            this.btn_run_type.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_run_type.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_run_type.Location = new System.Drawing.Point(117, 334);
            this.btn_run_type.Name = "btn_run_type";
            this.btn_run_type.Size = new System.Drawing.Size(40, 20);
            this.btn_run_type.TabIndex = 715;
            this.btn_run_type.Text = "设置";
            this.btn_run_type.UseVisualStyleBackColor = false;
            this.btn_run_type.Click += new System.EventHandler(this.btn_run_type_Click);
            //  
            // txt_run_commpro
            // 
            this.txt_run_commpro.Enabled = false;
            this.txt_run_commpro.Location = new System.Drawing.Point(72, 421);
            this.txt_run_commpro.MaxLength = 3;
            this.txt_run_commpro.Name = "txt_run_commpro";
            this.txt_run_commpro.ReadOnly = true;
            this.txt_run_commpro.Size = new System.Drawing.Size(28, 21);
            this.txt_run_commpro.TabIndex = 714;
            this.txt_run_commpro.Text = "0";
            this.txt_run_commpro.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_run_commmode
            // 
            this.txt_run_commmode.Enabled = false;
            this.txt_run_commmode.Location = new System.Drawing.Point(72, 397);
            this.txt_run_commmode.MaxLength = 3;
            this.txt_run_commmode.Name = "txt_run_commmode";
            this.txt_run_commmode.ReadOnly = true;
            this.txt_run_commmode.Size = new System.Drawing.Size(26, 21);
            this.txt_run_commmode.TabIndex = 713;
            this.txt_run_commmode.Text = "1";
            this.txt_run_commmode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(141)))), ((int)(((byte)(199)))));
            this.label23.Font = new System.Drawing.Font("黑体", 12.75F);
            this.label23.ForeColor = System.Drawing.Color.Transparent;
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(25, 17);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(130, 23);
            this.label23.TabIndex = 712;
            this.label23.Text = "运行参数";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(141)))), ((int)(((byte)(199)))));
            this.label24.Font = new System.Drawing.Font("黑体", 12.75F);
            this.label24.ForeColor = System.Drawing.Color.Transparent;
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(31, 260);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(133, 25);
            this.label24.TabIndex = 711;
            this.label24.Text = "通讯参数";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label25.Location = new System.Drawing.Point(6, 448);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 676;
            this.label25.Text = "上传间隔";
            // 
            // comb_run_commmode
            // 
            this.comb_run_commmode.BackColor = System.Drawing.SystemColors.GrayText;
            this.comb_run_commmode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_run_commmode.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.comb_run_commmode.FormattingEnabled = true;
            this.comb_run_commmode.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.comb_run_commmode.Location = new System.Drawing.Point(104, 399);
            this.comb_run_commmode.Name = "comb_run_commmode";
            this.comb_run_commmode.Size = new System.Drawing.Size(73, 20);
            this.comb_run_commmode.TabIndex = 675;
            this.comb_run_commmode.Text = "24";
            this.comb_run_commmode.SelectedIndexChanged += new System.EventHandler(this.comb_run_commmode_SelectedIndexChanged);
            // 
            // comb_run_commpro
            // 
            this.comb_run_commpro.BackColor = System.Drawing.SystemColors.GrayText;
            this.comb_run_commpro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_run_commpro.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.comb_run_commpro.FormattingEnabled = true;
            this.comb_run_commpro.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "4"});
            this.comb_run_commpro.Location = new System.Drawing.Point(104, 421);
            this.comb_run_commpro.Name = "comb_run_commpro";
            this.comb_run_commpro.Size = new System.Drawing.Size(73, 20);
            this.comb_run_commpro.TabIndex = 674;
            this.comb_run_commpro.Text = "0";
            this.comb_run_commpro.SelectedIndexChanged += new System.EventHandler(this.comb_run_commpro_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label26.Location = new System.Drawing.Point(6, 426);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 672;
            this.label26.Text = "协议类型";
            // 
            // txt_run_buadrate
            // 
            this.txt_run_buadrate.Enabled = false;
            this.txt_run_buadrate.Location = new System.Drawing.Point(72, 376);
            this.txt_run_buadrate.MaxLength = 3;
            this.txt_run_buadrate.Name = "txt_run_buadrate";
            this.txt_run_buadrate.ReadOnly = true;
            this.txt_run_buadrate.ShortcutsEnabled = false;
            this.txt_run_buadrate.Size = new System.Drawing.Size(26, 21);
            this.txt_run_buadrate.TabIndex = 671;
            this.txt_run_buadrate.Text = "3";
            this.txt_run_buadrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label27.Location = new System.Drawing.Point(6, 379);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 12);
            this.label27.TabIndex = 670;
            this.label27.Text = "波特率";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label28.Location = new System.Drawing.Point(7, 120);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 668;
            this.label28.Text = "图片尺寸";
            // 
            // txt_run_picsize
            // 
            this.txt_run_picsize.Enabled = false;
            this.txt_run_picsize.Location = new System.Drawing.Point(62, 117);
            this.txt_run_picsize.MaxLength = 3;
            this.txt_run_picsize.Name = "txt_run_picsize";
            this.txt_run_picsize.ReadOnly = true;
            this.txt_run_picsize.Size = new System.Drawing.Size(36, 21);
            this.txt_run_picsize.TabIndex = 667;
            this.txt_run_picsize.Text = "1";
            this.txt_run_picsize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label29.Location = new System.Drawing.Point(7, 144);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 666;
            this.label29.Text = "数据点数";
            // 
            // txt_run_icon_case_num
            // 
            this.txt_run_icon_case_num.Enabled = false;
            this.txt_run_icon_case_num.Location = new System.Drawing.Point(62, 189);
            this.txt_run_icon_case_num.MaxLength = 3;
            this.txt_run_icon_case_num.Name = "txt_run_icon_case_num";
            this.txt_run_icon_case_num.ReadOnly = true;
            this.txt_run_icon_case_num.Size = new System.Drawing.Size(37, 21);
            this.txt_run_icon_case_num.TabIndex = 665;
            this.txt_run_icon_case_num.Text = "0";
            this.txt_run_icon_case_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label30.Location = new System.Drawing.Point(7, 193);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 664;
            this.label30.Text = "文字图标";
            // 
            // txt_run_picnum
            // 
            this.txt_run_picnum.Enabled = false;
            this.txt_run_picnum.Location = new System.Drawing.Point(62, 69);
            this.txt_run_picnum.MaxLength = 3;
            this.txt_run_picnum.Name = "txt_run_picnum";
            this.txt_run_picnum.ReadOnly = true;
            this.txt_run_picnum.Size = new System.Drawing.Size(37, 21);
            this.txt_run_picnum.TabIndex = 663;
            this.txt_run_picnum.Text = "1";
            this.txt_run_picnum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label31.Location = new System.Drawing.Point(7, 72);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 662;
            this.label31.Text = "场景总数";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label32.Location = new System.Drawing.Point(6, 336);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 12);
            this.label32.TabIndex = 661;
            this.label32.Text = "型号编码";
            // 
            // txt_run_type
            // 
            this.txt_run_type.Location = new System.Drawing.Point(72, 333);
            this.txt_run_type.Name = "txt_run_type";
            this.txt_run_type.ReadOnly = true;
            this.txt_run_type.Size = new System.Drawing.Size(45, 21);
            this.txt_run_type.TabIndex = 660;
            this.txt_run_type.Text = "8890";
            this.txt_run_type.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comb_run_picsize
            // 
            this.comb_run_picsize.BackColor = System.Drawing.SystemColors.GrayText;
            this.comb_run_picsize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_run_picsize.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.comb_run_picsize.FormattingEnabled = true;
            this.comb_run_picsize.Items.AddRange(new object[] {
            "800x480",
            "800x600",
            "1024x600",
            "1024x768"});
            this.comb_run_picsize.Location = new System.Drawing.Point(100, 115);
            this.comb_run_picsize.Name = "comb_run_picsize";
            this.comb_run_picsize.Size = new System.Drawing.Size(73, 20);
            this.comb_run_picsize.TabIndex = 657;
            this.comb_run_picsize.Text = "800x480";
            this.comb_run_picsize.SelectedIndexChanged += new System.EventHandler(this.comb_run_picsize_SelectedIndexChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label35.Location = new System.Drawing.Point(6, 402);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 119;
            this.label35.Text = "通讯模式";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label36.Location = new System.Drawing.Point(6, 358);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 117;
            this.label36.Text = "设备地址";
            // 
            // txt_run_mode
            // 
            this.txt_run_mode.Enabled = false;
            this.txt_run_mode.Location = new System.Drawing.Point(62, 45);
            this.txt_run_mode.Name = "txt_run_mode";
            this.txt_run_mode.ReadOnly = true;
            this.txt_run_mode.Size = new System.Drawing.Size(37, 21);
            this.txt_run_mode.TabIndex = 113;
            this.txt_run_mode.Text = "1";
            this.txt_run_mode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label37.Location = new System.Drawing.Point(7, 48);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 115;
            this.label37.Text = "运行模式";
            // 
            // txt_run_addr
            // 
            this.txt_run_addr.Location = new System.Drawing.Point(72, 355);
            this.txt_run_addr.Name = "txt_run_addr";
            this.txt_run_addr.ReadOnly = true;
            this.txt_run_addr.Size = new System.Drawing.Size(45, 21);
            this.txt_run_addr.TabIndex = 114;
            this.txt_run_addr.Text = "1";
            this.txt_run_addr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_run_fronttype
            // 
            this.txt_run_fronttype.Location = new System.Drawing.Point(72, 311);
            this.txt_run_fronttype.MaxLength = 3;
            this.txt_run_fronttype.Name = "txt_run_fronttype";
            this.txt_run_fronttype.ReadOnly = true;
            this.txt_run_fronttype.Size = new System.Drawing.Size(45, 21);
            this.txt_run_fronttype.TabIndex = 107;
            this.txt_run_fronttype.Text = "3";
            this.txt_run_fronttype.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label39.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label39.Location = new System.Drawing.Point(6, 314);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(53, 12);
            this.label39.TabIndex = 106;
            this.label39.Text = "型号前缀";
            // 
            // txt_run_sontype
            // 
            this.txt_run_sontype.Location = new System.Drawing.Point(71, 288);
            this.txt_run_sontype.MaxLength = 3;
            this.txt_run_sontype.Name = "txt_run_sontype";
            this.txt_run_sontype.ReadOnly = true;
            this.txt_run_sontype.Size = new System.Drawing.Size(46, 21);
            this.txt_run_sontype.TabIndex = 104;
            this.txt_run_sontype.Text = "1";
            this.txt_run_sontype.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label40.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label40.Location = new System.Drawing.Point(5, 291);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(41, 12);
            this.label40.TabIndex = 103;
            this.label40.Text = "子型号";

            //场景
            // 
            // tabRight_Scene
            // 
            this.tabRight_Scene.BackColor = System.Drawing.Color.DimGray;
            this.tabRight_Scene.Controls.Add(this.groupBox3);
            this.tabRight_Scene.Location = new System.Drawing.Point(4, 22);
            this.tabRight_Scene.Name = "tabRight_Scene";
            this.tabRight_Scene.Size = new System.Drawing.Size(190, 470);
            this.tabRight_Scene.TabIndex = 2;
            this.tabRight_Scene.Text = "场景";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comb_icon_line);
            this.groupBox3.Controls.Add(this.txt_icon_line);
            this.groupBox3.Controls.Add(this.lbl_icon_line);
            this.groupBox3.Controls.Add(this.comb_icon_pic);
            this.groupBox3.Controls.Add(this.txt_icon_pic);
            this.groupBox3.Controls.Add(this.lbl_icon_pic);
            this.groupBox3.Controls.Add(this.txt_Pic_id);
            this.groupBox3.Controls.Add(this.lbl_Pic_id);
            this.groupBox3.Controls.Add(this.comb_pic_ID);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.txt_pic_add);
            this.groupBox3.Controls.Add(this.Btn_GetPic);
            this.groupBox3.Controls.Add(this.btn_pic_ForeColor);
            this.groupBox3.Controls.Add(this.btn_pic_BackColor);
            this.groupBox3.Controls.Add(this.comb_icon_case);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.label45);
            this.groupBox3.Controls.Add(this.txt_pic_ForeColor);
            this.groupBox3.Controls.Add(this.txt_pic_BackColor);
            this.groupBox3.Controls.Add(this.label47);
            this.groupBox3.Controls.Add(this.txt_Icon_case);
            this.groupBox3.Controls.Add(this.lbl_Icon_case);
            this.groupBox3.Controls.Add(this.txt_pic_index);
            this.groupBox3.Controls.Add(this.label52);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox3.Location = new System.Drawing.Point(2, -4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(188, 369);
            this.groupBox3.TabIndex = 117;
            this.groupBox3.TabStop = false;
            // 
            // comb_icon_line
            // 
            this.comb_icon_line.BackColor = System.Drawing.SystemColors.GrayText;
            this.comb_icon_line.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_icon_line.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.comb_icon_line.FormattingEnabled = true;
            this.comb_icon_line.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comb_icon_line.Location = new System.Drawing.Point(87, 155);
            this.comb_icon_line.Name = "comb_icon_line";
            this.comb_icon_line.Size = new System.Drawing.Size(83, 20);
            this.comb_icon_line.TabIndex = 752;
            this.comb_icon_line.Text = "01";
            this.comb_icon_line.SelectedIndexChanged += new System.EventHandler(this.comb_icon_line_SelectedIndexChanged);
            // 
            // txt_icon_line
            // 
            this.txt_icon_line.Location = new System.Drawing.Point(59, 155);
            this.txt_icon_line.MaxLength = 3;
            this.txt_icon_line.Name = "txt_icon_line";
            this.txt_icon_line.ReadOnly = true;
            this.txt_icon_line.Size = new System.Drawing.Size(27, 21);
            this.txt_icon_line.TabIndex = 751;
            this.txt_icon_line.Text = "0";
            this.txt_icon_line.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_icon_line
            // 
            this.lbl_icon_line.AutoSize = true;
            this.lbl_icon_line.BackColor = System.Drawing.Color.Transparent;
            this.lbl_icon_line.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_icon_line.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbl_icon_line.Location = new System.Drawing.Point(6, 158);
            this.lbl_icon_line.Name = "lbl_icon_line";
            this.lbl_icon_line.Size = new System.Drawing.Size(53, 12);
            this.lbl_icon_line.TabIndex = 750;
            this.lbl_icon_line.Text = "线段图标";
            // 
            // comb_icon_pic
            // 
            this.comb_icon_pic.BackColor = System.Drawing.SystemColors.GrayText;
            this.comb_icon_pic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_icon_pic.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.comb_icon_pic.FormattingEnabled = true;
            this.comb_icon_pic.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comb_icon_pic.Location = new System.Drawing.Point(87, 129);
            this.comb_icon_pic.Name = "comb_icon_pic";
            this.comb_icon_pic.Size = new System.Drawing.Size(83, 20);
            this.comb_icon_pic.TabIndex = 749;
            this.comb_icon_pic.Text = "01";
            this.comb_icon_pic.SelectedIndexChanged += new System.EventHandler(this.comb_icon_pic_SelectedIndexChanged);
            // 
            // txt_icon_pic
            // 
            this.txt_icon_pic.Location = new System.Drawing.Point(59, 129);
            this.txt_icon_pic.MaxLength = 3;
            this.txt_icon_pic.Name = "txt_icon_pic";
            this.txt_icon_pic.ReadOnly = true;
            this.txt_icon_pic.Size = new System.Drawing.Size(27, 21);
            this.txt_icon_pic.TabIndex = 748;
            this.txt_icon_pic.Text = "0";
            this.txt_icon_pic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_icon_pic
            // 
            this.lbl_icon_pic.AutoSize = true;
            this.lbl_icon_pic.BackColor = System.Drawing.Color.Transparent;
            this.lbl_icon_pic.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_icon_pic.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbl_icon_pic.Location = new System.Drawing.Point(6, 132);
            this.lbl_icon_pic.Name = "lbl_icon_pic";
            this.lbl_icon_pic.Size = new System.Drawing.Size(53, 12);
            this.lbl_icon_pic.TabIndex = 747;
            this.lbl_icon_pic.Text = "图形图标";
            // 
            // txt_Pic_id
            // 
            this.txt_Pic_id.Enabled = false;
            this.txt_Pic_id.Location = new System.Drawing.Point(59, 76);
            this.txt_Pic_id.Name = "txt_Pic_id";
            this.txt_Pic_id.ReadOnly = true;
            this.txt_Pic_id.Size = new System.Drawing.Size(27, 21);
            this.txt_Pic_id.TabIndex = 746;
            this.txt_Pic_id.Text = "1";
            this.txt_Pic_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_Pic_id
            // 
            this.lbl_Pic_id.AutoSize = true;
            this.lbl_Pic_id.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbl_Pic_id.Location = new System.Drawing.Point(6, 79);
            this.lbl_Pic_id.Name = "lbl_Pic_id";
            this.lbl_Pic_id.Size = new System.Drawing.Size(53, 12);
            this.lbl_Pic_id.TabIndex = 745;
            this.lbl_Pic_id.Text = "背景图片";
            // 
            // comb_pic_ID
            // 
            this.comb_pic_ID.BackColor = System.Drawing.SystemColors.GrayText;
            this.comb_pic_ID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_pic_ID.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.comb_pic_ID.FormattingEnabled = true;
            this.comb_pic_ID.Items.AddRange(new object[] {
            "0-不启用",
            "1-启用 "});
            this.comb_pic_ID.Location = new System.Drawing.Point(87, 76);
            this.comb_pic_ID.Name = "comb_pic_ID";
            this.comb_pic_ID.Size = new System.Drawing.Size(83, 20);
            this.comb_pic_ID.TabIndex = 744;
            this.comb_pic_ID.Text = "1-启用 ";
            this.comb_pic_ID.SelectedIndexChanged += new System.EventHandler(this.comb_pic_ID_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label4.Location = new System.Drawing.Point(8, 265);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 742;
            this.label4.Text = "背景图片";
            // 
            // txt_pic_add
            // 
            this.txt_pic_add.Location = new System.Drawing.Point(8, 280);
            this.txt_pic_add.MaxLength = 3;
            this.txt_pic_add.Multiline = true;
            this.txt_pic_add.Name = "txt_pic_add";
            this.txt_pic_add.ReadOnly = true;
            this.txt_pic_add.Size = new System.Drawing.Size(164, 32);
            this.txt_pic_add.TabIndex = 741;
            this.txt_pic_add.Text = "E:\\now\\RV1000\\run\\syslib\\SD8890_1.bmp";
            // 
            // Btn_GetPic
            // 
            this.Btn_GetPic.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Btn_GetPic.Location = new System.Drawing.Point(106, 318);
            this.Btn_GetPic.Name = "Btn_GetPic";
            this.Btn_GetPic.Size = new System.Drawing.Size(65, 25);
            this.Btn_GetPic.TabIndex = 740;
            this.Btn_GetPic.Text = "选择图片";
            this.Btn_GetPic.UseVisualStyleBackColor = true;
            this.Btn_GetPic.Click += new System.EventHandler(this.Btn_GetPic_Click);
            // 
            // btn_pic_ForeColor
            // 
            this.btn_pic_ForeColor.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_pic_ForeColor.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_pic_ForeColor.Location = new System.Drawing.Point(119, 238);
            this.btn_pic_ForeColor.Name = "btn_pic_ForeColor";
            this.btn_pic_ForeColor.Size = new System.Drawing.Size(53, 20);
            this.btn_pic_ForeColor.TabIndex = 738;
            this.btn_pic_ForeColor.Text = "设置";
            this.btn_pic_ForeColor.UseVisualStyleBackColor = false;
            this.btn_pic_ForeColor.Click += new System.EventHandler(this.btn_pic_ForeColor_Click);
            // 
            // btn_pic_BackColor
            // 
            this.btn_pic_BackColor.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_pic_BackColor.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_pic_BackColor.Location = new System.Drawing.Point(119, 212);
            this.btn_pic_BackColor.Name = "btn_pic_BackColor";
            this.btn_pic_BackColor.Size = new System.Drawing.Size(52, 20);
            this.btn_pic_BackColor.TabIndex = 737;
            this.btn_pic_BackColor.Text = "设置";
            this.btn_pic_BackColor.UseVisualStyleBackColor = false;
            this.btn_pic_BackColor.Click += new System.EventHandler(this.btn_pic_BackColor_Click);
            // 
            // comb_icon_case
            // 
            this.comb_icon_case.BackColor = System.Drawing.SystemColors.GrayText;
            this.comb_icon_case.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_icon_case.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.comb_icon_case.FormattingEnabled = true;
            this.comb_icon_case.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comb_icon_case.Location = new System.Drawing.Point(87, 102);
            this.comb_icon_case.Name = "comb_icon_case";
            this.comb_icon_case.Size = new System.Drawing.Size(83, 20);
            this.comb_icon_case.TabIndex = 724;
            this.comb_icon_case.Text = "01";
            this.comb_icon_case.SelectedIndexChanged += new System.EventHandler(this.comb_icon_SelectedIndexChanged);
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(141)))), ((int)(((byte)(199)))));
            this.label34.Font = new System.Drawing.Font("黑体", 12.75F);
            this.label34.ForeColor = System.Drawing.Color.Transparent;
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(23, 17);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(130, 23);
            this.label34.TabIndex = 712;
            this.label34.Text = "场景参数";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label45.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label45.Location = new System.Drawing.Point(8, 240);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(41, 12);
            this.label45.TabIndex = 668;
            this.label45.Text = "前景色";
            // 
            // txt_pic_ForeColor
            // 
            this.txt_pic_ForeColor.Location = new System.Drawing.Point(61, 237);
            this.txt_pic_ForeColor.MaxLength = 3;
            this.txt_pic_ForeColor.Name = "txt_pic_ForeColor";
            this.txt_pic_ForeColor.ReadOnly = true;
            this.txt_pic_ForeColor.Size = new System.Drawing.Size(55, 21);
            this.txt_pic_ForeColor.TabIndex = 667;
            this.txt_pic_ForeColor.Text = "3";
            this.txt_pic_ForeColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_pic_BackColor
            // 
            this.txt_pic_BackColor.Location = new System.Drawing.Point(61, 211);
            this.txt_pic_BackColor.MaxLength = 3;
            this.txt_pic_BackColor.Name = "txt_pic_BackColor";
            this.txt_pic_BackColor.ReadOnly = true;
            this.txt_pic_BackColor.Size = new System.Drawing.Size(54, 21);
            this.txt_pic_BackColor.TabIndex = 665;
            this.txt_pic_BackColor.Text = "3";
            this.txt_pic_BackColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label47.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label47.Location = new System.Drawing.Point(8, 214);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(41, 12);
            this.label47.TabIndex = 664;
            this.label47.Text = "背景色";
            // 
            // txt_Icon_case
            // 
            this.txt_Icon_case.Location = new System.Drawing.Point(59, 102);
            this.txt_Icon_case.MaxLength = 3;
            this.txt_Icon_case.Name = "txt_Icon_case";
            this.txt_Icon_case.ReadOnly = true;
            this.txt_Icon_case.Size = new System.Drawing.Size(27, 21);
            this.txt_Icon_case.TabIndex = 663;
            this.txt_Icon_case.Text = "0";
            this.txt_Icon_case.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_Icon_case
            // 
            this.lbl_Icon_case.AutoSize = true;
            this.lbl_Icon_case.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Icon_case.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Icon_case.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbl_Icon_case.Location = new System.Drawing.Point(6, 105);
            this.lbl_Icon_case.Name = "lbl_Icon_case";
            this.lbl_Icon_case.Size = new System.Drawing.Size(53, 12);
            this.lbl_Icon_case.TabIndex = 662;
            this.lbl_Icon_case.Text = "文字图标";
            // 
            // txt_pic_index
            // 
            this.txt_pic_index.Enabled = false;
            this.txt_pic_index.Location = new System.Drawing.Point(59, 50);
            this.txt_pic_index.Name = "txt_pic_index";
            this.txt_pic_index.ReadOnly = true;
            this.txt_pic_index.Size = new System.Drawing.Size(27, 21);
            this.txt_pic_index.TabIndex = 113;
            this.txt_pic_index.Text = "1";
            this.txt_pic_index.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label52.Location = new System.Drawing.Point(6, 53);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(53, 12);
            this.label52.TabIndex = 115;
            this.label52.Text = "场景编号";

            //测点
            // 
            // tabRight_Point
            // 
            this.tabRight_Point.BackColor = System.Drawing.Color.DimGray;
            this.tabRight_Point.Controls.Add(this.groupBox1);
            this.tabRight_Point.Location = new System.Drawing.Point(4, 22);
            this.tabRight_Point.Name = "tabRight_Point";
            this.tabRight_Point.Padding = new System.Windows.Forms.Padding(3);
            this.tabRight_Point.Size = new System.Drawing.Size(190, 470);
            this.tabRight_Point.TabIndex = 0;
            this.tabRight_Point.Text = "测点";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_point_backTrans);
            this.groupBox1.Controls.Add(this.txt_point_foreTrans);
            this.groupBox1.Controls.Add(this.chk_If_Trans);
            this.groupBox1.Controls.Add(this.comb_Scene_id);
            this.groupBox1.Controls.Add(this.txt_Scene_id);
            this.groupBox1.Controls.Add(this.label96);
            this.groupBox1.Controls.Add(this.comb_Point);
            this.groupBox1.Controls.Add(this.combo_AddID);
            this.groupBox1.Controls.Add(this.combo_DotNum);
            this.groupBox1.Controls.Add(this.combo_IntNum);
            this.groupBox1.Controls.Add(this.combo_DataType);
            this.groupBox1.Controls.Add(this.txt_point_datatype);
            this.groupBox1.Controls.Add(this.combo_FontID);
            this.groupBox1.Controls.Add(this.btn_SelForeColor);
            this.groupBox1.Controls.Add(this.combo_StartID);
            this.groupBox1.Controls.Add(this.combo_DataRate);
            this.groupBox1.Controls.Add(this.btn_SelBackColor);
            this.groupBox1.Controls.Add(this.txt_point_alignid);
            this.groupBox1.Controls.Add(this.txt_point_fontsize);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.combo_FontSize);
            this.groupBox1.Controls.Add(this.combo_AlignID);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.txt_point_fontid);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txt_point_datarate);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txt_point_typeid);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txt_point_startid);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txt_point_addr);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txt_point_forecolor);
            this.groupBox1.Controls.Add(this.combo_TypeID);
            this.groupBox1.Controls.Add(this.txt_point_dotint);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txt_point_intnum);
            this.groupBox1.Controls.Add(this.lbl_point_dataint);
            this.groupBox1.Controls.Add(this.checkBox_All);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtColor);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txt_point_id);
            this.groupBox1.Controls.Add(this.Lbl_PointID);
            this.groupBox1.Controls.Add(this.txt_point_backcolor);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txt_point_y);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txt_point_x);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox1.Location = new System.Drawing.Point(1, -4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(189, 446);
            this.groupBox1.TabIndex = 115;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // txt_point_backTrans
            // 
            this.txt_point_backTrans.Location = new System.Drawing.Point(58, 265);
            this.txt_point_backTrans.Name = "txt_point_backTrans";
            this.txt_point_backTrans.ReadOnly = true;
            this.txt_point_backTrans.Size = new System.Drawing.Size(19, 21);
            this.txt_point_backTrans.TabIndex = 731;
            this.txt_point_backTrans.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_point_foreTrans
            // 
            this.txt_point_foreTrans.Location = new System.Drawing.Point(58, 240);
            this.txt_point_foreTrans.Name = "txt_point_foreTrans";
            this.txt_point_foreTrans.ReadOnly = true;
            this.txt_point_foreTrans.Size = new System.Drawing.Size(19, 21);
            this.txt_point_foreTrans.TabIndex = 730;
            this.txt_point_foreTrans.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chk_If_Trans
            // 
            this.chk_If_Trans.AutoSize = true;
            this.chk_If_Trans.Checked = true;
            this.chk_If_Trans.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_If_Trans.Location = new System.Drawing.Point(106, 269);
            this.chk_If_Trans.Name = "chk_If_Trans";
            this.chk_If_Trans.Size = new System.Drawing.Size(48, 16);
            this.chk_If_Trans.TabIndex = 729;
            this.chk_If_Trans.Text = "透明";
            this.chk_If_Trans.UseVisualStyleBackColor = true;
            // 
            // comb_Scene_id
            // 
            this.comb_Scene_id.BackColor = System.Drawing.SystemColors.GrayText;
            this.comb_Scene_id.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_Scene_id.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.comb_Scene_id.FormattingEnabled = true;
            this.comb_Scene_id.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comb_Scene_id.Location = new System.Drawing.Point(92, 215);
            this.comb_Scene_id.Name = "comb_Scene_id";
            this.comb_Scene_id.Size = new System.Drawing.Size(82, 20);
            this.comb_Scene_id.TabIndex = 728;
            this.comb_Scene_id.Text = "1";
            this.comb_Scene_id.SelectedIndexChanged += new System.EventHandler(this.comb_Scene_id_SelectedIndexChanged);
            // 
            // txt_Scene_id
            // 
            this.txt_Scene_id.Location = new System.Drawing.Point(59, 215);
            this.txt_Scene_id.MaxLength = 3;
            this.txt_Scene_id.Name = "txt_Scene_id";
            this.txt_Scene_id.ReadOnly = true;
            this.txt_Scene_id.Size = new System.Drawing.Size(30, 21);
            this.txt_Scene_id.TabIndex = 727;
            this.txt_Scene_id.Text = "1";
            this.txt_Scene_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.BackColor = System.Drawing.Color.Transparent;
            this.label96.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label96.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label96.Location = new System.Drawing.Point(7, 218);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(53, 12);
            this.label96.TabIndex = 726;
            this.label96.Text = "所在场景";
            // 
            // comb_Point
            // 
            this.comb_Point.BackColor = System.Drawing.SystemColors.GrayText;
            this.comb_Point.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_Point.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.comb_Point.FormattingEnabled = true;
            this.comb_Point.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.comb_Point.Location = new System.Drawing.Point(101, 41);
            this.comb_Point.Name = "comb_Point";
            this.comb_Point.Size = new System.Drawing.Size(73, 20);
            this.comb_Point.TabIndex = 725;
            this.comb_Point.Text = "01";
            this.comb_Point.SelectedIndexChanged += new System.EventHandler(this.comb_Point_SelectedIndexChanged);
            // 
            // combo_AddID
            // 
            this.combo_AddID.BackColor = System.Drawing.SystemColors.GrayText;
            this.combo_AddID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_AddID.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.combo_AddID.FormattingEnabled = true;
            this.combo_AddID.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.combo_AddID.Location = new System.Drawing.Point(101, 62);
            this.combo_AddID.Name = "combo_AddID";
            this.combo_AddID.Size = new System.Drawing.Size(73, 20);
            this.combo_AddID.TabIndex = 724;
            this.combo_AddID.Text = "01";
            this.combo_AddID.SelectedIndexChanged += new System.EventHandler(this.combo_AddID_SelectedIndexChanged);
            // 
            // combo_DotNum
            // 
            this.combo_DotNum.BackColor = System.Drawing.SystemColors.GrayText;
            this.combo_DotNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_DotNum.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.combo_DotNum.FormattingEnabled = true;
            this.combo_DotNum.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.combo_DotNum.Location = new System.Drawing.Point(92, 394);
            this.combo_DotNum.Name = "combo_DotNum";
            this.combo_DotNum.Size = new System.Drawing.Size(82, 20);
            this.combo_DotNum.TabIndex = 723;
            this.combo_DotNum.Text = "0";
            this.combo_DotNum.SelectedIndexChanged += new System.EventHandler(this.combo_DotNum_SelectedIndexChanged);
            // 
            // combo_IntNum
            // 
            this.combo_IntNum.BackColor = System.Drawing.SystemColors.GrayText;
            this.combo_IntNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_IntNum.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.combo_IntNum.FormattingEnabled = true;
            this.combo_IntNum.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.combo_IntNum.Location = new System.Drawing.Point(92, 373);
            this.combo_IntNum.Name = "combo_IntNum";
            this.combo_IntNum.Size = new System.Drawing.Size(82, 20);
            this.combo_IntNum.TabIndex = 722;
            this.combo_IntNum.Text = "2";
            this.combo_IntNum.SelectedIndexChanged += new System.EventHandler(this.combo_IntNum_SelectedIndexChanged);
            // 
            // combo_DataType
            // 
            this.combo_DataType.BackColor = System.Drawing.SystemColors.GrayText;
            this.combo_DataType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_DataType.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.combo_DataType.FormattingEnabled = true;
            this.combo_DataType.Items.AddRange(new object[] {
            "单字节",
            "双字节",
            "整型",
            "长整型",
            "浮点数"});
            this.combo_DataType.Location = new System.Drawing.Point(92, 352);
            this.combo_DataType.Name = "combo_DataType";
            this.combo_DataType.Size = new System.Drawing.Size(82, 20);
            this.combo_DataType.TabIndex = 721;
            this.combo_DataType.Text = "整型";
            this.combo_DataType.SelectedIndexChanged += new System.EventHandler(this.combo_DataType_SelectedIndexChanged);
            // 
            // txt_point_datatype
            // 
            this.txt_point_datatype.Location = new System.Drawing.Point(59, 351);
            this.txt_point_datatype.MaxLength = 3;
            this.txt_point_datatype.Name = "txt_point_datatype";
            this.txt_point_datatype.ReadOnly = true;
            this.txt_point_datatype.Size = new System.Drawing.Size(31, 21);
            this.txt_point_datatype.TabIndex = 720;
            this.txt_point_datatype.Text = "2";
            this.txt_point_datatype.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // combo_FontID
            // 
            this.combo_FontID.BackColor = System.Drawing.SystemColors.GrayText;
            this.combo_FontID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_FontID.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.combo_FontID.FormattingEnabled = true;
            this.combo_FontID.Items.AddRange(new object[] {
            "宋体",
            "微软雅黑"});
            this.combo_FontID.Location = new System.Drawing.Point(92, 286);
            this.combo_FontID.Name = "combo_FontID";
            this.combo_FontID.Size = new System.Drawing.Size(82, 20);
            this.combo_FontID.TabIndex = 719;
            this.combo_FontID.Text = "思源黑体";
            this.combo_FontID.SelectedIndexChanged += new System.EventHandler(this.combo_FontID_SelectedIndexChanged);
            // 
            // btn_SelForeColor
            // 
            this.btn_SelForeColor.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_SelForeColor.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_SelForeColor.Location = new System.Drawing.Point(136, 242);
            this.btn_SelForeColor.Name = "btn_SelForeColor";
            this.btn_SelForeColor.Size = new System.Drawing.Size(40, 20);
            this.btn_SelForeColor.TabIndex = 718;
            this.btn_SelForeColor.Text = "设置";
            this.btn_SelForeColor.UseVisualStyleBackColor = false;
            this.btn_SelForeColor.Click += new System.EventHandler(this.btn_SelForeColor_Click);
            // 
            // combo_StartID
            // 
            this.combo_StartID.BackColor = System.Drawing.SystemColors.GrayText;
            this.combo_StartID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_StartID.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.combo_StartID.FormattingEnabled = true;
            this.combo_StartID.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.combo_StartID.Location = new System.Drawing.Point(101, 83);
            this.combo_StartID.Name = "combo_StartID";
            this.combo_StartID.Size = new System.Drawing.Size(73, 20);
            this.combo_StartID.TabIndex = 717;
            this.combo_StartID.Text = "00";
            this.combo_StartID.SelectedIndexChanged += new System.EventHandler(this.combo_StartID_SelectedIndexChanged);
            // 
            // combo_DataRate
            // 
            this.combo_DataRate.BackColor = System.Drawing.SystemColors.GrayText;
            this.combo_DataRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_DataRate.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.combo_DataRate.FormattingEnabled = true;
            this.combo_DataRate.Items.AddRange(new object[] {
            "0.01",
            "0.1",
            "1",
            "10",
            "100",
            "1000"});
            this.combo_DataRate.Location = new System.Drawing.Point(101, 125);
            this.combo_DataRate.Name = "combo_DataRate";
            this.combo_DataRate.Size = new System.Drawing.Size(73, 20);
            this.combo_DataRate.TabIndex = 716;
            this.combo_DataRate.Text = "1";
            this.combo_DataRate.SelectedIndexChanged += new System.EventHandler(this.combo_DataRate_SelectedIndexChanged);
            // 
            // btn_SelBackColor
            // 
            this.btn_SelBackColor.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_SelBackColor.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_SelBackColor.Location = new System.Drawing.Point(149, 265);
            this.btn_SelBackColor.Name = "btn_SelBackColor";
            this.btn_SelBackColor.Size = new System.Drawing.Size(37, 20);
            this.btn_SelBackColor.TabIndex = 715;
            this.btn_SelBackColor.Text = "设置";
            this.btn_SelBackColor.UseVisualStyleBackColor = false;
            this.btn_SelBackColor.Click += new System.EventHandler(this.btn_SelBackColor_Click);
            // 
            // txt_point_alignid
            // 
            this.txt_point_alignid.Location = new System.Drawing.Point(59, 329);
            this.txt_point_alignid.MaxLength = 3;
            this.txt_point_alignid.Name = "txt_point_alignid";
            this.txt_point_alignid.ReadOnly = true;
            this.txt_point_alignid.Size = new System.Drawing.Size(31, 21);
            this.txt_point_alignid.TabIndex = 714;
            this.txt_point_alignid.Text = "48";
            this.txt_point_alignid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_point_fontsize
            // 
            this.txt_point_fontsize.Location = new System.Drawing.Point(59, 307);
            this.txt_point_fontsize.MaxLength = 3;
            this.txt_point_fontsize.Name = "txt_point_fontsize";
            this.txt_point_fontsize.ReadOnly = true;
            this.txt_point_fontsize.Size = new System.Drawing.Size(31, 21);
            this.txt_point_fontsize.TabIndex = 713;
            this.txt_point_fontsize.Text = "48";
            this.txt_point_fontsize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(141)))), ((int)(((byte)(199)))));
            this.label7.Font = new System.Drawing.Font("黑体", 12.75F);
            this.label7.ForeColor = System.Drawing.Color.Transparent;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(25, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 23);
            this.label7.TabIndex = 712;
            this.label7.Text = "采集属性";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(141)))), ((int)(((byte)(199)))));
            this.label5.Font = new System.Drawing.Font("黑体", 12.75F);
            this.label5.ForeColor = System.Drawing.Color.Transparent;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(25, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(133, 25);
            this.label5.TabIndex = 711;
            this.label5.Text = "显示属性";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label20.Location = new System.Drawing.Point(3, 357);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 676;
            this.label20.Text = "数据类型";
            // 
            // combo_FontSize
            // 
            this.combo_FontSize.BackColor = System.Drawing.SystemColors.GrayText;
            this.combo_FontSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_FontSize.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.combo_FontSize.FormattingEnabled = true;
            this.combo_FontSize.Items.AddRange(new object[] {
            "24",
            "32",
            "48",
            "72",
            "96"});
            this.combo_FontSize.Location = new System.Drawing.Point(92, 309);
            this.combo_FontSize.Name = "combo_FontSize";
            this.combo_FontSize.Size = new System.Drawing.Size(82, 20);
            this.combo_FontSize.TabIndex = 675;
            this.combo_FontSize.Text = "24";
            this.combo_FontSize.SelectedIndexChanged += new System.EventHandler(this.combo_FontSize_SelectedIndexChanged);
            // 
            // combo_AlignID
            // 
            this.combo_AlignID.BackColor = System.Drawing.SystemColors.GrayText;
            this.combo_AlignID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_AlignID.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.combo_AlignID.FormattingEnabled = true;
            this.combo_AlignID.Items.AddRange(new object[] {
            "居中",
            "左对齐",
            "右对齐"});
            this.combo_AlignID.Location = new System.Drawing.Point(92, 330);
            this.combo_AlignID.Name = "combo_AlignID";
            this.combo_AlignID.Size = new System.Drawing.Size(82, 20);
            this.combo_AlignID.TabIndex = 674;
            this.combo_AlignID.Text = "居中";
            this.combo_AlignID.SelectedIndexChanged += new System.EventHandler(this.combo_AlignID_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label19.Location = new System.Drawing.Point(3, 334);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 672;
            this.label19.Text = "对齐方式";
            // 
            // txt_point_fontid
            // 
            this.txt_point_fontid.Location = new System.Drawing.Point(59, 286);
            this.txt_point_fontid.MaxLength = 3;
            this.txt_point_fontid.Name = "txt_point_fontid";
            this.txt_point_fontid.ReadOnly = true;
            this.txt_point_fontid.Size = new System.Drawing.Size(31, 21);
            this.txt_point_fontid.TabIndex = 671;
            this.txt_point_fontid.Text = "48";
            this.txt_point_fontid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label14.Location = new System.Drawing.Point(3, 289);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 670;
            this.label14.Text = "文字字体";
            // 
            // txt_point_datarate
            // 
            this.txt_point_datarate.Location = new System.Drawing.Point(63, 125);
            this.txt_point_datarate.MaxLength = 3;
            this.txt_point_datarate.Name = "txt_point_datarate";
            this.txt_point_datarate.ReadOnly = true;
            this.txt_point_datarate.Size = new System.Drawing.Size(37, 21);
            this.txt_point_datarate.TabIndex = 669;
            this.txt_point_datarate.Text = "3";
            this.txt_point_datarate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label12.Location = new System.Drawing.Point(5, 107);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 668;
            this.label12.Text = "测点类型";
            // 
            // txt_point_typeid
            // 
            this.txt_point_typeid.Location = new System.Drawing.Point(63, 104);
            this.txt_point_typeid.MaxLength = 3;
            this.txt_point_typeid.Name = "txt_point_typeid";
            this.txt_point_typeid.ReadOnly = true;
            this.txt_point_typeid.Size = new System.Drawing.Size(37, 21);
            this.txt_point_typeid.TabIndex = 667;
            this.txt_point_typeid.Text = "3";
            this.txt_point_typeid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label13.Location = new System.Drawing.Point(6, 128);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 666;
            this.label13.Text = "数据倍率";
            // 
            // txt_point_startid
            // 
            this.txt_point_startid.Location = new System.Drawing.Point(63, 83);
            this.txt_point_startid.MaxLength = 3;
            this.txt_point_startid.Name = "txt_point_startid";
            this.txt_point_startid.ReadOnly = true;
            this.txt_point_startid.Size = new System.Drawing.Size(37, 21);
            this.txt_point_startid.TabIndex = 665;
            this.txt_point_startid.Text = "3";
            this.txt_point_startid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label10.Location = new System.Drawing.Point(5, 86);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 664;
            this.label10.Text = "起始位置";
            // 
            // txt_point_addr
            // 
            this.txt_point_addr.Location = new System.Drawing.Point(63, 62);
            this.txt_point_addr.MaxLength = 3;
            this.txt_point_addr.Name = "txt_point_addr";
            this.txt_point_addr.ReadOnly = true;
            this.txt_point_addr.Size = new System.Drawing.Size(37, 21);
            this.txt_point_addr.TabIndex = 663;
            this.txt_point_addr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label11.Location = new System.Drawing.Point(5, 65);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 662;
            this.label11.Text = "设备地址";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label9.Location = new System.Drawing.Point(5, 245);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 661;
            this.label9.Text = "文字颜色";
            // 
            // txt_point_forecolor
            // 
            this.txt_point_forecolor.Location = new System.Drawing.Point(79, 241);
            this.txt_point_forecolor.Name = "txt_point_forecolor";
            this.txt_point_forecolor.ReadOnly = true;
            this.txt_point_forecolor.Size = new System.Drawing.Size(51, 21);
            this.txt_point_forecolor.TabIndex = 660;
            this.txt_point_forecolor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // combo_TypeID
            // 
            this.combo_TypeID.BackColor = System.Drawing.SystemColors.GrayText;
            this.combo_TypeID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_TypeID.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.combo_TypeID.FormattingEnabled = true;
            this.combo_TypeID.Items.AddRange(new object[] {
            "0其它",
            "1温度",
            "2湿度",
            "3光照",
            "4噪声",
            "5风速",
            "6风向",
            "7PM2.5",
            "8PM10",
            "9雨量",
            "10CO2",
            "11氧气",
            "12水分",
            "13土温",
            "14酸碱度",
            "15氨气",
            "16硫化氢",
            "17辐照度",
            "18蒸发量",
            "19烟雾 ",
            "20气压",
            "21紫外线 ",
            "50不显示 \t"});
            this.combo_TypeID.Location = new System.Drawing.Point(101, 104);
            this.combo_TypeID.Name = "combo_TypeID";
            this.combo_TypeID.Size = new System.Drawing.Size(73, 20);
            this.combo_TypeID.TabIndex = 657;
            this.combo_TypeID.Text = "温度";
            this.combo_TypeID.SelectedIndexChanged += new System.EventHandler(this.combo_TypeID_SelectedIndexChanged);
            // 
            // txt_point_dotint
            // 
            this.txt_point_dotint.Location = new System.Drawing.Point(59, 394);
            this.txt_point_dotint.MaxLength = 3;
            this.txt_point_dotint.Name = "txt_point_dotint";
            this.txt_point_dotint.ReadOnly = true;
            this.txt_point_dotint.Size = new System.Drawing.Size(31, 21);
            this.txt_point_dotint.TabIndex = 128;
            this.txt_point_dotint.Text = "3";
            this.txt_point_dotint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label8.Location = new System.Drawing.Point(3, 400);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 127;
            this.label8.Text = "小数位数";
            // 
            // txt_point_intnum
            // 
            this.txt_point_intnum.Location = new System.Drawing.Point(59, 372);
            this.txt_point_intnum.MaxLength = 3;
            this.txt_point_intnum.Name = "txt_point_intnum";
            this.txt_point_intnum.ReadOnly = true;
            this.txt_point_intnum.Size = new System.Drawing.Size(31, 21);
            this.txt_point_intnum.TabIndex = 124;
            this.txt_point_intnum.Text = "3";
            this.txt_point_intnum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_point_dataint
            // 
            this.lbl_point_dataint.AutoSize = true;
            this.lbl_point_dataint.BackColor = System.Drawing.Color.Transparent;
            this.lbl_point_dataint.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_point_dataint.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbl_point_dataint.Location = new System.Drawing.Point(3, 377);
            this.lbl_point_dataint.Name = "lbl_point_dataint";
            this.lbl_point_dataint.Size = new System.Drawing.Size(53, 12);
            this.lbl_point_dataint.TabIndex = 123;
            this.lbl_point_dataint.Text = "整数位数";
            // 
            // checkBox_All
            // 
            this.checkBox_All.AutoSize = true;
            this.checkBox_All.Location = new System.Drawing.Point(9, 200);
            this.checkBox_All.Name = "checkBox_All";
            this.checkBox_All.Size = new System.Drawing.Size(156, 16);
            this.checkBox_All.TabIndex = 121;
            this.checkBox_All.Text = "以下特征应用于所有测点";
            this.checkBox_All.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
        }
	}
}
