namespace RV2000
{
    partial class FrmRecords
    {

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.pl_SendBatch.Controls.Add(this.btn_sysSet44);
            this.pl_SendBatch.Controls.Add(this.btn_Send45);
            this.pl_SendBatch.Controls.Add(this.btn_Send44);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet10);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet9);
            this.pl_SendBatch.Controls.Add(this.txt_setData10);
            this.pl_SendBatch.Controls.Add(this.btn_Send10);
            this.pl_SendBatch.Controls.Add(this.lllab10);
            this.pl_SendBatch.Controls.Add(this.txt_setData9);
            this.pl_SendBatch.Controls.Add(this.btn_Send9);
            this.pl_SendBatch.Controls.Add(this.lllab9);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet2);
            this.pl_SendBatch.Controls.Add(this.txt_setData2);
            this.pl_SendBatch.Controls.Add(this.btn_Send2);
            this.pl_SendBatch.Controls.Add(this.lllab2);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet1);
            this.pl_SendBatch.Controls.Add(this.txt_setData1);
            this.pl_SendBatch.Controls.Add(this.btn_Send1);
            this.pl_SendBatch.Controls.Add(this.lllab1);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet37);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet42);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet41);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet40);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet39);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet38);
            this.pl_SendBatch.Controls.Add(this.txt_setData49);
            this.pl_SendBatch.Controls.Add(this.lllab49);
            this.pl_SendBatch.Controls.Add(this.txt_setData47);
            this.pl_SendBatch.Controls.Add(this.lllab47);
            this.pl_SendBatch.Controls.Add(this.txt_setData48);
            this.pl_SendBatch.Controls.Add(this.lllab46);
            this.pl_SendBatch.Controls.Add(this.txt_setData44);
            this.pl_SendBatch.Controls.Add(this.lllab48);
            this.pl_SendBatch.Controls.Add(this.txt_setData46);
            this.pl_SendBatch.Controls.Add(this.lllab45);
            this.pl_SendBatch.Controls.Add(this.txt_setData45);
            this.pl_SendBatch.Controls.Add(this.lllab44);
            this.pl_SendBatch.Controls.Add(this.txt_setData42);
            this.pl_SendBatch.Controls.Add(this.btn_Send42);
            this.pl_SendBatch.Controls.Add(this.lllab42);
            this.pl_SendBatch.Controls.Add(this.txt_setData41);
            this.pl_SendBatch.Controls.Add(this.btn_Send41);
            this.pl_SendBatch.Controls.Add(this.lllab41);
            this.pl_SendBatch.Controls.Add(this.txt_setData40);
            this.pl_SendBatch.Controls.Add(this.btn_Send40);
            this.pl_SendBatch.Controls.Add(this.lllab40);
            this.pl_SendBatch.Controls.Add(this.txt_setData39);
            this.pl_SendBatch.Controls.Add(this.btn_Send39);
            this.pl_SendBatch.Controls.Add(this.lllab39);
            this.pl_SendBatch.Controls.Add(this.txt_setData38);
            this.pl_SendBatch.Controls.Add(this.btn_Send38);
            this.pl_SendBatch.Controls.Add(this.lllab38);
            this.pl_SendBatch.Controls.Add(this.txt_setData37);
            this.pl_SendBatch.Controls.Add(this.btn_Send37);
            this.pl_SendBatch.Controls.Add(this.lllab37);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet36);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet35);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet17);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet16);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet15);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet14);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet13);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet12);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet11);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet8);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet7);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet6);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet5);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet4);
            this.pl_SendBatch.Controls.Add(this.btn_sysSet3);
            this.pl_SendBatch.Controls.Add(this.txt_setData36);
            this.pl_SendBatch.Controls.Add(this.btn_Send36);
            this.pl_SendBatch.Controls.Add(this.lllab36);
            this.pl_SendBatch.Controls.Add(this.txt_setData35);
            this.pl_SendBatch.Controls.Add(this.btn_Send35);
            this.pl_SendBatch.Controls.Add(this.lllab35);
            this.pl_SendBatch.Controls.Add(this.txt_setData17);
            this.pl_SendBatch.Controls.Add(this.btn_Send17);
            this.pl_SendBatch.Controls.Add(this.lllab17);
            this.pl_SendBatch.Controls.Add(this.txt_setData16);
            this.pl_SendBatch.Controls.Add(this.btn_Send16);
            this.pl_SendBatch.Controls.Add(this.lllab16);
            this.pl_SendBatch.Controls.Add(this.txt_setData15);
            this.pl_SendBatch.Controls.Add(this.btn_Send15);
            this.pl_SendBatch.Controls.Add(this.lllab15);
            this.pl_SendBatch.Controls.Add(this.txt_setData14);
            this.pl_SendBatch.Controls.Add(this.btn_Send14);
            this.pl_SendBatch.Controls.Add(this.lllab14);
            this.pl_SendBatch.Controls.Add(this.txt_setData13);
            this.pl_SendBatch.Controls.Add(this.btn_Send13);
            this.pl_SendBatch.Controls.Add(this.lllab13);
            this.pl_SendBatch.Controls.Add(this.txt_setData12);
            this.pl_SendBatch.Controls.Add(this.btn_Send12);
            this.pl_SendBatch.Controls.Add(this.lllab12);
            this.pl_SendBatch.Controls.Add(this.txt_setData11);
            this.pl_SendBatch.Controls.Add(this.btn_Send11);
            this.pl_SendBatch.Controls.Add(this.lllab11);
            this.pl_SendBatch.Controls.Add(this.txt_setData8);
            this.pl_SendBatch.Controls.Add(this.btn_Send8);
            this.pl_SendBatch.Controls.Add(this.lllab8);
            this.pl_SendBatch.Controls.Add(this.txt_setData7);
            this.pl_SendBatch.Controls.Add(this.btn_Send7);
            this.pl_SendBatch.Controls.Add(this.lllab7);
            this.pl_SendBatch.Controls.Add(this.txt_setData6);
            this.pl_SendBatch.Controls.Add(this.btn_Send6);
            this.pl_SendBatch.Controls.Add(this.lllab6);
            this.pl_SendBatch.Controls.Add(this.txt_setData5);
            this.pl_SendBatch.Controls.Add(this.btn_Send5);
            this.pl_SendBatch.Controls.Add(this.lllab5);
            this.pl_SendBatch.Controls.Add(this.txt_setData4);
            this.pl_SendBatch.Controls.Add(this.btn_Send4);
            this.pl_SendBatch.Controls.Add(this.lllab4);
            this.pl_SendBatch.Controls.Add(this.txt_setData3);
            this.pl_SendBatch.Controls.Add(this.btn_Send3);
            this.pl_SendBatch.Controls.Add(this.lllab3);
            this.pl_SendBatch.Location = new System.Drawing.Point(0, 3);
            this.pl_SendBatch.Name = "pl_SendBatch";
            this.pl_SendBatch.Size = new System.Drawing.Size(1003, 486);
            this.pl_SendBatch.TabIndex = 615;
            this.pl_SendBatch.Paint += new System.Windows.Forms.PaintEventHandler(this.pl_SendBatch_Paint);
            // 
            // btn_sysSet27
            // 
            this.btn_sysSet27.Location = new System.Drawing.Point(853, 247);
            this.btn_sysSet27.Name = "btn_sysSet27";
            this.btn_sysSet27.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet27.TabIndex = 903;
            this.btn_sysSet27.Tag = "27";
            this.btn_sysSet27.Text = "设置";
            this.btn_sysSet27.UseVisualStyleBackColor = true;
            this.btn_sysSet27.Visible = false;
            this.btn_sysSet27.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_sysSet26
            // 
            this.btn_sysSet26.Location = new System.Drawing.Point(853, 223);
            this.btn_sysSet26.Name = "btn_sysSet26";
            this.btn_sysSet26.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet26.TabIndex = 902;
            this.btn_sysSet26.Tag = "26";
            this.btn_sysSet26.Text = "设置";
            this.btn_sysSet26.UseVisualStyleBackColor = true;
            this.btn_sysSet26.Visible = false;
            this.btn_sysSet26.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // txt_setData27
            // 
            this.txt_setData27.Location = new System.Drawing.Point(754, 246);
            this.txt_setData27.Name = "txt_setData27";
            this.txt_setData27.Size = new System.Drawing.Size(50, 21);
            this.txt_setData27.TabIndex = 901;
            this.txt_setData27.Tag = "27";
            this.txt_setData27.Text = "0";
            this.txt_setData27.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setData27.Visible = false;
            // 
            // btn_Send27
            // 
            this.btn_Send27.Location = new System.Drawing.Point(810, 247);
            this.btn_Send27.Name = "btn_Send27";
            this.btn_Send27.Size = new System.Drawing.Size(40, 20);
            this.btn_Send27.TabIndex = 900;
            this.btn_Send27.Tag = "27";
            this.btn_Send27.Text = "读取";
            this.btn_Send27.UseVisualStyleBackColor = true;
            this.btn_Send27.Visible = false;
            this.btn_Send27.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab27
            // 
            this.lllab27.ForeColor = System.Drawing.Color.Black;
            this.lllab27.Location = new System.Drawing.Point(669, 250);
            this.lllab27.Name = "lllab27";
            this.lllab27.Size = new System.Drawing.Size(80, 12);
            this.lllab27.TabIndex = 899;
            this.lllab27.Tag = "10";
            this.lllab27.Text = "日时";
            this.lllab27.Visible = false;
            // 
            // txt_setData26
            // 
            this.txt_setData26.Location = new System.Drawing.Point(754, 222);
            this.txt_setData26.Name = "txt_setData26";
            this.txt_setData26.Size = new System.Drawing.Size(50, 21);
            this.txt_setData26.TabIndex = 898;
            this.txt_setData26.Tag = "26";
            this.txt_setData26.Text = "00";
            this.txt_setData26.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setData26.Visible = false;
            // 
            // btn_Send26
            // 
            this.btn_Send26.Location = new System.Drawing.Point(810, 223);
            this.btn_Send26.Name = "btn_Send26";
            this.btn_Send26.Size = new System.Drawing.Size(40, 20);
            this.btn_Send26.TabIndex = 897;
            this.btn_Send26.Tag = "26";
            this.btn_Send26.Text = "读取";
            this.btn_Send26.UseVisualStyleBackColor = true;
            this.btn_Send26.Visible = false;
            this.btn_Send26.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab26
            // 
            this.lllab26.ForeColor = System.Drawing.Color.Black;
            this.lllab26.Location = new System.Drawing.Point(669, 226);
            this.lllab26.Name = "lllab26";
            this.lllab26.Size = new System.Drawing.Size(80, 12);
            this.lllab26.TabIndex = 896;
            this.lllab26.Tag = "9";
            this.lllab26.Text = "年月";
            this.lllab26.Visible = false;
            // 
            // btn_sysSet19
            // 
            this.btn_sysSet19.Enabled = false;
            this.btn_sysSet19.Location = new System.Drawing.Point(853, 55);
            this.btn_sysSet19.Name = "btn_sysSet19";
            this.btn_sysSet19.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet19.TabIndex = 895;
            this.btn_sysSet19.Tag = "19";
            this.btn_sysSet19.Text = "设置";
            this.btn_sysSet19.UseVisualStyleBackColor = true;
            this.btn_sysSet19.Visible = false;
            this.btn_sysSet19.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // txt_setData19
            // 
            this.txt_setData19.Location = new System.Drawing.Point(754, 54);
            this.txt_setData19.Name = "txt_setData19";
            this.txt_setData19.Size = new System.Drawing.Size(50, 21);
            this.txt_setData19.TabIndex = 894;
            this.txt_setData19.Tag = "19";
            this.txt_setData19.Text = "00";
            this.txt_setData19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setData19.Visible = false;
            // 
            // btn_Send19
            // 
            this.btn_Send19.Location = new System.Drawing.Point(810, 55);
            this.btn_Send19.Name = "btn_Send19";
            this.btn_Send19.Size = new System.Drawing.Size(40, 20);
            this.btn_Send19.TabIndex = 893;
            this.btn_Send19.Tag = "19";
            this.btn_Send19.Text = "读取";
            this.btn_Send19.UseVisualStyleBackColor = true;
            this.btn_Send19.Visible = false;
            this.btn_Send19.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab19
            // 
            this.lllab19.ForeColor = System.Drawing.Color.Black;
            this.lllab19.Location = new System.Drawing.Point(669, 58);
            this.lllab19.Name = "lllab19";
            this.lllab19.Size = new System.Drawing.Size(80, 12);
            this.lllab19.TabIndex = 892;
            this.lllab19.Tag = "2";
            this.lllab19.Text = "参数2校正值";
            this.lllab19.Visible = false;
            // 
            // btn_sysSet18
            // 
            this.btn_sysSet18.Enabled = false;
            this.btn_sysSet18.Location = new System.Drawing.Point(853, 31);
            this.btn_sysSet18.Name = "btn_sysSet18";
            this.btn_sysSet18.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet18.TabIndex = 891;
            this.btn_sysSet18.Tag = "18";
            this.btn_sysSet18.Text = "设置";
            this.btn_sysSet18.UseVisualStyleBackColor = true;
            this.btn_sysSet18.Visible = false;
            this.btn_sysSet18.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // txt_setData18
            // 
            this.txt_setData18.Location = new System.Drawing.Point(754, 30);
            this.txt_setData18.Name = "txt_setData18";
            this.txt_setData18.Size = new System.Drawing.Size(50, 21);
            this.txt_setData18.TabIndex = 890;
            this.txt_setData18.Tag = "18";
            this.txt_setData18.Text = "00";
            this.txt_setData18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setData18.Visible = false;
            // 
            // btn_Send18
            // 
            this.btn_Send18.Location = new System.Drawing.Point(810, 31);
            this.btn_Send18.Name = "btn_Send18";
            this.btn_Send18.Size = new System.Drawing.Size(40, 20);
            this.btn_Send18.TabIndex = 889;
            this.btn_Send18.Tag = "18";
            this.btn_Send18.Text = "读取";
            this.btn_Send18.UseVisualStyleBackColor = true;
            this.btn_Send18.Visible = false;
            this.btn_Send18.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab18
            // 
            this.lllab18.ForeColor = System.Drawing.Color.Black;
            this.lllab18.Location = new System.Drawing.Point(669, 34);
            this.lllab18.Name = "lllab18";
            this.lllab18.Size = new System.Drawing.Size(80, 12);
            this.lllab18.TabIndex = 888;
            this.lllab18.Tag = "1";
            this.lllab18.Text = "参数1校正值";
            this.lllab18.Visible = false;
            // 
            // btn_sysSet34
            // 
            this.btn_sysSet34.Location = new System.Drawing.Point(852, 415);
            this.btn_sysSet34.Name = "btn_sysSet34";
            this.btn_sysSet34.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet34.TabIndex = 887;
            this.btn_sysSet34.Tag = "34";
            this.btn_sysSet34.Text = "设置";
            this.btn_sysSet34.UseVisualStyleBackColor = true;
            this.btn_sysSet34.Visible = false;
            this.btn_sysSet34.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_sysSet33
            // 
            this.btn_sysSet33.Location = new System.Drawing.Point(852, 391);
            this.btn_sysSet33.Name = "btn_sysSet33";
            this.btn_sysSet33.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet33.TabIndex = 886;
            this.btn_sysSet33.Tag = "33";
            this.btn_sysSet33.Text = "设置";
            this.btn_sysSet33.UseVisualStyleBackColor = true;
            this.btn_sysSet33.Visible = false;
            this.btn_sysSet33.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_sysSet32
            // 
            this.btn_sysSet32.Location = new System.Drawing.Point(852, 367);
            this.btn_sysSet32.Name = "btn_sysSet32";
            this.btn_sysSet32.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet32.TabIndex = 885;
            this.btn_sysSet32.Tag = "32";
            this.btn_sysSet32.Text = "设置";
            this.btn_sysSet32.UseVisualStyleBackColor = true;
            this.btn_sysSet32.Visible = false;
            this.btn_sysSet32.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_sysSet31
            // 
            this.btn_sysSet31.Location = new System.Drawing.Point(853, 343);
            this.btn_sysSet31.Name = "btn_sysSet31";
            this.btn_sysSet31.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet31.TabIndex = 884;
            this.btn_sysSet31.Tag = "31";
            this.btn_sysSet31.Text = "设置";
            this.btn_sysSet31.UseVisualStyleBackColor = true;
            this.btn_sysSet31.Visible = false;
            this.btn_sysSet31.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_sysSet30
            // 
            this.btn_sysSet30.Location = new System.Drawing.Point(853, 319);
            this.btn_sysSet30.Name = "btn_sysSet30";
            this.btn_sysSet30.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet30.TabIndex = 883;
            this.btn_sysSet30.Tag = "30";
            this.btn_sysSet30.Text = "设置";
            this.btn_sysSet30.UseVisualStyleBackColor = true;
            this.btn_sysSet30.Visible = false;
            this.btn_sysSet30.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_sysSet29
            // 
            this.btn_sysSet29.Location = new System.Drawing.Point(853, 295);
            this.btn_sysSet29.Name = "btn_sysSet29";
            this.btn_sysSet29.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet29.TabIndex = 882;
            this.btn_sysSet29.Tag = "29";
            this.btn_sysSet29.Text = "设置";
            this.btn_sysSet29.UseVisualStyleBackColor = true;
            this.btn_sysSet29.Visible = false;
            this.btn_sysSet29.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_sysSet28
            // 
            this.btn_sysSet28.Location = new System.Drawing.Point(853, 271);
            this.btn_sysSet28.Name = "btn_sysSet28";
            this.btn_sysSet28.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet28.TabIndex = 881;
            this.btn_sysSet28.Tag = "28";
            this.btn_sysSet28.Text = "设置";
            this.btn_sysSet28.UseVisualStyleBackColor = true;
            this.btn_sysSet28.Visible = false;
            this.btn_sysSet28.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_sysSet25
            // 
            this.btn_sysSet25.Location = new System.Drawing.Point(853, 199);
            this.btn_sysSet25.Name = "btn_sysSet25";
            this.btn_sysSet25.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet25.TabIndex = 880;
            this.btn_sysSet25.Tag = "25";
            this.btn_sysSet25.Text = "设置";
            this.btn_sysSet25.UseVisualStyleBackColor = true;
            this.btn_sysSet25.Visible = false;
            this.btn_sysSet25.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_sysSet24
            // 
            this.btn_sysSet24.Location = new System.Drawing.Point(853, 175);
            this.btn_sysSet24.Name = "btn_sysSet24";
            this.btn_sysSet24.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet24.TabIndex = 879;
            this.btn_sysSet24.Tag = "24";
            this.btn_sysSet24.Text = "设置";
            this.btn_sysSet24.UseVisualStyleBackColor = true;
            this.btn_sysSet24.Visible = false;
            this.btn_sysSet24.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_sysSet23
            // 
            this.btn_sysSet23.Location = new System.Drawing.Point(853, 151);
            this.btn_sysSet23.Name = "btn_sysSet23";
            this.btn_sysSet23.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet23.TabIndex = 878;
            this.btn_sysSet23.Tag = "23";
            this.btn_sysSet23.Text = "设置";
            this.btn_sysSet23.UseVisualStyleBackColor = true;
            this.btn_sysSet23.Visible = false;
            this.btn_sysSet23.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_sysSet22
            // 
            this.btn_sysSet22.Enabled = false;
            this.btn_sysSet22.Location = new System.Drawing.Point(853, 127);
            this.btn_sysSet22.Name = "btn_sysSet22";
            this.btn_sysSet22.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet22.TabIndex = 877;
            this.btn_sysSet22.Tag = "22";
            this.btn_sysSet22.Text = "设置";
            this.btn_sysSet22.UseVisualStyleBackColor = true;
            this.btn_sysSet22.Visible = false;
            this.btn_sysSet22.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_sysSet21
            // 
            this.btn_sysSet21.Enabled = false;
            this.btn_sysSet21.Location = new System.Drawing.Point(853, 103);
            this.btn_sysSet21.Name = "btn_sysSet21";
            this.btn_sysSet21.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet21.TabIndex = 876;
            this.btn_sysSet21.Tag = "21";
            this.btn_sysSet21.Text = "设置";
            this.btn_sysSet21.UseVisualStyleBackColor = true;
            this.btn_sysSet21.Visible = false;
            this.btn_sysSet21.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_sysSet20
            // 
            this.btn_sysSet20.Enabled = false;
            this.btn_sysSet20.Location = new System.Drawing.Point(853, 79);
            this.btn_sysSet20.Name = "btn_sysSet20";
            this.btn_sysSet20.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet20.TabIndex = 875;
            this.btn_sysSet20.Tag = "20";
            this.btn_sysSet20.Text = "设置";
            this.btn_sysSet20.UseVisualStyleBackColor = true;
            this.btn_sysSet20.Visible = false;
            this.btn_sysSet20.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // txt_setData34
            // 
            this.txt_setData34.Location = new System.Drawing.Point(754, 414);
            this.txt_setData34.Name = "txt_setData34";
            this.txt_setData34.Size = new System.Drawing.Size(50, 21);
            this.txt_setData34.TabIndex = 874;
            this.txt_setData34.Tag = "34";
            this.txt_setData34.Text = "00";
            this.txt_setData34.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setData34.Visible = false;
            // 
            // btn_Send34
            // 
            this.btn_Send34.Location = new System.Drawing.Point(810, 415);
            this.btn_Send34.Name = "btn_Send34";
            this.btn_Send34.Size = new System.Drawing.Size(40, 20);
            this.btn_Send34.TabIndex = 873;
            this.btn_Send34.Tag = "34";
            this.btn_Send34.Text = "读取";
            this.btn_Send34.UseVisualStyleBackColor = true;
            this.btn_Send34.Visible = false;
            this.btn_Send34.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab34
            // 
            this.lllab34.ForeColor = System.Drawing.Color.Black;
            this.lllab34.Location = new System.Drawing.Point(669, 418);
            this.lllab34.Name = "lllab34";
            this.lllab34.Size = new System.Drawing.Size(80, 12);
            this.lllab34.TabIndex = 872;
            this.lllab34.Tag = "17";
            this.lllab34.Text = "参数7校正值";
            this.lllab34.Visible = false;
            // 
            // txt_setData33
            // 
            this.txt_setData33.Location = new System.Drawing.Point(754, 390);
            this.txt_setData33.Name = "txt_setData33";
            this.txt_setData33.Size = new System.Drawing.Size(50, 21);
            this.txt_setData33.TabIndex = 871;
            this.txt_setData33.Tag = "33";
            this.txt_setData33.Text = "00";
            this.txt_setData33.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setData33.Visible = false;
            // 
            // btn_Send33
            // 
            this.btn_Send33.Location = new System.Drawing.Point(810, 391);
            this.btn_Send33.Name = "btn_Send33";
            this.btn_Send33.Size = new System.Drawing.Size(40, 20);
            this.btn_Send33.TabIndex = 870;
            this.btn_Send33.Tag = "33";
            this.btn_Send33.Text = "读取";
            this.btn_Send33.UseVisualStyleBackColor = true;
            this.btn_Send33.Visible = false;
            this.btn_Send33.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab33
            // 
            this.lllab33.ForeColor = System.Drawing.Color.Black;
            this.lllab33.Location = new System.Drawing.Point(669, 394);
            this.lllab33.Name = "lllab33";
            this.lllab33.Size = new System.Drawing.Size(80, 12);
            this.lllab33.TabIndex = 869;
            this.lllab33.Tag = "16";
            this.lllab33.Text = "参数6校正值";
            this.lllab33.Visible = false;
            // 
            // txt_setData32
            // 
            this.txt_setData32.Location = new System.Drawing.Point(754, 366);
            this.txt_setData32.Name = "txt_setData32";
            this.txt_setData32.Size = new System.Drawing.Size(50, 21);
            this.txt_setData32.TabIndex = 868;
            this.txt_setData32.Tag = "32";
            this.txt_setData32.Text = "00";
            this.txt_setData32.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setData32.Visible = false;
            // 
            // btn_Send32
            // 
            this.btn_Send32.Location = new System.Drawing.Point(810, 367);
            this.btn_Send32.Name = "btn_Send32";
            this.btn_Send32.Size = new System.Drawing.Size(40, 20);
            this.btn_Send32.TabIndex = 867;
            this.btn_Send32.Tag = "32";
            this.btn_Send32.Text = "读取";
            this.btn_Send32.UseVisualStyleBackColor = true;
            this.btn_Send32.Visible = false;
            this.btn_Send32.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab32
            // 
            this.lllab32.ForeColor = System.Drawing.Color.Black;
            this.lllab32.Location = new System.Drawing.Point(669, 370);
            this.lllab32.Name = "lllab32";
            this.lllab32.Size = new System.Drawing.Size(80, 12);
            this.lllab32.TabIndex = 866;
            this.lllab32.Tag = "15";
            this.lllab32.Text = "参数5校正值";
            this.lllab32.Visible = false;
            // 
            // txt_setData31
            // 
            this.txt_setData31.Location = new System.Drawing.Point(754, 342);
            this.txt_setData31.Name = "txt_setData31";
            this.txt_setData31.Size = new System.Drawing.Size(50, 21);
            this.txt_setData31.TabIndex = 865;
            this.txt_setData31.Tag = "31";
            this.txt_setData31.Text = "00";
            this.txt_setData31.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setData31.Visible = false;
            // 
            // btn_Send31
            // 
            this.btn_Send31.Location = new System.Drawing.Point(810, 343);
            this.btn_Send31.Name = "btn_Send31";
            this.btn_Send31.Size = new System.Drawing.Size(40, 20);
            this.btn_Send31.TabIndex = 864;
            this.btn_Send31.Tag = "31";
            this.btn_Send31.Text = "读取";
            this.btn_Send31.UseVisualStyleBackColor = true;
            this.btn_Send31.Visible = false;
            this.btn_Send31.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab31
            // 
            this.lllab31.ForeColor = System.Drawing.Color.Black;
            this.lllab31.Location = new System.Drawing.Point(669, 346);
            this.lllab31.Name = "lllab31";
            this.lllab31.Size = new System.Drawing.Size(80, 12);
            this.lllab31.TabIndex = 863;
            this.lllab31.Tag = "14";
            this.lllab31.Text = "参数4校正值";
            this.lllab31.Visible = false;
            // 
            // txt_setData30
            // 
            this.txt_setData30.Location = new System.Drawing.Point(754, 318);
            this.txt_setData30.Name = "txt_setData30";
            this.txt_setData30.Size = new System.Drawing.Size(50, 21);
            this.txt_setData30.TabIndex = 862;
            this.txt_setData30.Tag = "30";
            this.txt_setData30.Text = "00";
            this.txt_setData30.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setData30.Visible = false;
            // 
            // btn_Send30
            // 
            this.btn_Send30.Location = new System.Drawing.Point(810, 319);
            this.btn_Send30.Name = "btn_Send30";
            this.btn_Send30.Size = new System.Drawing.Size(40, 20);
            this.btn_Send30.TabIndex = 861;
            this.btn_Send30.Tag = "30";
            this.btn_Send30.Text = "读取";
            this.btn_Send30.UseVisualStyleBackColor = true;
            this.btn_Send30.Visible = false;
            this.btn_Send30.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab30
            // 
            this.lllab30.ForeColor = System.Drawing.Color.Black;
            this.lllab30.Location = new System.Drawing.Point(669, 322);
            this.lllab30.Name = "lllab30";
            this.lllab30.Size = new System.Drawing.Size(80, 12);
            this.lllab30.TabIndex = 860;
            this.lllab30.Tag = "13";
            this.lllab30.Text = "参数3校正值";
            this.lllab30.Visible = false;
            // 
            // txt_setData29
            // 
            this.txt_setData29.Location = new System.Drawing.Point(754, 294);
            this.txt_setData29.Name = "txt_setData29";
            this.txt_setData29.Size = new System.Drawing.Size(50, 21);
            this.txt_setData29.TabIndex = 859;
            this.txt_setData29.Tag = "29";
            this.txt_setData29.Text = "00";
            this.txt_setData29.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setData29.Visible = false;
            // 
            // btn_Send29
            // 
            this.btn_Send29.Location = new System.Drawing.Point(810, 295);
            this.btn_Send29.Name = "btn_Send29";
            this.btn_Send29.Size = new System.Drawing.Size(40, 20);
            this.btn_Send29.TabIndex = 858;
            this.btn_Send29.Tag = "29";
            this.btn_Send29.Text = "读取";
            this.btn_Send29.UseVisualStyleBackColor = true;
            this.btn_Send29.Visible = false;
            this.btn_Send29.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab29
            // 
            this.lllab29.ForeColor = System.Drawing.Color.Black;
            this.lllab29.Location = new System.Drawing.Point(669, 298);
            this.lllab29.Name = "lllab29";
            this.lllab29.Size = new System.Drawing.Size(80, 12);
            this.lllab29.TabIndex = 857;
            this.lllab29.Tag = "12";
            this.lllab29.Text = "参数2校正值";
            this.lllab29.Visible = false;
            // 
            // txt_setData28
            // 
            this.txt_setData28.Location = new System.Drawing.Point(754, 270);
            this.txt_setData28.Name = "txt_setData28";
            this.txt_setData28.Size = new System.Drawing.Size(50, 21);
            this.txt_setData28.TabIndex = 856;
            this.txt_setData28.Tag = "28";
            this.txt_setData28.Text = "00";
            this.txt_setData28.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setData28.Visible = false;
            // 
            // btn_Send28
            // 
            this.btn_Send28.Location = new System.Drawing.Point(810, 271);
            this.btn_Send28.Name = "btn_Send28";
            this.btn_Send28.Size = new System.Drawing.Size(40, 20);
            this.btn_Send28.TabIndex = 855;
            this.btn_Send28.Tag = "28";
            this.btn_Send28.Text = "读取";
            this.btn_Send28.UseVisualStyleBackColor = true;
            this.btn_Send28.Visible = false;
            this.btn_Send28.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab28
            // 
            this.lllab28.ForeColor = System.Drawing.Color.Black;
            this.lllab28.Location = new System.Drawing.Point(669, 274);
            this.lllab28.Name = "lllab28";
            this.lllab28.Size = new System.Drawing.Size(80, 12);
            this.lllab28.TabIndex = 854;
            this.lllab28.Tag = "11";
            this.lllab28.Text = "参数1校正值";
            this.lllab28.Visible = false;
            // 
            // txt_setData25
            // 
            this.txt_setData25.Location = new System.Drawing.Point(754, 198);
            this.txt_setData25.Name = "txt_setData25";
            this.txt_setData25.Size = new System.Drawing.Size(50, 21);
            this.txt_setData25.TabIndex = 853;
            this.txt_setData25.Tag = "15";
            this.txt_setData25.Text = "00";
            this.txt_setData25.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setData25.Visible = false;
            // 
            // btn_Send25
            // 
            this.btn_Send25.Location = new System.Drawing.Point(810, 199);
            this.btn_Send25.Name = "btn_Send25";
            this.btn_Send25.Size = new System.Drawing.Size(40, 20);
            this.btn_Send25.TabIndex = 852;
            this.btn_Send25.Tag = "25";
            this.btn_Send25.Text = "读取";
            this.btn_Send25.UseVisualStyleBackColor = true;
            this.btn_Send25.Visible = false;
            this.btn_Send25.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab25
            // 
            this.lllab25.ForeColor = System.Drawing.Color.Black;
            this.lllab25.Location = new System.Drawing.Point(669, 202);
            this.lllab25.Name = "lllab25";
            this.lllab25.Size = new System.Drawing.Size(80, 12);
            this.lllab25.TabIndex = 851;
            this.lllab25.Tag = "8";
            this.lllab25.Text = "参数8校正值";
            this.lllab25.Visible = false;
            // 
            // txt_setData24
            // 
            this.txt_setData24.Location = new System.Drawing.Point(754, 174);
            this.txt_setData24.Name = "txt_setData24";
            this.txt_setData24.Size = new System.Drawing.Size(50, 21);
            this.txt_setData24.TabIndex = 850;
            this.txt_setData24.Tag = "24";
            this.txt_setData24.Text = "00";
            this.txt_setData24.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setData24.Visible = false;
            // 
            // btn_Send24
            // 
            this.btn_Send24.Location = new System.Drawing.Point(810, 175);
            this.btn_Send24.Name = "btn_Send24";
            this.btn_Send24.Size = new System.Drawing.Size(40, 20);
            this.btn_Send24.TabIndex = 849;
            this.btn_Send24.Tag = "24";
            this.btn_Send24.Text = "读取";
            this.btn_Send24.UseVisualStyleBackColor = true;
            this.btn_Send24.Visible = false;
            this.btn_Send24.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab24
            // 
            this.lllab24.ForeColor = System.Drawing.Color.Black;
            this.lllab24.Location = new System.Drawing.Point(669, 178);
            this.lllab24.Name = "lllab24";
            this.lllab24.Size = new System.Drawing.Size(80, 12);
            this.lllab24.TabIndex = 848;
            this.lllab24.Tag = "7";
            this.lllab24.Text = "参数7校正值";
            this.lllab24.Visible = false;
            // 
            // txt_setData23
            // 
            this.txt_setData23.Location = new System.Drawing.Point(754, 150);
            this.txt_setData23.Name = "txt_setData23";
            this.txt_setData23.Size = new System.Drawing.Size(50, 21);
            this.txt_setData23.TabIndex = 847;
            this.txt_setData23.Tag = "23";
            this.txt_setData23.Text = "00";
            this.txt_setData23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setData23.Visible = false;
            // 
            // btn_Send23
            // 
            this.btn_Send23.Location = new System.Drawing.Point(810, 151);
            this.btn_Send23.Name = "btn_Send23";
            this.btn_Send23.Size = new System.Drawing.Size(40, 20);
            this.btn_Send23.TabIndex = 846;
            this.btn_Send23.Tag = "23";
            this.btn_Send23.Text = "读取";
            this.btn_Send23.UseVisualStyleBackColor = true;
            this.btn_Send23.Visible = false;
            this.btn_Send23.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab23
            // 
            this.lllab23.ForeColor = System.Drawing.Color.Black;
            this.lllab23.Location = new System.Drawing.Point(669, 154);
            this.lllab23.Name = "lllab23";
            this.lllab23.Size = new System.Drawing.Size(80, 12);
            this.lllab23.TabIndex = 845;
            this.lllab23.Tag = "6";
            this.lllab23.Text = "参数6校正值";
            this.lllab23.Visible = false;
            // 
            // txt_setData22
            // 
            this.txt_setData22.Location = new System.Drawing.Point(754, 126);
            this.txt_setData22.Name = "txt_setData22";
            this.txt_setData22.Size = new System.Drawing.Size(50, 21);
            this.txt_setData22.TabIndex = 844;
            this.txt_setData22.Tag = "22";
            this.txt_setData22.Text = "00";
            this.txt_setData22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setData22.Visible = false;
            // 
            // btn_Send22
            // 
            this.btn_Send22.Location = new System.Drawing.Point(810, 127);
            this.btn_Send22.Name = "btn_Send22";
            this.btn_Send22.Size = new System.Drawing.Size(40, 20);
            this.btn_Send22.TabIndex = 843;
            this.btn_Send22.Tag = "22";
            this.btn_Send22.Text = "读取";
            this.btn_Send22.UseVisualStyleBackColor = true;
            this.btn_Send22.Visible = false;
            this.btn_Send22.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab22
            // 
            this.lllab22.ForeColor = System.Drawing.Color.Black;
            this.lllab22.Location = new System.Drawing.Point(669, 130);
            this.lllab22.Name = "lllab22";
            this.lllab22.Size = new System.Drawing.Size(80, 12);
            this.lllab22.TabIndex = 842;
            this.lllab22.Tag = "5";
            this.lllab22.Text = "参数5校正值";
            this.lllab22.Visible = false;
            // 
            // txt_setData21
            // 
            this.txt_setData21.Location = new System.Drawing.Point(754, 102);
            this.txt_setData21.Name = "txt_setData21";
            this.txt_setData21.Size = new System.Drawing.Size(50, 21);
            this.txt_setData21.TabIndex = 841;
            this.txt_setData21.Tag = "21";
            this.txt_setData21.Text = "00";
            this.txt_setData21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setData21.Visible = false;
            // 
            // btn_Send21
            // 
            this.btn_Send21.Location = new System.Drawing.Point(810, 103);
            this.btn_Send21.Name = "btn_Send21";
            this.btn_Send21.Size = new System.Drawing.Size(40, 20);
            this.btn_Send21.TabIndex = 840;
            this.btn_Send21.Tag = "21";
            this.btn_Send21.Text = "读取";
            this.btn_Send21.UseVisualStyleBackColor = true;
            this.btn_Send21.Visible = false;
            this.btn_Send21.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab21
            // 
            this.lllab21.ForeColor = System.Drawing.Color.Black;
            this.lllab21.Location = new System.Drawing.Point(669, 106);
            this.lllab21.Name = "lllab21";
            this.lllab21.Size = new System.Drawing.Size(80, 12);
            this.lllab21.TabIndex = 839;
            this.lllab21.Tag = "4";
            this.lllab21.Text = "参数4校正值";
            this.lllab21.Visible = false;
            // 
            // txt_setData20
            // 
            this.txt_setData20.Location = new System.Drawing.Point(754, 78);
            this.txt_setData20.Name = "txt_setData20";
            this.txt_setData20.Size = new System.Drawing.Size(50, 21);
            this.txt_setData20.TabIndex = 838;
            this.txt_setData20.Tag = "20";
            this.txt_setData20.Text = "00";
            this.txt_setData20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_setData20.Visible = false;
            // 
            // btn_Send20
            // 
            this.btn_Send20.Location = new System.Drawing.Point(810, 79);
            this.btn_Send20.Name = "btn_Send20";
            this.btn_Send20.Size = new System.Drawing.Size(40, 20);
            this.btn_Send20.TabIndex = 837;
            this.btn_Send20.Tag = "20";
            this.btn_Send20.Text = "读取";
            this.btn_Send20.UseVisualStyleBackColor = true;
            this.btn_Send20.Visible = false;
            this.btn_Send20.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab20
            // 
            this.lllab20.ForeColor = System.Drawing.Color.Black;
            this.lllab20.Location = new System.Drawing.Point(669, 82);
            this.lllab20.Name = "lllab20";
            this.lllab20.Size = new System.Drawing.Size(80, 12);
            this.lllab20.TabIndex = 836;
            this.lllab20.Tag = "3";
            this.lllab20.Text = "参数3校正值";
            this.lllab20.Visible = false;
            // 
            // Btn_WriteClock
            // 
            this.Btn_WriteClock.BackColor = System.Drawing.SystemColors.Highlight;
            this.Btn_WriteClock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_WriteClock.ForeColor = System.Drawing.Color.White;
            this.Btn_WriteClock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_WriteClock.Location = new System.Drawing.Point(282, 31);
            this.Btn_WriteClock.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_WriteClock.Name = "Btn_WriteClock";
            this.Btn_WriteClock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_WriteClock.Size = new System.Drawing.Size(102, 125);
            this.Btn_WriteClock.TabIndex = 835;
            this.Btn_WriteClock.Tag = "2";
            this.Btn_WriteClock.Text = "写入电脑时间";
            this.Btn_WriteClock.UseVisualStyleBackColor = false;
            this.Btn_WriteClock.Click += new System.EventHandler(this.Btn_WriteClock_Click);
            // 
            // btn_sysSet43
            // 
            this.btn_sysSet43.Location = new System.Drawing.Point(215, 198);
            this.btn_sysSet43.Name = "btn_sysSet43";
            this.btn_sysSet43.Size = new System.Drawing.Size(62, 20);
            this.btn_sysSet43.TabIndex = 826;
            this.btn_sysSet43.Tag = "43";
            this.btn_sysSet43.Text = "设置";
            this.btn_sysSet43.UseVisualStyleBackColor = true;
            this.btn_sysSet43.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // txt_setData43
            // 
            this.txt_setData43.Font = new System.Drawing.Font("宋体", 9F);
            this.txt_setData43.Location = new System.Drawing.Point(103, 197);
            this.txt_setData43.Name = "txt_setData43";
            this.txt_setData43.Size = new System.Drawing.Size(50, 21);
            this.txt_setData43.TabIndex = 825;
            this.txt_setData43.Tag = "43";
            this.txt_setData43.Text = "00";
            this.txt_setData43.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_Send43
            // 
            this.btn_Send43.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_Send43.Location = new System.Drawing.Point(160, 198);
            this.btn_Send43.Name = "btn_Send43";
            this.btn_Send43.Size = new System.Drawing.Size(45, 20);
            this.btn_Send43.TabIndex = 824;
            this.btn_Send43.Tag = "43";
            this.btn_Send43.Text = "读取";
            this.btn_Send43.UseVisualStyleBackColor = true;
            this.btn_Send43.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab43
            // 
            this.lllab43.Location = new System.Drawing.Point(19, 200);
            this.lllab43.Name = "lllab43";
            this.lllab43.Size = new System.Drawing.Size(150, 14);
            this.lllab43.TabIndex = 823;
            this.lllab43.Tag = "27";
            this.lllab43.Text = "存储时间间隔";
            // 
            // btn_SetToZero
            // 
            this.btn_SetToZero.BackColor = System.Drawing.SystemColors.Highlight;
            this.btn_SetToZero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_SetToZero.ForeColor = System.Drawing.Color.White;
            this.btn_SetToZero.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_SetToZero.Location = new System.Drawing.Point(282, 158);
            this.btn_SetToZero.Margin = new System.Windows.Forms.Padding(2);
            this.btn_SetToZero.Name = "btn_SetToZero";
            this.btn_SetToZero.Size = new System.Drawing.Size(102, 41);
            this.btn_SetToZero.TabIndex = 821;
            this.btn_SetToZero.Tag = "2";
            this.btn_SetToZero.Text = "清 零";
            this.btn_SetToZero.UseVisualStyleBackColor = false;
            this.btn_SetToZero.Click += new System.EventHandler(this.btn_SetToZero_Click);
            // 
            // btn_WriteAllSet4
            // 
            this.btn_WriteAllSet4.AutoSize = true;
            this.btn_WriteAllSet4.BackColor = System.Drawing.SystemColors.Highlight;
            this.btn_WriteAllSet4.ForeColor = System.Drawing.Color.White;
            this.btn_WriteAllSet4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_WriteAllSet4.Location = new System.Drawing.Point(576, 452);
            this.btn_WriteAllSet4.Margin = new System.Windows.Forms.Padding(2);
            this.btn_WriteAllSet4.Name = "btn_WriteAllSet4";
            this.btn_WriteAllSet4.Size = new System.Drawing.Size(77, 30);
            this.btn_WriteAllSet4.TabIndex = 724;
            this.btn_WriteAllSet4.Tag = "3";
            this.btn_WriteAllSet4.Text = "设置所有";
            this.btn_WriteAllSet4.UseVisualStyleBackColor = false;
            this.btn_WriteAllSet4.Visible = false;
            this.btn_WriteAllSet4.Click += new System.EventHandler(this.btn_WriteAllSet1_Click);
            // 
            // btn_readAllSet4
            // 
            this.btn_readAllSet4.AutoSize = true;
            this.btn_readAllSet4.BackColor = System.Drawing.SystemColors.Highlight;
            this.btn_readAllSet4.ForeColor = System.Drawing.Color.White;
            this.btn_readAllSet4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_readAllSet4.Location = new System.Drawing.Point(286, 453);
            this.btn_readAllSet4.Margin = new System.Windows.Forms.Padding(2);
            this.btn_readAllSet4.Name = "btn_readAllSet4";
            this.btn_readAllSet4.Size = new System.Drawing.Size(85, 29);
            this.btn_readAllSet4.TabIndex = 723;
            this.btn_readAllSet4.Tag = "3";
            this.btn_readAllSet4.Text = "读取所有";
            this.btn_readAllSet4.UseVisualStyleBackColor = false;
            this.btn_readAllSet4.Visible = false;
            this.btn_readAllSet4.Click += new System.EventHandler(this.btn_readAllSet1_Click);
            // 
            // btn_sysSet50
            // 
            this.btn_sysSet50.Location = new System.Drawing.Point(344, 429);
            this.btn_sysSet50.Name = "btn_sysSet50";
            this.btn_sysSet50.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet50.TabIndex = 721;
            this.btn_sysSet50.Tag = "50";
            this.btn_sysSet50.Text = "设置";
            this.btn_sysSet50.UseVisualStyleBackColor = true;
            this.btn_sysSet50.Visible = false;
            this.btn_sysSet50.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_Send50
            // 
            this.btn_Send50.Location = new System.Drawing.Point(287, 429);
            this.btn_Send50.Name = "btn_Send50";
            this.btn_Send50.Size = new System.Drawing.Size(40, 20);
            this.btn_Send50.TabIndex = 720;
            this.btn_Send50.Tag = "50";
            this.btn_Send50.Text = "读取";
            this.btn_Send50.UseVisualStyleBackColor = true;
            this.btn_Send50.Visible = false;
            this.btn_Send50.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // txt_setData50
            // 
            this.txt_setData50.Location = new System.Drawing.Point(99, 425);
            this.txt_setData50.Name = "txt_setData50";
            this.txt_setData50.Size = new System.Drawing.Size(126, 21);
            this.txt_setData50.TabIndex = 719;
            this.txt_setData50.Tag = "50";
            this.txt_setData50.Text = "00";
            this.txt_setData50.Visible = false;
            // 
            // lllab50
            // 
            this.lllab50.Location = new System.Drawing.Point(13, 432);
            this.lllab50.Name = "lllab50";
            this.lllab50.Size = new System.Drawing.Size(60, 12);
            this.lllab50.TabIndex = 718;
            this.lllab50.Tag = "32";
            this.lllab50.Text = "WIFI密码";
            this.lllab50.Visible = false;
            // 
            // btn_WriteAllSet1
            // 
            this.btn_WriteAllSet1.AutoSize = true;
            this.btn_WriteAllSet1.BackColor = System.Drawing.SystemColors.Highlight;
            this.btn_WriteAllSet1.ForeColor = System.Drawing.Color.White;
            this.btn_WriteAllSet1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_WriteAllSet1.Location = new System.Drawing.Point(399, 452);
            this.btn_WriteAllSet1.Margin = new System.Windows.Forms.Padding(2);
            this.btn_WriteAllSet1.Name = "btn_WriteAllSet1";
            this.btn_WriteAllSet1.Size = new System.Drawing.Size(77, 30);
            this.btn_WriteAllSet1.TabIndex = 715;
            this.btn_WriteAllSet1.Tag = "1";
            this.btn_WriteAllSet1.Text = "设置所有";
            this.btn_WriteAllSet1.UseVisualStyleBackColor = false;
            this.btn_WriteAllSet1.Visible = false;
            this.btn_WriteAllSet1.Click += new System.EventHandler(this.btn_WriteAllSet1_Click);
            // 
            // btn_readAllSet1
            // 
            this.btn_readAllSet1.AutoSize = true;
            this.btn_readAllSet1.BackColor = System.Drawing.SystemColors.Highlight;
            this.btn_readAllSet1.ForeColor = System.Drawing.Color.White;
            this.btn_readAllSet1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_readAllSet1.Location = new System.Drawing.Point(810, 454);
            this.btn_readAllSet1.Margin = new System.Windows.Forms.Padding(2);
            this.btn_readAllSet1.Name = "btn_readAllSet1";
            this.btn_readAllSet1.Size = new System.Drawing.Size(83, 29);
            this.btn_readAllSet1.TabIndex = 714;
            this.btn_readAllSet1.Tag = "1";
            this.btn_readAllSet1.Text = "读取所有";
            this.btn_readAllSet1.UseVisualStyleBackColor = false;
            this.btn_readAllSet1.Visible = false;
            this.btn_readAllSet1.Click += new System.EventHandler(this.btn_readAllSet1_Click);
            // 
            // btn_WriteAllSet2
            // 
            this.btn_WriteAllSet2.AutoSize = true;
            this.btn_WriteAllSet2.BackColor = System.Drawing.SystemColors.Highlight;
            this.btn_WriteAllSet2.ForeColor = System.Drawing.Color.White;
            this.btn_WriteAllSet2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_WriteAllSet2.Location = new System.Drawing.Point(479, 452);
            this.btn_WriteAllSet2.Margin = new System.Windows.Forms.Padding(2);
            this.btn_WriteAllSet2.Name = "btn_WriteAllSet2";
            this.btn_WriteAllSet2.Size = new System.Drawing.Size(77, 30);
            this.btn_WriteAllSet2.TabIndex = 713;
            this.btn_WriteAllSet2.Tag = "2";
            this.btn_WriteAllSet2.Text = "设置所有";
            this.btn_WriteAllSet2.UseVisualStyleBackColor = false;
            this.btn_WriteAllSet2.Visible = false;
            this.btn_WriteAllSet2.Click += new System.EventHandler(this.btn_WriteAllSet1_Click);
            // 
            // btn_readAllSet2
            // 
            this.btn_readAllSet2.AutoSize = true;
            this.btn_readAllSet2.BackColor = System.Drawing.SystemColors.Highlight;
            this.btn_readAllSet2.ForeColor = System.Drawing.Color.White;
            this.btn_readAllSet2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_readAllSet2.Location = new System.Drawing.Point(217, 221);
            this.btn_readAllSet2.Margin = new System.Windows.Forms.Padding(2);
            this.btn_readAllSet2.Name = "btn_readAllSet2";
            this.btn_readAllSet2.Size = new System.Drawing.Size(167, 33);
            this.btn_readAllSet2.TabIndex = 712;
            this.btn_readAllSet2.Tag = "2";
            this.btn_readAllSet2.Text = "读取所有";
            this.btn_readAllSet2.UseVisualStyleBackColor = false;
            this.btn_readAllSet2.Click += new System.EventHandler(this.btn_readAllSet1_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(141)))), ((int)(((byte)(199)))));
            this.label4.Font = new System.Drawing.Font("黑体", 12.75F);
            this.label4.ForeColor = System.Drawing.Color.Transparent;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(12, 265);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(372, 25);
            this.label4.TabIndex = 710;
            this.label4.Text = "联网参数";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Visible = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(141)))), ((int)(((byte)(199)))));
            this.label3.Font = new System.Drawing.Font("黑体", 12.75F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(401, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(589, 23);
            this.label3.TabIndex = 709;
            this.label3.Text = "常规参数";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(141)))), ((int)(((byte)(199)))));
            this.label2.Font = new System.Drawing.Font("黑体", 12.75F);
            this.label2.ForeColor = System.Drawing.Color.Transparent;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(12, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(372, 23);
            this.label2.TabIndex = 708;
            this.label2.Text = "记录与上传参数";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_sysSet46
            // 
            this.btn_sysSet46.Location = new System.Drawing.Point(344, 337);
            this.btn_sysSet46.Name = "btn_sysSet46";
            this.btn_sysSet46.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet46.TabIndex = 692;
            this.btn_sysSet46.Tag = "46";
            this.btn_sysSet46.Text = "设置";
            this.btn_sysSet46.UseVisualStyleBackColor = true;
            this.btn_sysSet46.Visible = false;
            this.btn_sysSet46.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_sysSet49
            // 
            this.btn_sysSet49.Location = new System.Drawing.Point(344, 406);
            this.btn_sysSet49.Name = "btn_sysSet49";
            this.btn_sysSet49.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet49.TabIndex = 689;
            this.btn_sysSet49.Tag = "49";
            this.btn_sysSet49.Text = "设置";
            this.btn_sysSet49.UseVisualStyleBackColor = true;
            this.btn_sysSet49.Visible = false;
            this.btn_sysSet49.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_sysSet48
            // 
            this.btn_sysSet48.Location = new System.Drawing.Point(344, 383);
            this.btn_sysSet48.Name = "btn_sysSet48";
            this.btn_sysSet48.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet48.TabIndex = 688;
            this.btn_sysSet48.Tag = "48";
            this.btn_sysSet48.Text = "设置";
            this.btn_sysSet48.UseVisualStyleBackColor = true;
            this.btn_sysSet48.Visible = false;
            this.btn_sysSet48.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_sysSet47
            // 
            this.btn_sysSet47.Location = new System.Drawing.Point(344, 360);
            this.btn_sysSet47.Name = "btn_sysSet47";
            this.btn_sysSet47.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet47.TabIndex = 687;
            this.btn_sysSet47.Tag = "47";
            this.btn_sysSet47.Text = "设置";
            this.btn_sysSet47.UseVisualStyleBackColor = true;
            this.btn_sysSet47.Visible = false;
            this.btn_sysSet47.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_Send49
            // 
            this.btn_Send49.Location = new System.Drawing.Point(288, 406);
            this.btn_Send49.Name = "btn_Send49";
            this.btn_Send49.Size = new System.Drawing.Size(40, 20);
            this.btn_Send49.TabIndex = 679;
            this.btn_Send49.Tag = "49";
            this.btn_Send49.Text = "读取";
            this.btn_Send49.UseVisualStyleBackColor = true;
            this.btn_Send49.Visible = false;
            this.btn_Send49.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // btn_Send48
            // 
            this.btn_Send48.Location = new System.Drawing.Point(288, 383);
            this.btn_Send48.Name = "btn_Send48";
            this.btn_Send48.Size = new System.Drawing.Size(40, 20);
            this.btn_Send48.TabIndex = 676;
            this.btn_Send48.Tag = "48";
            this.btn_Send48.Text = "读取";
            this.btn_Send48.UseVisualStyleBackColor = true;
            this.btn_Send48.Visible = false;
            this.btn_Send48.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // btn_Send47
            // 
            this.btn_Send47.Location = new System.Drawing.Point(288, 360);
            this.btn_Send47.Name = "btn_Send47";
            this.btn_Send47.Size = new System.Drawing.Size(40, 20);
            this.btn_Send47.TabIndex = 673;
            this.btn_Send47.Tag = "47";
            this.btn_Send47.Text = "读取";
            this.btn_Send47.UseVisualStyleBackColor = true;
            this.btn_Send47.Visible = false;
            this.btn_Send47.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // btn_Send46
            // 
            this.btn_Send46.Location = new System.Drawing.Point(288, 337);
            this.btn_Send46.Name = "btn_Send46";
            this.btn_Send46.Size = new System.Drawing.Size(40, 20);
            this.btn_Send46.TabIndex = 670;
            this.btn_Send46.Tag = "46";
            this.btn_Send46.Text = "读取";
            this.btn_Send46.UseVisualStyleBackColor = true;
            this.btn_Send46.Visible = false;
            this.btn_Send46.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // btn_sysSet45
            // 
            this.btn_sysSet45.Location = new System.Drawing.Point(344, 314);
            this.btn_sysSet45.Name = "btn_sysSet45";
            this.btn_sysSet45.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet45.TabIndex = 668;
            this.btn_sysSet45.Tag = "45";
            this.btn_sysSet45.Text = "设置";
            this.btn_sysSet45.UseVisualStyleBackColor = true;
            this.btn_sysSet45.Visible = false;
            this.btn_sysSet45.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_sysSet44
            // 
            this.btn_sysSet44.Location = new System.Drawing.Point(344, 291);
            this.btn_sysSet44.Name = "btn_sysSet44";
            this.btn_sysSet44.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet44.TabIndex = 667;
            this.btn_sysSet44.Tag = "44";
            this.btn_sysSet44.Text = "设置";
            this.btn_sysSet44.UseVisualStyleBackColor = true;
            this.btn_sysSet44.Visible = false;
            this.btn_sysSet44.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_Send45
            // 
            this.btn_Send45.Location = new System.Drawing.Point(287, 314);
            this.btn_Send45.Name = "btn_Send45";
            this.btn_Send45.Size = new System.Drawing.Size(40, 20);
            this.btn_Send45.TabIndex = 665;
            this.btn_Send45.Tag = "45";
            this.btn_Send45.Text = "读取";
            this.btn_Send45.UseVisualStyleBackColor = true;
            this.btn_Send45.Visible = false;
            this.btn_Send45.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // btn_Send44
            // 
            this.btn_Send44.Location = new System.Drawing.Point(288, 291);
            this.btn_Send44.Name = "btn_Send44";
            this.btn_Send44.Size = new System.Drawing.Size(40, 20);
            this.btn_Send44.TabIndex = 662;
            this.btn_Send44.Tag = "44";
            this.btn_Send44.Text = "读取";
            this.btn_Send44.UseVisualStyleBackColor = true;
            this.btn_Send44.Visible = false;
            this.btn_Send44.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // btn_sysSet10
            // 
            this.btn_sysSet10.Location = new System.Drawing.Point(583, 248);
            this.btn_sysSet10.Name = "btn_sysSet10";
            this.btn_sysSet10.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet10.TabIndex = 659;
            this.btn_sysSet10.Tag = "10";
            this.btn_sysSet10.Text = "设置";
            this.btn_sysSet10.UseVisualStyleBackColor = true;
            this.btn_sysSet10.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_sysSet9
            // 
            this.btn_sysSet9.Location = new System.Drawing.Point(583, 224);
            this.btn_sysSet9.Name = "btn_sysSet9";
            this.btn_sysSet9.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet9.TabIndex = 658;
            this.btn_sysSet9.Tag = "9";
            this.btn_sysSet9.Text = "设置";
            this.btn_sysSet9.UseVisualStyleBackColor = true;
            this.btn_sysSet9.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // txt_setData10
            // 
            this.txt_setData10.Location = new System.Drawing.Point(485, 247);
            this.txt_setData10.Name = "txt_setData10";
            this.txt_setData10.Size = new System.Drawing.Size(50, 21);
            this.txt_setData10.TabIndex = 657;
            this.txt_setData10.Tag = "10";
            this.txt_setData10.Text = "00";
            this.txt_setData10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_Send10
            // 
            this.btn_Send10.Location = new System.Drawing.Point(541, 248);
            this.btn_Send10.Name = "btn_Send10";
            this.btn_Send10.Size = new System.Drawing.Size(40, 20);
            this.btn_Send10.TabIndex = 656;
            this.btn_Send10.Tag = "10";
            this.btn_Send10.Text = "读取";
            this.btn_Send10.UseVisualStyleBackColor = true;
            this.btn_Send10.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab10
            // 
            this.lllab10.ForeColor = System.Drawing.Color.Black;
            this.lllab10.Location = new System.Drawing.Point(403, 251);
            this.lllab10.Name = "lllab10";
            this.lllab10.Size = new System.Drawing.Size(80, 12);
            this.lllab10.TabIndex = 655;
            this.lllab10.Tag = "10";
            this.lllab10.Text = "日时";
            // 
            // txt_setData9
            // 
            this.txt_setData9.Location = new System.Drawing.Point(485, 223);
            this.txt_setData9.Name = "txt_setData9";
            this.txt_setData9.Size = new System.Drawing.Size(50, 21);
            this.txt_setData9.TabIndex = 654;
            this.txt_setData9.Tag = "9";
            this.txt_setData9.Text = "00";
            this.txt_setData9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_Send9
            // 
            this.btn_Send9.Location = new System.Drawing.Point(541, 224);
            this.btn_Send9.Name = "btn_Send9";
            this.btn_Send9.Size = new System.Drawing.Size(40, 20);
            this.btn_Send9.TabIndex = 653;
            this.btn_Send9.Tag = "9";
            this.btn_Send9.Text = "读取";
            this.btn_Send9.UseVisualStyleBackColor = true;
            this.btn_Send9.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab9
            // 
            this.lllab9.ForeColor = System.Drawing.Color.Black;
            this.lllab9.Location = new System.Drawing.Point(403, 227);
            this.lllab9.Name = "lllab9";
            this.lllab9.Size = new System.Drawing.Size(80, 12);
            this.lllab9.TabIndex = 652;
            this.lllab9.Tag = "9";
            this.lllab9.Text = "年月";
            // 
            // btn_sysSet2
            // 
            this.btn_sysSet2.Enabled = false;
            this.btn_sysSet2.Location = new System.Drawing.Point(583, 56);
            this.btn_sysSet2.Name = "btn_sysSet2";
            this.btn_sysSet2.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet2.TabIndex = 618;
            this.btn_sysSet2.Tag = "2";
            this.btn_sysSet2.Text = "设置";
            this.btn_sysSet2.UseVisualStyleBackColor = true;
            this.btn_sysSet2.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // txt_setData2
            // 
            this.txt_setData2.Location = new System.Drawing.Point(485, 55);
            this.txt_setData2.Name = "txt_setData2";
            this.txt_setData2.Size = new System.Drawing.Size(50, 21);
            this.txt_setData2.TabIndex = 617;
            this.txt_setData2.Tag = "2";
            this.txt_setData2.Text = "00";
            this.txt_setData2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_Send2
            // 
            this.btn_Send2.Location = new System.Drawing.Point(541, 56);
            this.btn_Send2.Name = "btn_Send2";
            this.btn_Send2.Size = new System.Drawing.Size(40, 20);
            this.btn_Send2.TabIndex = 616;
            this.btn_Send2.Tag = "2";
            this.btn_Send2.Text = "读取";
            this.btn_Send2.UseVisualStyleBackColor = true;
            this.btn_Send2.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab2
            // 
            this.lllab2.ForeColor = System.Drawing.Color.Black;
            this.lllab2.Location = new System.Drawing.Point(402, 59);
            this.lllab2.Name = "lllab2";
            this.lllab2.Size = new System.Drawing.Size(80, 12);
            this.lllab2.TabIndex = 615;
            this.lllab2.Tag = "2";
            this.lllab2.Text = "参数2校正值";
            // 
            // btn_sysSet1
            // 
            this.btn_sysSet1.Enabled = false;
            this.btn_sysSet1.Location = new System.Drawing.Point(583, 32);
            this.btn_sysSet1.Name = "btn_sysSet1";
            this.btn_sysSet1.Size = new System.Drawing.Size(40, 20);
            this.btn_sysSet1.TabIndex = 614;
            this.btn_sysSet1.Tag = "1";
            this.btn_sysSet1.Text = "设置";
            this.btn_sysSet1.UseVisualStyleBackColor = true;
            this.btn_sysSet1.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // txt_setData1
            // 
            this.txt_setData1.Location = new System.Drawing.Point(485, 31);
            this.txt_setData1.Name = "txt_setData1";
            this.txt_setData1.Size = new System.Drawing.Size(50, 21);
            this.txt_setData1.TabIndex = 613;
            this.txt_setData1.Tag = "1";
            this.txt_setData1.Text = "00";
            this.txt_setData1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_Send1
            // 
            this.btn_Send1.Location = new System.Drawing.Point(541, 32);
            this.btn_Send1.Name = "btn_Send1";
            this.btn_Send1.Size = new System.Drawing.Size(40, 20);
            this.btn_Send1.TabIndex = 612;
            this.btn_Send1.Tag = "1";
            this.btn_Send1.Text = "读取";
            this.btn_Send1.UseVisualStyleBackColor = true;
            this.btn_Send1.Click += new System.EventHandler(this.btn_Send1_Click);
            // 
            // lllab1
            // 
            this.lllab1.ForeColor = System.Drawing.Color.Black;
            this.lllab1.Location = new System.Drawing.Point(402, 35);
            this.lllab1.Name = "lllab1";
            this.lllab1.Size = new System.Drawing.Size(80, 12);
            this.lllab1.TabIndex = 611;
            this.lllab1.Tag = "1";
            this.lllab1.Text = "参数1校正值";
            // 
            // btn_sysSet37
            // 
            this.btn_sysSet37.Location = new System.Drawing.Point(215, 72);
            this.btn_sysSet37.Name = "btn_sysSet37";
            this.btn_sysSet37.Size = new System.Drawing.Size(62, 20);
            this.btn_sysSet37.TabIndex = 365;
            this.btn_sysSet37.Tag = "37";
            this.btn_sysSet37.Text = "设置";
            this.btn_sysSet37.UseVisualStyleBackColor = true;
            this.btn_sysSet37.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_sysSet42
            // 
            this.btn_sysSet42.Location = new System.Drawing.Point(215, 177);
            this.btn_sysSet42.Name = "btn_sysSet42";
            this.btn_sysSet42.Size = new System.Drawing.Size(62, 20);
            this.btn_sysSet42.TabIndex = 350;
            this.btn_sysSet42.Tag = "42";
            this.btn_sysSet42.Text = "设置";
            this.btn_sysSet42.UseVisualStyleBackColor = true;
            this.btn_sysSet42.Click += new System.EventHandler(this.btn_sysSet1_Click);
            // 
            // btn_sysSet41
            // 
            this.btn_sysSet41.Location = new System.Drawing.Point(215, 156);
            this.btn_sysSet41.Name = "btn_sysSet41";
            this.btn_sysSet41.Size = new System.Drawing.Size(62, 20);
            this.btn_sysSet41.TabIndex = 349;
            this.btn_sysSet41.Tag = "41";
        }

        #endregion

    }
}
