/*
 * Lets the user drag value labels on panels 2 to 4 and edit the text, picture and line icon labels
 * on panel1, and composes the icons of scene 1 into a bitmap file. The drag handlers share
 * TagIndex: MouseDown sets it from the label's Tag, MouseMove moves that label only while it is
 * above zero, and MouseUp writes the final position into point_Info and sets it back to 0. Icon
 * editors write into Info[icon_type, icon_ID - 1] and copy the change onto the panel1 label named
 * from "label_1_", icon_key and the id. Count combo boxes rebuild default layouts and call
 * FreshSceneShow, and they do nothing while the StartFresh or FreshState guard is nonzero.
 */
using RV2000.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace RV2000
{
    public partial class FrmTFT7 : Form
    {
        /// <summary>
        /// Moves the label picked in MouseDown while the left button is held. The label is found by
        /// name from TagIndex, not from sender, so the label under the pointer is not what decides
        /// which one moves.
        /// </summary>
        private void lblShow2Value1_MouseMove(object sender, MouseEventArgs e)
        {
            int tempx = 0;
            int tempy = 0;
            if (TagIndex > 0)
            {
                Label lbl = panel2.Controls["lblShow2Value" + TagIndex.ToString()] as Label;
                if (e.Button == MouseButtons.Left)
                {
                    // A grab offset of (0,0) means none is recorded yet. The first move stores the
                    // pointer position inside the label, and later moves keep the label at the
                    // same spot under the cursor.
                    if (Show2Value_Old[TagIndex].mouseLocationOld == new Point(0, 0))
                    {
                        Show2Value_Old[TagIndex].mouseLocationOld.X = e.X;
                        Show2Value_Old[TagIndex].mouseLocationOld.Y = e.Y;
                    }

                    // New left edge = old left + pointer X - grab X. Example: label at 100,
                    // grabbed at 10, pointer now at 14, so the label moves to 104.
                    tempx = lbl.Location.X + e.X - Show2Value_Old[TagIndex].mouseLocationOld.X;
                    if (tempx < 0) tempx = 0;
                    // Keeps the whole label inside the work area. With Max_Width 800 and a label
                    // 120 wide, X stays between 0 and 680. Y is limited the same way by
                    // Max_Height.
                    if (tempx > Max_Width - lbl.Width) tempx = Max_Width - lbl.Width;
                    tempy = lbl.Location.Y + e.Y - Show2Value_Old[TagIndex].mouseLocationOld.Y;
                    if (tempy < 0) tempy = 0;
                    if (tempy > Max_Height - lbl.Height) tempy = Max_Height - lbl.Height;
                    lbl.Location = new Point(tempx, tempy);
                    // The text boxes carry the live position. MouseUp parses these boxes, not the
                    // label, when it stores the point.
                    txt_point_x.Text = lbl.Location.X.ToString();
                    txt_point_y.Text = lbl.Location.Y.ToString();
                    e = null;
                }
            }
        }

        /// <summary>
        /// Starts a drag on a panel 2 value label and loads its point settings into the editor.
        /// </summary>
        private void lblShow2Value1_MouseDown(object sender, MouseEventArgs e)
        {
            Label lab;

            // If sender is not a Label or its Tag does not convert to a byte, the exception is
            // swallowed and TagIndex keeps its previous value.
            try
            {
                lab = (Label)sender;
                TagIndex = Convert.ToByte(lab.Tag);
            }
            catch (Exception ex)
            {

            }

            Frm_Main.CurrentTagIndex = TagIndex;

            // PointID and the id box get the raw value before it is raised to at least 1, so they
            // can show 0.
            PointID = TagIndex;
            txt_point_id.Text = TagIndex.ToString();
            // Raised to 1 so the point_Info index and the label name below are valid. Without it,
            // Get_Point_Info would get -1.
            if (TagIndex < 1)
                TagIndex = 1;

            Get_Point_Info(TagIndex - 1);

            Label lbl = panel2.Controls["lblShow2Value" + TagIndex.ToString()] as Label;
            // Saves the label's bounds from before the drag in the per-label slot, which is
            // indexed from 1.
            Show2Value_Old[TagIndex].old = lbl.Bounds;
        }

        /// <summary>
        /// Ends a drag. Only a left-button release with a label selected commits the position.
        /// </summary>
        private void lblShow2Value1_MouseUp(object sender, MouseEventArgs e)
        {
            if (TagIndex > 0)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // int.Parse throws if the position boxes are empty or hold text that is not a
                    // number. They are filled by MouseMove or Get_Point_Info.
                    point_Info[TagIndex - 1].X = int.Parse(txt_point_x.Text);
                    point_Info[TagIndex - 1].Y = int.Parse(txt_point_y.Text);
                }
            }
            // Clearing the grab offset to (0,0) makes the next drag record a fresh one. This runs
            // even when TagIndex is 0, on slot 0.
            Show2Value_Old[TagIndex].mouseLocationOld.X = 0;
            Show2Value_Old[TagIndex].mouseLocationOld.Y = 0;
            // TagIndex 0 stops MouseMove from moving any label until the next MouseDown.
            TagIndex = 0;
            // Brings the third tab of the right-hand panel forward after each release.
            tab_Right.SelectedIndex=2;
        }

        /// <summary>
        /// Same release steps as the panel 2 labels, using the Show4Value_Old slots.
        /// </summary>
        private void lblShow4Value1_MouseUp(object sender, MouseEventArgs e)
        {
            if (TagIndex > 0)
            {
                if (e.Button == MouseButtons.Left)
                {
                    point_Info[TagIndex - 1].X = int.Parse(txt_point_x.Text);
                    point_Info[TagIndex - 1].Y = int.Parse(txt_point_y.Text);
                }
            }
            Show4Value_Old[TagIndex].mouseLocationOld.X = 0;
            Show4Value_Old[TagIndex].mouseLocationOld.Y = 0;
            TagIndex = 0;
            tab_Right.SelectedIndex=2;
        }

        /// <summary>
        /// Same clamped drag as the panel 2 labels, for labels named lblShow4Value on panel4.
        /// </summary>
        private void lblShow4Value1_MouseMove(object sender, MouseEventArgs e)
        {
            int tempx = 0;
            int tempy = 0;
            if (TagIndex > 0)
            {
                Label lbl = panel4.Controls["lblShow4Value" + TagIndex.ToString()] as Label;
                if (e.Button == MouseButtons.Left)
                {
                    if (Show4Value_Old[TagIndex].mouseLocationOld == new Point(0, 0))
                    {
                        Show4Value_Old[TagIndex].mouseLocationOld.X = e.X;
                        Show4Value_Old[TagIndex].mouseLocationOld.Y = e.Y;
                    }

                    tempx = lbl.Location.X + e.X - Show4Value_Old[TagIndex].mouseLocationOld.X;
                    if (tempx < 0) tempx = 0;
                    if (tempx > Max_Width - lbl.Width) tempx = Max_Width - lbl.Width;
                    tempy = lbl.Location.Y + e.Y - Show4Value_Old[TagIndex].mouseLocationOld.Y;
                    if (tempy < 0) tempy = 0;
                    if (tempy > Max_Height - lbl.Height) tempy = Max_Height - lbl.Height;
                    lbl.Location = new Point(tempx, tempy);
                    txt_point_x.Text = lbl.Location.X.ToString();
                    txt_point_y.Text = lbl.Location.Y.ToString();
                    e = null;
                }
            }
        }

        /// <summary>
        /// Panel 4 version of the MouseDown: picks the label from its Tag, loads point info and
        /// stores the label's bounds in Show4Value_Old.
        /// </summary>
        private void lblShow4Value1_MouseDown(object sender, MouseEventArgs e)
        {
            Label lab;

            try
            {
                lab = (Label)sender;
                TagIndex = Convert.ToByte(lab.Tag);
            }
            catch (Exception ex)
            {

            }

            Frm_Main.CurrentTagIndex = TagIndex;

            PointID = TagIndex;
            txt_point_id.Text = TagIndex.ToString();
            if (TagIndex < 1)
                TagIndex = 1;

            Get_Point_Info(TagIndex - 1);

            Label lbl = panel4.Controls["lblShow4Value" + TagIndex.ToString()] as Label;
            Show4Value_Old[TagIndex].old = lbl.Bounds;
        }

        /// <summary>
        /// Panel 3 version of the MouseDown. It sets up Show3Value_Old for the drag that follows.
        /// </summary>
        private void lblShow3Value1_MouseDown(object sender, MouseEventArgs e)
        {
            Label lab;

            try
            {
                lab = (Label)sender;
                TagIndex = Convert.ToByte(lab.Tag);
            }
            catch (Exception ex)
            {

            }

            Frm_Main.CurrentTagIndex = TagIndex;

            PointID = TagIndex;
            txt_point_id.Text = TagIndex.ToString();
            if (TagIndex < 1)
                TagIndex = 1;

            Get_Point_Info(TagIndex - 1);

            Label lbl = panel3.Controls["lblShow3Value" + TagIndex.ToString()] as Label;
            Show3Value_Old[TagIndex].old = lbl.Bounds;
        }

        /// <summary>
        /// Same clamped drag, for lblShow3Value labels on panel3.
        /// </summary>
        private void lblShow3Value1_MouseMove(object sender, MouseEventArgs e)
        {
            int tempx = 0;
            int tempy = 0;
            if (TagIndex > 0)
            {
                Label lbl = panel3.Controls["lblShow3Value" + TagIndex.ToString()] as Label;
                if (e.Button == MouseButtons.Left)
                {
                    if (Show3Value_Old[TagIndex].mouseLocationOld == new Point(0, 0))
                    {
                        Show3Value_Old[TagIndex].mouseLocationOld.X = e.X;
                        Show3Value_Old[TagIndex].mouseLocationOld.Y = e.Y;
                    }

                    tempx = lbl.Location.X + e.X - Show3Value_Old[TagIndex].mouseLocationOld.X;
                    if (tempx < 0) tempx = 0;
                    if (tempx > Max_Width - lbl.Width) tempx = Max_Width - lbl.Width;
                    tempy = lbl.Location.Y + e.Y - Show3Value_Old[TagIndex].mouseLocationOld.Y;
                    if (tempy < 0) tempy = 0;
                    if (tempy > Max_Height - lbl.Height) tempy = Max_Height - lbl.Height;
                    lbl.Location = new Point(tempx, tempy);
                    txt_point_x.Text = lbl.Location.X.ToString();
                    txt_point_y.Text = lbl.Location.Y.ToString();
                    e = null;
                }
            }
        }

        /// <summary>
        /// Commits the panel 3 label position into point_Info and clears the drag state.
        /// </summary>
        private void lblShow3Value1_MouseUp(object sender, MouseEventArgs e)
        {
            if (TagIndex > 0)
            {
                if (e.Button == MouseButtons.Left)
                {
                    point_Info[TagIndex - 1].X = int.Parse(txt_point_x.Text);
                    point_Info[TagIndex - 1].Y = int.Parse(txt_point_y.Text);
                }
            }
            Show3Value_Old[TagIndex].mouseLocationOld.X = 0;
            Show3Value_Old[TagIndex].mouseLocationOld.Y = 0;
            TagIndex = 0;
            tab_Right.SelectedIndex = 2;
        }

        private void lblShowValue12_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {

        }

        private void label_2_icon1_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void label_2_icon1_MouseUp(object sender, MouseEventArgs e)
        {
           
        }

        private void label_2_icon1_MouseMove(object sender, MouseEventArgs e)
        {
            
        }

        private void label_1_icon1_MouseMove(object sender, MouseEventArgs e)
        {
            
        }

        private void label_1_icon1_MouseDown(object sender, MouseEventArgs e)
        {
            
        }

        private void label_1_icon1_MouseUp(object sender, MouseEventArgs e)
        {
            
        }

        private void label_3_icon1_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void label_3_icon1_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Selects a panel1 icon label. It sets icon_ID rather than PointID, and it does not write
        /// the id box.
        /// </summary>
        private void label_3_icon1_MouseDown(object sender, MouseEventArgs e)
        {
            Label lab;

            try
            {
                lab = (Label)sender;
                TagIndex = Convert.ToByte(lab.Tag);
            }
            catch (Exception ex)
            {

            }

            Frm_Main.CurrentTagIndex = TagIndex;

            // icon_ID takes the value before the raise to 1, so a Tag that fails to convert or is
            // 0 leaves icon_ID at 0.
            icon_ID = TagIndex;
            if (TagIndex < 1)
                TagIndex = 1;

            Get_Point_Info(TagIndex - 1);

            Label lbl = panel1.Controls["label_3_icon" + TagIndex.ToString()] as Label;
            // The bounds go into the label_icon_1_Old slots, which icon_MouseDown also fills.
            label_icon_1_Old[TagIndex].old = lbl.Bounds;
        }

        private void label_4_icon1_MouseUp(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// Switches the kind of icon being edited. SelectedIndex 0, 1 and 2 become icon_type 1 to
        /// 3, and each one has an icon_key prefix used to find labels by name.
        /// </summary>
        private void comb_icon_showtype_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Skipped while FreshState is nonzero, so filling the combo box from code does not
            // reset the selection.
            if (FreshState == 0)
            {
                icon_type = comb_icon_showtype.SelectedIndex+1;
                if (icon_type == 1) icon_key = "icon_case";
                if (icon_type == 2) icon_key = "icon_pic";
                if (icon_type == 3) icon_key = "icon_line";
                // Each type change goes back to the first icon of that type and reloads its fields
                // before the border is redrawn.
                icon_ID = 1;
                get_icon_Info(icon_ID - 1);
                Show_icon_Border();
            }
        }

        /// <summary>
        /// Sets the colour of the current icon from the colour dialog and shows it as alpha and
        /// RRGGBB hex text.
        /// </summary>
        private void btn_icon_forecolor_Click(object sender, EventArgs e)
        {
            int value, alpha;
            // icon_ID is 0 once the panel repaints; then icon 1 is edited, as the size boxes do.
            if (icon_ID == 0) icon_ID = 1;

            DialogResult colorResult = colorDialog1.ShowDialog();

            if (colorResult == DialogResult.OK)
            {
                btn_icon_forecolor.BackColor = colorDialog1.Color;
                value = ParseRGB(colorDialog1.Color);

                Color cl = colorDialog1.Color;

                Info[icon_type, icon_ID - 1].Alpha = colorDialog1.Color.A;
                // The alpha is shown as two hex digits, so 5 becomes "05".
                txt_Icon_Alpha.Text = Info[icon_type, icon_ID - 1].Alpha.ToString("X").PadLeft(2, '0');

                txt_icon_forecolor.Text = cl.R.ToString("X").PadLeft(2, '0') + cl.G.ToString("X").PadLeft(2, '0') + cl.B.ToString("X").PadLeft(2, '0');
                // The stored value comes from ParseRGB, and each scene branch below splits it back
                // into bytes.
                Info[icon_type, icon_ID - 1].FoColor = value;
                // Each scene number looks up the same panel1 label by icon_key and icon_ID. Only
                // scene 1 also turns on AutoSize. For a scene_id outside 1 to 4, only Info and the
                // text boxes change.
                if (scene_id == 1)
                {
                    Label lbl = panel1.Controls["label_1_" + icon_key + icon_ID.ToString()] as Label;

                    Info[icon_type, icon_ID - 1].FoColor = value;
                    // Bits 16 to 23 become the red channel, bits 8 to 15 green, and the low byte
                    // blue. For example 0x123456 gives R 0x12, G 0x34, B 0x56.
                    int bb = (Info[icon_type, icon_ID - 1].FoColor >> 16) & 0xff;
                    int rr = (Info[icon_type, icon_ID - 1].FoColor >> 8) & 0xff;
                    int gg = (Info[icon_type, icon_ID - 1].FoColor) & 0xff;
                    lbl.AutoSize = true;
                    lbl.ForeColor = Color.FromArgb(bb, rr, gg);
                    btn_icon_forecolor.BackColor = Color.FromArgb(bb, rr, gg);
                }
                if (scene_id == 2)
                {
                    Label lbl = panel1.Controls["label_1_" + icon_key + icon_ID.ToString()] as Label;

                    Info[icon_type, icon_ID - 1].FoColor = value;
                    int bb = (Info[icon_type, icon_ID - 1].FoColor >> 16) & 0xff;
                    int rr = (Info[icon_type, icon_ID - 1].FoColor >> 8) & 0xff;
                    int gg = (Info[icon_type, icon_ID - 1].FoColor) & 0xff;
                    lbl.ForeColor = Color.FromArgb(bb, rr, gg);
                    btn_icon_forecolor.BackColor = Color.FromArgb(bb, rr, gg);
                }
                if (scene_id == 3)
                {
                    Label lbl = panel1.Controls["label_1_" + icon_key + icon_ID.ToString()] as Label;

                    Info[icon_type, icon_ID - 1].FoColor = value;
                    int bb = (Info[icon_type, icon_ID - 1].FoColor >> 16) & 0xff;
                    int rr = (Info[icon_type, icon_ID - 1].FoColor >> 8) & 0xff;
                    int gg = (Info[icon_type, icon_ID - 1].FoColor) & 0xff;
                    lbl.ForeColor = Color.FromArgb(bb, rr, gg);
                    btn_icon_forecolor.BackColor = Color.FromArgb(bb, rr, gg);
                }
                if (scene_id == 4)
                {
                    Label lbl = panel1.Controls["label_1_" + icon_key + icon_ID.ToString()] as Label;

                    Info[icon_type, icon_ID - 1].FoColor = value;
                    int bb = (Info[icon_type, icon_ID - 1].FoColor >> 16) & 0xff;
                    int rr = (Info[icon_type, icon_ID - 1].FoColor >> 8) & 0xff;
                    int gg = (Info[icon_type, icon_ID - 1].FoColor) & 0xff;
                    lbl.ForeColor = Color.FromArgb(bb, rr, gg);
                    btn_icon_forecolor.BackColor = Color.FromArgb(bb, rr, gg);
                }
            }
        }

        /// <summary>
        /// Applies a font picked in the font dialog to the current icon's Info entry and label.
        /// </summary>
        private void btn_icon_fontsize_Click(object sender, EventArgs e)
        {
            // icon_ID is 0 once the panel repaints; then icon 1 is edited, as the size boxes do.
            if (icon_ID == 0) icon_ID = 1;
            DialogResult fontResult = fontDialog1.ShowDialog();

            if (fontResult == DialogResult.OK)
            {
                txt_icon_font.Text = fontDialog1.Font.Name;
                Info[icon_type, icon_ID - 1].Font = txt_icon_font.Text;
                txt_icon_fontsize.Text = fontDialog1.Font.Size.ToString();
                // The size is cut to an int before it is stored, so 10.5 pt is saved and drawn as
                // 10. The label always gets a bold style.
                Info[icon_type, icon_ID - 1].FontSize = (int)fontDialog1.Font.Size;
                // Font and size are already written to Info above. icon_ID is at least 1 here, so
                // the label is always updated.
                if (icon_ID > 0)
                {
                    // Each scene branch finds the same panel1 label, so the scene number only
                    // decides whether the label is updated, for 1 to 4.
                    if (scene_id == 1)
                    {
                        Label lbl1 = panel1.Controls["label_1_" + icon_key + icon_ID.ToString()] as Label;
                        lbl1.Font = new Font(Info[icon_type, icon_ID - 1].Font, Info[icon_type, icon_ID - 1].FontSize, FontStyle.Bold);
                    }
                    if (scene_id == 2)
                    {
                        Label lbl2 = panel1.Controls["label_1_" + icon_key + icon_ID.ToString()] as Label;
                        lbl2.Font = new Font(Info[icon_type, icon_ID - 1].Font, Info[icon_type, icon_ID - 1].FontSize, FontStyle.Bold);
                    }
                    if (scene_id == 3)
                    {
                        Label lbl3 = panel1.Controls["label_1_" + icon_key + icon_ID.ToString()] as Label;
                        lbl3.Font = new Font(Info[icon_type, icon_ID - 1].Font, Info[icon_type, icon_ID - 1].FontSize, FontStyle.Bold);
                    }
                    if (scene_id == 4)
                    {
                        Label lbl4 = panel1.Controls["label_1_" + icon_key + icon_ID.ToString()] as Label;
                        lbl4.Font = new Font(Info[icon_type, icon_ID - 1].Font, Info[icon_type, icon_ID - 1].FontSize, FontStyle.Bold);
                    }
                }
            }
        }

        private void btn_icon_linecolor_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Resizes a line icon on scene 1. The new width is parsed from txt_icon_width, and
        /// int.Parse throws if that box is empty or not a number. icon_ID must be at least 1 here,
        /// or the Info index is -1.
        /// </summary>
        private void txt_icon_linelength_TextChanged(object sender, EventArgs e)
        {
            if (Info[3, icon_ID - 1].ShowType == 3)
            {
                if (scene_id == 1)
                {
                    Label l1 = panel1.Controls["label_1_icon_line" + icon_ID.ToString()] as Label;
                    Info[3, icon_ID - 1].Width = int.Parse(txt_icon_width.Text);
                    l1.Width = Info[3, icon_ID - 1].Width;
                }
            }
        }

        private void label_1_icon1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty text leaves the stored content as it is. The scene is redrawn either way.
        /// </summary>
        private void btn_icon_content_Click(object sender, EventArgs e)
        {
            if(txt_icon_content.Text!="")
                Info[icon_type, icon_ID - 1].Content = txt_icon_content.Text;
           FreshSceneShow( scene_id);

        }

        private void txt_Icon_Alpha_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets the user pick an image for a picture icon. The dialog opens in the syslib folder
        /// under the program folder.
        /// </summary>
        private void cmd_icon_backimg_Click(object sender, EventArgs e)
        {
            string Path_syslib = Application.StartupPath + @"\syslib";

            string Path_tft = Application.StartupPath + @"\tft";
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "选择文件";
            openFileDialog1.InitialDirectory = Path_syslib;
            openFileDialog1.Filter = "*.jpg,*.jpeg,*.bmp,*.gif,*.ico,*.png,*.tif,*.wmf|*.jpg;*.jpeg;*.bmp;*.gif;*.ico;*.png;*.tif;*.wmf";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txt_icon_backimg.Text = openFileDialog1.FileName;
                // The image is loaded from the chosen file and assigned to the label, and the
                // label is resized to the image's own pixel size.
                Image img = Image.FromFile(openFileDialog1.FileName);
                Label lbl1 = panel1.Controls["label_1_" + icon_key + icon_ID.ToString()] as Label;
                lbl1.Image = img;
                lbl1.Width = img.Width;
                lbl1.Height = img.Height;

                // Writes to row 2 of Info, the picture icons, whatever the current icon_type is.
                // The path and the image size are stored together.
                Info[2, icon_ID - 1].FileUrl = txt_icon_backimg.Text;
                Info[2, icon_ID - 1].Width = img.Width;
                Info[2, icon_ID - 1].Height = img.Height;

                txt_icon_width.Text = Info[2, icon_ID - 1].Width.ToString();
                txt_icon_height.Text = Info[2, icon_ID - 1].Height.ToString();
            }
        }

        /// <summary>
        /// Draws scene 1's text, picture and line icons onto that scene's background image and
        /// saves the result as tft\001_main.bmp. It then writes a padding file sized from the saved
        /// bitmap's length. The panel1 labels are updated to match along the way.
        /// </summary>
        private void btn_edit_picture_Click(object sender, EventArgs e)
        {
            int bb, rr, gg;
            string Path_tft = Application.StartupPath + @"\tft";

            Image fileImage = LoadPicture(bmp_Info[scene_id - 1].FileUrl);
            // The graphics object draws straight into the loaded background, so everything drawn
            // below ends up in the saved file.
            Graphics graph = Graphics.FromImage(fileImage);
            graph.DrawImage(fileImage, 0, 0);

            for (byte i = 0; i < Icon_MaxNum; i++)
            {
                Label lbl = panel1.Controls["label_1_icon_case" + (i + 1).ToString()] as Label;

                // Only the first Icon_case_Num text icons that belong to scene 1 are drawn. The
                // other labels are left as they are.
                if (i < project_Info[ProjectID].Icon_case_Num)
                {
                    if (Info[1, i].sceneID == 1)
                    {
                        lbl.Visible=true;
                        // A text icon with no content is given a default caption before it is
                        // shown and drawn.
                        if(Info[1, i].Content=="")
                            Info[1, i].Content = "温度";
                        lbl.Text = Info[1, i].Content;
                        lbl.Font = new Font(Info[1, i].Font, Info[1, i].FontSize, FontStyle.Bold);
                        lbl.Left = Info[1, i].X;
                        lbl.Top = Info[1, i].Y;

                        bb = (Info[1, i].FoColor >> 16) & 0xff;
                        rr = (Info[1, i].FoColor >> 8) & 0xff;
                        gg = (Info[1, i].FoColor) & 0xff;
                        graph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                        Font font = new Font(Info[1, i].Font, Info[1, i].FontSize, FontStyle.Bold);
                        // The text is drawn at the icon's stored X and Y with the same colour byte
                        // split used by the colour editor.
                        graph.DrawString(Info[1, i].Content, font, new SolidBrush(Color.FromArgb(bb, rr, gg)), Info[1, i].X, Info[1, i].Y);

                        GC.Collect();
                    }
                }
            }

            for (byte i = 0; i < Icon_MaxNum; i++)
            {
                Label lbl = panel1.Controls["label_1_icon_pic" + (i + 1).ToString()] as Label;
                if (i < project_Info[ProjectID].Icon_pic_Num)
                {
                    if (Info[2, i].sceneID == 1)
                    {
                        lbl.Visible = true;
                        lbl.Text = "";
                        lbl.Image = LoadPicture(Info[2, i].FileUrl);
                        lbl.Left = Info[2, i].X;
                        lbl.Top = Info[2, i].Y;

                        // Each picture is loaded a second time for drawing into the bitmap,
                        // separate from the copy given to the label.
                        Image imgLittle = LoadPicture(Info[2, i].FileUrl);
                        graph.DrawImage(imgLittle, Info[2, i].X, Info[2, i].Y);//单个画图

                        GC.Collect();
                    }
                }
            }
            for (byte i = 0; i < Icon_MaxNum; i++)
            {
                if (i < project_Info[ProjectID].Icon_line_Num)
                {
                    if (Info[3, i].sceneID == 1)
                    {
                        bb = (Info[3, i].FoColor >> 16) & 0xff;
                        rr = (Info[3, i].FoColor >> 8) & 0xff;
                        gg = (Info[3, i].FoColor) & 0xff;

                        graph.SmoothingMode = SmoothingMode.AntiAlias;
                        // A line icon is drawn as a horizontal stroke as thick as its Height,
                        // centred on its box. Example: X 10, Y 20, Width 100, Height 10 draws from
                        // (10,25) to (110,25), 10 px thick.
                        graph.DrawLine(new Pen(Color.FromArgb(bb, rr, gg), Info[3, i].Height), new Point(Info[3, i].X, Info[3, i].Y + Info[3, i].Height / 2), new Point(Info[3, i].X + Info[3, i].Width, Info[3, i].Y + Info[3, i].Height / 2));
                    }
                }
            }


            // The saved file keeps the format GDI+ picks from the image, and the .bmp name does
            // not change that format.
            Bmp_fileN = Path.Combine(Application.StartupPath, "tft", "001_main.bmp");
            fileImage.Save(Bmp_fileN);
            fileImage.Dispose();

            int p = 0, q = 0;
            byte[] list = new byte[] { };
            List<byte> SpacData = list.ToList<byte>();

            //对齐
            BmpData = File.ReadAllBytes(Bmp_fileN);
            // Padding is what remains to the next 4096-byte boundary, or a full 4096 when the
            // length is already a multiple. Example: 1,000,054 bytes leaves 630 past a boundary,
            // so 3466 bytes of 0xFF follow.
            p = BmpData.Length;
            q = p % 4096;
            if (q == 0)
                p = 4096;
            else
                p = 4096 - q;
            for (int i = 0; i < p; i++)
            {
                SpacData.Add((byte)0xff);
            }
            // BmpData now holds only the padding bytes, and they are what gets written to
            // 001_spac.bmp.
            BmpData = SpacData.ToArray();
            string bmp_name = "\\001_spac.bmp";
            FileStream fs = new FileStream(Path_tft + bmp_name, FileMode.Create);
            fs.Write(BmpData, 0, BmpData.Length);
            fs.Close();

        }

   
        /// <summary>
        /// Sets how many picture icons exist and lays out each visible one in a grid of four per
        /// row.
        /// </summary>
        private void comb_run_icon_pic_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StartFresh == 0)
            {
                // The selected index is used as the count, so the first entry means no picture
                // icons.
                int Num = comb_run_icon_pic_num.SelectedIndex;
                int dis_y = 120;
                int dis_x = 200;
                int X = 0, Y = 0;
                int tempx = 2;
                txt_run_icon_pic_num.Text = Num.ToString();
                project_Info[ProjectID].Icon_pic_Num = Num;
                for (int i = 0; i < Icon_pic_MaxNum; i++)
                {
                    Label lbl = panel1.Controls["label_1_icon_pic" + (i + 1).ToString()] as Label;
                    if (i < Num)
                    {
                        lbl.Visible = true;
                        // Icons fill rows of four, 200 px apart across and 120 px down, starting
                        // 10 px in. Example: icon index 5 is in column 1, row 1, at (210,130). The
                        // grid is used only where X or Y is still 0.
                        tempx = i % 4;
                        Y = i / 4;
                        Info[2, i].ShowType = 2;
                        Info[2, i].sceneID = 1;
                        if (Info[2, i].Content == "")
                            Info[2, i].Content = "温度";
                        // Size 48, alpha 0 and colour 0 are written over what was stored each time
                        // the count changes. Font and content are set only where they are empty.
                        Info[2, i].FontSize = 48;
                        Info[2, i].Alpha = 0;
                        if (Info[2, i].Font == "")
                            Info[2, i].Font = "微软雅黑";
                        Info[2, i].FoColor = 0;
                        if (Info[2, i].X == 0)
                            Info[2, i].X = 10 + dis_x * tempx;
                        if (Info[2, i].Y == 0)
                            Info[2, i].Y = 10 + dis_y * Y;

                        int bb = (Info[2, i].FoColor >> 16) & 0xff;
                        int rr = (Info[2, i].FoColor >> 8) & 0xff;
                        int gg = (Info[2, i].FoColor) & 0xff;
                        lbl.ForeColor = Color.FromArgb(bb, rr, gg);
                        lbl.Visible = true;
                        // Every visible label gets the content of the first picture entry, not its
                        // own.
                        lbl.Text = Info[2, 0].Content;
                        lbl.AutoSize = true;
                        lbl.Image = null;
                        lbl.Font = new Font(Info[2, i].Font, Info[2, i].FontSize, FontStyle.Bold);
                        lbl.Left = Info[2, i].X;
                        lbl.Top = Info[2, i].Y;
                    }
                    else
                    {
                        // Labels past the count are hidden, but their Info entries are kept.
                        lbl.Visible = false;
                    }
                }
                FreshSceneShow(scene_id);
            }
        }

        private void comb_run_icon_num_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets how many line icons exist, gives each one a default position and a black 100 x 10
        /// bar, and counts them per scene.
        /// </summary>
        private void comb_run_icon_line_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StartFresh == 0)
            {
                int Num = comb_run_icon_line.SelectedIndex;
                int dis_y = 120;
                int dis_x = 200;
                int X = 0, Y = 0;
                int tempx = 2;
                txt_run_icon_line_num.Text = Num.ToString();
                project_Info[ProjectID].Icon_line_Num = Num;
                // The per-scene line counts are cleared, then rebuilt by the loop from each line's
                // sceneID.
                bmp_Info[0].icon_line_Num = 0;
                bmp_Info[1].icon_line_Num = 0;
                bmp_Info[2].icon_line_Num = 0;
                bmp_Info[3].icon_line_Num = 0;
                for (int i = 0; i < Icon_line_MaxNum; i++)
                {
                    Label lbl = panel1.Controls["label_1_icon_line" + (i + 1).ToString()] as Label;
                    if (i < Num)
                    {
                        lbl.Visible = true;
                        tempx = i % 4;
                        Y = i / 4;
                        Info[3, i].ShowType = 3;
                        // A line with no scene yet is placed on scene 1, so it is counted there.
                        if (Info[3, i].sceneID == 0) Info[3, i].sceneID = 1;
                        if (Info[3, i].sceneID == 1)
                            bmp_Info[0].icon_line_Num++;
                        if (Info[3, i].sceneID == 2)
                            bmp_Info[1].icon_line_Num++;
                        if (Info[3, i].sceneID == 3)
                            bmp_Info[2].icon_line_Num++;
                        if (Info[3, i].sceneID == 4)
                            bmp_Info[3].icon_line_Num++;
                        if (Info[3, i].X == 0)
                            Info[3, i].X = 10 + dis_x * tempx;
                        if (Info[3, i].Y == 0)
                            Info[3, i].Y = 10 + dis_y * Y;
                        lbl.Visible = true;
                        lbl.AutoSize = false;
                        lbl.Text = "";
                        lbl.Image = null;

                        // Each change of count resets every visible line to black.
                        Info[3, i].FoColor = 0;
                        int bb = (Info[3, i].FoColor >> 16) & 0xff;
                        int rr = (Info[3, i].FoColor >> 8) & 0xff;
                        int gg = (Info[3, i].FoColor) & 0xff;
                        lbl.BackColor = Color.FromArgb(bb, rr, gg);

                        lbl.Width = 100;
                        lbl.Height = 10;
                        lbl.Left = Info[3, i].X;
                        lbl.Top = Info[3, i].Y;
                    }
                    else
                    {
                        lbl.Visible = false;
                    }
                }
                // The project total is rebuilt from the per-scene counts. It matches Num only when
                // every visible line has a sceneID from 1 to 4.
                project_Info[ProjectID].Icon_line_Num = bmp_Info[0].icon_line_Num + bmp_Info[1].icon_line_Num + bmp_Info[2].icon_line_Num + bmp_Info[3].icon_line_Num;
                FreshSceneShow(scene_id);
            }
        }

        /// <summary>
        /// Sets the picture icon count for the current scene only. The selected index is used as
        /// the count, then the second tab is shown and the scene redrawn.
        /// </summary>
        private void comb_icon_pic_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StartFresh == 0)
            {
                int Num = comb_icon_pic.SelectedIndex;
                txt_icon_pic.Text = Num.ToString();
                bmp_Info[scene_id - 1].icon_pic_Num = Num;
                tab_Right.SelectedIndex = 1;
                FreshSceneShow(scene_id);
            }
        }
        /// <summary>
        /// Sets the line icon count for the current scene in the same way as the picture count.
        /// </summary>
        private void comb_icon_line_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StartFresh == 0)
            {
                int Num = comb_icon_line.SelectedIndex;
                txt_icon_line.Text = Num.ToString();
                bmp_Info[scene_id - 1].icon_line_Num = Num;
                tab_Right.SelectedIndex = 1;
                FreshSceneShow(scene_id);
            }
        }

        /// <summary>
        /// Shows the current icon in the icon tab and puts a single border on each label of the
        /// current kind whose Info ID equals TagIndex.
        /// </summary>
        private void icon_MouseDown(object sender, MouseEventArgs e)
        {
            tab_Right.SelectedIndex = 3;
            txt_icon_id.Text = icon_ID.ToString();

            // Uses icon_ID as it stands, so a prior MouseDown must have set it to at least 1 for
            // the index to be valid.
            get_icon_Info(icon_ID - 1);
            for (byte i = 0; i < Icon_MaxNum; i++)
            {
                Label lbl = panel1.Controls["label_1_" + icon_key + (i + 1).ToString()] as Label;

                if (Info[icon_type, i].ID == TagIndex)
                {
                    lbl.BorderStyle = BorderStyle.FixedSingle;
                    // The highlighted label's bounds are saved in the slot numbered by TagIndex.
                    label_icon_1_Old[TagIndex].old = lbl.Bounds;
                }
                else
                    lbl.BorderStyle = BorderStyle.None;
            }
        }

    }
}
