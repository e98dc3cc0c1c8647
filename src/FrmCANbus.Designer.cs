namespace RV2000
{
    partial class FrmCANbus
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// 位置与 Frm_Main.Panel_set_resize 一致：按钮距右边 96、193、290，txb_DataShow 高为面板高 - 212。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_show_record = new System.Windows.Forms.Panel();
            this.grp_sendinfo_title = new System.Windows.Forms.GroupBox();
            this.lab_FrameID = new System.Windows.Forms.Label();
            this.txb_FrameID = new System.Windows.Forms.TextBox();
            this.lab_Data = new System.Windows.Forms.Label();
            this.txtSetShowCommand = new System.Windows.Forms.TextBox();
            this.btn_SendOnce = new System.Windows.Forms.Button();
            this.cob_IDType = new System.Windows.Forms.ComboBox();
            this.cob_FrameType = new System.Windows.Forms.ComboBox();
            this.lab_cycleTimeInterval = new System.Windows.Forms.Label();
            this.txb_SendCycleTime = new System.Windows.Forms.TextBox();
            this.btn_SendCircle = new System.Windows.Forms.Button();
            this.btn_StopCircle = new System.Windows.Forms.Button();
            this.groupBox_modbus = new System.Windows.Forms.GroupBox();
            this.lab_BaseRate = new System.Windows.Forms.Label();
            this.cob_base_rate = new System.Windows.Forms.ComboBox();
            this.panel_show = new System.Windows.Forms.FlowLayoutPanel();
            this.pl_SendBatch = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_SaveExcel = new System.Windows.Forms.Button();
            this.btn_SaveTxt = new System.Windows.Forms.Button();
            this.btn_ClearData = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.txb_DataShow = new System.Windows.Forms.TextBox();
            this.tmr_MainSend = new System.Windows.Forms.Timer(this.components);
            this.panel_show_record.SuspendLayout();
            this.grp_sendinfo_title.SuspendLayout();
            this.groupBox_modbus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_show_record
            // 
            this.panel_show_record.Controls.Add(this.grp_sendinfo_title);
            this.panel_show_record.Controls.Add(this.btn_StopCircle);
            this.panel_show_record.Controls.Add(this.groupBox_modbus);
            this.panel_show_record.Controls.Add(this.btn_SaveExcel);
            this.panel_show_record.Controls.Add(this.btn_SaveTxt);
            this.panel_show_record.Controls.Add(this.btn_ClearData);
            this.panel_show_record.Controls.Add(this.dataGridView1);
            this.panel_show_record.Controls.Add(this.txb_DataShow);
            this.panel_show_record.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_show_record.Location = new System.Drawing.Point(0, 0);
            this.panel_show_record.Name = "panel_show_record";
            this.panel_show_record.Size = new System.Drawing.Size(1018, 619);
            this.panel_show_record.TabIndex = 0;
            // 
            // grp_sendinfo_title
            // 
            this.grp_sendinfo_title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_sendinfo_title.Controls.Add(this.lab_FrameID);
            this.grp_sendinfo_title.Controls.Add(this.txb_FrameID);
            this.grp_sendinfo_title.Controls.Add(this.lab_Data);
            this.grp_sendinfo_title.Controls.Add(this.txtSetShowCommand);
            this.grp_sendinfo_title.Controls.Add(this.btn_SendOnce);
            this.grp_sendinfo_title.Controls.Add(this.cob_IDType);
            this.grp_sendinfo_title.Controls.Add(this.cob_FrameType);
            this.grp_sendinfo_title.Controls.Add(this.lab_cycleTimeInterval);
            this.grp_sendinfo_title.Controls.Add(this.txb_SendCycleTime);
            this.grp_sendinfo_title.Controls.Add(this.btn_SendCircle);
            this.grp_sendinfo_title.Location = new System.Drawing.Point(0, 0);
            this.grp_sendinfo_title.Name = "grp_sendinfo_title";
            this.grp_sendinfo_title.Size = new System.Drawing.Size(918, 62);
            this.grp_sendinfo_title.TabIndex = 0;
            this.grp_sendinfo_title.TabStop = false;
            this.grp_sendinfo_title.Text = "发送CAN报文";
            // 
            // lab_FrameID
            // 
            this.lab_FrameID.AutoSize = true;
            this.lab_FrameID.Location = new System.Drawing.Point(6, 19);
            this.lab_FrameID.Name = "lab_FrameID";
            this.lab_FrameID.Text = "帧ID(HEX)";
            // 
            // txb_FrameID
            // 
            this.txb_FrameID.Location = new System.Drawing.Point(76, 15);
            this.txb_FrameID.Name = "txb_FrameID";
            this.txb_FrameID.Size = new System.Drawing.Size(80, 21);
            this.txb_FrameID.TabIndex = 1;
            this.txb_FrameID.Text = "1";
            // 
            // lab_Data
            // 
            this.lab_Data.AutoSize = true;
            this.lab_Data.Location = new System.Drawing.Point(200, 19);
            this.lab_Data.Name = "lab_Data";
            this.lab_Data.Text = "数据(HEX)";
            // 
            // txtSetShowCommand
            // 
            this.txtSetShowCommand.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSetShowCommand.Location = new System.Drawing.Point(269, 15);
            this.txtSetShowCommand.Name = "txtSetShowCommand";
            this.txtSetShowCommand.Size = new System.Drawing.Size(396, 21);
            this.txtSetShowCommand.TabIndex = 2;
            this.txtSetShowCommand.Text = "01 02 03 04 05 06 07 08";
            // 
            // btn_SendOnce
            // 
            this.btn_SendOnce.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendOnce.Location = new System.Drawing.Point(822, 13);
            this.btn_SendOnce.Name = "btn_SendOnce";
            this.btn_SendOnce.Size = new System.Drawing.Size(90, 23);
            this.btn_SendOnce.TabIndex = 3;
            this.btn_SendOnce.Text = "发送";
            this.btn_SendOnce.UseVisualStyleBackColor = true;
            this.btn_SendOnce.Click += new System.EventHandler(this.btn_SendOnce_Click);
            // 
            // cob_IDType
            // 
            this.cob_IDType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_IDType.Items.AddRange(new object[] {
            "标准帧",
            "扩展帧"});
            this.cob_IDType.Location = new System.Drawing.Point(76, 37);
            this.cob_IDType.Name = "cob_IDType";
            this.cob_IDType.Size = new System.Drawing.Size(80, 20);
            this.cob_IDType.TabIndex = 4;
            // 
            // cob_FrameType
            // 
            this.cob_FrameType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_FrameType.Items.AddRange(new object[] {
            "数据帧",
            "远程帧"});
            this.cob_FrameType.Location = new System.Drawing.Point(162, 37);
            this.cob_FrameType.Name = "cob_FrameType";
            this.cob_FrameType.Size = new System.Drawing.Size(80, 20);
            this.cob_FrameType.TabIndex = 5;
            // 
            // lab_cycleTimeInterval
            // 
            this.lab_cycleTimeInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_cycleTimeInterval.AutoSize = true;
            this.lab_cycleTimeInterval.Location = new System.Drawing.Point(665, 41);
            this.lab_cycleTimeInterval.Name = "lab_cycleTimeInterval";
            this.lab_cycleTimeInterval.Text = "周期(ms)";
            // 
            // txb_SendCycleTime
            // 
            this.txb_SendCycleTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_SendCycleTime.Location = new System.Drawing.Point(724, 37);
            this.txb_SendCycleTime.Name = "txb_SendCycleTime";
            this.txb_SendCycleTime.Size = new System.Drawing.Size(90, 21);
            this.txb_SendCycleTime.TabIndex = 6;
            this.txb_SendCycleTime.Text = "1000";
            // 
            // btn_SendCircle
            // 
            this.btn_SendCircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendCircle.Location = new System.Drawing.Point(822, 36);
            this.btn_SendCircle.Name = "btn_SendCircle";
            this.btn_SendCircle.Size = new System.Drawing.Size(90, 23);
            this.btn_SendCircle.TabIndex = 7;
            this.btn_SendCircle.Text = "循环发送";
            this.btn_SendCircle.UseVisualStyleBackColor = true;
            this.btn_SendCircle.Click += new System.EventHandler(this.btn_SendCircle_Click);
            // 
            // btn_StopCircle
            // 
            this.btn_StopCircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_StopCircle.Location = new System.Drawing.Point(922, 36);
            this.btn_StopCircle.Name = "btn_StopCircle";
            this.btn_StopCircle.Size = new System.Drawing.Size(90, 23);
            this.btn_StopCircle.TabIndex = 8;
            this.btn_StopCircle.Text = "停止发送";
            this.btn_StopCircle.UseVisualStyleBackColor = true;
            this.btn_StopCircle.Click += new System.EventHandler(this.btn_StopCircle_Click);
            // 
            // groupBox_modbus
            // 
            this.groupBox_modbus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_modbus.Controls.Add(this.lab_BaseRate);
            this.groupBox_modbus.Controls.Add(this.cob_base_rate);
            this.groupBox_modbus.Controls.Add(this.panel_show);
            this.groupBox_modbus.Controls.Add(this.pl_SendBatch);
            this.groupBox_modbus.Location = new System.Drawing.Point(0, 63);
            this.groupBox_modbus.Name = "groupBox_modbus";
            this.groupBox_modbus.Size = new System.Drawing.Size(668, 58);
            this.groupBox_modbus.TabIndex = 9;
            this.groupBox_modbus.TabStop = false;
            this.groupBox_modbus.Text = "适配器与传感器";
            // 
            // lab_BaseRate
            // 
            this.lab_BaseRate.AutoSize = true;
            this.lab_BaseRate.Location = new System.Drawing.Point(6, 27);
            this.lab_BaseRate.Name = "lab_BaseRate";
            this.lab_BaseRate.Text = "CAN速率(K)";
            // 
            // cob_base_rate
            // 
            this.cob_base_rate.Location = new System.Drawing.Point(76, 23);
            this.cob_base_rate.Name = "cob_base_rate";
            this.cob_base_rate.Size = new System.Drawing.Size(66, 20);
            this.cob_base_rate.TabIndex = 10;
            // 
            // panel_show
            // 
            this.panel_show.AutoScroll = true;
            this.panel_show.Location = new System.Drawing.Point(148, 13);
            this.panel_show.Name = "panel_show";
            this.panel_show.Size = new System.Drawing.Size(262, 42);
            this.panel_show.TabIndex = 11;
            // 
            // pl_SendBatch
            // 
            this.pl_SendBatch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pl_SendBatch.AutoScroll = true;
            this.pl_SendBatch.Location = new System.Drawing.Point(414, 13);
            this.pl_SendBatch.Name = "pl_SendBatch";
            this.pl_SendBatch.Size = new System.Drawing.Size(250, 42);
            this.pl_SendBatch.TabIndex = 12;
            // 
            // btn_SaveExcel
            // 
            this.btn_SaveExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SaveExcel.Location = new System.Drawing.Point(728, 80);
            this.btn_SaveExcel.Name = "btn_SaveExcel";
            this.btn_SaveExcel.Size = new System.Drawing.Size(90, 26);
            this.btn_SaveExcel.TabIndex = 13;
            this.btn_SaveExcel.Text = "保存为Excel";
            this.btn_SaveExcel.UseVisualStyleBackColor = true;
            this.btn_SaveExcel.Click += new System.EventHandler(this.btn_SaveTxt_Click);
            // 
            // btn_SaveTxt
            // 
            this.btn_SaveTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SaveTxt.Location = new System.Drawing.Point(825, 80);
            this.btn_SaveTxt.Name = "btn_SaveTxt";
            this.btn_SaveTxt.Size = new System.Drawing.Size(90, 26);
            this.btn_SaveTxt.TabIndex = 14;
            this.btn_SaveTxt.Text = "保存为txt";
            this.btn_SaveTxt.UseVisualStyleBackColor = true;
            this.btn_SaveTxt.Click += new System.EventHandler(this.btn_SaveTxt_Click);
            // 
            // btn_ClearData
            // 
            this.btn_ClearData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ClearData.Location = new System.Drawing.Point(922, 80);
            this.btn_ClearData.Name = "btn_ClearData";
            this.btn_ClearData.Size = new System.Drawing.Size(90, 26);
            this.btn_ClearData.TabIndex = 15;
            this.btn_ClearData.Text = "清空";
            this.btn_ClearData.UseVisualStyleBackColor = true;
            this.btn_ClearData.Click += new System.EventHandler(this.btn_ClearData_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnCount = 8;
            this.dataGridView1.ColumnHeadersHeight = 20;
            this.dataGridView1.Location = new System.Drawing.Point(0, 123);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(1018, 81);
            this.dataGridView1.TabIndex = 16;
            this.dataGridView1.Columns[0].HeaderText = "序号";
            this.dataGridView1.Columns[1].HeaderText = "方向";
            this.dataGridView1.Columns[2].HeaderText = "时间";
            this.dataGridView1.Columns[3].HeaderText = "帧类型";
            this.dataGridView1.Columns[4].HeaderText = "帧格式";
            this.dataGridView1.Columns[5].HeaderText = "帧ID";
            this.dataGridView1.Columns[6].HeaderText = "长度";
            this.dataGridView1.Columns[7].HeaderText = "数据";
            this.dataGridView1.Columns[0].Width = 60;
            this.dataGridView1.Columns[1].Width = 60;
            this.dataGridView1.Columns[2].Width = 150;
            this.dataGridView1.Columns[3].Width = 90;
            this.dataGridView1.Columns[4].Width = 90;
            this.dataGridView1.Columns[5].Width = 90;
            this.dataGridView1.Columns[6].Width = 50;
            this.dataGridView1.Columns[7].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // txb_DataShow
            // 
            this.txb_DataShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_DataShow.BackColor = System.Drawing.Color.Black;
            this.txb_DataShow.Font = new System.Drawing.Font("宋体", 9F);
            this.txb_DataShow.ForeColor = System.Drawing.Color.Lime;
            this.txb_DataShow.Location = new System.Drawing.Point(0, 207);
            this.txb_DataShow.Multiline = true;
            this.txb_DataShow.Name = "txb_DataShow";
            this.txb_DataShow.ReadOnly = true;
            this.txb_DataShow.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txb_DataShow.Size = new System.Drawing.Size(1018, 407);
            this.txb_DataShow.TabIndex = 17;
            // 
            // tmr_MainSend
            // 
            this.tmr_MainSend.Interval = 1000;
            this.tmr_MainSend.Tick += new System.EventHandler(this.tmr_MainSend_Tick);
            // 
            // FrmCANbus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 619);
            this.Controls.Add(this.panel_show_record);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmCANbus";
            this.Text = "FrmCANbus";
            this.panel_show_record.ResumeLayout(false);
            this.grp_sendinfo_title.ResumeLayout(false);
            this.grp_sendinfo_title.PerformLayout();
            this.groupBox_modbus.ResumeLayout(false);
            this.groupBox_modbus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel panel_show_record;
        public System.Windows.Forms.GroupBox grp_sendinfo_title;
        private System.Windows.Forms.Label lab_FrameID;
        private System.Windows.Forms.TextBox txb_FrameID;
        private System.Windows.Forms.Label lab_Data;
        public System.Windows.Forms.TextBox txtSetShowCommand;
        public System.Windows.Forms.Button btn_SendOnce;
        private System.Windows.Forms.ComboBox cob_IDType;
        private System.Windows.Forms.ComboBox cob_FrameType;
        public System.Windows.Forms.Label lab_cycleTimeInterval;
        public System.Windows.Forms.TextBox txb_SendCycleTime;
        public System.Windows.Forms.Button btn_SendCircle;
        public System.Windows.Forms.Button btn_StopCircle;
        public System.Windows.Forms.GroupBox groupBox_modbus;
        private System.Windows.Forms.Label lab_BaseRate;
        public System.Windows.Forms.ComboBox cob_base_rate;
        public System.Windows.Forms.FlowLayoutPanel panel_show;
        public System.Windows.Forms.FlowLayoutPanel pl_SendBatch;
        public System.Windows.Forms.Button btn_SaveExcel;
        public System.Windows.Forms.Button btn_SaveTxt;
        public System.Windows.Forms.Button btn_ClearData;
        public System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.TextBox txb_DataShow;
        private System.Windows.Forms.Timer tmr_MainSend;
    }
}
