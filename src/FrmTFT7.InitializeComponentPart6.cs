/*
 * Sets up the point and icon editor controls, adds the top-level controls, then resumes layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Management;
using RV2000.Properties;
using System.Runtime.CompilerServices;

namespace RV2000
{
    public partial class FrmTFT7 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Every control field must already hold an instance, since none is checked for null.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            this.label1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label1.Location = new System.Drawing.Point(3, 312);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 119;
            this.label1.Text = "文字大小";
            this.txtColor.Location = new System.Drawing.Point(59, 415);
            this.txtColor.Name = "txtColor";
            this.txtColor.Size = new System.Drawing.Size(117, 21);
            this.txtColor.TabIndex = 118;
            this.txtColor.Text = "12345";
            this.txtColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label18.Location = new System.Drawing.Point(3, 268);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 117;
            this.label18.Text = "背景颜色";
            this.txt_point_id.Location = new System.Drawing.Point(63, 41);
            this.txt_point_id.Name = "txt_point_id";
            this.txt_point_id.ReadOnly = true;
            this.txt_point_id.Size = new System.Drawing.Size(37, 21);
            this.txt_point_id.TabIndex = 113;
            this.txt_point_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Lbl_PointID.AutoSize = true;
            this.Lbl_PointID.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Lbl_PointID.Location = new System.Drawing.Point(5, 44);
            this.Lbl_PointID.Name = "Lbl_PointID";
            this.Lbl_PointID.Size = new System.Drawing.Size(29, 12);
            this.Lbl_PointID.TabIndex = 115;
            this.Lbl_PointID.Text = "序号";
            this.txt_point_backcolor.Location = new System.Drawing.Point(79, 265);
            this.txt_point_backcolor.Name = "txt_point_backcolor";
            this.txt_point_backcolor.ReadOnly = true;
            this.txt_point_backcolor.Size = new System.Drawing.Size(21, 21);
            this.txt_point_backcolor.TabIndex = 114;
            this.txt_point_backcolor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            this.label17.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label17.Location = new System.Drawing.Point(3, 421);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 111;
            this.label17.Text = "模拟文字";
            this.txt_point_y.Location = new System.Drawing.Point(139, 177);
            this.txt_point_y.MaxLength = 3;
            this.txt_point_y.Name = "txt_point_y";
            this.txt_point_y.ReadOnly = true;
            this.txt_point_y.Size = new System.Drawing.Size(35, 21);
            this.txt_point_y.TabIndex = 107;
            this.txt_point_y.Text = "3";
            this.txt_point_y.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            this.label16.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label16.Location = new System.Drawing.Point(97, 181);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 106;
            this.label16.Text = "Y 坐标";
            this.txt_point_x.Location = new System.Drawing.Point(52, 177);
            this.txt_point_x.MaxLength = 3;
            this.txt_point_x.Name = "txt_point_x";
            this.txt_point_x.ReadOnly = true;
            this.txt_point_x.Size = new System.Drawing.Size(35, 21);
            this.txt_point_x.TabIndex = 104;
            this.txt_point_x.Text = "3";
            this.txt_point_x.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            this.label15.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label15.Location = new System.Drawing.Point(9, 181);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 103;
            this.label15.Text = "X 坐标";
            //--------------------Right
            this.tabRight_Title.BackColor = System.Drawing.Color.DimGray;
            this.tabRight_Title.Controls.Add(this.groupBox4);
            this.tabRight_Title.Location = new System.Drawing.Point(4, 22);
            this.tabRight_Title.Name = "tabRight_Title";
            this.tabRight_Title.Size = new System.Drawing.Size(190, 470);
            this.tabRight_Title.TabIndex = 3;
            this.tabRight_Title.Text = "图标";


            this.groupBox4.Controls.Add(this.comb_icon);
            this.groupBox4.Controls.Add(this.txt_icon_type);
            this.groupBox4.Controls.Add(this.lbl_icon_backimg);
            this.groupBox4.Controls.Add(this.txt_icon_backimg);
            this.groupBox4.Controls.Add(this.cmd_icon_backimg);
            this.groupBox4.Controls.Add(this.txt_icon_height);
            this.groupBox4.Controls.Add(this.lbl_icon_height);
            this.groupBox4.Controls.Add(this.txt_icon_width);
            this.groupBox4.Controls.Add(this.lbl_icon_width);
            this.groupBox4.Controls.Add(this.txt_icon_showtype);
            this.groupBox4.Controls.Add(this.lbl_icon_showtype);
            this.groupBox4.Controls.Add(this.comb_icon_showtype);
            this.groupBox4.Controls.Add(this.lbl_icon_x);
            this.groupBox4.Controls.Add(this.comb_Icon_Alpha);
            this.groupBox4.Controls.Add(this.txt_Icon_Alpha);
            this.groupBox4.Controls.Add(this.lbl_Icon_Alpha);
            this.groupBox4.Controls.Add(this.comb_icon_sceneid);
            this.groupBox4.Controls.Add(this.txt_icon_sceneid);
            this.groupBox4.Controls.Add(this.lbl_icon_sceneid);
            this.groupBox4.Controls.Add(this.txt_icon_y);
            this.groupBox4.Controls.Add(this.txt_icon_x);
            this.groupBox4.Controls.Add(this.lbl_icon_y);
            this.groupBox4.Controls.Add(this.txt_icon_id);
            this.groupBox4.Controls.Add(this.lbl_icon_case_id);
            this.groupBox4.Controls.Add(this.lbl_icon_title);
            this.groupBox4.Controls.Add(this.btn_icon_fontsize);
            this.groupBox4.Controls.Add(this.btn_icon_forecolor);
            this.groupBox4.Controls.Add(this.btn_icon_content);
            this.groupBox4.Controls.Add(this.txt_icon_fontsize);
            this.groupBox4.Controls.Add(this.txt_icon_font);
            this.groupBox4.Controls.Add(this.lbl_icon_font);
            this.groupBox4.Controls.Add(this.lbl_iocn_forecolor);
            this.groupBox4.Controls.Add(this.txt_icon_forecolor);
            this.groupBox4.Controls.Add(this.lbl_icon_fontsize);
            this.groupBox4.Controls.Add(this.lbl_icon_content);
            this.groupBox4.Controls.Add(this.txt_icon_content);
            this.groupBox4.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox4.Location = new System.Drawing.Point(2, -4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(188, 471);
            this.groupBox4.TabIndex = 118;
            this.groupBox4.TabStop = false;

            this.comb_icon.BackColor = System.Drawing.SystemColors.GrayText;
            this.comb_icon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_icon.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.comb_icon.FormattingEnabled = true;
            this.comb_icon.Items.AddRange(new object[5+10] {
            "1",
            "2",
            "3",
            "4",
            "5",
			"6",
			"7",
			"8",
			"9",
			"10",
			"11",
			"12",
			"13",
			"14",
			"15"});
            this.comb_icon.Location = new System.Drawing.Point(98, 76);
            this.comb_icon.Name = "comb_icon";
            this.comb_icon.Size = new System.Drawing.Size(73, 20);
            this.comb_icon.TabIndex = 877;
            this.comb_icon.Text = "01";
            this.comb_icon.SelectedIndexChanged += comb_icon_SelectedIndexChanged_1;
            // 
            // txt_icon_type
            // 
            this.txt_icon_type.Location = new System.Drawing.Point(145, 20);
            this.txt_icon_type.MaxLength = 3;
            this.txt_icon_type.Name = "txt_icon_type";
            this.txt_icon_type.ReadOnly = true;
            this.txt_icon_type.Size = new System.Drawing.Size(34, 21);
            this.txt_icon_type.TabIndex = 876;
            this.txt_icon_type.Text = "3";
            this.txt_icon_type.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_icon_backimg
            // 
            this.lbl_icon_backimg.AutoSize = true;
            this.lbl_icon_backimg.BackColor = System.Drawing.Color.Transparent;
            this.lbl_icon_backimg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            this.lbl_icon_backimg.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbl_icon_backimg.Location = new System.Drawing.Point(12, 358);
            this.lbl_icon_backimg.Name = "lbl_icon_backimg";
            this.lbl_icon_backimg.Size = new System.Drawing.Size(53, 12);
            this.lbl_icon_backimg.TabIndex = 875;
            this.lbl_icon_backimg.Text = "背景图片";
            // 
            // txt_icon_backimg
            // 
            this.txt_icon_backimg.Location = new System.Drawing.Point(11, 374);
            this.txt_icon_backimg.MaxLength = 3;
            this.txt_icon_backimg.Multiline = true;
            this.txt_icon_backimg.Name = "txt_icon_backimg";
            this.txt_icon_backimg.ReadOnly = true;
            this.txt_icon_backimg.Size = new System.Drawing.Size(168, 32);
            this.txt_icon_backimg.TabIndex = 874;
            this.txt_icon_backimg.Text = "E:\\now\\RV1000\\run\\syslib\\SD8890_1.bmp";
            // 
            // cmd_icon_backimg
            // 
            this.cmd_icon_backimg.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmd_icon_backimg.Location = new System.Drawing.Point(114, 346);
            this.cmd_icon_backimg.Name = "cmd_icon_backimg";
            this.cmd_icon_backimg.Size = new System.Drawing.Size(65, 25);
            this.cmd_icon_backimg.TabIndex = 873;
            this.cmd_icon_backimg.Text = "选择图片";
            this.cmd_icon_backimg.UseVisualStyleBackColor = true;
            this.cmd_icon_backimg.Click += new System.EventHandler(this.cmd_icon_backimg_Click);
            // 
            // txt_icon_height
            // 
            this.txt_icon_height.Location = new System.Drawing.Point(62, 327);
            this.txt_icon_height.MaxLength = 3;
            this.txt_icon_height.Name = "txt_icon_height";
            this.txt_icon_height.Size = new System.Drawing.Size(45, 21);
            this.txt_icon_height.TabIndex = 870;
            this.txt_icon_height.Text = "100";
            this.txt_icon_height.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_icon_height.TextChanged += new System.EventHandler(this.txt_icon_height_TextChanged);
            // 
            // lbl_icon_height
            //
            this.lbl_icon_height.AutoSize = true;
            this.lbl_icon_height.BackColor = System.Drawing.Color.Transparent;
            this.lbl_icon_height.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            this.lbl_icon_height.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbl_icon_height.Location = new System.Drawing.Point(10, 330);
            this.lbl_icon_height.Name = "lbl_icon_height";
            this.lbl_icon_height.Size = new System.Drawing.Size(29, 12);
            this.lbl_icon_height.TabIndex = 869;
            this.lbl_icon_height.Text = "高度";
            // 
            // txt_icon_width
            // 
            this.txt_icon_width.Location = new System.Drawing.Point(63, 303);
            this.txt_icon_width.MaxLength = 3;
            this.txt_icon_width.Name = "txt_icon_width";
            this.txt_icon_width.Size = new System.Drawing.Size(45, 21);
            this.txt_icon_width.TabIndex = 868;
            this.txt_icon_width.Text = "100";
            this.txt_icon_width.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_icon_width.TextChanged += new System.EventHandler(this.txt_icon_width_TextChanged);
            // 
            // lbl_icon_width
            // 
            this.lbl_icon_width.AutoSize = true;
            this.lbl_icon_width.BackColor = System.Drawing.Color.Transparent;
            this.lbl_icon_width.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            this.lbl_icon_width.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbl_icon_width.Location = new System.Drawing.Point(9, 306);
            this.lbl_icon_width.Name = "lbl_icon_width";
            this.lbl_icon_width.Size = new System.Drawing.Size(29, 12);
            this.lbl_icon_width.TabIndex = 867;
            this.lbl_icon_width.Text = "宽度";
            //
            // txt_icon_showtype
            // 
            this.txt_icon_showtype.Enabled = false;
            this.txt_icon_showtype.Location = new System.Drawing.Point(65, 51);
            this.txt_icon_showtype.Name = "txt_icon_showtype";
            this.txt_icon_showtype.ReadOnly = true;
            this.txt_icon_showtype.Size = new System.Drawing.Size(27, 21);
            this.txt_icon_showtype.TabIndex = 866;
            this.txt_icon_showtype.Text = "1";
            this.txt_icon_showtype.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_icon_showtype
            // 
            this.lbl_icon_showtype.AutoSize = true;
            this.lbl_icon_showtype.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbl_icon_showtype.Location = new System.Drawing.Point(12, 55);
            this.lbl_icon_showtype.Name = "lbl_icon_showtype";
            this.lbl_icon_showtype.Size = new System.Drawing.Size(53, 12);
            this.lbl_icon_showtype.TabIndex = 865;
            this.lbl_icon_showtype.Text = "显示形式";
            // 
            // comb_icon_showtype
            // 
            this.comb_icon_showtype.BackColor = System.Drawing.SystemColors.GrayText;
            this.comb_icon_showtype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_icon_showtype.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.comb_icon_showtype.FormattingEnabled = true;
            this.comb_icon_showtype.Items.AddRange(new object[] {
            "1-文字",
            "2-图片",
            "3-线条",
            "4-混合"});
            this.comb_icon_showtype.Location = new System.Drawing.Point(98, 52);
            this.comb_icon_showtype.Name = "comb_icon_showtype";
            this.comb_icon_showtype.Size = new System.Drawing.Size(73, 20);
            this.comb_icon_showtype.TabIndex = 864;
            this.comb_icon_showtype.Text = "1-文字";
            this.comb_icon_showtype.SelectedIndexChanged += new System.EventHandler(this.comb_icon_showtype_SelectedIndexChanged);
            // 
            // lbl_icon_x
            // 
            this.lbl_icon_x.AutoSize = true;
            this.lbl_icon_x.BackColor = System.Drawing.Color.Transparent;
            this.lbl_icon_x.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            this.lbl_icon_x.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbl_icon_x.Location = new System.Drawing.Point(11, 102);
            this.lbl_icon_x.Name = "lbl_icon_x";
            this.lbl_icon_x.Size = new System.Drawing.Size(53, 12);
            this.lbl_icon_x.TabIndex = 863;
            this.lbl_icon_x.Text = "座标   X";
            // 
            // comb_Icon_Alpha
            // 
            this.comb_Icon_Alpha.BackColor = System.Drawing.SystemColors.GrayText;
            this.comb_Icon_Alpha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_Icon_Alpha.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.comb_Icon_Alpha.FormattingEnabled = true;
            this.comb_Icon_Alpha.Items.AddRange(new object[] {
            "透明",
            "不透明"});
            this.comb_Icon_Alpha.Location = new System.Drawing.Point(98, 150);
            this.comb_Icon_Alpha.Name = "comb_Icon_Alpha";
            this.comb_Icon_Alpha.Size = new System.Drawing.Size(72, 20);
            this.comb_Icon_Alpha.TabIndex = 862;
            this.comb_Icon_Alpha.Text = "透明";
            // 
            // txt_Icon_Alpha
            // 
            this.txt_Icon_Alpha.Location = new System.Drawing.Point(64, 149);
            this.txt_Icon_Alpha.MaxLength = 3;
            this.txt_Icon_Alpha.Name = "txt_Icon_Alpha";
            this.txt_Icon_Alpha.Size = new System.Drawing.Size(31, 21);
            this.txt_Icon_Alpha.TabIndex = 861;
            this.txt_Icon_Alpha.Text = "0";
            this.txt_Icon_Alpha.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_Icon_Alpha
            //  
            this.lbl_Icon_Alpha.AutoSize = true;
            this.lbl_Icon_Alpha.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Icon_Alpha.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            this.lbl_Icon_Alpha.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbl_Icon_Alpha.Location = new System.Drawing.Point(11, 152);
            this.lbl_Icon_Alpha.Name = "lbl_Icon_Alpha";
            this.lbl_Icon_Alpha.Size = new System.Drawing.Size(53, 12);
            this.lbl_Icon_Alpha.TabIndex = 860;
            this.lbl_Icon_Alpha.Text = "透 明 度";
            // 
            // comb_icon_sceneid
            // 
            this.comb_icon_sceneid.BackColor = System.Drawing.SystemColors.GrayText;
            this.comb_icon_sceneid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comb_icon_sceneid.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.comb_icon_sceneid.FormattingEnabled = true;
            this.comb_icon_sceneid.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comb_icon_sceneid.Location = new System.Drawing.Point(98, 123);
            this.comb_icon_sceneid.Name = "comb_icon_sceneid";
            this.comb_icon_sceneid.Size = new System.Drawing.Size(71, 20);
            this.comb_icon_sceneid.TabIndex = 859;
            this.comb_icon_sceneid.Text = "1";
            // 
            // txt_icon_sceneid
            // 
            this.txt_icon_sceneid.Location = new System.Drawing.Point(65, 123);
            this.txt_icon_sceneid.MaxLength = 3;
            this.txt_icon_sceneid.Name = "txt_icon_sceneid";
            this.txt_icon_sceneid.ReadOnly = true;
            this.txt_icon_sceneid.Size = new System.Drawing.Size(30, 21);
            this.txt_icon_sceneid.TabIndex = 858;
            this.txt_icon_sceneid.Text = "1";
            this.txt_icon_sceneid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_icon_sceneid 
            // 
            this.lbl_icon_sceneid.AutoSize = true;
            this.lbl_icon_sceneid.BackColor = System.Drawing.Color.Transparent;
            this.lbl_icon_sceneid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            this.lbl_icon_sceneid.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbl_icon_sceneid.Location = new System.Drawing.Point(12, 126);
            this.lbl_icon_sceneid.Name = "lbl_icon_sceneid";
            this.lbl_icon_sceneid.Size = new System.Drawing.Size(53, 12);
            this.lbl_icon_sceneid.TabIndex = 857;
            this.lbl_icon_sceneid.Text = "所在场景";
            // 
            // txt_icon_y
            // 
            this.txt_icon_y.Location = new System.Drawing.Point(141, 99);
            this.txt_icon_y.MaxLength = 3;
            this.txt_icon_y.Name = "txt_icon_y";
            this.txt_icon_y.Size = new System.Drawing.Size(29, 21);
            this.txt_icon_y.TabIndex = 856;
            this.txt_icon_y.Text = "3";
            this.txt_icon_y.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_icon_x
            // 
            this.txt_icon_x.Location = new System.Drawing.Point(65, 99);
            this.txt_icon_x.MaxLength = 3;
            this.txt_icon_x.Name = "txt_icon_x";
            this.txt_icon_x.Size = new System.Drawing.Size(32, 21);
            this.txt_icon_x.TabIndex = 854;
            this.txt_icon_x.Text = "3";
            this.txt_icon_x.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_icon_x.TextChanged += new System.EventHandler(this.txt_icon_x_TextChanged);
            // 
            // lbl_icon_y
            // 
            this.lbl_icon_y.AutoSize = true;
            this.lbl_icon_y.BackColor = System.Drawing.Color.Transparent;
            this.lbl_icon_y.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            this.lbl_icon_y.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbl_icon_y.Location = new System.Drawing.Point(118, 102);
            this.lbl_icon_y.Name = "lbl_icon_y";
            this.lbl_icon_y.Size = new System.Drawing.Size(17, 12);
            this.lbl_icon_y.TabIndex = 855;
            this.lbl_icon_y.Text = " Y";
            // 
            // txt_icon_id
            // 
            this.txt_icon_id.Location = new System.Drawing.Point(65, 75);
            this.txt_icon_id.MaxLength = 3;
            this.txt_icon_id.Name = "txt_icon_id";
            this.txt_icon_id.ReadOnly = true;
            this.txt_icon_id.Size = new System.Drawing.Size(32, 21);
            this.txt_icon_id.TabIndex = 853;
            this.txt_icon_id.Text = "3";
            this.txt_icon_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_icon_case_id
            // 
            this.lbl_icon_case_id.AutoSize = true;
            this.lbl_icon_case_id.BackColor = System.Drawing.Color.Transparent;
            this.lbl_icon_case_id.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            this.lbl_icon_case_id.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbl_icon_case_id.Location = new System.Drawing.Point(11, 78);
            this.lbl_icon_case_id.Name = "lbl_icon_case_id";
            this.lbl_icon_case_id.Size = new System.Drawing.Size(53, 12);
            this.lbl_icon_case_id.TabIndex = 852;
            this.lbl_icon_case_id.Text = "图标编号";
            // 
            // lbl_icon_title
            // 
            this.lbl_icon_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(141)))), ((int)(((byte)(199)))));
            this.lbl_icon_title.Font = new System.Drawing.Font("黑体", 12.75F);
            this.lbl_icon_title.ForeColor = System.Drawing.Color.Transparent;
            this.lbl_icon_title.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_icon_title.Location = new System.Drawing.Point(42, 20);
            this.lbl_icon_title.Name = "lbl_icon_title";
            this.lbl_icon_title.Size = new System.Drawing.Size(98, 23);
            this.lbl_icon_title.TabIndex = 851;
            this.lbl_icon_title.Text = "文字图标";
            this.lbl_icon_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_icon_fontsize
            // 
            this.btn_icon_fontsize.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_icon_fontsize.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_icon_fontsize.Location = new System.Drawing.Point(142, 251);
            this.btn_icon_fontsize.Name = "btn_icon_fontsize";
            this.btn_icon_fontsize.Size = new System.Drawing.Size(37, 46);
            this.btn_icon_fontsize.TabIndex = 850;
            this.btn_icon_fontsize.Text = "...";
            this.btn_icon_fontsize.UseVisualStyleBackColor = false;
            this.btn_icon_fontsize.Click += new System.EventHandler(this.btn_icon_fontsize_Click);
            // 
            // btn_icon_forecolor
            // 
            this.btn_icon_forecolor.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_icon_forecolor.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_icon_forecolor.Location = new System.Drawing.Point(141, 205);
            this.btn_icon_forecolor.Name = "btn_icon_forecolor";
            this.btn_icon_forecolor.Size = new System.Drawing.Size(40, 20);
            this.btn_icon_forecolor.TabIndex = 849;
            this.btn_icon_forecolor.Text = "设置";
            this.btn_icon_forecolor.UseVisualStyleBackColor = false;
            this.btn_icon_forecolor.Click += new System.EventHandler(this.btn_icon_forecolor_Click);
            // 
            // btn_icon_content
            // 
            this.btn_icon_content.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_icon_content.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_icon_content.Location = new System.Drawing.Point(141, 228);
            this.btn_icon_content.Name = "btn_icon_content";
            this.btn_icon_content.Size = new System.Drawing.Size(40, 20);
            this.btn_icon_content.TabIndex = 848;
            this.btn_icon_content.Text = "设置";
            this.btn_icon_content.UseVisualStyleBackColor = false;
            this.btn_icon_content.Click += new System.EventHandler(this.btn_icon_content_Click);
            // 
            // txt_icon_fontsize
            // 
            this.txt_icon_fontsize.Location = new System.Drawing.Point(63, 276);
            this.txt_icon_fontsize.MaxLength = 3;
            this.txt_icon_fontsize.Name = "txt_icon_fontsize";
            this.txt_icon_fontsize.ReadOnly = true;
            this.txt_icon_fontsize.Size = new System.Drawing.Size(73, 21);
            this.txt_icon_fontsize.TabIndex = 847;
            this.txt_icon_fontsize.Text = "48";
            this.txt_icon_fontsize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_icon_font
            // 
            this.txt_icon_font.Location = new System.Drawing.Point(63, 252);
            this.txt_icon_font.MaxLength = 3;
            this.txt_icon_font.Name = "txt_icon_font";
            this.txt_icon_font.ReadOnly = true;
            this.txt_icon_font.Size = new System.Drawing.Size(73, 21);
            this.txt_icon_font.TabIndex = 846;
            this.txt_icon_font.Text = "48";
            this.txt_icon_font.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_icon_font
            //             
            this.lbl_icon_font.AutoSize = true;
            this.lbl_icon_font.BackColor = System.Drawing.Color.Transparent;
            this.lbl_icon_font.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            this.lbl_icon_font.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbl_icon_font.Location = new System.Drawing.Point(7, 255);
            this.lbl_icon_font.Name = "lbl_icon_font";
            this.lbl_icon_font.Size = new System.Drawing.Size(53, 12);
            this.lbl_icon_font.TabIndex = 845;
            this.lbl_icon_font.Text = "文字字体";
            // 
            // lbl_iocn_forecolor
            //   
            this.lbl_iocn_forecolor.AutoSize = true;
            this.lbl_iocn_forecolor.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbl_iocn_forecolor.Location = new System.Drawing.Point(10, 208);
            this.lbl_iocn_forecolor.Name = "lbl_iocn_forecolor";
            this.lbl_iocn_forecolor.Size = new System.Drawing.Size(53, 12);
            this.lbl_iocn_forecolor.TabIndex = 844;
            this.lbl_iocn_forecolor.Text = "文字颜色";
            // 
            // txt_icon_forecolor
            // 
            this.txt_icon_forecolor.Location = new System.Drawing.Point(64, 204);
            this.txt_icon_forecolor.Name = "txt_icon_forecolor";
            this.txt_icon_forecolor.ReadOnly = true;
            this.txt_icon_forecolor.Size = new System.Drawing.Size(71, 21);
            this.txt_icon_forecolor.TabIndex = 843;
            this.txt_icon_forecolor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_icon_fontsize
            // 
            this.lbl_icon_fontsize.AutoSize = true;
            this.lbl_icon_fontsize.BackColor = System.Drawing.Color.Transparent;
            this.lbl_icon_fontsize.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            this.lbl_icon_fontsize.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbl_icon_fontsize.Location = new System.Drawing.Point(7, 281);
            this.lbl_icon_fontsize.Name = "lbl_icon_fontsize";
            this.lbl_icon_fontsize.Size = new System.Drawing.Size(53, 12);
            this.lbl_icon_fontsize.TabIndex = 842;
            this.lbl_icon_fontsize.Text = "文字大小";
            // 
            // lbl_icon_content
            //  
            this.lbl_icon_content.AutoSize = true;
            this.lbl_icon_content.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbl_icon_content.Location = new System.Drawing.Point(7, 230);
            this.lbl_icon_content.Name = "lbl_icon_content";
            this.lbl_icon_content.Size = new System.Drawing.Size(53, 12);
            this.lbl_icon_content.TabIndex = 841;
            this.lbl_icon_content.Text = "文字内容";
            // 
            // txt_icon_content
            // 
            this.txt_icon_content.Location = new System.Drawing.Point(64, 228);
            this.txt_icon_content.Name = "txt_icon_content";
            this.txt_icon_content.Size = new System.Drawing.Size(71, 21);
            this.txt_icon_content.TabIndex = 840;
            this.txt_icon_content.Text = "温度";
            this.txt_icon_content.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

             

            this.btn_edit_picture.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_edit_picture.Location = new System.Drawing.Point(877, 536);
            this.btn_edit_picture.Name = "btn_edit_picture";
            this.btn_edit_picture.Size = new System.Drawing.Size(63, 30);
            this.btn_edit_picture.TabIndex = 730;
            this.btn_edit_picture.Text = "合并图片";
            this.btn_edit_picture.UseVisualStyleBackColor = true;
            this.btn_edit_picture.Click += new System.EventHandler(this.btn_edit_picture_Click);
            // 
            // btn_send_data_fontlib
            // 
            this.btn_send_data_fontlib.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_send_data_fontlib.Location = new System.Drawing.Point(814, 536);
            this.btn_send_data_fontlib.Name = "btn_send_data_fontlib";
            this.btn_send_data_fontlib.Size = new System.Drawing.Size(66, 28);
            this.btn_send_data_fontlib.TabIndex = 731;
            this.btn_send_data_fontlib.Text = "数据字库";
            this.btn_send_data_fontlib.UseVisualStyleBackColor = true;
            this.btn_send_data_fontlib.Click += new System.EventHandler(this.btn_send_data_fontlib_Click);
            // 
            // btn_send_data_config
            // 
            this.btn_send_data_config.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_send_data_config.Location = new System.Drawing.Point(877, 508);
            this.btn_send_data_config.Name = "btn_send_data_config";
            this.btn_send_data_config.Size = new System.Drawing.Size(66, 28);
            this.btn_send_data_config.TabIndex = 732;
            this.btn_send_data_config.Text = "文件结构";
            this.btn_send_data_config.UseVisualStyleBackColor = true;
            this.btn_send_data_config.Click += new System.EventHandler(this.btn_send_data_config_Click);
            // 
            // btn_send_point_config
            // 
            this.btn_send_point_config.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_send_point_config.Location = new System.Drawing.Point(944, 508);
            this.btn_send_point_config.Name = "btn_send_point_config";
            this.btn_send_point_config.Size = new System.Drawing.Size(66, 28);
            this.btn_send_point_config.TabIndex = 733;
            this.btn_send_point_config.Text = "显示配置";
            this.btn_send_point_config.UseVisualStyleBackColor = true;
            this.btn_send_point_config.Click += new System.EventHandler(this.btn_send_point_config_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(1009, 619);
            this.ControlBox = false;




            this.Controls.Add(this.btn_send_point_config);
            this.Controls.Add(this.btn_send_data_config);
            this.Controls.Add(this.btn_send_data_fontlib);
            this.Controls.Add(this.btn_edit_picture);




            this.Controls.Add(this.tab_Right);


            this.Controls.Add(this.tab_Left);

            this.Controls.Add(this.btn_ReadBmp);
            this.Controls.Add(this.Btn_ChineseIndex);
            this.Controls.Add(this.txtReadConfigTXT);
            this.Controls.Add(this.debug_group);
            this.Controls.Add(this.Btn_uploadBMP);
            this.Controls.Add(this.btn_OutPut);
            this.Controls.Add(this.btn_ApplySet);


            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;

            this.Name = "FrmTFT7";
            this.Text = "FrmTFT7";
            this.debug_group.ResumeLayout(false);
            this.debug_group.PerformLayout();
            this.tab_Left.ResumeLayout(false);
            this.tab_BMP1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_back)).EndInit();
            this.tab_BMP2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tab_BMP3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tab_BMP4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tab_HEX.ResumeLayout(false);
            this.tab_HEX.PerformLayout();
            this.tab_Right.ResumeLayout(false);
            this.tabRight_System.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabRight_Scene.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabRight_Point.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabRight_Title.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);


        }



    }

}
