/*
 * Edits icons on the panel1 design surface: dragging case, picture and line labels, setting their
 * counts and grid layout, switching alpha and scene, previewing, and building and sending
 * configuration and font data to the display. A MouseDown handler stores the clicked label's slot
 * in TagIndex and icon_ID, plus a family key and a type (1 case, 2 picture, 3 line).
 * icon_MouseMove then finds the label by name and writes its position into Info[icon_type, icon_ID
 * - 1]. icon_MouseUp commits the text boxes and clears the drag state. Info uses zero-based slots
 * while label names use one-based slots, and most handlers act only while StartFresh is 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

using System.IO.Ports;
using System.Management;
using System.Timers;
using System.Xml.XPath;
using System.Drawing.Drawing2D;

namespace RV2000
{
    public partial class FrmTFT7 : System.Windows.Forms.Form 
    {
        /// <summary>
        /// Starts a drag on a case label. The slot comes from the label's Tag. A Tag that
        /// Convert.ToByte rejects is swallowed, so TagIndex keeps its previous value. The slot is
        /// passed to Frm_Main before the clamp below, so Frm_Main can receive 0 here while icon_ID
        /// never does.
        /// </summary>
        private void label_1_icon_case1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                  Label l = (Label)sender;
                  TagIndex = Convert.ToByte(l.Tag);
           }
            catch
            {
            }
            Frm_Main.CurrentTagIndex = TagIndex;
            // Clamps to at least 1 so that icon_ID - 1 stays a valid Info slot and the label name
            // suffix matches a label that exists.
            if (TagIndex < 1) TagIndex = 1;
            icon_ID = TagIndex;
            // icon_key and icon_type must be set before icon_MouseDown and the later MouseMove
            // events. Together with icon_ID they build the label name, for example
            // "label_1_icon_case" + 2, and select the Info row.
            icon_key = "icon_case";
            icon_type = 1;
            icon_MouseDown(sender, e);
        }
        /// <summary>
        /// Same as the case handler for picture labels (type 2), except that
        /// Frm_Main.CurrentTagIndex is not updated.
        /// </summary>
        private void label_1_icon_pic1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                Label l = (Label)sender;
                TagIndex = Convert.ToByte(l.Tag);
            }
            catch
            {
            }
            if (TagIndex < 1) TagIndex = 1;
            icon_ID = TagIndex;
            icon_key = "icon_pic";
            icon_type = 2;
            icon_MouseDown(sender, e);
        }
        /// <summary>
        /// Same as the case handler for line labels (type 3). Afterwards the type text box shows 3.
        /// </summary>
        private void label_1_icon_line1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                Label l = (Label)sender;
                TagIndex = Convert.ToByte(l.Tag);
            }
            catch
            {
            }
            if (TagIndex < 1) TagIndex = 1;
            icon_ID = TagIndex;
            icon_key = "icon_line";
            icon_type = 3;
            icon_MouseDown(sender, e);
            txt_icon_type.Text = (icon_type).ToString();
        }

        /// <summary>
        /// Ends a drag. With a left button and a nonzero TagIndex, the X and Y text boxes are
        /// parsed back into Info. int.Parse throws if either box holds non-numeric text.
        /// </summary>
        private void icon_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (TagIndex > 0)
            {
                if (e.Button == MouseButtons.Left)
                {
                    Info[icon_type, TagIndex - 1].X = int.Parse(txt_icon_x.Text);
                    Info[icon_type, TagIndex - 1].Y = int.Parse(txt_icon_y.Text);
                }
            }
            // Resetting the stored grab offset to (0,0) is the signal icon_MouseMove uses to
            // record a fresh offset on the next drag. This runs even when TagIndex is 0, in which
            // case slot 0 of label_icon_1_Old is reset.
            label_icon_1_Old[TagIndex].mouseLocationOld.X = 0;
            label_icon_1_Old[TagIndex].mouseLocationOld.Y = 0;
            // TagIndex 0 marks that no drag is in progress. The editor then switches to tab page
            // 3.
            TagIndex = 0;
            tab_Right.SelectedIndex = 3;
        }
        /// <summary>
        /// The three MouseUp wrappers only set the family key and type before delegating, so a
        /// release on any label commits into its own Info row.
        /// </summary>
        private void label_1_icon_case1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            icon_key = "icon_case";
            icon_type = 1;
            icon_MouseUp(sender, e);

        }
        private void label_1_icon_pic1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            icon_key = "icon_pic";
            icon_type = 2;
            icon_MouseUp(sender, e);
        }
        private void label_1_icon_line1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            icon_key = "icon_line";
            icon_type = 3;
            icon_MouseUp(sender, e);
        }

        /// <summary>
        /// Moves the label named by icon_key and icon_ID while the left button is held. A stored
        /// offset of (0,0) means a new drag, so the cursor position inside the label is recorded as
        /// the grab point. Each move adds the cursor's shift from that point to the label's
        /// location. Because e is relative to the moved label, the grab point stays under the
        /// cursor. Example: label at (100,50), grab at (10,5), event at (14,8) gives (104,53).
        /// </summary>
        private void icon_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int newX;
            int newY;
            Label label1 = (Label)panel1.Controls["label_1_" + icon_key + icon_ID.ToString()];
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (label_icon_1_Old[icon_ID].mouseLocationOld == new Point(0, 0))
                {

                    label_icon_1_Old[icon_ID].mouseLocationOld.X = e.X;
                    label_icon_1_Old[icon_ID].mouseLocationOld.Y = e.Y;
                }

                newX = label1.Location.X + e.X - label_icon_1_Old[icon_ID].mouseLocationOld.X;
                newY = label1.Location.Y + e.Y - label_icon_1_Old[icon_ID].mouseLocationOld.Y;
                label1.Location = new Point(newX, newY);
                // The text boxes and Info are updated on every move, so the stored position
                // follows the label live, before MouseUp commits it again.
                txt_icon_x.Text = (label1.Location.X).ToString();
                Info[icon_type,icon_ID-1].X = (label1.Location.X);
                txt_icon_y.Text = (label1.Location.Y).ToString();
                Info[icon_type, icon_ID - 1].Y = (label1.Location.Y);
                e = null;
            }
        }
        /// <summary>
        /// The move wrappers only forward while icon_ID is above 0, which keeps the Info index
        /// icon_ID - 1 non-negative.
        /// </summary>
        private void label_1_icon_case1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (icon_ID > 0)
                icon_MouseMove(sender, e);
        }
        private void label_1_icon_pic1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (icon_ID > 0)
                icon_MouseMove(sender, e);
        }
        private void label_1_icon_line1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (icon_ID > 0)
                icon_MouseMove(sender, e);
        }

        private void panel_icon_pic_Paint(object sender, PaintEventArgs e)
        {
        }

        private void comb_icon_sceneid_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Maps the case alpha choice onto Info row 1: index 0 stores 0, index 1 stores 255, and
        /// any other index leaves Alpha unchanged. The slot's scene is echoed to the scene text box
        /// and the current scene is redrawn.
        /// </summary>
        private void comb_icon_Alpha_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StartFresh == 0)
            {
                if (((ComboBox)sender).SelectedIndex == 0)
                    Info[1, icon_ID - 1].Alpha = 0;
                if (((ComboBox)sender).SelectedIndex == 1)
                    Info[1, icon_ID - 1].Alpha = 255;

                txt_icon_sceneid.Text = Info[1, icon_ID - 1].sceneID.ToString();

                FreshSceneShow(scene_id);
            }
        }
        /// <summary>
        /// Picture alpha, stored in Info row 2 at slot icon_pic_ID - 1. It reads comb_Icon_Alpha
        /// rather than the sender, uses the same 0/255 mapping, and writes the stored value back as
        /// that combo's text.
        /// </summary>
        private void comb_Icon_pic_Alpha_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StartFresh == 0)
            {

                if (comb_Icon_Alpha.SelectedIndex == 0)
                    Info[2, icon_pic_ID - 1].Alpha = 0;
                if (comb_Icon_Alpha.SelectedIndex == 1)
                    Info[2, icon_pic_ID - 1].Alpha = 255;
                comb_Icon_Alpha.Text = Info[2, icon_pic_ID - 1].Alpha.ToString();
                FreshSceneShow(scene_id);
            }
        }
        private void comb_Icon_line_Alpha_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comb_Icon_line_Alpha_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }
        private void comb_icon_line_showtype_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void comb_icon_pic_showtype_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btn_icon_line_color_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets how many case labels are active. It shows the first y labels and hides the rest up
        /// to Icon_MaxNum. It then recounts the labels per scene into bmp_Info[0..3] and stores
        /// their total as the project's case count.
        /// </summary>
        private void comb_run_icon_case_num_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StartFresh == 0)
            {
                int y = comb_run_icon_case_num.SelectedIndex;
                int stepy = 120;
                int stepx = 200;
                int posx = 0;
                int posy = 2;
                txt_run_icon_case_num.Text = y.ToString();
                project_Info[ProjectID].Icon_case_Num = y;

                bmp_Info[0].icon_case_Num =0;
                bmp_Info[1].icon_case_Num = 0;
                bmp_Info[2].icon_case_Num = 0;
                bmp_Info[3].icon_case_Num = 0;
                for (int i = 0; i < Icon_MaxNum; i++)
                {
                    Label label1 = (Label)panel1.Controls["label_1_icon_case" + (i + 1).ToString()];

                    // Unplaced labels get a default grid of four columns: posx = i % 4 and posy =
                    // i / 4 give X = 10 + 200·posx and Y = 10 + 120·posy. For example, i = 5 gives
                    // (210, 130). Coordinates that are already nonzero are kept.
                    if (i < y)//按钮数量 
                    {
                        label1.Visible = true;
                        posy= i / 4;
                        posx= i % 4;

                        Info[1, i].ShowType = 1;
                        // A sceneID of 0 is promoted to scene 1. Only scenes 1 to 4 are counted,
                        // so a slot with any other sceneID is shown but is left out of the
                        // recomputed total below.
                        if (Info[1, i].sceneID == 0) Info[1, i].sceneID = 1;
                        if (Info[1, i].sceneID == 1) bmp_Info[0].icon_case_Num++;
                        if (Info[1, i].sceneID == 2) bmp_Info[1].icon_case_Num++;
                        if (Info[1, i].sceneID == 3) bmp_Info[2].icon_case_Num++;
                        if (Info[1, i].sceneID == 4) bmp_Info[3].icon_case_Num++;

                        // A blank caption defaults to the slot's ID text. Font size, alpha and
                        // colour are reset on every run, while an existing font name and caption
                        // are kept.
                        if (Info[1, i].Content == "") Info[1, i].Content = Info[1, i].ID.ToString();
                        Info[1, i].FontSize = 48;
                        Info[1, i].Alpha = 0;
                        if (Info[1, i].Font == "") Info[1, i].Font = "微软雅黑";

                        // The colour is split by shifts into R = (c >> 16) & 0xFF, G = (c >> 8) &
                        // 0xFF and B = c & 0xFF. For 0xB259 that gives R 0, G 0xB2 and B 0x59.
                        Info[1, i].FoColor = 0xB259;
                        if (Info[1, i].X == 0) Info[1, i].X = 10+stepx*posx;
                        if (Info[1, i].Y == 0) Info[1, i].Y = 10+stepy*posy;
                        
                        int tmpR = (Info[1, i].FoColor >> 16) & 0xFF;
                        int tmpG = (Info[1, i].FoColor >> 8) & 0xFF;
                        int tmpB = Info[1, i].FoColor & 0xFF;
                        label1.ForeColor = Color.FromArgb(tmpR, tmpG, tmpB);
                        label1.Visible = true;
                        label1.Text = Info[1, i].Content;
                        label1.AutoSize = true;
                        label1.Image = null;
                        label1.Font = new Font(Info[1, i].Font, Info[1, i].FontSize, FontStyle.Bold);
                        label1.Left = Info[1, i].X;
                        label1.Top = Info[1, i].Y;
                        label1.BorderStyle = BorderStyle.FixedSingle;
                    }
                    else
                    {
                        label1.Visible = false;
                    }
                }
                // The project count becomes the sum of the per-scene counts, which replaces the
                // raw y stored above.
                project_Info[ProjectID].Icon_case_Num = bmp_Info[0].icon_case_Num+ bmp_Info[1].icon_case_Num+ bmp_Info[2].icon_case_Num+ bmp_Info[3].icon_case_Num;
                FreshSceneShow(scene_id);
            }
        }
        /// <summary>
        /// Previews scene 1. Active labels of each family whose sceneID is 1 lose their border and
        /// take their stored position. Case labels also take their font, and picture labels take
        /// their image in place of text. Labels on other scenes keep their current visibility.
        /// </summary>
        private void panel1_double_Click(object sender, EventArgs e)//预览模式
        {
            for (byte i = 0; i < Icon_MaxNum; i++)
            {
                Label label2 = (Label)panel1.Controls["label_1_icon_case" + (i + 1).ToString()];
                if (i < project_Info[ProjectID].Icon_case_Num)
                {
                    if (Info[1,i].sceneID==1)
                    {
                        label2.Visible = true;
                        // An empty caption is filled with a fixed default text in Info only. The
                        // label's Text is not reassigned here.
                        if (Info[1, i].Content == "")
                            Info[1, i].Content = "" + "温度";

                        label2.Font = new Font(Info[1, i].Font, Info[1, i].FontSize, FontStyle.Bold);
                        label2.Left = Info[1, i].X;
                        label2.Top = Info[1, i].Y;
                        label2.BorderStyle = BorderStyle.None;
                    }

                }
            }
            for (byte i = 0; i < Icon_MaxNum; i++)
            {
                Label label2 = (Label)panel1.Controls["label_1_icon_pic" + (i + 1).ToString()];
                if (i < project_Info[ProjectID].Icon_pic_Num)
                {
                    if (Info[2, i].sceneID == 1)
                    {
                        
                        label2.Visible = true;
                        label2.Text = "";
                        // A missing picture file is taken from syslib by its name.
                        label2.Image=LoadPicture(Info[2, i].FileUrl);
                        label2.Left = Info[2, i].X;
                        label2.Top = Info[2, i].Y;
                        label2.BorderStyle = BorderStyle.None;
                    }
                }
            }
            // Line labels in the preview only lose their border. Their size and position are not
            // touched.
            for (byte i = 0; i < Icon_MaxNum; i++)
            {
                Label label2 = (Label)panel1.Controls["label_1_icon_line" + (i + 1).ToString()];
                if (i < project_Info[ProjectID].Icon_line_Num)
                {
                    if (Info[3, i].sceneID == 1)
                        label2.BorderStyle = BorderStyle.None;
                }
            }
        }
        private void panel1_Paint_1(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Stopping the upload only disables the send timer. Any transfer state held elsewhere is
        /// left as it is.
        /// </summary>
        private void btn_scene_stopupload_Click(object sender, EventArgs e)
        {
            tmr_MainSend.Enabled = false;
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Builds a 4096-byte directory of ten files from the tft folder, writes it to FILE_CON.TXT
        /// and sends it with down_datafile(1). Unused bytes stay 0xFF. Bytes 0–6 hold a fixed tag,
        /// a version of 0 and the file count. File.ReadAllBytes throws if any listed file is
        /// missing, and in that case nothing is written or sent.
        /// </summary>
        private void btn_send_data_config_Click(object sender, EventArgs e)
        {
            int j;
            string fileDir = Application.StartupPath + "\\syslib";
            string tftfileDir = Application.StartupPath + "\\tft";
            string file_FILE_CON = "\\FILE_CON.TXT";
            int filesize;
            byte[] buffer = new byte[4096];

            data_fontlib_fileN = tftfileDir + file_FILE_CON;
            int i;
            int file_num = 0;
            int adr = 0;

            file_info[0].Name = "001_MAIN.BMP";
            Bmp_fileN = tftfileDir + "\\" + file_info[0].Name;
            BmpData = File.ReadAllBytes(Bmp_fileN);
            file_info[0].size = BmpData.Length;
            file_info[0].Addr = 0x210000;

            file_info[1].Name = "CNFONT16.XBF";
            file_info[2].Name = "DATA_024.xbf";
            file_info[3].Name = "DATA_032.xbf";
            file_info[4].Name = "DATA_036.xbf";
            file_info[5].Name = "DATA_048.xbf";
            file_info[6].Name = "DATA_064.xbf";
            file_info[7].Name = "DATA_072.xbf";
            file_info[8].Name = "DATA_096.xbf";
            file_info[9].Name = "SHOW_CON.HJR";

            file_num = 10;
            uint address;

            int file_adr = 0;
            for (i = 0; i < 4096; i++)
            {
                buffer[i] = (byte)(255);
            }
            buffer[0] = (byte)('T');
            buffer[1] = (byte)('K');
            buffer[2] = (byte)('4');
            buffer[3] = (byte)('9');
            buffer[4] = (byte)('9');
            buffer[5] = 0;//version
            buffer[6] = Convert.ToByte(file_num);//file numbers
            
            // Each file has a 16-byte entry at 0x10 + i·16. The ASCII name goes in bytes 0–11, and
            // every listed name fits in 12 characters. The start address goes in bytes 12–15.
            for (i = 0; i < file_num; i++)
            {
                file_adr = i;
                BmpData = File.ReadAllBytes(tftfileDir + "\\"+ file_info[i].Name);
                filesize = BmpData.Length;
                file_info[file_adr].size = filesize;

                string FileName1 = file_info[i].Name;

                //文件名编码
                System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                byte[] FileenName = asciiEncoding.GetBytes(FileName1);
                
                for (j = 0; j < FileenName.Length; j++)
                {
                    buffer[0x10 + file_adr * 16 + j] = FileenName[j];
                }
                // Files are packed back to back from 0x210000. Each start address is the previous
                // start plus the previous size, so if file 0 is 0x1000 bytes long, file 1 starts
                // at 0x211000.
                if (file_adr == 0) file_info[file_adr].Addr = 0x210000;
                else file_info[file_adr].Addr = file_info[file_adr - 1 ].Addr + file_info[file_adr - 1].size;
                
                // BitConverter gives the low byte first on the little-endian platform, so copying
                // indexes 3 down to 0 stores the address with its highest byte first.
                byte[] Address = BitConverter.GetBytes(file_info[file_adr].Addr);
                buffer[0x10 + file_adr * 16 + 12] = Address[3];
                buffer[0x10 + file_adr * 16 + 13] = Address[2];
                buffer[0x10 + file_adr * 16 + 14] = Address[1];
                buffer[0x10 + file_adr * 16 + 15] = Address[0];
            } 
            // An extra entry after the last file holds the end of the packed data. Its byte 12 is
            // fixed at 0xFF and bytes 13–15 carry the low three bytes of the end address, so an
            // end address of 0x3A4B5C is stored as FF 3A 4B 5C.
            byte[] tmp_adr = BitConverter.GetBytes(file_info[file_num - 1].Addr + file_info[file_num - 1].size);
            buffer[0x10 + file_num * 16 + 12] = 0xFF;
            buffer[0x10 + file_num * 16 + 13] = tmp_adr[2];
            buffer[0x10 + file_num * 16 + 14] = tmp_adr[1];
            buffer[0x10 + file_num * 16 + 15] = tmp_adr[0];

            //文本下载
            FileStream file_info_0 = new FileStream(tftfileDir + file_FILE_CON, FileMode.OpenOrCreate);
            file_info_0.Write(buffer,0, buffer.Length);
            file_info_0.Close();

            if (data_fontlib_fileN == null)
            {
                System.Windows.Forms.MessageBox.Show("请先保存配置文件", "操作出错");
            }
            else
            {
                BmpData = File.ReadAllBytes(data_fontlib_fileN);
                down_datafile(1);
            }
        }
        /// <summary>
        /// Clears the borders of all three label families. It then outlines the labels of the
        /// current icon_type whose Info ID equals icon_ID. If icon_type is not 1, 2 or 3, every
        /// label is left without a border.
        /// </summary>
        private void Show_icon_Border()
        {
            for (byte i = 0; i < Icon_MaxNum; i++)
            {
                Label label2 = (Label)panel1.Controls["label_1_icon_case" + (i + 1).ToString()];
                label2.BorderStyle = BorderStyle.None;
                label2 = (Label)panel1.Controls["label_1_icon_pic" + (i + 1).ToString()];
                label2.BorderStyle = BorderStyle.None;
                label2 = (Label)panel1.Controls["label_1_icon_line" + (i + 1).ToString()];
                label2.BorderStyle = BorderStyle.None;
            }

            if (icon_type == 1)
            {
                for (byte i = 0; i < Icon_MaxNum; i++)
                {
                    Label label2 = (Label)panel1.Controls["label_1_icon_case" + (i + 1).ToString()];
                    if (Info[icon_type, i].ID == icon_ID)
                        label2.BorderStyle = BorderStyle.FixedSingle;
                }
            }
            if (icon_type == 2)
            {
                for (byte i = 0; i < Icon_MaxNum; i++)
                {
                    Label label2 = (Label)panel1.Controls["label_1_icon_pic" + (i + 1).ToString()];
                    if (Info[icon_type, i].ID == icon_ID)
                        label2.BorderStyle = BorderStyle.FixedSingle;
                }
            }
            if (icon_type == 3)
            {
                for (byte i = 0; i < Icon_MaxNum; i++)
                {
                    Label label2 = (Label)panel1.Controls["label_1_icon_line" + (i + 1).ToString()];
                    if (Info[icon_type, i].ID == icon_ID)
                        label2.BorderStyle = BorderStyle.FixedSingle;
                }
            }         
        }
        /// <summary>
        /// Selecting an icon from the list makes it current: the one-based icon_ID is shown, stored
        /// in icon_case_Info at index icon_ID (not icon_ID - 1), and its details are loaded from
        /// slot icon_ID - 1 before it is outlined. The handler runs only while FreshState is 0.
        /// </summary>
        private void comb_icon_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (FreshState == 0)
            {
                icon_ID = this.comb_icon.SelectedIndex + 1;
                txt_icon_id.Text = (icon_ID).ToString();
                icon_case_Info[icon_ID].ID = int.Parse(txt_icon_id.Text);
                get_icon_Info(icon_ID - 1);
                Show_icon_Border();
            }
        }

        private void txt_icon_x_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Concatenates CNFONT16.XBF followed by DATA_024.xbf (file_info 1 and 2) into BmpData and
        /// sends them with down_datafile(4). The recorded sizes give the split point between the
        /// two files.
        /// </summary>
        private void btn_send_data_fontlib_Click(object sender, EventArgs e)
        {
            int i= 0;
            string fileDir = Application.StartupPath + "\\syslib";
            string tftfileDir = Application.StartupPath + "\\tft";

            file_info[0].Name = "001_MAIN.BMP";
            Bmp_fileN = tftfileDir + "\\" + file_info[0].Name;
            BmpData = File.ReadAllBytes(Bmp_fileN);
            file_info[0].size = BmpData.Length;
            file_info[0].Addr = 0x210000;

            file_info[1].Name = "CNFONT16.XBF";
            file_info[2].Name = "DATA_024.xbf";
            file_info[3].Name = "DATA_032.xbf";
            file_info[4].Name = "DATA_036.xbf";
            file_info[5].Name = "DATA_048.xbf";
            file_info[6].Name = "DATA_064.xbf";
            file_info[7].Name = "DATA_072.xbf";
            file_info[8].Name = "DATA_096.xbf";

            i = 9;
            data_fontlib_fileN = tftfileDir  + "\\" + file_info[1].Name;

            int filesize = 0;
            byte[] buffer = new byte[0];
            List<byte> tmp_fontfile = buffer.ToList();
            for (byte j = 1; j < 3; j++)
            {
                // Every byte is copied into the list one at a time. Each file's size is stored in
                // file_info so the directory built elsewhere matches what was sent.
                BmpData = File.ReadAllBytes(tftfileDir + "\\" + file_info[j].Name);
                file_info[j].size = BmpData.Length;
                for (int k = 0; k < BmpData.Length; k++)
                {
                    tmp_fontfile.Add(BmpData[k]);
                }
                filesize += file_info[j].size;
            }


            BmpData = tmp_fontfile.ToArray();

            down_datafile(4);
        }

        /// <summary>
        /// Reads SHOW_CON.HJR from the tft folder into BmpData and sends it with down_datafile(2).
        /// The path is assigned just before the null check, and a missing file throws from
        /// File.ReadAllBytes.
        /// </summary>
        private void btn_send_point_config_Click(object sender, EventArgs e)
        {
            string fileDir = Application.StartupPath + "\\syslib";
            string tftfileDir = Application.StartupPath + "\\tft";
            data_fontlib_fileN = tftfileDir + "\\SHOW_CON.HJR";
            if (data_fontlib_fileN == null)
            {
                System.Windows.Forms.MessageBox.Show("请先保存配置文件", "操作出错");
            }
            else
            {
                BmpData = File.ReadAllBytes(data_fontlib_fileN);
                down_datafile(2);
            }
        }

        /// <summary>
        /// Resizes the current label's height from the text box. icon_ID is raised from 0 to 1
        /// first so that the Info slot icon_ID - 1 stays valid. The type box is refreshed whether
        /// or not anything was resized.
        /// </summary>
        private void txt_icon_height_TextChanged(object sender, EventArgs e)
        {
            if (icon_ID == 0) icon_ID = 1;
            if (icon_type == 3)
            {
                if (scene_id == 1)
                {
                    Label label1 = (Label)panel1.Controls["label_1_" + icon_key + icon_ID.ToString()];
                    // The size is applied only to type 3 icons on scene 1. Empty or non-numeric
                    // text is ignored.
                    int newHeight;
                    if (int.TryParse(txt_icon_height.Text, out newHeight))
                    {
                        Info[icon_type, icon_ID - 1].Height = newHeight;
                        label1.Height = Info[icon_type, icon_ID - 1].Height;
                    }
                }
            }
            txt_icon_type.Text = (icon_type).ToString();
        }

        /// <summary>
        /// Width follows the same rules as height: only a type 3 icon on scene 1 with text that
        /// parses as an integer updates both Info and the label.
        /// </summary>
        private void txt_icon_width_TextChanged(object sender, EventArgs e)
        {
            if (icon_ID == 0) icon_ID = 1;
            if (icon_type == 3)
            {
                if (scene_id == 1)
                {
                    Label label1 = (Label)panel1.Controls["label_1_" + icon_key + icon_ID.ToString()];
                    int newWidth;
                    if (int.TryParse(txt_icon_width.Text, out newWidth))
                    {
                        Info[icon_type, icon_ID - 1].Width = newWidth;
                        label1.Width = Info[icon_type, icon_ID - 1].Width;
                    }
                }
            }
            txt_icon_type.Text = (icon_type).ToString();
        }

        /// <summary>
        /// Does for picture labels what the case count handler does. The same four-column grid is
        /// used: X = 10 + 200·(i % 4) and Y = 10 + 120·(i / 4). ShowType is set to 2 and AutoSize
        /// is turned off so each label keeps its assigned size. Only scenes 1 to 4 are counted into
        /// the project total.
        /// </summary>
        private void comb_run_icon_pic_num_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StartFresh == 0)
            {
                int y = comb_run_icon_pic_num.SelectedIndex;
                int stepy = 120;
                int stepx = 200;
                int posx = 0;
                int posy = 2;

                txt_run_icon_pic_num.Text = y.ToString();
                project_Info[ProjectID].Icon_pic_Num = y;

                bmp_Info[0].icon_pic_Num = 0;
                bmp_Info[1].icon_pic_Num = 0;
                bmp_Info[2].icon_pic_Num = 0;
                bmp_Info[3].icon_pic_Num = 0;
                for (int i = 0; i < Icon_MaxNum; i++)
                {
                    Label label1 = (Label)panel1.Controls["label_1_icon_pic" + (i + 1)];

                    if (i < y)//按钮数量 
                    {
                        label1.Visible = true;

                        posy = i / 4;
                        posx = i % 4;

                        Info[2, i].ShowType = 2;
                        if (Info[2, i].X == 0) Info[2, i].X = 10 + stepx * posx;
                        if (Info[2, i].Y == 0) Info[2, i].Y = 10 + stepy * posy;

                        if (Info[2, i].sceneID == 0) Info[2, i].sceneID = 1;
                        if (Info[2, i].sceneID == 1) bmp_Info[0].icon_pic_Num++;
                        if (Info[2, i].sceneID == 2) bmp_Info[1].icon_pic_Num++;
                        if (Info[2, i].sceneID == 3) bmp_Info[2].icon_pic_Num++;
                        if (Info[2, i].sceneID == 4) bmp_Info[3].icon_pic_Num++;

                        label1.AutoSize = false;
                        label1.Left = Info[2, i].X;
                        label1.Top = Info[2, i].Y;
                    }
                    else
                    {
                        label1.Visible = false;
                    }
                }
                project_Info[ProjectID].Icon_pic_Num = bmp_Info[0].icon_pic_Num + bmp_Info[1].icon_pic_Num + bmp_Info[2].icon_pic_Num + bmp_Info[3].icon_pic_Num;
                FreshSceneShow(scene_id);
            }

        }

        /// <summary>
        /// Sets the case count of the current scene only. scene_id is one-based, so scene 1 maps to
        /// bmp_Info[0]. The editor then switches to tab page 1 and redraws.
        /// </summary>
        private void comb_icon_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StartFresh == 0)
            {
                int y = comb_icon_case.SelectedIndex;
                txt_Icon_case.Text = y.ToString();
                bmp_Info[scene_id - 1].icon_case_Num = y;
                tab_Right.SelectedIndex = 1;
                 FreshSceneShow(scene_id);
            }
     
        }

        /// <summary>
        /// Picture alpha indexed by icon_ID. Index 0 stores 0, index 1 stores 255, and the stored
        /// value is echoed to the alpha text box.
        /// </summary>
        private void comb_Icon_Alpha_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StartFresh == 0)
            {
                if (comb_Icon_Alpha.SelectedIndex == 0)
                    Info[2, icon_ID - 1].Alpha = 0;
                if (comb_Icon_Alpha.SelectedIndex == 1)
                    Info[2, icon_ID - 1].Alpha = 255;
                txt_Icon_Alpha.Text = Info[2, icon_ID - 1].Alpha.ToString();
                FreshSceneShow(scene_id);
            }
        }

        private void label_4_icon1_MouseMove(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Starts a drag like the case handler, but icon_ID keeps its previous value, so later
        /// moves act on whichever slot icon_ID already names.
        /// </summary>
        private void label_4_icon1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                Label l = (Label)sender;
                TagIndex = Convert.ToByte(l.Tag);
            }
            catch
            {
            }
            if (TagIndex < 1) TagIndex = 1;
            icon_key = "icon_case";
            icon_type = 1;
            icon_MouseDown(sender, e);
        }

        /// <summary>
        /// Assigns the current picture slot to a scene. The combo index is zero-based and scenes
        /// are one-based, so index 0 means scene 1.
        /// </summary>
        private void comb_icon_Scene_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StartFresh == 0)
            {
                Info[2, icon_ID - 1].sceneID = comb_icon_sceneid.SelectedIndex + 1;
                comb_icon_sceneid.Text = Info[2, icon_ID - 1].sceneID.ToString();
                FreshSceneShow(scene_id);
            }
        }

    }
}
