using System.Drawing;
using System.Windows.Forms;

namespace RV2000
{
    partial class FrmRs485
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmr_MainSend = new System.Windows.Forms.Timer(this.components);
            this.tabControl_left = new System.Windows.Forms.TabControl();
            this.tabPage_set = new System.Windows.Forms.TabPage();
            this.tabPagePoint = new System.Windows.Forms.TabPage();
            this.pl_SendBatch = new System.Windows.Forms.Panel();
            this.lblAddress = new System.Windows.Forms.Label();
            this.com_modbus_add = new System.Windows.Forms.ComboBox();
            this.checkBox_MQTT_info = new System.Windows.Forms.CheckBox();
            this.group_net = new System.Windows.Forms.GroupBox();
            this.lblNetState = new System.Windows.Forms.Label();
            this.txtNetinfo = new System.Windows.Forms.TextBox();
            this.lblRef1 = new System.Windows.Forms.Label();
            this.lblRef2 = new System.Windows.Forms.Label();
            this.txt_RefValue1 = new System.Windows.Forms.TextBox();
            this.txt_RefValue2 = new System.Windows.Forms.TextBox();
            this.lblPoint = new System.Windows.Forms.Label();
            this.groupBox_Mul = new System.Windows.Forms.GroupBox();
            this.lblLow = new System.Windows.Forms.Label();
            this.lblHigh = new System.Windows.Forms.Label();
            this.panel_show = new System.Windows.Forms.Panel();
            this.zGraphTest = new ZGraph();
            this.debug_group = new System.Windows.Forms.GroupBox();
            this.txtSetRevCommand = new System.Windows.Forms.TextBox();
            this.txtDebug = new System.Windows.Forms.RichTextBox();
            this.checkHEX = new System.Windows.Forms.CheckBox();
            this.chk_ifShowTime = new System.Windows.Forms.CheckBox();
            this.checkBox_mode = new System.Windows.Forms.CheckBox();
            this.checkBox_autoClear = new System.Windows.Forms.CheckBox();
            this.Chk_ifAscii = new System.Windows.Forms.CheckBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.tabControl_left.SuspendLayout();
            this.tabPage_set.SuspendLayout();
            this.tabPagePoint.SuspendLayout();
            this.pl_SendBatch.SuspendLayout();
            this.group_net.SuspendLayout();
            this.groupBox_Mul.SuspendLayout();
            this.panel_show.SuspendLayout();
            this.debug_group.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmr_MainSend
            // 
            this.tmr_MainSend.Interval = 1000;
            this.tmr_MainSend.Tick += new System.EventHandler(this.tmr_MainSend_Tick);
            // 
            // tabControl_left
            // 
            this.tabControl_left.Controls.Add(this.tabPage_set);
            this.tabControl_left.Controls.Add(this.tabPagePoint);
            this.tabControl_left.Location = new System.Drawing.Point(0, 0);
            this.tabControl_left.Name = "tabControl_left";
            this.tabControl_left.SelectedIndex = 0;
            this.tabControl_left.Size = new System.Drawing.Size(400, 617);
            this.tabControl_left.TabIndex = 0;
            // 
            // tabPage_set
            // 
            this.tabPage_set.Controls.Add(this.pl_SendBatch);
            this.tabPage_set.Name = "tabPage_set";
            this.tabPage_set.Text = "参数设置";
            this.tabPage_set.UseVisualStyleBackColor = true;
            // 
            // pl_SendBatch：顶部地址，参数行 1..btnIndexTotal，其下为联网参数 group_net
            // 
            this.pl_SendBatch.AutoScroll = true;
            this.pl_SendBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_SendBatch.Name = "pl_SendBatch";
            this.pl_SendBatch.Controls.Add(this.lblAddress);
            this.pl_SendBatch.Controls.Add(this.com_modbus_add);
            this.pl_SendBatch.Controls.Add(this.checkBox_MQTT_info);
            this.lblAddress.Location = new System.Drawing.Point(5, 11);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(80, 18);
            this.lblAddress.Text = "地址";
            this.com_modbus_add.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_modbus_add.Location = new System.Drawing.Point(88, 7);
            this.com_modbus_add.Name = "com_modbus_add";
            this.com_modbus_add.Size = new System.Drawing.Size(60, 21);
            for (int i = 1; i < 256; i++)
                this.com_modbus_add.Items.Add(i.ToString("X").PadLeft(2, '0'));
            this.com_modbus_add.SelectedIndex = 0;
            this.com_modbus_add.SelectedIndexChanged += new System.EventHandler(this.com_modbus_add_SelectedIndexChanged);
            this.checkBox_MQTT_info.Location = new System.Drawing.Point(168, 8);
            this.checkBox_MQTT_info.Name = "checkBox_MQTT_info";
            this.checkBox_MQTT_info.Size = new System.Drawing.Size(190, 20);
            this.checkBox_MQTT_info.Text = "联网信息";
            this.checkBox_MQTT_info.Visible = false;
            this.checkBox_MQTT_info.CheckedChanged += new System.EventHandler(this.checkBox_MQTT_info_CheckedChanged);
            this.txt_setData1 = this.AddSetRow(this.pl_SendBatch, 1, 36);
            this.txt_setData2 = this.AddSetRow(this.pl_SendBatch, 2, 36);
            this.txt_setData3 = this.AddSetRow(this.pl_SendBatch, 3, 36);
            this.txt_setData4 = this.AddSetRow(this.pl_SendBatch, 4, 36);
            this.txt_setData5 = this.AddSetRow(this.pl_SendBatch, 5, 36);
            this.txt_setData6 = this.AddSetRow(this.pl_SendBatch, 6, 36);
            this.txt_setData7 = this.AddSetRow(this.pl_SendBatch, 7, 36);
            this.txt_setData8 = this.AddSetRow(this.pl_SendBatch, 8, 36);
            this.txt_setData9 = this.AddSetRow(this.pl_SendBatch, 9, 36);
            this.txt_setData10 = this.AddSetRow(this.pl_SendBatch, 10, 36);
            for (int i = 11; i <= btnIndexTotal; i++)
                this.AddSetRow(this.pl_SendBatch, i, 36);
            this.pl_SendBatch.Controls.Add(this.group_net);
            // 
            // group_net：联网参数 44..50 与联网状态
            // 
            this.group_net.Location = new System.Drawing.Point(0, 36 + btnIndexTotal * 26 + 6);
            this.group_net.Name = "group_net";
            this.group_net.Size = new System.Drawing.Size(372, 540);
            this.group_net.Text = "联网参数";
            this.group_net.Visible = false;
            this.txt_setData44 = this.AddSetRow(this.group_net, 44, 20 - 43 * 26);
            this.txt_setData45 = this.AddSetRow(this.group_net, 45, 20 - 43 * 26);
            this.txt_setData46 = this.AddSetRow(this.group_net, 46, 20 - 43 * 26);
            this.txt_setData47 = this.AddSetRow(this.group_net, 47, 20 - 43 * 26);
            this.txt_setData48 = this.AddSetRow(this.group_net, 48, 20 - 43 * 26);
            this.txt_setData49 = this.AddSetRow(this.group_net, 49, 20 - 43 * 26);
            this.txt_setData50 = this.AddSetRow(this.group_net, 50, 20 - 43 * 26);
            this.lblNetState.ForeColor = System.Drawing.Color.Blue;
            this.lblNetState.Location = new System.Drawing.Point(5, 206);
            this.lblNetState.Name = "lblNetState";
            this.lblNetState.Size = new System.Drawing.Size(360, 18);
            this.group_net.Controls.Add(this.lblNetState);
            this.txt_Net_website = this.AddNetRow("txt_Net_website", 230);
            this.txt_Net_ProductKey = this.AddNetRow("txt_Net_ProductKey", 256);
            this.txt_Net_ProductName = this.AddNetRow("txt_Net_ProductName", 282);
            this.txt_Net_ProductSecret = this.AddNetRow("txt_Net_ProductSecret", 308);
            this.txt_Net_upID = this.AddNetRow("txt_Net_upID", 334);
            this.txt_Net_upData = this.AddNetRow("txt_Net_upData", 360);
            this.txt_Net_UploadCount = this.AddNetRow("txt_Net_UploadCount", 386);
            this.txt_Net_CSQ = this.AddNetRow("txt_Net_CSQ", 412);
            this.txtNetinfo.Location = new System.Drawing.Point(5, 440);
            this.txtNetinfo.Multiline = true;
            this.txtNetinfo.Name = "txtNetinfo";
            this.txtNetinfo.ReadOnly = true;
            this.txtNetinfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNetinfo.Size = new System.Drawing.Size(360, 94);
            this.group_net.Controls.Add(this.txtNetinfo);
            // 
            // tabPagePoint：参考值、测点 textP1..16、多点校正 groupBox_Mul
            // 
            this.tabPagePoint.Name = "tabPagePoint";
            this.tabPagePoint.Text = "测点校正";
            this.tabPagePoint.UseVisualStyleBackColor = true;
            this.tabPagePoint.AutoScroll = true;
            this.lblRef1.Location = new System.Drawing.Point(5, 12);
            this.lblRef1.Name = "lblRef1";
            this.lblRef1.Size = new System.Drawing.Size(65, 18);
            this.lblRef1.Text = "参考值1";
            this.txt_RefValue1.Location = new System.Drawing.Point(72, 8);
            this.txt_RefValue1.Name = "txt_RefValue1";
            this.txt_RefValue1.Size = new System.Drawing.Size(70, 21);
            AddReadButton(this.tabPagePoint, "btn_ReadRef", 1, 144, 6, 42, this.btn_ReadRef_Click);
            this.lblRef2.Location = new System.Drawing.Point(190, 12);
            this.lblRef2.Name = "lblRef2";
            this.lblRef2.Size = new System.Drawing.Size(65, 18);
            this.lblRef2.Text = "参考值2";
            this.txt_RefValue2.Location = new System.Drawing.Point(257, 8);
            this.txt_RefValue2.Name = "txt_RefValue2";
            this.txt_RefValue2.Size = new System.Drawing.Size(70, 21);
            AddReadButton(this.tabPagePoint, "btn_ReadRef", 2, 329, 6, 42, this.btn_ReadRef_Click);
            this.lblPoint.Location = new System.Drawing.Point(5, 60);
            this.lblPoint.Name = "lblPoint";
            this.lblPoint.Size = new System.Drawing.Size(62, 18);
            this.btn_ReadPoint0 = AddReadButton(this.tabPagePoint, "btn_ReadPoint", 0, 68, 56, 68, this.btn_ReadPoint_Click);
            this.btn_ReadPoint0.Text = "全部读取";
            this.lblPoint.Text = "测点数据";
            this.tabPagePoint.Controls.Add(this.lblRef1);
            this.tabPagePoint.Controls.Add(this.txt_RefValue1);
            this.tabPagePoint.Controls.Add(this.lblRef2);
            this.tabPagePoint.Controls.Add(this.txt_RefValue2);
            this.tabPagePoint.Controls.Add(this.lblPoint);
            this.tabPagePoint.Controls.Add(this.groupBox_Mul);
            this.groupBox_Mul.Location = new System.Drawing.Point(140, 40);
            this.groupBox_Mul.Name = "groupBox_Mul";
            this.groupBox_Mul.Size = new System.Drawing.Size(226, ShowTotal * 24 + 48);
            this.groupBox_Mul.Text = "多点校正";
            this.lblLow.Location = new System.Drawing.Point(8, 20);
            this.lblLow.Name = "lblLow";
            this.lblLow.Size = new System.Drawing.Size(60, 18);
            AddReadButton(this.groupBox_Mul, "btn_ReadRef", 3, 66, 14, 45, this.btn_ReadRef_Click);
            this.lblLow.Text = "低值";
            this.lblHigh.Location = new System.Drawing.Point(116, 20);
            this.lblHigh.Name = "lblHigh";
            this.lblHigh.Size = new System.Drawing.Size(60, 18);
            AddReadButton(this.groupBox_Mul, "btn_ReadRef", 4, 174, 14, 45, this.btn_ReadRef_Click);
            this.lblHigh.Text = "高值";
            this.groupBox_Mul.Controls.Add(this.lblLow);
            this.groupBox_Mul.Controls.Add(this.lblHigh);
            for (int i = 1; i <= ShowTotal; i++)
            {
                int y = 40 + (i - 1) * 24;
                TextBox txtLow = new TextBox();
                txtLow.Location = new Point(8, y);
                txtLow.Name = "txt_LowValue" + i.ToString();
                txtLow.Size = new Size(100, 21);
                TextBox txtHigh = new TextBox();
                txtHigh.Location = new Point(116, y);
                txtHigh.Name = "txt_HighValue" + i.ToString();
                txtHigh.Size = new Size(100, 21);
                this.groupBox_Mul.Controls.Add(txtLow);
                this.groupBox_Mul.Controls.Add(txtHigh);
                if (i > 16) continue;
                Label lblP = new Label();
                lblP.Location = new Point(5, y + 43);
                lblP.Name = "lblP" + i.ToString();
                lblP.Size = new Size(28, 18);
                lblP.Text = i.ToString() + "#";
                TextBox textP = new TextBox();
                textP.Location = new Point(33, y + 40);
                textP.Name = "textP" + i.ToString();
                textP.Size = new Size(68, 21);
                this.tabPagePoint.Controls.Add(lblP);
                this.tabPagePoint.Controls.Add(textP);
                AddReadButton(this.tabPagePoint, "btn_ReadPoint", i, 101, y + 39, 38, this.btn_ReadPoint_Click);
            }
            // 
            // panel_show：通道显示块 lblShowTitleN / lblShowValueN / lblShowUnitN
            // 
            this.panel_show.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel_show.Location = new System.Drawing.Point(404, 0);
            this.panel_show.Name = "panel_show";
            this.panel_show.Size = new System.Drawing.Size(610, 156);
            for (int i = 1; i <= ShowTotal; i++)
            {
                Label lblTitle = new Label();
                lblTitle.BackColor = Color.FromArgb(35, 123, 229);
                lblTitle.Font = new Font("微软雅黑", 12F);
                lblTitle.ForeColor = Color.White;
                lblTitle.Name = "lblShowTitle" + i.ToString();
                lblTitle.Text = "测点" + i.ToString();
                lblTitle.TextAlign = ContentAlignment.MiddleCenter;
                Label lblValue = new Label();
                lblValue.BackColor = Color.FromArgb(255, 224, 192);
                lblValue.Font = new Font("微软雅黑", 20F, FontStyle.Bold);
                lblValue.Name = "lblShowValue" + i.ToString();
                lblValue.Text = "0";
                lblValue.TextAlign = ContentAlignment.MiddleCenter;
                Label lblUnit = new Label();
                lblUnit.BackColor = SystemColors.GradientActiveCaption;
                lblUnit.Font = new Font("微软雅黑", 12F);
                lblUnit.Name = "lblShowUnit" + i.ToString();
                lblUnit.TextAlign = ContentAlignment.MiddleCenter;
                this.panel_show.Controls.Add(lblTitle);
                this.panel_show.Controls.Add(lblValue);
                this.panel_show.Controls.Add(lblUnit);
            }
            // 
            // zGraphTest
            // 
            this.zGraphTest.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.zGraphTest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zGraphTest.Location = new System.Drawing.Point(404, 159);
            this.zGraphTest.m_backColorH = System.Drawing.Color.DarkGray;
            this.zGraphTest.m_backColorL = System.Drawing.Color.White;
            this.zGraphTest.m_coordinateLineColor = System.Drawing.Color.Black;
            this.zGraphTest.m_coordinateStringColor = System.Drawing.Color.Black;
            this.zGraphTest.m_coordinateStringTitleColor = System.Drawing.Color.Black;
            this.zGraphTest.m_GraphBackColor = System.Drawing.Color.Black;
            this.zGraphTest.m_iLineShowColor = System.Drawing.Color.ForestGreen;
            this.zGraphTest.m_iLineShowColorAlpha = 100;
            this.zGraphTest.m_titleColor = System.Drawing.Color.Green;
            this.zGraphTest.m_fXBeginSYS = 0F;
            this.zGraphTest.m_fXEndSYS = 60F;
            this.zGraphTest.m_fYBeginSYS = 0F;
            this.zGraphTest.m_fYEndSYS = 1F;
            this.zGraphTest.m_SySnameX = "X轴";
            this.zGraphTest.m_SySnameY = "Y轴";
            this.zGraphTest.m_SyStitle = "实时曲线";
            this.zGraphTest.m_titlePosition = 0.4F;
            this.zGraphTest.m_titleSize = 14;
            this.zGraphTest.Name = "zGraphTest";
            this.zGraphTest.Size = new System.Drawing.Size(610, 254);
            // 
            // debug_group
            // 
            this.debug_group.Controls.Add(this.txtSetRevCommand);
            this.debug_group.Controls.Add(this.txtDebug);
            this.debug_group.Controls.Add(this.checkHEX);
            this.debug_group.Controls.Add(this.chk_ifShowTime);
            this.debug_group.Controls.Add(this.checkBox_mode);
            this.debug_group.Controls.Add(this.checkBox_autoClear);
            this.debug_group.Controls.Add(this.Chk_ifAscii);
            this.debug_group.Controls.Add(this.btnClear);
            this.debug_group.Location = new System.Drawing.Point(404, 419);
            this.debug_group.Name = "debug_group";
            this.debug_group.Size = new System.Drawing.Size(610, 196);
            this.debug_group.Text = "调试信息";
            this.txtSetRevCommand.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSetRevCommand.Location = new System.Drawing.Point(6, 18);
            this.txtSetRevCommand.Name = "txtSetRevCommand";
            this.txtSetRevCommand.ReadOnly = true;
            this.txtSetRevCommand.Size = new System.Drawing.Size(480, 21);
            this.txtDebug.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDebug.BackColor = System.Drawing.SystemColors.InfoText;
            this.txtDebug.ForeColor = System.Drawing.Color.Yellow;
            this.txtDebug.Location = new System.Drawing.Point(6, 44);
            this.txtDebug.Name = "txtDebug";
            this.txtDebug.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.txtDebug.Size = new System.Drawing.Size(480, 146);
            this.txtDebug.Text = "";
            this.checkHEX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkHEX.Checked = true;
            this.checkHEX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkHEX.Location = new System.Drawing.Point(492, 18);
            this.checkHEX.Name = "checkHEX";
            this.checkHEX.Size = new System.Drawing.Size(112, 20);
            this.checkHEX.Text = "HEX显示";
            this.chk_ifShowTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_ifShowTime.Location = new System.Drawing.Point(492, 42);
            this.chk_ifShowTime.Name = "chk_ifShowTime";
            this.chk_ifShowTime.Size = new System.Drawing.Size(112, 20);
            this.chk_ifShowTime.Text = "显示时间";
            this.checkBox_mode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_mode.Location = new System.Drawing.Point(492, 66);
            this.checkBox_mode.Name = "checkBox_mode";
            this.checkBox_mode.Size = new System.Drawing.Size(112, 20);
            this.checkBox_mode.Text = "不显示接收";
            this.checkBox_autoClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_autoClear.Location = new System.Drawing.Point(492, 90);
            this.checkBox_autoClear.Name = "checkBox_autoClear";
            this.checkBox_autoClear.Size = new System.Drawing.Size(112, 20);
            this.checkBox_autoClear.Text = "自动清屏";
            this.Chk_ifAscii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Chk_ifAscii.Location = new System.Drawing.Point(492, 114);
            this.Chk_ifAscii.Name = "Chk_ifAscii";
            this.Chk_ifAscii.Size = new System.Drawing.Size(112, 20);
            this.Chk_ifAscii.Text = "ASCII模式";
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(492, 164);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 24);
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // FrmRs485
            // 
            this.ClientSize = new System.Drawing.Size(1018, 619);
            this.Controls.Add(this.tabControl_left);
            this.Controls.Add(this.panel_show);
            this.Controls.Add(this.zGraphTest);
            this.Controls.Add(this.debug_group);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmRs485";
            this.Text = "FrmRs485";
            this.Load += new System.EventHandler(this.FrmRs485_Load);
            this.tabControl_left.ResumeLayout(false);
            this.tabPage_set.ResumeLayout(false);
            this.tabPagePoint.ResumeLayout(false);
            this.pl_SendBatch.ResumeLayout(false);
            this.group_net.ResumeLayout(false);
            this.groupBox_Mul.ResumeLayout(false);
            this.panel_show.ResumeLayout(false);
            this.debug_group.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 参数行：名称 lllabN、数值 txt_setDataN、读取 btn_SendN、设置 btn_sysSetN，Tag 为参数序号
        /// </summary>
        private TextBox AddSetRow(Control parent, int id, int top)
        {
            int y = top + (id - 1) * 26;
            Label lllab = new Label();
            lllab.Location = new Point(5, y + 2);
            lllab.Name = "lllab" + id.ToString();
            lllab.Size = new Size(160, 18);
            lllab.Tag = id.ToString();
            TextBox txt = new TextBox();
            txt.Location = new Point(168, y);
            txt.Name = "txt_setData" + id.ToString();
            txt.Size = new Size(90, 21);
            txt.Tag = id.ToString();
            txt.TextAlign = HorizontalAlignment.Center;
            Button btnSend = new Button();
            btnSend.Location = new Point(262, y);
            btnSend.Name = "btn_Send" + id.ToString();
            btnSend.Size = new Size(50, 24);
            btnSend.Tag = id.ToString();
            btnSend.Text = "读取";
            btnSend.UseVisualStyleBackColor = true;
            btnSend.Click += new System.EventHandler(this.btn_Send1_Click);
            Button btnSet = new Button();
            btnSet.Location = new Point(316, y);
            btnSet.Name = "btn_sysSet" + id.ToString();
            btnSet.Size = new Size(50, 24);
            btnSet.Tag = id.ToString();
            btnSet.Text = "设置";
            btnSet.UseVisualStyleBackColor = true;
            btnSet.Click += new System.EventHandler(this.btn_sysSet1_Click);
            parent.Controls.Add(lllab);
            parent.Controls.Add(txt);
            parent.Controls.Add(btnSend);
            parent.Controls.Add(btnSet);
            return txt;
        }

        /// <summary>
        /// 读取按钮 name+tag（测点校正页），Tag 为按钮序号
        /// </summary>
        private Button AddReadButton(Control parent, string name, int tag, int x, int y, int w, System.EventHandler click)
        {
            Button btn = new Button();
            btn.Location = new Point(x, y);
            btn.Name = name + tag.ToString();
            btn.Size = new Size(w, 24);
            btn.Tag = tag.ToString();
            btn.Text = "读取";
            btn.UseVisualStyleBackColor = true;
            btn.Click += click;
            parent.Controls.Add(btn);
            return btn;
        }

        /// <summary>
        /// 联网状态行：名称标签 lbl_Net_X 与文本框 txt_Net_X
        /// </summary>
        private TextBox AddNetRow(string name, int y)
        {
            Label lbl = new Label();
            lbl.Location = new Point(5, y + 2);
            lbl.Name = name.Replace("txt_", "lbl_");
            lbl.Size = new Size(110, 18);
            TextBox txt = new TextBox();
            txt.Location = new Point(118, y);
            txt.Name = name;
            txt.Size = new Size(247, 21);
            this.group_net.Controls.Add(lbl);
            this.group_net.Controls.Add(txt);
            return txt;
        }

        #endregion

        private System.Windows.Forms.Timer tmr_MainSend;
        public System.Windows.Forms.TabControl tabControl_left;
        private System.Windows.Forms.TabPage tabPage_set;
        public System.Windows.Forms.TabPage tabPagePoint;
        public System.Windows.Forms.Panel pl_SendBatch;
        private System.Windows.Forms.Label lblAddress;
        public System.Windows.Forms.ComboBox com_modbus_add;
        public System.Windows.Forms.CheckBox checkBox_MQTT_info;
        public System.Windows.Forms.TextBox txt_setData1;
        public System.Windows.Forms.TextBox txt_setData2;
        public System.Windows.Forms.TextBox txt_setData3;
        public System.Windows.Forms.TextBox txt_setData4;
        public System.Windows.Forms.TextBox txt_setData5;
        public System.Windows.Forms.TextBox txt_setData6;
        public System.Windows.Forms.TextBox txt_setData7;
        public System.Windows.Forms.TextBox txt_setData8;
        public System.Windows.Forms.TextBox txt_setData9;
        public System.Windows.Forms.TextBox txt_setData10;
        public System.Windows.Forms.GroupBox group_net;
        public System.Windows.Forms.TextBox txt_setData44;
        public System.Windows.Forms.TextBox txt_setData45;
        public System.Windows.Forms.TextBox txt_setData46;
        public System.Windows.Forms.TextBox txt_setData47;
        public System.Windows.Forms.TextBox txt_setData48;
        public System.Windows.Forms.TextBox txt_setData49;
        public System.Windows.Forms.TextBox txt_setData50;
        public System.Windows.Forms.Label lblNetState;
        public System.Windows.Forms.TextBox txt_Net_website;
        public System.Windows.Forms.TextBox txt_Net_ProductKey;
        public System.Windows.Forms.TextBox txt_Net_ProductName;
        public System.Windows.Forms.TextBox txt_Net_ProductSecret;
        public System.Windows.Forms.TextBox txt_Net_upID;
        public System.Windows.Forms.TextBox txt_Net_upData;
        public System.Windows.Forms.TextBox txt_Net_UploadCount;
        public System.Windows.Forms.TextBox txt_Net_CSQ;
        public System.Windows.Forms.TextBox txtNetinfo;
        private System.Windows.Forms.Label lblRef1;
        private System.Windows.Forms.Label lblRef2;
        public System.Windows.Forms.TextBox txt_RefValue1;
        public System.Windows.Forms.TextBox txt_RefValue2;
        private System.Windows.Forms.Label lblPoint;
        private System.Windows.Forms.Button btn_ReadPoint0;
        public System.Windows.Forms.GroupBox groupBox_Mul;
        private System.Windows.Forms.Label lblLow;
        private System.Windows.Forms.Label lblHigh;
        public System.Windows.Forms.Panel panel_show;
        public ZGraph zGraphTest;
        private System.Windows.Forms.GroupBox debug_group;
        public System.Windows.Forms.TextBox txtSetRevCommand;
        public System.Windows.Forms.RichTextBox txtDebug;
        public System.Windows.Forms.CheckBox checkHEX;
        public System.Windows.Forms.CheckBox chk_ifShowTime;
        public System.Windows.Forms.CheckBox checkBox_mode;
        public System.Windows.Forms.CheckBox checkBox_autoClear;
        public System.Windows.Forms.CheckBox Chk_ifAscii;
        private System.Windows.Forms.Button btnClear;
    }
}
