/*
 * Event handlers for a screen-layout editor form. Scene panels hold value labels, and the handlers
 * copy what the user picks into three tables: point_Info[PointID - 1] for the selected label,
 * project_Info for run parameters and bmp_Info[scene_id - 1] for each scene's picture. Pressing a
 * label loads that point and sets TagIndex and PointID; releasing it writes the X/Y text boxes
 * into the point, sends one RTU frame and clears TagIndex. Most combo handlers write only while
 * FreshState is 0 (some use StartFresh), so setting the flag lets the controls be filled without
 * writing back. Two buttons export point lines and a reformatted index file into the tft folder.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.IO;

namespace RV2000
{
    public partial class FrmTFT7 : System.Windows.Forms.Form
    {

        private void lblShowValue9_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Packs the colour into a 24-bit 0xRRGGBB integer and drops alpha, so bits 24 to 31 are
        /// always 0; for example R 255, G 128, B 0 gives 16711680 + 32768 + 0 = 16744448
        /// (0xFF8000).
        /// </summary>
        private int ParseRGB(Color color)
        {
            return (color.R << 16) + (color.G << 8) + color.B;
        }
        /// <summary>
        /// Starts a drag: the label's Tag is its one-based point number, which becomes TagIndex,
        /// PointID and the point text box before the point's data is loaded.
        /// </summary>
        private void lblShowValue1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // If the cast or conversion throws, the empty catch keeps whatever TagIndex held
                // before, and the handler carries on with that value.
                Label lb = (Label)sender;
                TagIndex = Convert.ToByte(lb.Tag);
            }
            catch
            {
            }
            Frm_Main.CurrentTagIndex = TagIndex;
            PointID = TagIndex;
            txt_point_id.Text = TagIndex.ToString();
            // The clamp runs after PointID and the text box are set, so they keep the raw Tag
            // value while Get_Point_Info receives index 0.
            if (TagIndex < 1)
            {
                TagIndex = 1;
            }
            // Get_Point_Info and point_Info are zero-based, while label tags and ShowValue_Old are
            // indexed by the one-based number.
            Get_Point_Info(TagIndex - 1);
            // Saves the label's bounds on panel1 before it moves; this lookup always uses the
            // panel1 name prefix, whichever scene is shown.
            ShowValue_Old[TagIndex].old = (this.panel1.Controls["lblShowValue" + TagIndex] as Label).Bounds;
        }

        /// <summary>
        /// Ends a drag and sends the point's new position; it needs TagIndex to still hold the
        /// one-based number set by MouseDown, because it indexes point_Info with TagIndex - 1.
        /// </summary>
        private void lblShowValue1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (TagIndex > 0)
            {
                // Only a left-button release copies the X/Y text boxes into the point, and
                // int.Parse throws on text that is not an integer; other buttons send the stored
                // position unchanged.
                if (e.Button == MouseButtons.Left)
                {
                    point_Info[TagIndex - 1].X = int.Parse(txt_point_x.Text);
                    point_Info[TagIndex - 1].Y = int.Parse(txt_point_y.Text);
                }
            }

            ShowValue_Old[TagIndex].mouseLocationOld.X = 0;
            ShowValue_Old[TagIndex].mouseLocationOld.Y = 0;
            byte xH;

            // BitConverter.GetBytes puts the low byte at index 0 on little-endian machines, so [0]
            // is the low byte and [1] the next byte of each coordinate.
            Byte[] IDH = BitConverter.GetBytes(TagIndex - 1);
            Byte[] XH = BitConverter.GetBytes(point_Info[TagIndex - 1].X);
            Byte[] YH = BitConverter.GetBytes(point_Info[TagIndex - 1].Y);
            RTU.SendID = 250;
            RTU.FunctionCode = 0x35;
            // The zero-based point index goes into the high nibble and the low nibble is 0; index
            // 5 gives 0x50, and any bits above 15 are cut off by the mask.
            RTU.StartAddrH = (byte)((TagIndex - 1) << 4 & 0xF0);
            xH = XH[1];
            // Combines the second bytes of X and Y into one byte, X's in the high nibble; for X =
            // 800 (0x0320) and Y = 480 (0x01E0) this gives 3 * 16 + 1 = 0x31, and the cast keeps
            // only the low 8 bits of the sum.
            xH = (byte)(xH * 16 + YH[1]);
            RTU.StartAddrL = xH;
            // The low bytes of X and Y fill the two length fields; with the example above they are
            // 0x20 and 0xE0.
            RTU.DataLengH = (XH)[0];
            RTU.DataLengL = (YH)[0];
            Once_Run();
            timerDelay.Enabled = true;
            // Zero marks that no label is held, and the right-hand tab switches to page 2 after
            // the frame is queued.
            TagIndex = 0;
            this.tab_Right.SelectedIndex = 2;
        }

        /// <summary>
        /// Although the button is named for back colour, this sets the selected point's foreground
        /// colour: FoColor, numColor, the hex text box and the label on panel1.
        /// </summary>
        private void btnSelBackColor_Click(object sender, EventArgs e)
        {
            int tmpColor;
            DialogResult isSet = this.colorDialog1.ShowDialog();
            if (isSet == DialogResult.OK)
            {
                tmpColor = ParseRGB(colorDialog1.Color);
                // Formats the packed value as six hex digits, padded with zeros, so 0x00FF00 shows
                // as 00FF00; the next line parses the same text back, so FoColor ends up equal to
                // tmpColor.
                txt_point_forecolor.Text = tmpColor.ToString("X").PadLeft(6, '0');
                point_Info[PointID - 1].FoColor = int.Parse(txt_point_forecolor.Text, NumberStyles.HexNumber);
                point_Info[PointID - 1].numColor = tmpColor;
                Label lbl = panel1.Controls["lblShowValue" + PointID] as Label;
                lbl.ForeColor = Color.FromArgb(tmpColor);
            }
        }

        /// <summary>
        /// The address stored is one-based (SelectedIndex + 1), whereas the start, type, rate and
        /// font handlers below store the zero-based SelectedIndex.
        /// </summary>
        private void combo_AddID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FreshState == 0)
            {
                // The value goes through the text box and int.Parse, which keeps the text box and
                // point_Info equal.
                txt_point_addr.Text = (combo_AddID.SelectedIndex + 1).ToString();
                point_Info[PointID - 1].AddID = int.Parse(txt_point_addr.Text);
            }
        }

        private void combo_StartID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FreshState == 0)
            {
                txt_point_startid.Text = (combo_StartID.SelectedIndex).ToString();
                point_Info[PointID - 1].StartID = int.Parse(txt_point_startid.Text);
            }
        }

        private void combo_TypeID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FreshState == 0)
            {
                txt_point_typeid.Text = (combo_TypeID.SelectedIndex).ToString();
                point_Info[PointID - 1].typeID = int.Parse(txt_point_typeid.Text);
            }
        }

        private void combo_DataRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FreshState == 0)
            {
                txt_point_datarate.Text = (combo_DataRate.SelectedIndex).ToString();
                point_Info[PointID - 1].RateID = int.Parse(txt_point_datarate.Text);
            }
        }

        /// <summary>
        /// Changes the point's font ID and, for IDs 0 and 1, rebuilds the panel1 label font with
        /// two fixed families, bold, at the point's stored FontSize; any other ID leaves the label
        /// font unchanged.
        /// </summary>
        private void combo_FontID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FreshState == 0)
            {
                txt_point_fontid.Text = (combo_FontID.SelectedIndex).ToString();
                point_Info[PointID - 1].FontID = int.Parse(txt_point_fontid.Text);
                Label lbl = panel1.Controls["lblShowValue" + PointID] as Label;
                if (txt_point_fontid.Text == "0")
                    lbl.Font = new Font("宋体", point_Info[PointID - 1].FontSize, FontStyle.Bold);
                if (txt_point_fontid.Text == "1")
                    lbl.Font = new Font("微软雅黑", point_Info[PointID - 1].FontSize, FontStyle.Bold);
            }
        }

        /// <summary>
        /// This handler and the integer and dot-count handlers read the combo's Text, not its
        /// index, so int.Parse throws if that text is not an integer.
        /// </summary>
        private void combo_FontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FreshState == 0)
            {
                txt_point_fontsize.Text = combo_FontSize.Text;
                point_Info[PointID - 1].FontSize = int.Parse(txt_point_fontsize.Text);
                Label lbl;
                // Each scene panel names its labels with its own prefix (lblShowValue,
                // lblShow2Value, lblShow3Value, lblShow4Value), so scene_id picks both the panel
                // and the name; scene values outside 1 to 4 change only the stored size.
                if (scene_id == 1)
                {
                    lbl = panel1.Controls["lblShowValue" + PointID] as Label;
                    if (txt_point_fontid.Text == "0")
                        lbl.Font = new Font("宋体", point_Info[PointID - 1].FontSize, FontStyle.Bold);
                    if (txt_point_fontid.Text == "1")
                        lbl.Font = new Font("微软雅黑", point_Info[PointID - 1].FontSize, FontStyle.Bold);

                }
                if (scene_id == 2)
                {
                    lbl = panel2.Controls["lblShow2Value" + PointID] as Label;
                    if (txt_point_fontid.Text == "0")
                        lbl.Font = new Font("宋体", point_Info[PointID - 1].FontSize, FontStyle.Bold);
                    if (txt_point_fontid.Text == "1")
                        lbl.Font = new Font("微软雅黑", point_Info[PointID - 1].FontSize, FontStyle.Bold);
                }
                if (scene_id == 3)
                {
                    lbl = panel3.Controls["lblShow3Value" + PointID] as Label;
                    if (txt_point_fontid.Text == "0")
                        lbl.Font = new Font("宋体", point_Info[PointID - 1].FontSize, FontStyle.Bold);
                    if (txt_point_fontid.Text == "1")
                        lbl.Font = new Font("微软雅黑", point_Info[PointID - 1].FontSize, FontStyle.Bold);
                }
                if (scene_id == 4)
                {
                    lbl = panel4.Controls["lblShow4Value" + PointID] as Label;
                    if (txt_point_fontid.Text == "0")
                        lbl.Font = new Font("宋体", point_Info[PointID - 1].FontSize, FontStyle.Bold);
                    if (txt_point_fontid.Text == "1")
                        lbl.Font = new Font("微软雅黑", point_Info[PointID - 1].FontSize, FontStyle.Bold);
                }
            }
        }

        private void combo_IntNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FreshState == 0)
            {
                txt_point_intnum.Text = combo_IntNum.Text;
                point_Info[PointID - 1].IntNum = int.Parse(txt_point_intnum.Text);
            }
        }

        /// <summary>
        /// Clears the command, debug and BMP text boxes.
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            this.txtSetShowCommand.Text = "";
            this.txtDebug.Text = "";
            this.txt_BMP.Text = "";
        }

        /// <summary>
        /// Exports Frm_Main.System_Point[0] to [InfactPointNum - 1] to tft\SHOW_CON.HJR, one entry
        /// per line, replacing any earlier content. The tft folder must already exist, or the
        /// FileStream constructor throws.
        /// </summary>
        private void txtReadConfigTXT_Click(object sender, EventArgs e)
        {
            string PathC;
            string FileNameC;
            String ConfigStr;
            PathC = Application.StartupPath + "\\tft";
            FileNameC = "\\SHOW_CON.HJR";
            ConfigStr = "";
            // When the file does not exist, it is created, so its length is 0. The copy loop then
            // runs no times and the text box is set to an empty string; the points are written as
            // below.
            if (!File.Exists(PathC + FileNameC))
            {
                FileStream fs = new FileStream(PathC + FileNameC, FileMode.Create, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs);
                long i;
                byte j;
                i = fs.Length;
                fs.Seek(i, SeekOrigin.End);
                for (j = 0; j < i; j++)
                {
                    ConfigStr = ConfigStr + Frm_Main.System_Point[j];
                }
                for (j = 0; j < InfactPointNum; j++)
                {
                    sw.WriteLine(Frm_Main.System_Point[j]);
                }
                sw.Close();
                fs.Close();

                txt_BMP.Text = ConfigStr;
            }
            else
            {
                FileStream fs = new FileStream(PathC + FileNameC, FileMode.Open, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs);
                fs.Seek(0, SeekOrigin.Begin);
                // Truncates the existing file, so a shorter export leaves no tail of old lines.
                fs.SetLength(0);//清空

                byte j;
                for (j = 0; j < InfactPointNum; j++)
                {
                    sw.WriteLine(Frm_Main.System_Point[j]);
                }

                sw.Close();
                fs.Close();
            }
            MessageBox.Show("项目文件导出成功，目录为" + Application.StartupPath + "\\tft\\", "操作成功");
        }

        private void btn_ReadRecord_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Rebuilds tft\2500.TXT from syslib\2500.TXT: each input line "A/B" becomes "%%B%%,A".
        /// Parts after a second slash are dropped, and a line with no slash throws at Csplit[1].
        /// </summary>
        private void Btn_ChineseIndex_Click(object sender, EventArgs e)
        {
            string PathC = Application.StartupPath + "\\syslib";
            string PathW = Application.StartupPath + "\\tft";
            string FileNameC = "\\2500.TXT";
            string FileNameW = "\\2500.TXT";
            string ConfigStr = "";
            // Holds at most 3000 lines; a longer source file throws IndexOutOfRangeException. Each
            // element starts as null, and null + s yields s.
            String[] Cindex = new String[3000];
            String[] Csplit = new String[2];
            int i = 0;
            string s = "";
            string m = "";
            string maxstar = "";

            // If the source file is missing, i stays 0 and the target is still opened and
            // truncated, so the export leaves it empty.
            if (File.Exists(PathC + FileNameC))
            {
                StreamReader cs_textC = File.OpenText(PathC + FileNameC);
                while ((s = cs_textC.ReadLine()) != null)
                {
                    Cindex[i] = Cindex[i] + s;
                    Csplit = Cindex[i].Split('/');
                    Cindex[i] = "%%" + Csplit[1] + "%%," + Csplit[0];
                    i++;
                }
                cs_textC.Close();
                cs_textC.Close();
            }

            // FileMode.Open needs tft\2500.TXT to exist already; the constructor throws
            // FileNotFoundException otherwise.
            FileStream fs = new FileStream(PathW + FileNameW, FileMode.Open, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs);
            fs.Seek(0, SeekOrigin.Begin);
            fs.SetLength(0);//清空

            for (int k = 0; k < i; k++)
            {
                sw.WriteLine(Cindex[k]);
            }

            sw.Close();
            fs.Close();
            MessageBox.Show("汉字字库文件导出成功，目录为" + Application.StartupPath + "\\tft\\", "操作成功");
        }
        #region 屏幕绘图窗口
        private void combo_DotNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FreshState == 0)
            {
                txt_point_dotint.Text = combo_DotNum.Text;
                point_Info[PointID - 1].DotNum = int.Parse(txt_point_dotint.Text);
            }
        }

        /// <summary>
        /// Each repaint of panel1 resets icon_ID to 0.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            icon_ID = 0;
        }

        private void lblShowValue1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Sets the selected point's background colour on the label in the current scene's panel.
        /// Nothing happens when PointID is 0.
        /// </summary>
        private void btn_SelBackColor_Click(object sender, EventArgs e) //选择背景色
        {
            int tmpColor;
            DialogResult isSet = this.colorDialog1.ShowDialog();
            if (isSet == DialogResult.OK)
            {
                btn_SelBackColor.BackColor = colorDialog1.Color;
                tmpColor = ParseRGB(colorDialog1.Color);
                if (PointID > 0)
                {
                    Label lbl;
                    int trans, red, green, blue;
                    if (scene_id == 1)
                    {
                        lbl = panel1.Controls["lblShowValue" + (PointID)] as Label;
                        // BgColor holds the packed RGB from ParseRGB, so the trans value extracted
                        // below is always 0 and the RGB split gives back the chosen colour; for
                        // example R 0, G 128, B 255 shows as 0080FF.
                        this.point_Info[PointID - 1].BgColor = tmpColor; //忽略透明度 
                        trans = ((point_Info[PointID - 1].BgColor) >> 24) & 0xFF;
                        red = ((point_Info[PointID - 1].BgColor) >> 16) & 0xFF;
                        green = ((point_Info[PointID - 1].BgColor) >> 8) & 0xFF;
                        blue = (point_Info[PointID - 1].BgColor) & 0xFF;

                        lbl.BackColor = Color.FromArgb(red, green, blue);
                        btn_SelBackColor.BackColor = Color.FromArgb(red, green, blue);
                        txt_point_backcolor.Text = red.ToString("X").PadLeft(2, '0') + green.ToString("X").PadLeft(2, '0') + blue.ToString("X").PadLeft(2, '0');
                        // When the box is checked, the label gets Color.FromArgb of the packed
                        // value, whose alpha byte is 0, and BackTrans is stored as 0. Otherwise
                        // BackTrans takes the dialog colour's alpha.
                        if (chk_If_Trans.Checked)
                        {
                            lbl.BackColor = Color.FromArgb(tmpColor);
                            btn_SelBackColor.BackColor = Color.FromArgb(red, green, blue);
                            this.point_Info[PointID - 1].BackTrans = 0;
                        }
                        else //透明
                        {
                            this.point_Info[PointID - 1].BackTrans = colorDialog1.Color.A;
                        }
                        // BackTrans is shown as two hex digits, so 0 shows as 00 and 255 as FF.
                        txt_point_backTrans.Text = point_Info[PointID - 1].BackTrans.ToString("X").PadLeft(2, '0');
                    }
                    if (scene_id == 2)
                    {
                        lbl = panel2.Controls["lblShow2Value" + (PointID)] as Label;
                        this.point_Info[PointID - 1].BgColor = tmpColor; //忽略透明度 
                        trans = ((point_Info[PointID - 1].BgColor) >> 24) & 0xFF;
                        red = ((point_Info[PointID - 1].BgColor) >> 16) & 0xFF;
                        green = ((point_Info[PointID - 1].BgColor) >> 8) & 0xFF;
                        blue = (point_Info[PointID - 1].BgColor) & 0xFF;

                        lbl.BackColor = Color.FromArgb(red, green, blue);
                        btn_SelBackColor.BackColor = Color.FromArgb(red, green, blue);
                        txt_point_backcolor.Text = red.ToString("X").PadLeft(2, '0') + green.ToString("X").PadLeft(2, '0') + blue.ToString("X").PadLeft(2, '0');
                        if (chk_If_Trans.Checked)
                        {
                            lbl.BackColor = Color.FromArgb(tmpColor);
                            btn_SelBackColor.BackColor = Color.FromArgb(red, green, blue);
                            this.point_Info[PointID - 1].BackTrans = 0;
                        }
                        else //透明
                        {
                            this.point_Info[PointID - 1].BackTrans = colorDialog1.Color.A;
                        }
                        txt_point_backTrans.Text = point_Info[PointID - 1].BackTrans.ToString("X").PadLeft(2, '0');
                    }
                    if (scene_id == 3)
                    {
                        lbl = panel3.Controls["lblShow3Value" + (PointID)] as Label;
                        this.point_Info[PointID - 1].BgColor = tmpColor; //忽略透明度 
                        trans = ((point_Info[PointID - 1].BgColor) >> 24) & 0xFF;
                        red = ((point_Info[PointID - 1].BgColor) >> 16) & 0xFF;
                        green = ((point_Info[PointID - 1].BgColor) >> 8) & 0xFF;
                        blue = (point_Info[PointID - 1].BgColor) & 0xFF;

                        lbl.BackColor = Color.FromArgb(red, green, blue);
                        btn_SelBackColor.BackColor = Color.FromArgb(red, green, blue);
                        txt_point_backcolor.Text = red.ToString("X").PadLeft(2, '0') + green.ToString("X").PadLeft(2, '0') + blue.ToString("X").PadLeft(2, '0');
                        if (chk_If_Trans.Checked)
                        {
                            lbl.BackColor = Color.FromArgb(tmpColor);
                            btn_SelBackColor.BackColor = Color.FromArgb(red, green, blue);
                            this.point_Info[PointID - 1].BackTrans = 0;
                        }
                        else //透明
                        {
                            this.point_Info[PointID - 1].BackTrans = colorDialog1.Color.A;
                        }
                        txt_point_backTrans.Text = point_Info[PointID - 1].BackTrans.ToString("X").PadLeft(2, '0');
                    }
                    if (scene_id == 4)
                    {
                        lbl = panel4.Controls["lblShow4Value" + (PointID)] as Label;
                        this.point_Info[PointID - 1].BgColor = tmpColor; //忽略透明度 
                        trans = ((point_Info[PointID - 1].BgColor) >> 24) & 0xFF;
                        red = ((point_Info[PointID - 1].BgColor) >> 16) & 0xFF;
                        green = ((point_Info[PointID - 1].BgColor) >> 8) & 0xFF;
                        blue = (point_Info[PointID - 1].BgColor) & 0xFF;

                        lbl.BackColor = Color.FromArgb(red, green, blue);
                        btn_SelBackColor.BackColor = Color.FromArgb(red, green, blue);
                        txt_point_backcolor.Text = red.ToString("X").PadLeft(2, '0') + green.ToString("X").PadLeft(2, '0') + blue.ToString("X").PadLeft(2, '0');
                        if (chk_If_Trans.Checked)
                        {
                            lbl.BackColor = Color.FromArgb(tmpColor);
                            btn_SelBackColor.BackColor = Color.FromArgb(red, green, blue);
                            this.point_Info[PointID - 1].BackTrans = 0;
                        }
                        else //透明
                        {
                            this.point_Info[PointID - 1].BackTrans = colorDialog1.Color.A;
                        }
                        txt_point_backTrans.Text = point_Info[PointID - 1].BackTrans.ToString("X").PadLeft(2, '0');
                    }
                }
            }
        }
        /// <summary>
        /// Shows the settings of the selected scene tab: scene_id is the tab index + 1, and it is
        /// set even when the guard below skips the refresh.
        /// </summary>
        private void tab_Left_SelectedIndexChanged(object sender, EventArgs e)  //主界面变化
        {
            scene_id = tab_Left.SelectedIndex + 1;                  //设置选择当前窗口
            if (scene_id < 5 && StartFresh == 0)
            {
                txt_pic_index.Text = scene_id.ToString();
                // SelectedIndex is -1 when no tab is selected, which gives scene 0; that 0 has
                // already gone into txt_pic_index, and the rest of the method treats it as scene
                // 1.
                if (scene_id == 0) scene_id = 1;
                txt_Pic_id.Text = bmp_Info[scene_id - 1].ID.ToString();
                txt_Icon_case.Text = bmp_Info[scene_id - 1].icon_case_Num.ToString();
                // Unpacks the stored colours into RRGGBB hex text; the alpha byte read into trans
                // is not shown, so 0x00336699 displays as 336699.
                int trans = (bmp_Info[scene_id - 1].BgColor1 >> 24) & 0xFF;
                int red = (bmp_Info[scene_id - 1].BgColor1 >> 16) & 0xFF;
                int green = (bmp_Info[scene_id - 1].BgColor1 >> 8) & 0xFF;
                int blue = bmp_Info[scene_id - 1].BgColor1 & 0xFF;
                txt_pic_BackColor.Text = red.ToString("X").PadLeft(2, '0') + green.ToString("X").PadLeft(2, '0') + blue.ToString("X").PadLeft(2, '0');

                trans = (bmp_Info[scene_id - 1].FoColor1 >> 24) & 0xFF;
                red = (bmp_Info[scene_id - 1].FoColor1 >> 16) & 0xFF;
                green = (bmp_Info[scene_id - 1].FoColor1 >> 8) & 0xFF;
                blue = bmp_Info[scene_id - 1].FoColor1 & 0xFF;
                txt_pic_ForeColor.Text = red.ToString("X").PadLeft(2, '0') + green.ToString("X").PadLeft(2, '0') + blue.ToString("X").PadLeft(2, '0');

                txt_pic_add.Text = bmp_Info[scene_id - 1].FileUrl;

                // Switches the right-hand tab to page 1 and redraws the chosen scene.
                tab_Right.SelectedIndex = 1;  //设置图片按钮 
                FreshSceneShow(scene_id);     //SceneID
            }
        }
        #endregion

        #region 运行参数事件控制
        private void com_runmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FreshState == 0)
            {
                int RunMode = com_runmode.SelectedIndex;
                txt_run_mode.Text = RunMode.ToString();
                project_Info[ProjectID].Runmode = RunMode;
            }
        }
        /// <summary>
        /// PictureNum is one-based. Tabs 1 to PixNum are attached to tab_Left and the rest are
        /// detached by setting Parent to null, which keeps the page objects so they can be attached
        /// again.
        /// </summary>
        private void comb_run_picnum_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FreshState == 0)
            {
                int PixNum = comb_run_picnum.SelectedIndex + 1;
                txt_run_picnum.Text = PixNum.ToString();
                project_Info[ProjectID].PictureNum = PixNum;   //选择图片个数
                if (PixNum == 1)
                {
                    tab_BMP1.Parent = tab_Left;
                    tab_BMP2.Parent = null;
                    tab_BMP3.Parent = null;
                    tab_BMP4.Parent = null;
                }
                if (PixNum == 2)
                {
                    tab_BMP1.Parent = tab_Left;
                    tab_BMP2.Parent = tab_Left;
                    tab_BMP3.Parent = null;
                    tab_BMP4.Parent = null;
                }
                if (PixNum == 3)
                {
                    tab_BMP1.Parent = tab_Left;
                    tab_BMP2.Parent = tab_Left;
                    tab_BMP3.Parent = tab_Left;
                    tab_BMP4.Parent = null;
                }
                if (PixNum == 4)
                {
                    tab_BMP1.Parent = tab_Left;
                    tab_BMP2.Parent = tab_Left;
                    tab_BMP3.Parent = tab_Left;
                    tab_BMP4.Parent = tab_Left;
                }
            }
        }
        /// <summary>
        /// Maps the one-based size choice to a width and height in the text boxes: 1 is 800x480, 2
        /// is 800x600, 3 is 1024x600, 4 is 1024x768. Only the text boxes change.
        /// </summary>
        private void comb_run_picsize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FreshState == 0)
            {
                int PixPoint = comb_run_picsize.SelectedIndex + 1;
                txt_run_picsize.Text = PixPoint.ToString();
                project_Info[ProjectID].PicSize = PixPoint;
                if (PixPoint == 1)
                {
                    txt_PicWidth.Text = "800";
                    txt_PicHeight.Text = "480";
                }
                if (PixPoint == 2)
                {
                    txt_PicWidth.Text = "800";
                    txt_PicHeight.Text = "600";
                }
                if (PixPoint == 3)
                {
                    txt_PicWidth.Text = "1024";
                    txt_PicHeight.Text = "600";
                }
                if (PixPoint == 4)
                {
                    txt_PicWidth.Text = "1024";
                    txt_PicHeight.Text = "768";
                }
            }
        }
        /// <summary>
        /// This handler is gated by StartFresh, not FreshState. It sets the point count and resets
        /// every active point to scene 1 with ForeTrans 255 and FoColor 0x00FF0000, overwriting any
        /// earlier scene choices.
        /// </summary>
        private void comb_run_pointnum_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StartFresh == 0)
            {
                int PointNum = comb_run_pointnum.SelectedIndex + 1;
                txt_run_pointnum.Text = PointNum.ToString();
                project_Info[ProjectID].PointNum = PointNum;
                byte ii;
                for (ii = 0; ii < PointNum; ii++) //增加阵列数量同步刷新内容
                {
                    point_Info[ii].sceneID = 1;
                    point_Info[ii].ForeTrans = 255;
                    point_Info[ii].FoColor = 0x00FF0000;
                }
                // Points from PointNum up to index 15 are set to scene 0; for example PointNum 10
                // leaves points 0 to 9 in scene 1 and 10 to 15 in scene 0, and PointNum 16 or more
                // skips this loop.
                for (ii = (byte)PointNum; ii < 16; ii++)                              //设置每个场景显示个数
                {
                    point_Info[ii].sceneID = 0;
                }
                FreshSceneShow(scene_id);           //增加变量阵列刷新，场景序号
            }
        }
        /// <summary>
        /// Baud rate and comm mode are stored one-based (index + 1); protocol and upload interval,
        /// below, are stored zero-based.
        /// </summary>
        private void comb_run_buadrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FreshState == 0)
            {
                int BaudRate = comb_run_buadrate.SelectedIndex + 1;
                txt_run_buadrate.Text = BaudRate.ToString();
                project_Info[ProjectID].BaudRate = BaudRate;
            }
        }
        private void comb_run_commmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FreshState == 0)
            {
                int CommMode = comb_run_commmode.SelectedIndex + 1;
                txt_run_commmode.Text = CommMode.ToString();
                project_Info[ProjectID].CommMode = CommMode;
            }
        }
        private void comb_run_commpro_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (FreshState == 0)
            {
                int CommPro = comb_run_commpro.SelectedIndex;
                txt_run_commpro.Text = CommPro.ToString();
                project_Info[ProjectID].CommProtol = CommPro;
            }
        }

        private void comb_run_upintern_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (FreshState == 0)
            {
                int CommPro = comb_run_upintern.SelectedIndex;
                txt_run_upintern.Text = CommPro.ToString();
                project_Info[ProjectID].UploadIntern = CommPro;
            }
        }

        /// <summary>
        /// Stamps the project version with today's year, month and day and shows them in the three
        /// text boxes.
        /// </summary>
        private void btn_Set_Version_Click(object sender, EventArgs e)
        {
            project_Info[ProjectID].VersionYear = DateTime.Now.Year;
            project_Info[ProjectID].VersionMonth = DateTime.Now.Month;
            project_Info[ProjectID].VersionDay = DateTime.Now.Day;
            this.txt_run_verYear.Text = DateTime.Now.Year.ToString();
            this.txt_run_verMonth.Text = DateTime.Now.Month.ToString();
            this.txt_run_verDay.Text = DateTime.Now.Day.ToString();
        }
        #endregion

        #region 图片控制事件
        /// <summary>
        /// bmp_Info keeps the chosen picture ID, while the text box ends up showing 0 or the scene
        /// number from txt_pic_index.
        /// </summary>
        private void comb_pic_ID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FreshState == 0)
            {
                int PicID = comb_pic_ID.SelectedIndex;
                txt_Pic_id.Text = PicID.ToString();
                bmp_Info[scene_id - 1].ID = PicID;
                // Picture ID 0 clears the scene background. Any other ID loads the image from the
                // path in txt_pic_add, or from syslib's file of the same name if that path is missing.
                if (PicID == 0)
                {
                    if (scene_id == 1) panel1.BackgroundImage = null;
                    if (scene_id == 2) panel2.BackgroundImage = null;
                    if (scene_id == 3) panel3.BackgroundImage = null;
                    if (scene_id == 4) panel4.BackgroundImage = null;
                    txt_Pic_id.Text = "0";
                }
                else
                {
                    if (scene_id == 1) panel1.BackgroundImage = LoadPicture(txt_pic_add.Text);
                    if (scene_id == 2) panel2.BackgroundImage = LoadPicture(txt_pic_add.Text);
                    if (scene_id == 3) panel3.BackgroundImage = LoadPicture(txt_pic_add.Text);
                    if (scene_id == 4) panel4.BackgroundImage = LoadPicture(txt_pic_add.Text);
                    txt_Pic_id.Text = txt_pic_index.Text;
                }
            }
        }
        /// <summary>
        /// The local named trans holds the packed RGB from ParseRGB, which is stored as the scene's
        /// BgColor1; the panel gets the same colour as an opaque value.
        /// </summary>
        private void btn_pic_BackColor_Click(object sender, EventArgs e)
        {
            int trans = 0;
            DialogResult isSet = this.colorDialog1.ShowDialog();
            if (isSet == DialogResult.OK)
            {
                btn_pic_BackColor.BackColor = colorDialog1.Color;
                trans = ParseRGB(colorDialog1.Color);
                Color color = colorDialog1.Color;
                txt_pic_BackColor.Text = color.R.ToString("X").PadLeft(2, '0') + color.G.ToString("X").PadLeft(2, '0') + color.B.ToString("X").PadLeft(2, '0');
                bmp_Info[scene_id - 1].BgColor1 = trans;

                if (scene_id == 1) panel1.BackColor = Color.FromArgb(color.R, color.G, color.B);
                if (scene_id == 2) panel2.BackColor = Color.FromArgb(color.R, color.G, color.B);
                if (scene_id == 3) panel3.BackColor = Color.FromArgb(color.R, color.G, color.B);
                if (scene_id == 4) panel4.BackColor = Color.FromArgb(color.R, color.G, color.B);
            }

        }

        /// <summary>
        /// Same as the background handler, but for the scene foreground colour; it also redraws the
        /// scene, because the point labels are drawn from this setting.
        /// </summary>
        private void btn_pic_ForeColor_Click(object sender, EventArgs e)
        {
            int trans = 0;
            DialogResult isSet = this.colorDialog1.ShowDialog();
            if (isSet == DialogResult.OK)
            {
                btn_pic_ForeColor.BackColor = colorDialog1.Color;
                trans = ParseRGB(colorDialog1.Color);
                Color color = colorDialog1.Color;
                bmp_Info[scene_id - 1].FoColor1 = trans;
                txt_pic_ForeColor.Text = color.R.ToString("X").PadLeft(2, '0') + color.G.ToString("X").PadLeft(2, '0') + color.B.ToString("X").PadLeft(2, '0');

                if (scene_id == 1) panel1.ForeColor = Color.FromArgb(color.R, color.G, color.B);
                if (scene_id == 2) panel2.ForeColor = Color.FromArgb(color.R, color.G, color.B);
                if (scene_id == 3) panel3.ForeColor = Color.FromArgb(color.R, color.G, color.B);
                if (scene_id == 4) panel4.ForeColor = Color.FromArgb(color.R, color.G, color.B);
                FreshSceneShow(scene_id);     //SceneID
            }
        }
        #endregion

        #region 变量绘图
        /// <summary>
        /// With checkBox_All checked, every one of the InfactPointNum points moves to the chosen
        /// one-based scene; otherwise only the selected point moves, which needs PointID to be at
        /// least 1.
        /// </summary>
        private void comb_Scene_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StartFresh == 0)
            {
                if (checkBox_All.Checked)
                {
                    for (byte i = 0; i < InfactPointNum; i++)
                    {
                        point_Info[i].sceneID = comb_Scene_id.SelectedIndex + 1;
                    }
                }
                else
                {
                    point_Info[PointID - 1].sceneID = comb_Scene_id.SelectedIndex + 1;
                }
                txt_Scene_id.Text = point_Info[PointID - 1].sceneID.ToString();
                // Redraws the scene currently shown, not the scene the points were moved to.
                FreshSceneShow(scene_id);     //SceneID
            }
        }

        /// <summary>
        /// Accepts only the ASCII digits 0 to 9, so signs, spaces and full-width digits return
        /// false. An empty string returns false.
        /// </summary>
        public static bool IsNumeral(string input)
        {
            // A null input throws NullReferenceException here instead of returning false.
            if (input.Length == 0) return false;
            foreach (char i in input)
                if (i < '0' || i > '9')
                {
                    return false;
                }
            return true;
        }


        #endregion
        /// <summary>
        /// Writes project_Info[0] directly, not project_Info[ProjectID]. Text that is not all
        /// digits is ignored.
        /// </summary>
        private void btn_run_type_Click(object sender, EventArgs e)
        {
            // IsNumeral puts no limit on length, so a digit string beyond the int range passes the
            // check and int.Parse throws OverflowException.
            if (IsNumeral(txt_run_type.Text))
            {
                project_Info[0].TypeNum = int.Parse(this.txt_run_type.Text);
            }
        }

        /// <summary>
        /// Like the type handler, this skips text that is not all digits, writes entry 0 directly,
        /// and throws on a digit string beyond the int range.
        /// </summary>
        private void btn_run_addr_Click(object sender, EventArgs e)
        {
            if (IsNumeral(txt_run_addr.Text))
            {
                project_Info[0].DeviceID = int.Parse(this.txt_run_addr.Text);
            }
        }

        private void lbl_icon1_Click(object sender, EventArgs e)
        {

        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {
            

        }

        private void lblShow2Value1_Click(object sender, EventArgs e)
        {

        }
    }
}
