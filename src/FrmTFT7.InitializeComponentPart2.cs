/*
 * Sets position, size, font, image and mouse handlers for the form's numbered icon, caption and
 * value labels and one picture box.
 */
using System.Drawing;
using System.Windows.Forms;
using RV2000.Properties;
namespace RV2000
{
    public partial class FrmTFT7 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Labels of one kind share one set of mouse handlers, and each label's Tag holds its
        /// number as text.
        /// </summary>
        void InitializeComponentPart2()
        {
            var res = new System.ComponentModel.ComponentResourceManager(typeof(RV2000.FrmTFT7));
            label_1_icon_pic15.Name = "label_1_icon_pic15";
            label_1_icon_pic15.Size = new System.Drawing.Size(40, 40);
            label_1_icon_pic15.TabIndex = 181;
            label_1_icon_pic15.Tag = "15";
            label_1_icon_pic15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_pic15.Visible = false;
            label_1_icon_pic15.MouseDown += label_1_icon_pic1_MouseDown;
            label_1_icon_pic15.MouseMove += label_1_icon_pic1_MouseMove;
            label_1_icon_pic15.MouseUp += label_1_icon_pic1_MouseUp;
            // 
            // label_1_icon_pic14
            // 
            label_1_icon_pic14.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_pic14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_pic14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_pic14.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            label_1_icon_pic14.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_pic14.Image = (System.Drawing.Image)(res.GetObject("label_1_icon_pic14.Image"));
            label_1_icon_pic14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_pic14.Location = new System.Drawing.Point(654, 362);
            label_1_icon_pic14.Name = "label_1_icon_pic14";
            label_1_icon_pic14.Size = new System.Drawing.Size(40, 40);
            label_1_icon_pic14.TabIndex = 180;
            label_1_icon_pic14.Tag = "14";
            label_1_icon_pic14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_pic14.Visible = false;
            label_1_icon_pic14.MouseDown += label_1_icon_pic1_MouseDown;
            label_1_icon_pic14.MouseMove += label_1_icon_pic1_MouseMove;
            label_1_icon_pic14.MouseUp += label_1_icon_pic1_MouseUp;
            // 
            // label_1_icon_pic13
            // 
            label_1_icon_pic13.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_pic13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_pic13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_pic13.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            label_1_icon_pic13.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_pic13.Image = (System.Drawing.Image)(res.GetObject("label_1_icon_pic13.Image"));
            label_1_icon_pic13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_pic13.Location = new System.Drawing.Point(605, 362);
            label_1_icon_pic13.Name = "label_1_icon_pic13";
            label_1_icon_pic13.Size = new System.Drawing.Size(40, 40);
            label_1_icon_pic13.TabIndex = 179;
            label_1_icon_pic13.Tag = "13";
            label_1_icon_pic13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_pic13.Visible = false;
            label_1_icon_pic13.MouseDown += label_1_icon_pic1_MouseDown;
            label_1_icon_pic13.MouseMove += label_1_icon_pic1_MouseMove;
            label_1_icon_pic13.MouseUp += label_1_icon_pic1_MouseUp;
            // 
            // label_1_icon_pic12
            // 
            label_1_icon_pic12.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_pic12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_pic12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_pic12.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            label_1_icon_pic12.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_pic12.Image = (System.Drawing.Image)(res.GetObject("label_1_icon_pic12.Image"));
            label_1_icon_pic12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_pic12.Location = new System.Drawing.Point(556, 362);
            label_1_icon_pic12.Name = "label_1_icon_pic12";
            label_1_icon_pic12.Size = new System.Drawing.Size(40, 40);
            label_1_icon_pic12.TabIndex = 178;
            label_1_icon_pic12.Tag = "12";
            label_1_icon_pic12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_pic12.Visible = false;
            label_1_icon_pic12.MouseDown += label_1_icon_pic1_MouseDown;
            label_1_icon_pic12.MouseMove += label_1_icon_pic1_MouseMove;
            label_1_icon_pic12.MouseUp += label_1_icon_pic1_MouseUp;
            // 
            // label_1_icon_pic11
            // 
            label_1_icon_pic11.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_pic11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_pic11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_pic11.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            label_1_icon_pic11.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_pic11.Image = (System.Drawing.Image)(res.GetObject("label_1_icon_pic11.Image"));
            label_1_icon_pic11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_pic11.Location = new System.Drawing.Point(507, 362);
            label_1_icon_pic11.Name = "label_1_icon_pic11";
            label_1_icon_pic11.Size = new System.Drawing.Size(40, 40);
            label_1_icon_pic11.TabIndex = 177;
            label_1_icon_pic11.Tag = "11";
            label_1_icon_pic11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_pic11.Visible = false;
            label_1_icon_pic11.MouseDown += label_1_icon_pic1_MouseDown;
            label_1_icon_pic11.MouseMove += label_1_icon_pic1_MouseMove;
            label_1_icon_pic11.MouseUp += label_1_icon_pic1_MouseUp;
            // 
            // label_1_icon_pic10
            // 
            label_1_icon_pic10.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_pic10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_pic10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_pic10.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            label_1_icon_pic10.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_pic10.Image = (System.Drawing.Image)(res.GetObject("label_1_icon_pic10.Image"));
            label_1_icon_pic10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_pic10.Location = new System.Drawing.Point(458, 362);
            label_1_icon_pic10.Name = "label_1_icon_pic10";
            label_1_icon_pic10.Size = new System.Drawing.Size(40, 40);
            label_1_icon_pic10.TabIndex = 176;
            label_1_icon_pic10.Tag = "10";
            label_1_icon_pic10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_pic10.Visible = false;
            label_1_icon_pic10.MouseDown += label_1_icon_pic1_MouseDown;
            label_1_icon_pic10.MouseMove += label_1_icon_pic1_MouseMove;
            label_1_icon_pic10.MouseUp += label_1_icon_pic1_MouseUp;
            // 
            // label_1_icon_pic9
            // 
            label_1_icon_pic9.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_pic9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_pic9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_pic9.Font = new System.Drawing.Font("微软雅黑", 40F, System.Drawing.FontStyle.Bold);
            label_1_icon_pic9.ForeColor = System.Drawing.Color.Black;
            label_1_icon_pic9.Image = (System.Drawing.Image)(res.GetObject("label_1_icon_pic9.Image"));
            label_1_icon_pic9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_pic9.Location = new System.Drawing.Point(703, 278);
            label_1_icon_pic9.Name = "label_1_icon_pic9";
            label_1_icon_pic9.Size = new System.Drawing.Size(40, 40);
            label_1_icon_pic9.TabIndex = 175;
            label_1_icon_pic9.Tag = "9";
            label_1_icon_pic9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_pic9.Visible = false;
            label_1_icon_pic9.MouseDown += label_1_icon_pic1_MouseDown;
            label_1_icon_pic9.MouseMove += label_1_icon_pic1_MouseMove;
            label_1_icon_pic9.MouseUp += label_1_icon_pic1_MouseUp;
            // 
            // label_1_icon_pic8
            // 
            label_1_icon_pic8.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_pic8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_pic8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_pic8.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            label_1_icon_pic8.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_pic8.Image = (System.Drawing.Image)(res.GetObject("label_1_icon_pic8.Image"));
            label_1_icon_pic8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_pic8.Location = new System.Drawing.Point(654, 278);
            label_1_icon_pic8.Name = "label_1_icon_pic8";
            label_1_icon_pic8.Size = new System.Drawing.Size(40, 40);
            label_1_icon_pic8.TabIndex = 174;
            label_1_icon_pic8.Tag = "8";
            label_1_icon_pic8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_pic8.Visible = false;
            label_1_icon_pic8.MouseDown += label_1_icon_pic1_MouseDown;
            label_1_icon_pic8.MouseMove += label_1_icon_pic1_MouseMove;
            label_1_icon_pic8.MouseUp += label_1_icon_pic1_MouseUp;
            // 
            // label_1_icon_pic7
            // 
            label_1_icon_pic7.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_pic7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_pic7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_pic7.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            label_1_icon_pic7.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_pic7.Image = (System.Drawing.Image)(res.GetObject("label_1_icon_pic7.Image"));
            label_1_icon_pic7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_pic7.Location = new System.Drawing.Point(605, 278);
            label_1_icon_pic7.Name = "label_1_icon_pic7";
            label_1_icon_pic7.Size = new System.Drawing.Size(40, 40);
            label_1_icon_pic7.TabIndex = 173;
            label_1_icon_pic7.Tag = "7";
            label_1_icon_pic7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_pic7.Visible = false;
            label_1_icon_pic7.MouseDown += label_1_icon_pic1_MouseDown;
            label_1_icon_pic7.MouseMove += label_1_icon_pic1_MouseMove;
            label_1_icon_pic7.MouseUp += label_1_icon_pic1_MouseUp;
            // 
            // label_1_icon_pic6
            // 
            label_1_icon_pic6.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_pic6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_pic6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_pic6.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            label_1_icon_pic6.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_pic6.Image = global::RV2000.Properties.Resources.WIFI_fw;
            label_1_icon_pic6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_pic6.Location = new System.Drawing.Point(556, 278);
            label_1_icon_pic6.Name = "label_1_icon_pic6";
            label_1_icon_pic6.Size = new System.Drawing.Size(40, 40);
            label_1_icon_pic6.TabIndex = 172;
            label_1_icon_pic6.Tag = "6";
            label_1_icon_pic6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_pic6.Visible = false;
            label_1_icon_pic6.MouseDown += label_1_icon_pic1_MouseDown;
            label_1_icon_pic6.MouseMove += label_1_icon_pic1_MouseMove;
            label_1_icon_pic6.MouseUp += label_1_icon_pic1_MouseUp;
            // 
            // label_1_icon_pic5
            // 
            label_1_icon_pic5.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_pic5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_pic5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_pic5.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            label_1_icon_pic5.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_pic5.Image = (System.Drawing.Image)(res.GetObject("label_1_icon_pic5.Image"));
            label_1_icon_pic5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_pic5.Location = new System.Drawing.Point(507, 278);
            label_1_icon_pic5.Name = "label_1_icon_pic5";
            label_1_icon_pic5.Size = new System.Drawing.Size(40, 40);
            label_1_icon_pic5.TabIndex = 171;
            label_1_icon_pic5.Tag = "5";
            label_1_icon_pic5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_pic5.Visible = false;
            label_1_icon_pic5.MouseDown += label_1_icon_pic1_MouseDown;
            label_1_icon_pic5.MouseMove += label_1_icon_pic1_MouseMove;
            label_1_icon_pic5.MouseUp += label_1_icon_pic1_MouseUp;
            // 
            // label_1_icon_pic4
            // 
            label_1_icon_pic4.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_pic4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_pic4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_pic4.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            label_1_icon_pic4.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_pic4.Image = global::RV2000.Properties.Resources.定位_fw;
            label_1_icon_pic4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_pic4.Location = new System.Drawing.Point(341, 283);
            label_1_icon_pic4.Name = "label_1_icon_pic4";
            label_1_icon_pic4.Size = new System.Drawing.Size(100, 100);
            label_1_icon_pic4.TabIndex = 170;
            label_1_icon_pic4.Tag = "4";
            label_1_icon_pic4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_pic4.Visible = false;
            label_1_icon_pic4.MouseDown += label_1_icon_pic1_MouseDown;
            label_1_icon_pic4.MouseMove += label_1_icon_pic1_MouseMove;
            label_1_icon_pic4.MouseUp += label_1_icon_pic1_MouseUp;
            // 
            // label_1_icon_pic3
            // 
            label_1_icon_pic3.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_pic3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_pic3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_pic3.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            label_1_icon_pic3.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_pic3.Image = (System.Drawing.Image)(res.GetObject("label_1_icon_pic3.Image"));
            label_1_icon_pic3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_pic3.Location = new System.Drawing.Point(235, 281);
            label_1_icon_pic3.Name = "label_1_icon_pic3";
            label_1_icon_pic3.Size = new System.Drawing.Size(100, 100);
            label_1_icon_pic3.TabIndex = 169;
            label_1_icon_pic3.Tag = "3";
            label_1_icon_pic3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_pic3.Visible = false;
            label_1_icon_pic3.MouseDown += label_1_icon_pic1_MouseDown;
            label_1_icon_pic3.MouseMove += label_1_icon_pic1_MouseMove;
            label_1_icon_pic3.MouseUp += label_1_icon_pic1_MouseUp;
            // 
            // label_1_icon_pic2
            // 
            label_1_icon_pic2.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_pic2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_pic2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_pic2.Font = new System.Drawing.Font("微软雅黑", 48F, System.Drawing.FontStyle.Bold);
            label_1_icon_pic2.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_pic2.Image = (System.Drawing.Image)(res.GetObject("label_1_icon_pic2.Image"));
            label_1_icon_pic2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_pic2.Location = new System.Drawing.Point(129, 278);
            label_1_icon_pic2.Name = "label_1_icon_pic2";
            label_1_icon_pic2.Size = new System.Drawing.Size(100, 100);
            label_1_icon_pic2.TabIndex = 168;
            label_1_icon_pic2.Tag = "2";
            label_1_icon_pic2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_pic2.Visible = false;
            label_1_icon_pic2.MouseDown += label_1_icon_pic1_MouseDown;
            label_1_icon_pic2.MouseMove += label_1_icon_pic1_MouseMove;
            label_1_icon_pic2.MouseUp += label_1_icon_pic1_MouseUp;
            // 
            // label_1_icon_pic1
            // 
            label_1_icon_pic1.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_pic1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_pic1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_pic1.Font = new System.Drawing.Font("微软雅黑", 40F, System.Drawing.FontStyle.Bold);
            label_1_icon_pic1.ForeColor = System.Drawing.Color.Black;
            label_1_icon_pic1.Image = (System.Drawing.Image)(res.GetObject("label_1_icon_pic1.Image"));
            label_1_icon_pic1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            label_1_icon_pic1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_pic1.Location = new System.Drawing.Point(17, 279);
            label_1_icon_pic1.Name = "label_1_icon_pic1";
            label_1_icon_pic1.Size = new System.Drawing.Size(100, 100);
            label_1_icon_pic1.TabIndex = 167;
            label_1_icon_pic1.Tag = "1";
            label_1_icon_pic1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_pic1.Visible = false;
            label_1_icon_pic1.MouseDown += label_1_icon_pic1_MouseDown;
            label_1_icon_pic1.MouseMove += label_1_icon_pic1_MouseMove;
            label_1_icon_pic1.MouseUp += label_1_icon_pic1_MouseUp;
            // 
            // label_1_icon_case16
            // 
            label_1_icon_case16.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_case16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_case16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_case16.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_1_icon_case16.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_case16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_case16.Location = new System.Drawing.Point(668, 204);
            label_1_icon_case16.Name = "label_1_icon_case16";
            label_1_icon_case16.Size = new System.Drawing.Size(80, 40);
            label_1_icon_case16.TabIndex = 166;
            label_1_icon_case16.Tag = "16";
            label_1_icon_case16.Text = "温度";
            label_1_icon_case16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_case16.Visible = false;
            label_1_icon_case16.MouseDown += label_1_icon_case1_MouseDown;
            label_1_icon_case16.MouseMove += label_1_icon_case1_MouseMove;
            label_1_icon_case16.MouseUp += label_1_icon_case1_MouseUp;
            // 
            // label_1_icon_case15
            // 
            label_1_icon_case15.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_case15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_case15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_case15.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_1_icon_case15.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_case15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_case15.Location = new System.Drawing.Point(577, 204);
            label_1_icon_case15.Name = "label_1_icon_case15";
            label_1_icon_case15.Size = new System.Drawing.Size(80, 40);
            label_1_icon_case15.TabIndex = 165;
            label_1_icon_case15.Tag = "15";
            label_1_icon_case15.Text = "温度";
            label_1_icon_case15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_case15.Visible = false;
            label_1_icon_case15.MouseDown += label_1_icon_case1_MouseDown;
            label_1_icon_case15.MouseMove += label_1_icon_case1_MouseMove;
            label_1_icon_case15.MouseUp += label_1_icon_case1_MouseUp;
            // 
            // label_1_icon_case14
            // 
            label_1_icon_case14.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_case14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_case14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_case14.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_1_icon_case14.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_case14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_case14.Location = new System.Drawing.Point(486, 204);
            label_1_icon_case14.Name = "label_1_icon_case14";
            label_1_icon_case14.Size = new System.Drawing.Size(80, 40);
            label_1_icon_case14.TabIndex = 164;
            label_1_icon_case14.Tag = "14";
            label_1_icon_case14.Text = "温度";
            label_1_icon_case14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_case14.Visible = false;
            label_1_icon_case14.MouseDown += label_1_icon_case1_MouseDown;
            label_1_icon_case14.MouseMove += label_1_icon_case1_MouseMove;
            label_1_icon_case14.MouseUp += label_1_icon_case1_MouseUp;
            // 
            // label_1_icon_case13
            // 
            label_1_icon_case13.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_case13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_case13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_case13.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_1_icon_case13.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_case13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_case13.Location = new System.Drawing.Point(395, 204);
            label_1_icon_case13.Name = "label_1_icon_case13";
            label_1_icon_case13.Size = new System.Drawing.Size(80, 40);
            label_1_icon_case13.TabIndex = 163;
            label_1_icon_case13.Tag = "13";
            label_1_icon_case13.Text = "温度";
            label_1_icon_case13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_case13.Visible = false;
            label_1_icon_case13.MouseDown += label_1_icon_case1_MouseDown;
            label_1_icon_case13.MouseMove += label_1_icon_case1_MouseMove;
            label_1_icon_case13.MouseUp += label_1_icon_case1_MouseUp;
            // 
            // label_1_icon_case12
            // 
            label_1_icon_case12.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_case12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_case12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_case12.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_1_icon_case12.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_case12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_case12.Location = new System.Drawing.Point(304, 204);
            label_1_icon_case12.Name = "label_1_icon_case12";
            label_1_icon_case12.Size = new System.Drawing.Size(80, 40);
            label_1_icon_case12.TabIndex = 162;
            label_1_icon_case12.Tag = "12";
            label_1_icon_case12.Text = "温度";
            label_1_icon_case12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_case12.Visible = false;
            label_1_icon_case12.MouseDown += label_1_icon_case1_MouseDown;
            label_1_icon_case12.MouseMove += label_1_icon_case1_MouseMove;
            label_1_icon_case12.MouseUp += label_1_icon_case1_MouseUp;
            // 
            // label_1_icon_case11
            // 
            label_1_icon_case11.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_case11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_case11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_case11.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_1_icon_case11.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_case11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_case11.Location = new System.Drawing.Point(213, 204);
            label_1_icon_case11.Name = "label_1_icon_case11";
            label_1_icon_case11.Size = new System.Drawing.Size(80, 40);
            label_1_icon_case11.TabIndex = 161;
            label_1_icon_case11.Tag = "11";
            label_1_icon_case11.Text = "温度";
            label_1_icon_case11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_case11.Visible = false;
            label_1_icon_case11.MouseDown += label_1_icon_case1_MouseDown;
            label_1_icon_case11.MouseMove += label_1_icon_case1_MouseMove;
            label_1_icon_case11.MouseUp += label_1_icon_case1_MouseUp;
            // 
            // label_1_icon_case10
            // 
            label_1_icon_case10.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_case10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_case10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_case10.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_1_icon_case10.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_case10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_case10.Location = new System.Drawing.Point(122, 204);
            label_1_icon_case10.Name = "label_1_icon_case10";
            label_1_icon_case10.Size = new System.Drawing.Size(80, 40);
            label_1_icon_case10.TabIndex = 160;
            label_1_icon_case10.Tag = "10";
            label_1_icon_case10.Text = "温度";
            label_1_icon_case10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_case10.Visible = false;
            label_1_icon_case10.MouseDown += label_1_icon_case1_MouseDown;
            label_1_icon_case10.MouseMove += label_1_icon_case1_MouseMove;
            label_1_icon_case10.MouseUp += label_1_icon_case1_MouseUp;
            // 
            // label_1_icon_case9
            // 
            label_1_icon_case9.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_case9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_case9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_case9.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_1_icon_case9.ForeColor = System.Drawing.Color.Black;
            label_1_icon_case9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_case9.Location = new System.Drawing.Point(31, 204);
            label_1_icon_case9.Name = "label_1_icon_case9";
            label_1_icon_case9.Size = new System.Drawing.Size(80, 40);
            label_1_icon_case9.TabIndex = 159;
            label_1_icon_case9.Tag = "9";
            label_1_icon_case9.Text = "温度";
            label_1_icon_case9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_case9.Visible = false;
            label_1_icon_case9.MouseDown += label_1_icon_case1_MouseDown;
            label_1_icon_case9.MouseMove += label_1_icon_case1_MouseMove;
            label_1_icon_case9.MouseUp += label_1_icon_case1_MouseUp;
            // 
            // label_1_icon_case8
            // 
            label_1_icon_case8.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_case8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_case8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_case8.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_1_icon_case8.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_case8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_case8.Location = new System.Drawing.Point(673, 146);
            label_1_icon_case8.Name = "label_1_icon_case8";
            label_1_icon_case8.Size = new System.Drawing.Size(80, 40);
            label_1_icon_case8.TabIndex = 158;
            label_1_icon_case8.Tag = "8";
            label_1_icon_case8.Text = " 温度";
            label_1_icon_case8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_case8.Visible = false;
            label_1_icon_case8.MouseDown += label_1_icon_case1_MouseDown;
            label_1_icon_case8.MouseMove += label_1_icon_case1_MouseMove;
            label_1_icon_case8.MouseUp += label_1_icon_case1_MouseUp;
            // 
            // label_1_icon_case7
            // 
            label_1_icon_case7.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_case7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_case7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_case7.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_1_icon_case7.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_case7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_case7.Location = new System.Drawing.Point(585, 146);
            label_1_icon_case7.Name = "label_1_icon_case7";
            label_1_icon_case7.Size = new System.Drawing.Size(80, 40);
            label_1_icon_case7.TabIndex = 157;
            label_1_icon_case7.Tag = "7";
            label_1_icon_case7.Text = " 温度";
            label_1_icon_case7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_case7.Visible = false;
            label_1_icon_case7.MouseDown += label_1_icon_case1_MouseDown;
            label_1_icon_case7.MouseMove += label_1_icon_case1_MouseMove;
            label_1_icon_case7.MouseUp += label_1_icon_case1_MouseUp;
            // 
            // label_1_icon_case6
            // 
            label_1_icon_case6.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_case6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_case6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_case6.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_1_icon_case6.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_case6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_case6.Location = new System.Drawing.Point(497, 146);
            label_1_icon_case6.Name = "label_1_icon_case6";
            label_1_icon_case6.Size = new System.Drawing.Size(80, 40);
            label_1_icon_case6.TabIndex = 156;
            label_1_icon_case6.Tag = "6";
            label_1_icon_case6.Text = " 温度";
            label_1_icon_case6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_case6.Visible = false;
            label_1_icon_case6.MouseDown += label_1_icon_case1_MouseDown;
            label_1_icon_case6.MouseMove += label_1_icon_case1_MouseMove;
            label_1_icon_case6.MouseUp += label_1_icon_case1_MouseUp;
            // 
            // label_1_icon_case5
            // 
            label_1_icon_case5.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_case5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_case5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_case5.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_1_icon_case5.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_case5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_case5.Location = new System.Drawing.Point(409, 146);
            label_1_icon_case5.Name = "label_1_icon_case5";
            label_1_icon_case5.Size = new System.Drawing.Size(80, 40);
            label_1_icon_case5.TabIndex = 155;
            label_1_icon_case5.Tag = "5";
            label_1_icon_case5.Text = " 温度";
            label_1_icon_case5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_case5.Visible = false;
            label_1_icon_case5.MouseDown += label_1_icon_case1_MouseDown;
            label_1_icon_case5.MouseMove += label_1_icon_case1_MouseMove;
            label_1_icon_case5.MouseUp += label_1_icon_case1_MouseUp;
            // 
            // label_1_icon_case4
            // 
            label_1_icon_case4.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_case4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_case4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_case4.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_1_icon_case4.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_case4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_case4.Location = new System.Drawing.Point(321, 146);
            label_1_icon_case4.Name = "label_1_icon_case4";
            label_1_icon_case4.Size = new System.Drawing.Size(80, 40);
            label_1_icon_case4.TabIndex = 154;
            label_1_icon_case4.Tag = "4";
            label_1_icon_case4.Text = " 温度";
            label_1_icon_case4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_case4.Visible = false;
            label_1_icon_case4.MouseDown += label_1_icon_case1_MouseDown;
            label_1_icon_case4.MouseMove += label_1_icon_case1_MouseMove;
            label_1_icon_case4.MouseUp += label_1_icon_case1_MouseUp;
            // 
            // label_1_icon_case3
            // 
            label_1_icon_case3.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_case3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_case3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_case3.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_1_icon_case3.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_case3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_case3.Location = new System.Drawing.Point(233, 146);
            label_1_icon_case3.Name = "label_1_icon_case3";
            label_1_icon_case3.Size = new System.Drawing.Size(80, 40);
            label_1_icon_case3.TabIndex = 153;
            label_1_icon_case3.Tag = "3";
            label_1_icon_case3.Text = " 温度";
            label_1_icon_case3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_case3.Visible = false;
            label_1_icon_case3.MouseDown += label_1_icon_case1_MouseDown;
            label_1_icon_case3.MouseMove += label_1_icon_case1_MouseMove;
            label_1_icon_case3.MouseUp += label_1_icon_case1_MouseUp;
            // 
            // label_1_icon_case2
            // 
            label_1_icon_case2.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_case2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_case2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_case2.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_1_icon_case2.ForeColor = System.Drawing.SystemColors.HotTrack;
            label_1_icon_case2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_case2.Location = new System.Drawing.Point(119, 146);
            label_1_icon_case2.Name = "label_1_icon_case2";
            label_1_icon_case2.Size = new System.Drawing.Size(80, 40);
            label_1_icon_case2.TabIndex = 152;
            label_1_icon_case2.Tag = "2";
            label_1_icon_case2.Text = " 温度";
            label_1_icon_case2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_case2.Visible = false;
            label_1_icon_case2.MouseDown += label_1_icon_case1_MouseDown;
            label_1_icon_case2.MouseMove += label_1_icon_case1_MouseMove;
            label_1_icon_case2.MouseUp += label_1_icon_case1_MouseUp;
            // 
            // label_1_icon_case1
            // 
            label_1_icon_case1.BackColor = System.Drawing.Color.Transparent;
            label_1_icon_case1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label_1_icon_case1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label_1_icon_case1.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label_1_icon_case1.ForeColor = System.Drawing.Color.DarkRed;
            label_1_icon_case1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label_1_icon_case1.Location = new System.Drawing.Point(31, 146);
            label_1_icon_case1.Margin = new System.Windows.Forms.Padding(0);
            label_1_icon_case1.Name = "label_1_icon_case1";
            label_1_icon_case1.Size = new System.Drawing.Size(80, 40);
            label_1_icon_case1.TabIndex = 151;
            label_1_icon_case1.Tag = "1";
            label_1_icon_case1.Text = " 温度";
            label_1_icon_case1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_1_icon_case1.Visible = false;
            label_1_icon_case1.Click += label_1_icon1_Click;
            label_1_icon_case1.MouseDown += label_1_icon_case1_MouseDown;
            label_1_icon_case1.MouseMove += label_1_icon_case1_MouseMove;
            label_1_icon_case1.MouseUp += label_1_icon_case1_MouseUp;
            // 
            // lblShowValue16
            // 
            lblShowValue16.AutoSize = true;
            lblShowValue16.BackColor = System.Drawing.Color.Transparent;
            lblShowValue16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblShowValue16.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            lblShowValue16.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblShowValue16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblShowValue16.Location = new System.Drawing.Point(630, 89);
            lblShowValue16.Name = "lblShowValue16";
            lblShowValue16.Size = new System.Drawing.Size(81, 31);
            lblShowValue16.TabIndex = 147;
            lblShowValue16.Tag = "16";
            lblShowValue16.Text = "28.56";
            lblShowValue16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblShowValue16.MouseDown += lblShowValue1_MouseDown;
            lblShowValue16.MouseMove += lblShowValue1_MouseMove;
            lblShowValue16.MouseUp += lblShowValue1_MouseUp;
            // 
            // lblShowValue15
            // 
            lblShowValue15.AutoSize = true;
            lblShowValue15.BackColor = System.Drawing.Color.Transparent;
            lblShowValue15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblShowValue15.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            lblShowValue15.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblShowValue15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblShowValue15.Location = new System.Drawing.Point(545, 89);
            lblShowValue15.Name = "lblShowValue15";
            lblShowValue15.Size = new System.Drawing.Size(81, 31);
            lblShowValue15.TabIndex = 146;
            lblShowValue15.Tag = "15";
            lblShowValue15.Text = "28.56";
            lblShowValue15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblShowValue15.MouseDown += lblShowValue1_MouseDown;
            lblShowValue15.MouseMove += lblShowValue1_MouseMove;
            lblShowValue15.MouseUp += lblShowValue1_MouseUp;
            // 
            // lblShowValue14
            // 
            lblShowValue14.AutoSize = true;
            lblShowValue14.BackColor = System.Drawing.Color.Transparent;
            lblShowValue14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblShowValue14.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            lblShowValue14.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblShowValue14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblShowValue14.Location = new System.Drawing.Point(458, 86);
            lblShowValue14.Name = "lblShowValue14";
            lblShowValue14.Size = new System.Drawing.Size(81, 31);
            lblShowValue14.TabIndex = 145;
            lblShowValue14.Tag = "14";
            lblShowValue14.Text = "28.56";
            lblShowValue14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblShowValue14.MouseDown += lblShowValue1_MouseDown;
            lblShowValue14.MouseMove += lblShowValue1_MouseMove;
            lblShowValue14.MouseUp += lblShowValue1_MouseUp;
            // 
            // lblShowValue13
            // 
            lblShowValue13.AutoSize = true;
            lblShowValue13.BackColor = System.Drawing.Color.Transparent;
            lblShowValue13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblShowValue13.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            lblShowValue13.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblShowValue13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblShowValue13.Location = new System.Drawing.Point(372, 84);
            lblShowValue13.Name = "lblShowValue13";
            lblShowValue13.Size = new System.Drawing.Size(81, 31);
            lblShowValue13.TabIndex = 144;
            lblShowValue13.Tag = "13";
            lblShowValue13.Text = "28.56";
            lblShowValue13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblShowValue13.Visible = false;
            lblShowValue13.MouseDown += lblShowValue1_MouseDown;
            lblShowValue13.MouseMove += lblShowValue1_MouseMove;
            lblShowValue13.MouseUp += lblShowValue1_MouseUp;
            // 
            // lblShowValue12
            // 
            lblShowValue12.AutoSize = true;
            lblShowValue12.BackColor = System.Drawing.Color.Transparent;
            lblShowValue12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblShowValue12.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            lblShowValue12.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblShowValue12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblShowValue12.Location = new System.Drawing.Point(287, 87);
            lblShowValue12.Name = "lblShowValue12";
            lblShowValue12.Size = new System.Drawing.Size(81, 31);
            lblShowValue12.TabIndex = 143;
            lblShowValue12.Tag = "12";
            lblShowValue12.Text = "28.56";
            lblShowValue12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblShowValue12.Click += lblShowValue12_Click;
            lblShowValue12.MouseDown += lblShowValue1_MouseDown;
            lblShowValue12.MouseMove += lblShowValue1_MouseMove;
            lblShowValue12.MouseUp += lblShowValue1_MouseUp;
            // 
            // pictureBox_back
            // 
            pictureBox_back.Location = new System.Drawing.Point(740, 6);
            pictureBox_back.Name = "pictureBox_back";
            pictureBox_back.Size = new System.Drawing.Size(49, 42);
            pictureBox_back.TabIndex = 150;
            pictureBox_back.TabStop = false;
            pictureBox_back.Visible = false;
            // 
            // lblShowValue11
            // 
            lblShowValue11.AutoSize = true;
            lblShowValue11.BackColor = System.Drawing.Color.Transparent;
            lblShowValue11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblShowValue11.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            lblShowValue11.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblShowValue11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblShowValue11.Location = new System.Drawing.Point(200, 85);
            lblShowValue11.Name = "lblShowValue11";
            lblShowValue11.Size = new System.Drawing.Size(81, 31);
            lblShowValue11.TabIndex = 142;
            lblShowValue11.Tag = "11";
            lblShowValue11.Text = "28.56";
            lblShowValue11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblShowValue11.MouseDown += lblShowValue1_MouseDown;
            lblShowValue11.MouseMove += lblShowValue1_MouseMove;
            lblShowValue11.MouseUp += lblShowValue1_MouseUp;
            // 
            // lblShowValue10
            // 
            lblShowValue10.AutoSize = true;
            lblShowValue10.BackColor = System.Drawing.Color.Transparent;
            lblShowValue10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblShowValue10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            lblShowValue10.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblShowValue10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblShowValue10.Location = new System.Drawing.Point(113, 85);
            lblShowValue10.Name = "lblShowValue10";
            lblShowValue10.Size = new System.Drawing.Size(81, 31);
            lblShowValue10.TabIndex = 141;
            lblShowValue10.Tag = "10";
            lblShowValue10.Text = "28.56";
            lblShowValue10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblShowValue10.MouseDown += lblShowValue1_MouseDown;
            lblShowValue10.MouseMove += lblShowValue1_MouseMove;
            lblShowValue10.MouseUp += lblShowValue1_MouseUp;
            // 
            // lblShowValue9
            // 
            lblShowValue9.AutoSize = true;
            lblShowValue9.BackColor = System.Drawing.Color.Transparent;
            lblShowValue9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblShowValue9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            lblShowValue9.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblShowValue9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblShowValue9.Location = new System.Drawing.Point(26, 85);
            lblShowValue9.Name = "lblShowValue9";
            lblShowValue9.Size = new System.Drawing.Size(81, 31);
            lblShowValue9.TabIndex = 140;
            lblShowValue9.Tag = "9";
            lblShowValue9.Text = "28.56";
            lblShowValue9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblShowValue9.MouseDown += lblShowValue1_MouseDown;
            lblShowValue9.MouseMove += lblShowValue1_MouseMove;
            lblShowValue9.MouseUp += lblShowValue1_MouseUp;
            // 
            // lblShowValue8
            // 
            lblShowValue8.AutoSize = true;
            lblShowValue8.BackColor = System.Drawing.Color.Transparent;
            lblShowValue8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblShowValue8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            lblShowValue8.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblShowValue8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblShowValue8.Location = new System.Drawing.Point(630, 51);
            lblShowValue8.Name = "lblShowValue8";
            lblShowValue8.Size = new System.Drawing.Size(81, 31);
            lblShowValue8.TabIndex = 139;
            lblShowValue8.Tag = "8";
            lblShowValue8.Text = "28.56";
            lblShowValue8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblShowValue8.MouseDown += lblShowValue1_MouseDown;
            lblShowValue8.MouseMove += lblShowValue1_MouseMove;
            lblShowValue8.MouseUp += lblShowValue1_MouseUp;
            // 
            // lblShowValue7
            // 
            lblShowValue7.AutoSize = true;
            lblShowValue7.BackColor = System.Drawing.Color.Transparent;
            lblShowValue7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblShowValue7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            lblShowValue7.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblShowValue7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblShowValue7.Location = new System.Drawing.Point(544, 51);
            lblShowValue7.Name = "lblShowValue7";
            lblShowValue7.Size = new System.Drawing.Size(81, 31);
            lblShowValue7.TabIndex = 138;
            lblShowValue7.Tag = "7";
            lblShowValue7.Text = "28.56";
            lblShowValue7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblShowValue7.MouseDown += lblShowValue1_MouseDown;
            lblShowValue7.MouseMove += lblShowValue1_MouseMove;
            lblShowValue7.MouseUp += lblShowValue1_MouseUp;
            // 
            // lblShowValue6
            // 
            lblShowValue6.AutoSize = true;
            lblShowValue6.BackColor = System.Drawing.Color.Transparent;
            lblShowValue6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblShowValue6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            lblShowValue6.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblShowValue6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblShowValue6.Location = new System.Drawing.Point(458, 51);
            lblShowValue6.Name = "lblShowValue6";
            lblShowValue6.Size = new System.Drawing.Size(81, 31);
            lblShowValue6.TabIndex = 137;
            lblShowValue6.Tag = "6";
            lblShowValue6.Text = "28.56";
            lblShowValue6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblShowValue6.MouseDown += lblShowValue1_MouseDown;
            lblShowValue6.MouseMove += lblShowValue1_MouseMove;
            lblShowValue6.MouseUp += lblShowValue1_MouseUp;
            // 
            // lblShowValue5
            // 
            lblShowValue5.AutoSize = true;
            lblShowValue5.BackColor = System.Drawing.Color.Transparent;
            lblShowValue5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblShowValue5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblShowValue5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            lblShowValue5.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblShowValue5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblShowValue5.Location = new System.Drawing.Point(370, 51);
            lblShowValue5.Name = "lblShowValue5";
            lblShowValue5.Size = new System.Drawing.Size(83, 33);
            lblShowValue5.TabIndex = 136;
            lblShowValue5.Tag = "5";
            lblShowValue5.Text = "28.56";
            lblShowValue5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblShowValue5.MouseDown += lblShowValue1_MouseDown;
            lblShowValue5.MouseMove += lblShowValue1_MouseMove;
            lblShowValue5.MouseUp += lblShowValue1_MouseUp;
            // 
            // lblShowValue4
            // 
            lblShowValue4.AutoSize = true;
            lblShowValue4.BackColor = System.Drawing.Color.Transparent;
            lblShowValue4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblShowValue4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            lblShowValue4.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblShowValue4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblShowValue4.Location = new System.Drawing.Point(284, 51);
            lblShowValue4.Name = "lblShowValue4";
            lblShowValue4.Size = new System.Drawing.Size(81, 31);
            lblShowValue4.TabIndex = 135;
            lblShowValue4.Tag = "4";
            lblShowValue4.Text = "28.56";
            lblShowValue4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblShowValue4.MouseDown += lblShowValue1_MouseDown;
            lblShowValue4.MouseMove += lblShowValue1_MouseMove;
            lblShowValue4.MouseUp += lblShowValue1_MouseUp;
            // 
            // lblShowValue3
            // 
            lblShowValue3.AutoSize = true;
            lblShowValue3.BackColor = System.Drawing.Color.Transparent;
            lblShowValue3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblShowValue3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            lblShowValue3.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblShowValue3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblShowValue3.Location = new System.Drawing.Point(198, 51);
            lblShowValue3.Name = "lblShowValue3";
            lblShowValue3.Size = new System.Drawing.Size(81, 31);
            lblShowValue3.TabIndex = 134;
            lblShowValue3.Tag = "3";
            lblShowValue3.Text = "28.56";
            lblShowValue3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblShowValue3.MouseDown += lblShowValue1_MouseDown;
            lblShowValue3.MouseMove += lblShowValue1_MouseMove;
            lblShowValue3.MouseUp += lblShowValue1_MouseUp;
            // 
            // lblShowValue2
            // 
            lblShowValue2.AutoSize = true;
            lblShowValue2.BackColor = System.Drawing.Color.Transparent;
            lblShowValue2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblShowValue2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            lblShowValue2.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblShowValue2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblShowValue2.Location = new System.Drawing.Point(112, 51);
            lblShowValue2.Name = "lblShowValue2";
            lblShowValue2.Size = new System.Drawing.Size(81, 31);
            lblShowValue2.TabIndex = 133;
            lblShowValue2.Tag = "2";
            lblShowValue2.Text = "28.56";
            lblShowValue2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblShowValue2.MouseDown += lblShowValue1_MouseDown;
            lblShowValue2.MouseMove += lblShowValue1_MouseMove;
            lblShowValue2.MouseUp += lblShowValue1_MouseUp;
            // 
            // lblShowValue1
            // 
            lblShowValue1.AutoSize = true;
            lblShowValue1.BackColor = System.Drawing.Color.Transparent;
            lblShowValue1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblShowValue1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lblShowValue1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            lblShowValue1.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblShowValue1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblShowValue1.Location = new System.Drawing.Point(24, 51);
            lblShowValue1.Name = "lblShowValue1";
            lblShowValue1.Size = new System.Drawing.Size(83, 33);
            lblShowValue1.TabIndex = 132;
            lblShowValue1.Tag = "1";
            lblShowValue1.Text = "28.56";
            lblShowValue1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblShowValue1.Click += lblShowValue1_Click;
            lblShowValue1.MouseDown += lblShowValue1_MouseDown;
        }

    }
}
