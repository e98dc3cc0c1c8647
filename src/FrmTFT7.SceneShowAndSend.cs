/*
 * Repaints one of four scene panels from the per-scene records in bmp_Info and the per-point
 * records in point_Info. For scene 1 it also calls show_icon for each unit-text, picture and line
 * slot, steering it through the shared fields icon_key and icon_type, which must be set before
 * each call. The combo-box handlers write the user's choices back into point_Info and do nothing
 * while FreshState is nonzero. The colour button does the same for a point's foreground colour.
 * The sending side builds byte frames for SerialPort1: Once_Run packs the RTU fields into an
 * 8-byte frame with a Modbus CRC-16 and logs it, while Btn_uploadBMP_Click and SendByPages push
 * BMP bytes in fixed-size chunks. Scene and point ids are 1-based and index their arrays as id -
 * 1.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace RV2000
{
    public partial class FrmTFT7 : Form
    {
        /// <summary>
        /// 读取图片；记录中的文件不在时（如默认的 E:\now\RV1000\run\syslib\ 路径）用程序旁 syslib 下的同名文件
        /// </summary>
        private Image LoadPicture(string url)
        {
            // When the stored path is missing, only the text after the last backslash is kept and
            // looked up under syslib next to the executable. For example, "D:\a\b\pic.bmp" becomes
            // StartupPath\syslib\pic.bmp. With no backslash, LastIndexOf gives -1, the +1 makes it
            // 0, and the whole string is used as the file name.
            if (!File.Exists(url)) url = Path.Combine(Application.StartupPath, "syslib", url.Substring(url.LastIndexOf('\\') + 1));
            // Image.FromFile throws if the fallback path does not exist either, so a missing
            // picture stops the caller at this point.
            return Image.FromFile(url);
        }

        /// <summary>
        /// 刷新当前场景显示
        /// </summary>
        /// <param name="s">场景ID</param>
        private void FreshSceneShow(int s)
        {
            // These colour components are reused by both branches and by the label loops below,
            // and each use overwrites them.
            int rr, gg, bb, tt;//背景色
            int ir, ig, ib, it;//前景色

            // A positive picture ID selects the image branch, which loads the file as the panel
            // background. Otherwise the panel's background image is cleared and it is painted with
            // the stored background and foreground colours.
            if (bmp_Info[s - 1].ID > 0)
            {
                txt_Pic_id.Text = bmp_Info[s - 1].ID.ToString();
                comb_pic_ID.SelectedIndex = 1;
                txt_pic_add.Text = bmp_Info[scene_id - 1].FileUrl;
                //--背景色
                rr = (bmp_Info[scene_id - 1].BgColor1 >> 24) & 0xFF;
                gg = (bmp_Info[scene_id - 1].BgColor1 >> 16) & 0xFF;
                bb = (bmp_Info[scene_id - 1].BgColor1 >> 8) & 0xFF;
                tt = (bmp_Info[scene_id - 1].BgColor1) & 0xFF;
                // The packed colour is split by byte, and the top byte (rr) is never displayed.
                // For example, BgColor1 = 0x00FF8000 gives gg=FF, bb=80, tt=00. ToString("X")
                // turns 0 into "0", so PadLeft restores two digits and the box reads "FF8000".
                txt_pic_BackColor.Text = gg.ToString("X").PadLeft(2, '0') + bb.ToString("X").PadLeft(2, '0') + tt.ToString("X").PadLeft(2, '0');
                //--前景色
                ir = (bmp_Info[scene_id - 1].FoColor1 >> 24) & 0xFF;
                ig = (bmp_Info[scene_id - 1].FoColor1 >> 16) & 0xFF;
                ib = (bmp_Info[scene_id - 1].FoColor1 >> 8) & 0xFF;
                it = (bmp_Info[scene_id - 1].FoColor1) & 0xFF;
                // The foreground colour is shown with the same byte layout as the background: the
                // low three bytes become six hex digits.
                txt_pic_ForeColor.Text = ig.ToString("X").PadLeft(2, '0') + ib.ToString("X").PadLeft(2, '0') + it.ToString("X").PadLeft(2, '0');
                //----------------------
                txt_pic_add.Text = bmp_Info[scene_id - 1].FileUrl;
                Image newImage;
                // The picture is loaded through the text box value just written, so LoadPicture's
                // syslib fallback applies to it.
                newImage = LoadPicture(txt_pic_add.Text);
                // Only scene ids 1 to 4 have a panel. For any other id the image is loaded but not
                // attached to anything.
                if (scene_id == 1) panel1.BackgroundImage = newImage;
                if (scene_id == 2) panel2.BackgroundImage = newImage;
                if (scene_id == 3) panel3.BackgroundImage = newImage;
                if (scene_id == 4) panel4.BackgroundImage = newImage;
                ///-----------label独立显示数据预制单位,例如cm;℃;°
                txt_Icon_case.Text = bmp_Info[s - 1].icon_case_Num.ToString();
                // The clamp is written back into bmp_Info, so the record itself is capped at
                // Icon_MaxNum and the SelectedIndex set below stays no higher than that.
                if (bmp_Info[s - 1].icon_case_Num > Icon_MaxNum) bmp_Info[s - 1].icon_case_Num = Icon_MaxNum;
                comb_icon_case.SelectedIndex = bmp_Info[s - 1].icon_case_Num;
            }
            else
            {
                // There is no picture in this branch, so the colours go straight onto the panel as
                // its BackColor and ForeColor instead of only into the text boxes.
                rr = (bmp_Info[scene_id - 1].BgColor1 >> 24) & 0xFF;
                gg = (bmp_Info[scene_id - 1].BgColor1 >> 16) & 0xFF;
                bb = (bmp_Info[scene_id - 1].BgColor1 >> 8) & 0xFF;
                tt = (bmp_Info[scene_id - 1].BgColor1) & 0xFF;
                txt_pic_BackColor.Text = gg.ToString("X").PadLeft(2, '0') + bb.ToString("X").PadLeft(2, '0') + tt.ToString("X").PadLeft(2, '0');

                ir = (bmp_Info[scene_id - 1].FoColor1 >> 24) & 0xFF;
                ig = (bmp_Info[scene_id - 1].FoColor1 >> 16) & 0xFF;
                ib = (bmp_Info[scene_id - 1].FoColor1 >> 8) & 0xFF;
                it = (bmp_Info[scene_id - 1].FoColor1) & 0xFF;
                txt_pic_ForeColor.Text = ig.ToString("X").PadLeft(2, '0') + ib.ToString("X").PadLeft(2, '0') + it.ToString("X").PadLeft(2, '0');
                txt_pic_add.Text = bmp_Info[scene_id - 1].FileUrl;
                if (scene_id == 1)
                {
                    panel1.BackgroundImage = null;
                    // FromArgb with three arguments gives an opaque colour. The masked components
                    // are always 0 to 255, so it cannot reject them.
                    panel1.BackColor = Color.FromArgb(gg, bb, tt);
                    panel1.ForeColor = Color.FromArgb(ig, ib, it);
                }
                if (scene_id == 2)
                {
                    panel2.BackgroundImage = null;
                    panel2.BackColor = Color.FromArgb(gg, bb, tt);
                    panel2.ForeColor = Color.FromArgb(ig, ib, it);
                }
                if (scene_id == 3)
                {
                    panel3.BackgroundImage = null;
                    panel3.BackColor = Color.FromArgb(gg, bb, tt);
                    panel3.ForeColor = Color.FromArgb(ig, ib, it);
                }
                if (scene_id == 4)
                {
                    panel4.BackgroundImage = null;
                    panel4.BackColor = Color.FromArgb(gg, bb, tt);
                    panel4.ForeColor = Color.FromArgb(ig, ib, it);
                }
                // "0" in the picture-ID box marks the scene as colour-only.
                txt_Pic_id.Text = "0";
            }

            // Only the first InfactPointNum entries of point_Info are treated as real points.
            // Every label from that count up to 16 is hidden.
            txt_run_pointnum.Text = InfactPointNum.ToString();
            if (scene_id == 1) //以2000为背景
            {
                // Each panel has 16 value labels. Point slot i drives the label whose name ends in
                // i+1. If a named label is not found, the "as" cast gives null and the next
                // property access throws.
                for (byte i = 0; i < 16; i++)
                {
                    Label label1 = panel1.Controls["lblShowValue" + (i + 1).ToString()] as Label;
                    // A label is shown only when its point is within the used count and belongs to
                    // this scene. In every other case it is hidden, so stale labels from another
                    // scene never remain visible.
                    if (i < InfactPointNum)
                    {
                        if (point_Info[i].sceneID == scene_id)
                        {
                            label1.Visible = true;
                            label1.AutoSize = true;
                            label1.Image = null;
                            // Point colours use the same low-three-byte layout as the scene
                            // colours: bits 16–23 are red, bits 8–15 are green and bits 0–7 are
                            // blue.
                            ig = (point_Info[i].FoColor >> 16) & 0xFF;
                            ib = (point_Info[i].FoColor >> 8) & 0xFF;
                            it = (point_Info[i].FoColor) & 0xFF;
                            label1.ForeColor = Color.FromArgb(ig, ib, it);
                            // A font size of 0 becomes 48 and is stored back, so showing scene 1
                            // changes the point record. A FontID other than 0 or 1 leaves the
                            // label's current font.
                            if (point_Info[i].FontSize == 0) point_Info[i].FontSize = 48;
                            if (point_Info[i].FontID == 0) label1.Font = new Font("宋体", point_Info[i].FontSize, FontStyle.Bold);
                            if (point_Info[i].FontID == 1) label1.Font = new Font("微软雅黑", point_Info[i].FontSize, FontStyle.Bold);
                            // X and Y are panel-relative pixel positions for the label's top-left
                            // corner.
                            label1.Left = point_Info[i].X;
                            label1.Top = point_Info[i].Y;
                        }
                        else
                        {
                            label1.Visible = false;
                        }
                    }
                    else
                    {
                        label1.Visible = false;
                    }
                }
                ///--------label独立显示数据预制单位,    例如cm;℃;°
                icon_key = "icon_case"; icon_type = 1;
                // show_icon reads icon_key and icon_type rather than parameters, so both must be
                // set before each loop. Slots below the stored count are asked to show and the
                // rest are hidden, up to Icon_MaxNum. For example, with icon_case_Num = 2, slots 0
                // and 1 show and the rest hide.
                for (byte i = 0; i < Icon_MaxNum; i++)
                {
                    if (i < bmp_Info[s - 1].icon_case_Num) show_icon(i, true); else show_icon(i, false);
                }
                ///-------label独立图片，显示预制的图片
                icon_key = "icon_pic";
                // icon_type is the first index into Info, so each kind (1 unit text, 2 picture, 3
                // line) keeps its own row of entries.
                icon_type = 2;
                for (byte i = 0; i < Icon_MaxNum; i++)
                {
                    if (i < bmp_Info[s - 1].icon_pic_Num) show_icon(i, true); else show_icon(i, false);
                }
                ///-------label独立图片线条（1个像素横线或竖线
                icon_key = "icon_line"; icon_type = 3;
                // These icon loops run only for scene 1, because show_icon looks its labels up on
                // panel1 alone.
                for (byte i = 0; i < Icon_MaxNum; i++)
                {
                    if (i < bmp_Info[s - 1].icon_line_Num) show_icon(i, true); else show_icon(i, false);
                }
            }

            // Scenes 2 to 4 also paint each label's background, which scene 1 does not do.
            if (scene_id == 2)
            {
                for (byte i = 0; i < 16; i++)
                {
                    Label lbl2 = panel2.Controls["lblShow2Value" + (i + 1).ToString()] as Label;
                    if (i < InfactPointNum)
                    {
                        if (point_Info[i].sceneID == scene_id)
                        {
                            lbl2.Visible = true;
                            ig = (point_Info[i].FoColor >> 16) & 0xFF;
                            ib = (point_Info[i].FoColor >> 8) & 0xFF;
                            it = (point_Info[i].FoColor) & 0xFF;
                            lbl2.ForeColor = Color.FromArgb(ig, ib, it);
                            rr = (point_Info[i].BgColor >> 16) & 0xFF;
                            gg = (point_Info[i].BgColor >> 8) & 0xFF;
                            bb = (point_Info[i].BgColor) & 0xFF;
                            // When BackTrans is above zero the background is opaque in the stored
                            // colour. Otherwise it is Color.FromArgb(0), whose alpha is zero, so
                            // the panel shows through the label.
                            if (point_Info[i].BackTrans > 0)
                                lbl2.BackColor = Color.FromArgb(rr, gg, bb);
                            else
                                lbl2.BackColor = Color.FromArgb(0);
                            // Here a FontSize of 0 is not replaced with a default, unlike scene 1; the label keeps its font.
                            if (point_Info[i].FontSize > 0 && point_Info[i].FontID == 0) lbl2.Font = new Font("宋体", point_Info[i].FontSize, FontStyle.Bold);
                            if (point_Info[i].FontSize > 0 && point_Info[i].FontID == 1) lbl2.Font = new Font("微软雅黑", point_Info[i].FontSize, FontStyle.Bold);
                            lbl2.Left = point_Info[i].X;
                            lbl2.Top = point_Info[i].Y;
                        }
                        else
                        {
                            lbl2.Visible = false;
                        }
                    }
                    else
                    {
                        lbl2.Visible = false;
                    }
                }
            }
            // Scene 3 follows the same steps as scene 2 on panel3's lblShow3Value labels.
            if (scene_id == 3)
            {
                for (byte i = 0; i < 16; i++)
                {
                    Label lbl3 = panel3.Controls["lblShow3Value" + (i + 1).ToString()] as Label;
                    if (i < InfactPointNum)
                    {
                        if (point_Info[i].sceneID == scene_id)
                        {
                            lbl3.Visible = true;
                            ig = (point_Info[i].FoColor >> 16) & 0xFF;
                            ib = (point_Info[i].FoColor >> 8) & 0xFF;
                            it = (point_Info[i].FoColor) & 0xFF;
                            lbl3.ForeColor = Color.FromArgb(ig, ib, it);
                            rr = (point_Info[i].BgColor >> 16) & 0xFF;
                            gg = (point_Info[i].BgColor >> 8) & 0xFF;
                            bb = (point_Info[i].BgColor) & 0xFF;
                            if (point_Info[i].BackTrans > 0)
                                lbl3.BackColor = Color.FromArgb(rr, gg, bb);
                            else
                                lbl3.BackColor = Color.FromArgb(0);
                            if (point_Info[i].FontSize > 0 && point_Info[i].FontID == 0) lbl3.Font = new Font("宋体", point_Info[i].FontSize, FontStyle.Bold);
                            if (point_Info[i].FontSize > 0 && point_Info[i].FontID == 1) lbl3.Font = new Font("微软雅黑", point_Info[i].FontSize, FontStyle.Bold);
                            lbl3.Left = point_Info[i].X;
                            lbl3.Top = point_Info[i].Y;
                        }
                        else
                        {
                            lbl3.Visible = false;
                        }
                    }
                    else
                    {
                        lbl3.Visible = false;
                    }
                }
            }
            // Scene 4 follows the same steps on panel4's lblShow4Value labels.
            if (scene_id == 4)
            {
                for (byte i = 0; i < 16; i++)
                {
                    Label lbl4 = panel4.Controls["lblShow4Value" + (i + 1).ToString()] as Label;
                    if (i < InfactPointNum)
                    {
                        if (point_Info[i].sceneID == scene_id)
                        {
                            lbl4.Visible = true;
                            ig = (point_Info[i].FoColor >> 16) & 0xFF;
                            ib = (point_Info[i].FoColor >> 8) & 0xFF;
                            it = (point_Info[i].FoColor) & 0xFF;
                            lbl4.ForeColor = Color.FromArgb(ig, ib, it);
                            rr = (point_Info[i].BgColor >> 16) & 0xFF;
                            gg = (point_Info[i].BgColor >> 8) & 0xFF;
                            bb = (point_Info[i].BgColor) & 0xFF;
                            if (point_Info[i].BackTrans > 0)
                                lbl4.BackColor = Color.FromArgb(rr, gg, bb);
                            else
                                lbl4.BackColor = Color.FromArgb(0);
                            if (point_Info[i].FontSize > 0 && point_Info[i].FontID == 0) lbl4.Font = new Font("宋体", point_Info[i].FontSize, FontStyle.Bold);
                            if (point_Info[i].FontSize > 0 && point_Info[i].FontID == 1) lbl4.Font = new Font("微软雅黑", point_Info[i].FontSize, FontStyle.Bold);
                            lbl4.Left = point_Info[i].X;
                            lbl4.Top = point_Info[i].Y;
                        }
                        else
                        {
                            lbl4.Visible = false;
                        }
                    }
                    else
                    {
                        lbl4.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// 显示自定义label文字|图片，在panel1,2,3的左边  
        /// </summary>
        /// <param name="i">自定义ID</param>
        /// <param name="ifshow">是否显示</param>
        private void show_icon(int i, bool ifshow)
        {
            // An empty key falls back to the unit-text kind. icon_type is not changed here, so it
            // must already match the key.
            if (icon_key == "") icon_key = "icon_case";
            int rr, gg, bb;//背景色
            int ir, ig, ib;//前景色
            // The label name joins the kind key and a 1-based slot number. For example, i=2 with
            // icon_key "icon_pic" finds "label_1_icon_pic3".
            Label label_case = panel1.Controls["label_1_" + icon_key + (i + 1).ToString()] as Label;
            if (ifshow == true)
            {
                // A scene id below 1 is raised to 1 and stored, so entries that were never
                // assigned appear on scene 1.
                if (Info[icon_type, i].sceneID < 1) Info[icon_type, i].sceneID = 1;
                // An entry whose scene is not the current one is hidden even when it is counted as
                // shown.
                if (Info[icon_type, i].sceneID == scene_id)//根据场景显示
                {
                    label_case.Visible = true;
                    label_case.Left = Info[icon_type, i].X;
                    label_case.Top = Info[icon_type, i].Y;
                    if (icon_key == "icon_case")
                    {
                        label_case.AutoSize = true;
                        label_case.Image = null;
                        // Empty content is replaced with a default word and written back into
                        // Info.
                        if (Info[icon_type, i].Content == "") Info[icon_type, i].Content = "温度";
                        ir = (Info[icon_type, i].FoColor >> 16) & 0xFF;
                        ig = (Info[icon_type, i].FoColor >> 8) & 0xFF;
                        ib = (Info[icon_type, i].FoColor) & 0xFF;
                        label_case.Text = Info[icon_type, i].Content;
                        // The shared colour text box and button are updated for every shown slot.
                        // After a loop they hold the colour of the last slot shown.
                        txt_icon_forecolor.Text = ir.ToString("X").PadLeft(2, '0') + ig.ToString("X").PadLeft(2, '0') + ib.ToString("X").PadLeft(2, '0');
                        btn_icon_forecolor.BackColor = Color.FromArgb(ir, ig, ib);
                        label_case.ForeColor = Color.FromArgb(ir, ig, ib);
                        rr = (Info[icon_type, i].BgColor >> 16) & 0xFF;
                        gg = (Info[icon_type, i].BgColor >> 8) & 0xFF;
                        bb = (Info[icon_type, i].BgColor) & 0xFF;
                        // Alpha works like BackTrans for points: a value above zero gives an
                        // opaque background and zero gives a see-through one.
                        if (Info[icon_type, i].Alpha > 0) label_case.BackColor = Color.FromArgb(rr, gg, bb); else label_case.BackColor = Color.FromArgb(0);
                        // The font is set twice. This first SimSun font is replaced two lines
                        // later by the stored font name, which defaults to Microsoft YaHei when
                        // empty. The Font constructor needs a size above zero, so FontSize must be
                        // positive here.
                        label_case.Font = new Font("宋体", Info[icon_type, i].FontSize, FontStyle.Bold);
                        if (Info[icon_type, i].Font == "") Info[icon_type, i].Font = "微软雅黑";
                        label_case.Font = new Font(Info[icon_type, i].Font, Info[icon_type, i].FontSize, FontStyle.Bold);
                        label_case.Width = Info[icon_type, i].Width;
                        label_case.Height = Info[icon_type, i].Height;
                        label_case.Left = Info[icon_type, i].X;
                        label_case.Top = Info[icon_type, i].Y;
                    }
                    ///预制的图片文件icon_pic
                    if (icon_key == "icon_pic")
                    {
                        // AutoSize is turned off so the stored Width and Height fix the label's
                        // box, and the picture is drawn inside that box.
                        label_case.AutoSize = false;
                        label_case.Text = "";
                        // LoadPicture means a stale stored path still resolves to the same file
                        // name under syslib.
                        label_case.Image = LoadPicture(Info[icon_type, i].FileUrl);
                        label_case.Width = Info[icon_type, i].Width;
                        label_case.Height = Info[icon_type, i].Height;
                    }
                    ///预制的直线icon_line
                    if (icon_key == "icon_line")
                    {
                        // A line is an empty label filled with the entry's foreground colour. A
                        // height of 1 with a long width draws a horizontal line, and a width of 1
                        // draws a vertical one.
                        label_case.AutoSize = false;
                        label_case.Image = null;
                        label_case.Text = "";
                        label_case.Width = Info[icon_type, i].Width;
                        label_case.Height = Info[icon_type, i].Height;
                        ir = (Info[icon_type, i].FoColor >> 16) & 0xFF;
                        ig = (Info[icon_type, i].FoColor >> 8) & 0xFF;
                        ib = (Info[icon_type, i].FoColor) & 0xFF;
                        txt_icon_forecolor.Text = ir.ToString("X").PadLeft(2, '0') + ig.ToString("X").PadLeft(2, '0') + ib.ToString("X").PadLeft(2, '0');
                        label_case.BackColor = Color.FromArgb(ir, ig, ib);
                        btn_icon_forecolor.BackColor = Color.FromArgb(ir, ig, ib);
                    }
                }
                else
                {
                    label_case.Visible = false;  ///非本场景不用显示
                }
            }
            else
            {
                label_case.Visible = false;   /// 设置为不用显示
            }
        }

        private void btn_SelForeColor_Click(object sender, EventArgs e)
        {
            int FontColor;
            // Nothing changes unless the dialog returns OK.
            DialogResult dr = colorDialog1.ShowDialog();

            if (dr == DialogResult.OK)
            {
                btn_SelForeColor.BackColor = colorDialog1.Color;
                // The packed value from ParseRGB is stored as the point's FoColor. It is then
                // unpacked with the same shifts used elsewhere, so the label and the button show
                // whatever that packing holds.
                FontColor = ParseRGB(colorDialog1.Color);
                Color newcolor = colorDialog1.Color;
                // The dialog colour's alpha is kept separately as ForeTrans and shown as two hex
                // digits.
                point_Info[PointID - 1].ForeTrans = (byte)colorDialog1.Color.A;
                txt_point_foreTrans.Text = point_Info[PointID - 1].ForeTrans.ToString("X").PadLeft(2, '0');
                txt_point_forecolor.Text = newcolor.R.ToString("X").PadLeft(2, '0') + newcolor.G.ToString("X").PadLeft(2, '0') + newcolor.B.ToString("X").PadLeft(2, '0');
                point_Info[PointID - 1].FoColor = FontColor;
                ///设置点的前景色
                if (scene_id == 1)
                {
                    // PointID is 1-based. It selects both the array entry (PointID - 1) and the
                    // label suffix, so point 3 updates lblShowValue3.
                    Label lbl2 = panel1.Controls["lblShowValue" + PointID] as Label;
                    point_Info[PointID - 1].FoColor = FontColor;
                    int rowr = (point_Info[PointID - 1].FoColor >> 16) & 0xFF;
                    int rowg = (point_Info[PointID - 1].FoColor >> 8) & 0xFF;
                    int rowb = (point_Info[PointID - 1].FoColor) & 0xFF;
                    lbl2.ForeColor = Color.FromArgb(rowr, rowg, rowb);
                    btn_SelForeColor.BackColor = Color.FromArgb(rowr, rowg, rowb);
                }
                // Each scene looks the label up on its own panel, using that panel's label prefix.
                if (scene_id == 2)
                {
                    Label lbl2 = panel2.Controls["lblShow2Value" + PointID] as Label;
                    point_Info[PointID - 1].FoColor = FontColor;
                    int rowr = (point_Info[PointID - 1].FoColor >> 16) & 0xFF;
                    int rowg = (point_Info[PointID - 1].FoColor >> 8) & 0xFF;
                    int rowb = (point_Info[PointID - 1].FoColor) & 0xFF;
                    lbl2.ForeColor = Color.FromArgb(rowr, rowg, rowb);
                    btn_SelForeColor.BackColor = Color.FromArgb(rowr, rowg, rowb);
                }

                if (scene_id == 3)
                {
                    Label lbl3 = panel3.Controls["lblShow3Value" + PointID] as Label;
                    point_Info[PointID - 1].FoColor = FontColor;
                    int rowr = (point_Info[PointID - 1].FoColor >> 16) & 0xFF;
                    int rowg = (point_Info[PointID - 1].FoColor >> 8) & 0xFF;
                    int rowb = (point_Info[PointID - 1].FoColor) & 0xFF;
                    lbl3.ForeColor = Color.FromArgb(rowr, rowg, rowb);
                    btn_SelForeColor.BackColor = Color.FromArgb(rowr, rowg, rowb);
                }
                if (scene_id == 4)
                {
                    Label lbl4 = panel4.Controls["lblShow4Value" + PointID] as Label;
                    point_Info[PointID - 1].FoColor = FontColor;
                    int rowr = (point_Info[PointID - 1].FoColor >> 16) & 0xFF;
                    int rowg = (point_Info[PointID - 1].FoColor >> 8) & 0xFF;
                    int rowb = (point_Info[PointID - 1].FoColor) & 0xFF;
                    lbl4.ForeColor = Color.FromArgb(rowr, rowg, rowb);
                    btn_SelForeColor.BackColor = Color.FromArgb(rowr, rowg, rowb);
                }
            }
        }

        private void combo_DataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FreshState == 0)
            {
                // The combo index goes through the text box and back with int.Parse, so ShowType
                // ends up equal to the selected index.
                txt_point_datatype.Text = combo_DataType.SelectedIndex.ToString();
                point_Info[PointID - 1].ShowType = int.Parse(txt_point_datatype.Text);
                Label label = panel1.Controls["lblShowValue" + PointID] as Label;
            }
        }

        private void combo_AlignID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FreshState == 0)
            {
                // Index 0 centres the text, 1 aligns it left and 2 aligns it right. Any other
                // index stores AlignID but leaves the label's alignment unchanged.
                txt_point_alignid.Text = combo_AlignID.SelectedIndex.ToString();
                point_Info[PointID - 1].AlignID = int.Parse(txt_point_alignid.Text);
                Label label_case = panel1.Controls["lblShowValue" + PointID] as Label;
                // AutoSize is switched off so that text alignment acts within a fixed label width.
                label_case.AutoSize = false;

                if (txt_point_alignid.Text == "0") label_case.TextAlign = ContentAlignment.MiddleCenter;
                if (txt_point_alignid.Text == "1") label_case.TextAlign = ContentAlignment.MiddleLeft;
                if (txt_point_alignid.Text == "2") label_case.TextAlign = ContentAlignment.MiddleRight;
            }
        }

        private void btn_OutPut_Click(object sender, EventArgs e)
        {
            string FileName = Application.StartupPath + "\\syslib";
            string FilePath = Application.StartupPath + "\\tft";
            string FileName1 = "\\SHOW_CON.HJR";
            string FlashSpecFile = "";
            short spi_block_grain;
            byte[] FlashSpec = new byte[5];
            string bs = "";
            ASCIIEncoding u = new ASCIIEncoding();
            // FileMode.OpenOrCreate does not truncate. If an older file was longer, its trailing
            // bytes survive after System_config and are included in the read-back below.
            FileStream fs2 = new FileStream(FilePath + FileName1, FileMode.OpenOrCreate);
            fs2.Write(Frm_Main.System_config, 0, Frm_Main.System_config.Length);
            fs2.Close();
            byte[] ReadData1 = new byte[512];
            // The file is reopened and read whole, and every byte is written to txtDebug as two
            // hex digits plus a space.
            fs2 = new FileStream(FilePath + FileName1, FileMode.Open);
            ReadData1 = new byte[fs2.Length];
            fs2.Read(ReadData1, 0, ReadData1.Length);
            fs2.Close();
            txtDebug.Text = "";
            for (int ii = 0; ii < ReadData1.Length; ii++)
            {
                bs = bs + ReadData1[ii].ToString("X").PadLeft(2, '0') + " ";
            }
            txtDebug.AppendText(bs);
            if (FlashSpec[0] > 0) File.Copy(FileName + "\\BT24.xbf", FilePath + "\\BT24.xbf", true);
            if (FlashSpec[1] > 0) File.Copy(FileName + "\\BT32.xbf", FilePath + "\\BT32.xbf", true);
            if (FlashSpec[2] > 0) File.Copy(FileName + "\\BT48.xbf", FilePath + "\\BT48.xbf", true);
            if (FlashSpec[3] > 0) File.Copy(FileName + "\\BT72.xbf", FilePath + "\\BT72.xbf", true);
            if (FlashSpec[4] > 0) File.Copy(FileName + "\\BT96.xbf", FilePath + "\\BT96.xbf", true);
            // The project export ends by copying the chosen BMP under a fixed name in the tft
            // folder, overwriting any earlier copy. It reports an error instead when no BMP has
            // been chosen.
            if (Bmp_fileN == null)
            {
                MessageBox.Show("请先选择BMP图片文件", "操作出错");
            }
            else
            {
                File.Copy(Bmp_fileN, FilePath + "\\SD8890_1.bmp", true);
                MessageBox.Show("项目文件导出成功，目录为" + Application.StartupPath + "\\tft\\", "操作成功");
            }
        }

        private void Btn_uploadBMP_Click(object sender, EventArgs e)
        {
            byte[] len = new byte[2];
            string bs = "";
            int ssize = 4000;
            int TotalSize;
            int PageCount;
            int send_id;

            if (Bmp_fileN == null)
            {
                MessageBox.Show("请先选择BMP图片文件", "操作出错");
            }
            else
            {
                // The whole BMP is read into memory before any frame is built.
                FileStream fs = new FileStream(Bmp_fileN, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                byte[] bmp_data = br.ReadBytes((int)fs.Length);
                // Each frame is 4009 bytes: a 9-byte header followed by 4000 data bytes. Header
                // bytes 3–4 hold the page count, 5–6 the page index and 7–8 the chunk size, each
                // high byte first. For example, a 10,000-byte file gives 10000 / 4000 = 2 by
                // integer division.
                byte[] bmp_output = new byte[4009];
                RTU.FunctionCode = 0x12;
                PageCount = bmp_data.Length / 4000;
                bmp_output[0] = 0xFA;
                bmp_output[1] = 0x12;
                bmp_output[2] = 0x3A;
                bmp_output[3] = (byte)((PageCount >> 8) & 0xFF);
                bmp_output[4] = (byte)(PageCount & 0xFF);
                PageCount = 1;//test
                if (PageCount > 0)
                {
                    progressBar1.Minimum = 0;
                    for (int i = 0; i < PageCount; i++)
                    {
                        // datalen is the byte offset of page i in the file.
                        int datalen = i * 4000;
                        bmp_output[5] = (byte)((i >> 8) & 0xFF);
                        bmp_output[6] = (byte)(i & 0xFF);
                        if (datalen < bmp_data.Length)
                        {
                            ssize = 4000;
                            bmp_output[7] = (byte)((ssize >> 8) & 0xFF);
                            bmp_output[8] = (byte)(ssize & 0xFF);
                        }
                        else
                        {
                            ssize = bmp_data.Length - datalen;
                            bmp_output[7] = (byte)((ssize >> 8) & 0xFF);
                            bmp_output[8] = (byte)(ssize & 0xFF);
                        }
                        // Only the first page is dumped as hex into txt_BMP, so a large file does
                        // not build a huge string.
                        if (0 == i)
                        {
                            txt_BMP.Text = "";
                            for (int j = 0; j < 9; j++)
                            {
                                bs = bs + bmp_output[j].ToString("X").PadLeft(2, '0') + " ";
                            }
                            // Copying stops at the end of the file. Any data bytes not filled for
                            // this page keep whatever the buffer already held, which is zero on
                            // the first page.
                            for (int j = 0; j < 4000 && datalen + j < bmp_data.Length; j++)
                            {
                                bmp_output[j + 9] = bmp_data[datalen + j];
                                bs = bs + bmp_data[j].ToString("X").PadLeft(2, '0') + " ";
                            }
                            txt_BMP.AppendText(bs);
                        }
                        // The frame is sent only when the port is open, and then always as the
                        // full 4009 bytes. The 50 ms sleep runs on the UI thread between frames.
                        if (Frm_Main.frmMain.SerialPort1.IsOpen)
                        {
                            Frm_Main.frmMain.SerialPort1.Write(bmp_output, 0, 4009);
                            System.Threading.Thread.Sleep(50);
                        }
                    }
                }
            }
        }

        private void comb_Point_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FreshState == 0)
            {
                // The 0-based combo index becomes the 1-based PointID. Get_Point_Info still
                // receives the 0-based index.
                txt_point_id.Text = (comb_Point.SelectedIndex + 1).ToString();
                PointID = comb_Point.SelectedIndex + 1;
                point_Info[PointID - 1].ID = int.Parse(txt_point_id.Text);
                Get_Point_Info(comb_Point.SelectedIndex);
            }
        }

        /// <summary>
        /// 调试模式显示
        /// </summary>
        public void FreshDebug()
        {
            txtSetShowCommand.Text = "";
        }

        public void Soft_Reset()
        {
            // These fields only stage the frame. Once_Run recomputes the CRC and overwrites CrcH
            // and CrcL before sending.
            RTU.SendID = 250;
            RTU.FunctionCode = 0x36;
            RTU.StartAddrH = 1;
            RTU.StartAddrL = 0;
            RTU.DataLengH = 0;
            RTU.DataLengL = 0;
            RTU.CrcH = 0xDD;
            RTU.CrcL = 0xB9;
            Once_Run();
        }

        public void Once_Run()
        {
            byte[] crc = new byte[2];
            // The counter rises on every send. Once it passes 3 the status indicator turns red,
            // and until then it is yellow.
            Frm_Main.ErrorCounter++;
            if (Frm_Main.ErrorCounter > 3) Frm_Main.frmMain.OvalShape1.BackColor = Color.Red; else Frm_Main.frmMain.OvalShape1.BackColor = Color.Yellow;

            // Frame layout: station id, function code, two start-address bytes, two length bytes,
            // then two CRC bytes.
            RTU_FunctionRead_Array[0] = RTU.SendID;
            RTU_FunctionRead_Array[1] = RTU.FunctionCode;
            RTU_FunctionRead_Array[2] = RTU.StartAddrH;
            RTU_FunctionRead_Array[3] = RTU.StartAddrL;
            RTU_FunctionRead_Array[4] = RTU.DataLengH;
            RTU_FunctionRead_Array[5] = RTU.DataLengL;
            // The CRC covers the first six bytes. crc[1] is stored as CrcH and placed at index 6,
            // ahead of crc[0] at index 7.
            crc = Frm_Main.GetModbusCrc16(RTU_FunctionRead_Array, 6);
            RTU.CrcH = crc[1];
            RTU.CrcL = crc[0];
            RTU_FunctionRead_Array[6] = RTU.CrcH;
            RTU_FunctionRead_Array[7] = RTU.CrcL;

            // If the port is closed, the send timer is stopped, a message is shown and the toolbar
            // button is re-enabled. The logging below still runs either way.
            if (Frm_Main.frmMain.SerialPort1.IsOpen)
            {
                Frm_Main.frmMain.SerialPort1.Write(RTU_FunctionRead_Array, 0, 8);
            }
            else
            {
                tmr_MainSend.Enabled = false;
                MessageBox.Show("错误001：串口没有打开，请检查", "提示");

                Frm_Main.frmMain.ToolStripBtn_4.Enabled = true;
            }

            Frm_Main.DGVD.Index++;
            Frm_Main.frmMain.LblCounter.Text = Frm_Main.DGVD.Index.ToString();
            Frm_Main.DGVD.TransferDir = "发送";
            Frm_Main.DGVD.IDType = "问询帧";
            Frm_Main.DGVD.DataType = "指令帧";
            Frm_Main.DGVD.FrameID = RTU.SendID;
            Frm_Main.DGVD.Data = string.Empty;
            // The number of bytes logged comes from RTU.DataLength, not from the 8 bytes written.
            for (byte i = 0; i < RTU.DataLength; i++)
            {
                Frm_Main.DGVD.Data += RTU_FunctionRead_Array[i].ToString("X").PadLeft(2, '0') + " ";
            }
            // The timestamp has a two-digit year and tenths of a second.
            Frm_Main.DGVD.OperateTime = DateTime.Now.ToString("yy-MM-dd HH:mm:ss:f");

            txtSetShowCommand.Text = Frm_Main.DGVD.Data;

            if (chk_ifShowTime.Checked)
            {
                Frm_Main.debugshow.Append(Frm_Main.DGVD.OperateTime + "   " + Frm_Main.DGVD.Data + "\r\n");
            }
            else
            {
                Frm_Main.debugshow.Append(Frm_Main.DGVD.Data + "\r\n");
            }

            // The yellow selection colour is set before appending, so the new text is drawn in
            // yellow.
            txtDebug.SelectionColor = Color.Yellow;
            string debugstr = Frm_Main.debugshow.ToString();
            txtDebug.AppendText(debugstr);
            txtDebug.SelectionStart = txtDebug.Text.Length;
            txtDebug.ScrollToCaret();
            // Clearing the shared builder means the next call appends only its own line.
            Frm_Main.debugshow.Clear();
        }

        public void SendByPages(int CPage)
        {
            byte[] ReadState = new byte[4096];
            string str1 = "";
            short Pagesize = 4096;
            int LastPageSize = 0;
            // LastPageSize is the number of bytes from this page's start to the end of the data.
            // For example, with 10,000 bytes and CPage 2, it is 10000 - 8192 = 1808. CPage × 4096
            // must not exceed BmpData.Length, or the copy is given a negative length and throws.
            LastPageSize = BmpData.Length - CPage * Pagesize;
            // When at least 4096 bytes remain, a full page is copied. Otherwise only the remaining
            // bytes are copied and the rest of the fresh buffer stays zero.
            if (LastPageSize > Pagesize - 1)
                Array.Copy(BmpData, CPage * Pagesize, ReadState, 0, Pagesize);
            else
            {
                Array.Copy(BmpData, CPage * Pagesize, ReadState, 0, LastPageSize);
            }
                if (Frm_Main.frmMain.SerialPort1.IsOpen)
            {
                // The full 4096-byte buffer is always written, so a short last page goes out
                // padded with zeros.
                Frm_Main.frmMain.SerialPort1.Write(ReadState, 0, Pagesize);
            }
            else
            {
                tmr_MainSend.Enabled = false;
                MessageBox.Show("错误001：串口没有打开，请检查", "提示");
                Frm_Main.frmMain.ToolStripBtn_4.Enabled = true;
            }
            lbldoPage.Text = (CurrentPage).ToString();
            // All 4096 bytes, padding included, are shown in txt_BMP as hex.
            for (int i = 0; i < Pagesize; i++)
            {
                str1 = str1 + ReadState[i].ToString("X").PadLeft(2, '0') + " ";
            }
            txt_BMP.Text = str1;
        }
    }
}
