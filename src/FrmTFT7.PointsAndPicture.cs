/*
 * Moves TFT screen layout settings between the form's controls, its per-item record arrays and the
 * shared Frm_Main.System_Point string table. SavePointInfo flattens the points, the three icon
 * kinds, the current project and four scene records into pipe-delimited strings at fixed slots.
 * get_icon_Info goes the other way: it corrects one icon record and shows it in the icon panel.
 * Btn_GetPic_Click loads a picture into panel1, unpacks its pixels into BmpData as RGB bytes and
 * records its path on the current scene. The drag handler moves a value label inside panel1 and
 * echoes its position, and the small helpers parse numeric text for the project settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RV2000
{
	public partial class FrmTFT7 : Form
	{

		#region 界面参数定义 

		#region 串口参数配置
		#endregion
        #region 定义TFT系统显示内存参数


        #endregion
        #region 用户变量定义

        /// <summary>
        /// Rebuilds the System_Point slots from the in-memory records. Every field is turned into
        /// text with ToString and joined with "|", so the field order here is the layout that
        /// anything splitting these strings must follow. Slots 0–15 hold the 16 points, 32–35 the
        /// four scenes, 36 only the project at ProjectID (18 fields, Runmode through UploadIntern),
        /// and 41, 57 and 73 start the runs for icon types 1, 2 and 3.
        /// </summary>
        public void SavePointInfo()
        {
            byte i=0;
            for (i = 0; i < 16; i++)
            {
                // Point i goes to slot i as 19 fields, from ID through sceneID and ending with
                // SimContent; point 3, for example, lands in System_Point[3].
                Frm_Main.System_Point[i] = point_Info[i].ID.ToString() + "|" + point_Info[i].AddID.ToString() + "|" + point_Info[i].StartID.ToString() + "|" +
                point_Info[i].typeID.ToString() + "|" + point_Info[i].RateID.ToString() + "|" + point_Info[i].X.ToString() + "|" + point_Info[i].Y.ToString() + "|" +
                    point_Info[i].BackTrans.ToString() + "|" + point_Info[i].BgColor.ToString() + "|" + point_Info[i].ForeTrans.ToString() + "|" + point_Info[i].FoColor.ToString() + "|" +
                    point_Info[i].FontID.ToString()+ "|" + point_Info[i].FontSize.ToString() + "|" + point_Info[i].AlignID.ToString() + "|" + point_Info[i].ShowType.ToString() + "|" +
                    point_Info[i].IntNum.ToString() + "|" + point_Info[i].DotNum.ToString() + "|" + point_Info[i].sceneID.ToString() + "|" + point_Info[i].SimContent;
            }
            // Each icon type has its own run of slots at a fixed base: icon i of type 1 goes to
            // 41+i, type 2 to 57+i and type 3 to 73+i. With i = 2 the three strings land in slots
            // 43, 59 and 75. The bases are 16 apart.
            for (i = 0; i < Icon_MaxNum; i++)
            {
                // Icon strings carry 15 fields from ID to Content. FileUrl, Font and Content are
                // already strings and are joined without ToString.
                Frm_Main.System_Point[41 + i] = Info[1, i].ID.ToString() + "|" + (Info[1, i].X).ToString() + "|" + (Info[1, i].Y).ToString() +
                    "|" + (Info[1, i].Width).ToString() + "|" + (Info[1, i].Height).ToString() + "|" + Info[1, i].ShowType.ToString() + "|" +
                (Info[1, i].sceneID).ToString() + "|" + Info[1, i].FileUrl + "|" + Info[1, i].Alpha.ToString() + "|" +
                (Info[1, i].BgColor).ToString() + "|" + Info[1, i].FoColor.ToString() + "|" + Info[1, i].Font + "|" + Info[1, i].FontSize.ToString() + "|" +
                (Info[1, i].AlignID).ToString() + "|" +  Info[1, i].Content;
                Frm_Main.System_Point[57 + i] = Info[2, i].ID.ToString() + "|" + (Info[2, i].X).ToString() + "|" + (Info[2, i].Y).ToString() +
                    "|" + (Info[2, i].Width).ToString() + "|" + (Info[2, i].Height).ToString() + "|" + Info[2, i].ShowType.ToString() + "|" +
                (Info[2, i].sceneID).ToString() + "|" + Info[2, i].FileUrl + "|" + Info[2, i].Alpha.ToString() + "|" +
                (Info[2, i].BgColor).ToString() + "|" + Info[2, i].FoColor.ToString() + "|" + Info[2, i].Font + "|" + Info[2, i].FontSize.ToString() + "|" +
                (Info[2, i].AlignID).ToString() + "|" + Info[2, i].Content;
                Frm_Main.System_Point[73 + i] = Info[3, i].ID.ToString() + "|" + (Info[3, i].X).ToString() + "|" + (Info[3, i].Y).ToString() +
                    "|" + (Info[3, i].Width).ToString() + "|" + (Info[3, i].Height).ToString() + "|" + Info[3, i].ShowType.ToString() + "|" +
                (Info[3, i].sceneID).ToString() + "|" + Info[3, i].FileUrl + "|" + Info[3, i].Alpha.ToString() + "|" +
                (Info[3, i].BgColor).ToString() + "|" + Info[3, i].FoColor.ToString() + "|" + Info[3, i].Font + "|" + Info[3, i].FontSize.ToString() + "|" +
                (Info[3, i].AlignID).ToString() + "|" + Info[3, i].Content;
            }
           //项目参数配置

            Frm_Main.System_Point[36] = project_Info[ProjectID].Runmode.ToString() + "|" + project_Info[ProjectID].PictureNum.ToString() + "|" + project_Info[ProjectID].Icon_case_Num.ToString() +
                "|" + project_Info[ProjectID].Icon_pic_Num.ToString() + "|" + project_Info[ProjectID].Icon_line_Num.ToString() + "|" + project_Info[ProjectID].PicSize.ToString() +
                "|" + project_Info[ProjectID].PointNum.ToString() + "|" + project_Info[ProjectID].VersionYear.ToString() + "|" + project_Info[ProjectID].VersionMonth.ToString() +
                "|" + project_Info[ProjectID].VersionDay.ToString() + "|" + project_Info[ProjectID].SonType.ToString() + "|" + project_Info[ProjectID].FrontType.ToString() +
                "|" + project_Info[ProjectID].TypeNum.ToString() + "|" + project_Info[ProjectID].DeviceID.ToString() + "|" + project_Info[ProjectID].BaudRate.ToString() + "|" +
                project_Info[ProjectID].CommMode.ToString() + "|" + project_Info[ProjectID].CommProtol.ToString() + "|" + project_Info[ProjectID].UploadIntern.ToString();
            //画面切换场景参数配置
            Frm_Main.System_Point[32] = bmp_Info[0].ID.ToString() + "|" + bmp_Info[0].point_num.ToString() + "|" + bmp_Info[0].icon_case_Num.ToString() + "|" +
                bmp_Info[0].icon_pic_Num.ToString() + "|" + bmp_Info[0].icon_line_Num.ToString() + "|" + bmp_Info[0].background_mode.ToString() + "|" + bmp_Info[0].FileUrl + "|" +
                bmp_Info[0].BgColor1.ToString() + "|" + bmp_Info[0].BgColor2.ToString() + "|" + bmp_Info[0].BgColor3.ToString() + "|" + bmp_Info[0].BgColor4.ToString() + "|" +
                bmp_Info[0].BgColor5.ToString() + "|" + bmp_Info[0].BgColor6.ToString() + "|" + bmp_Info[0].BgColor7.ToString() + "|" + bmp_Info[0].BgColor8.ToString() + "|" +
                bmp_Info[0].BgColor9.ToString() + "|" + bmp_Info[0].BgColor10.ToString() + "|" + bmp_Info[0].BgColor11.ToString() + "|" + bmp_Info[0].BgColor12.ToString() + "|" + bmp_Info[0].BgColor13.ToString() + "|" + bmp_Info[0].BgColor14.ToString() + "|" +
                bmp_Info[0].BgColor15.ToString() + "|" + bmp_Info[0].BgColor16.ToString() + "|" +
            bmp_Info[0].FoColor1.ToString() + "|" + bmp_Info[0].FoColor2.ToString() + "|" + bmp_Info[0].FoColor3.ToString() + "|" + bmp_Info[0].FoColor4.ToString() + "|" +
            bmp_Info[0].FoColor5.ToString() + "|" + bmp_Info[0].FoColor6.ToString() + "|" + bmp_Info[0].FoColor7.ToString() + "|" + bmp_Info[0].FoColor8.ToString() +
            "|" + bmp_Info[0].FoColor9.ToString() + "|" + bmp_Info[0].FoColor10.ToString() + "|" + bmp_Info[0].FoColor11.ToString() + "|" + bmp_Info[0].FoColor12.ToString() +
            "|" + bmp_Info[0].FoColor13.ToString() + "|" + bmp_Info[0].FoColor14.ToString() + "|" + bmp_Info[0].FoColor15.ToString() + "|" + bmp_Info[0].FoColor16.ToString();
            // Scene records 0–3 fill slots 32–35 in order. Each string holds ID, the point and
            // three icon counts, background_mode and FileUrl, then 16 background colours and 16
            // foreground colours, 39 fields in all.
            Frm_Main.System_Point[33] = bmp_Info[1].ID.ToString() + "|" + bmp_Info[1].point_num.ToString() + "|" + bmp_Info[1].icon_case_Num.ToString() + "|" +
                bmp_Info[1].icon_pic_Num.ToString() + "|" + bmp_Info[1].icon_line_Num.ToString() + "|" + bmp_Info[1].background_mode.ToString() + "|" + bmp_Info[1].FileUrl + "|" +
                bmp_Info[1].BgColor1.ToString() + "|" + bmp_Info[1].BgColor2.ToString() + "|" + bmp_Info[1].BgColor3.ToString() + "|" + bmp_Info[1].BgColor4.ToString() + "|" +
                bmp_Info[1].BgColor5.ToString() + "|" + bmp_Info[1].BgColor6.ToString() + "|" + bmp_Info[1].BgColor7.ToString() + "|" + bmp_Info[1].BgColor8.ToString() + "|" +
                bmp_Info[1].BgColor9.ToString() + "|" + bmp_Info[1].BgColor10.ToString() + "|" + bmp_Info[1].BgColor11.ToString() + "|" + bmp_Info[1].BgColor12.ToString() + "|" + bmp_Info[1].BgColor13.ToString() + "|" + bmp_Info[1].BgColor14.ToString() + "|" +
                bmp_Info[1].BgColor15.ToString() + "|" + bmp_Info[1].BgColor16.ToString() + "|" +
            bmp_Info[1].FoColor1.ToString() + "|" + bmp_Info[1].FoColor2.ToString() + "|" + bmp_Info[1].FoColor3.ToString() + "|" + bmp_Info[1].FoColor4.ToString() + "|" +
            bmp_Info[1].FoColor5.ToString() + "|" + bmp_Info[1].FoColor6.ToString() + "|" + bmp_Info[1].FoColor7.ToString() + "|" + bmp_Info[1].FoColor8.ToString() +
            "|" + bmp_Info[1].FoColor9.ToString() + "|" + bmp_Info[1].FoColor10.ToString() + "|" + bmp_Info[1].FoColor11.ToString() + "|" + bmp_Info[1].FoColor12.ToString() +
            "|" + bmp_Info[1].FoColor13.ToString() + "|" + bmp_Info[1].FoColor14.ToString() + "|" + bmp_Info[1].FoColor15.ToString() + "|" + bmp_Info[1].FoColor16.ToString();

            Frm_Main.System_Point[34] = bmp_Info[2].ID.ToString() + "|" + bmp_Info[2].point_num.ToString() + "|" + bmp_Info[2].icon_case_Num.ToString() + "|" +
                bmp_Info[2].icon_pic_Num.ToString() + "|" + bmp_Info[2].icon_line_Num.ToString() + "|" + bmp_Info[2].background_mode.ToString() + "|" + bmp_Info[2].FileUrl + "|" +
                bmp_Info[2].BgColor1.ToString() + "|" + bmp_Info[2].BgColor2.ToString() + "|" + bmp_Info[2].BgColor3.ToString() + "|" + bmp_Info[2].BgColor4.ToString() + "|" +
                bmp_Info[2].BgColor5.ToString() + "|" + bmp_Info[2].BgColor6.ToString() + "|" + bmp_Info[2].BgColor7.ToString() + "|" + bmp_Info[2].BgColor8.ToString() + "|" +
                bmp_Info[2].BgColor9.ToString() + "|" + bmp_Info[2].BgColor10.ToString() + "|" + bmp_Info[2].BgColor11.ToString() + "|" + bmp_Info[2].BgColor12.ToString() + "|" + bmp_Info[2].BgColor13.ToString() + "|" + bmp_Info[2].BgColor14.ToString() + "|" +
                bmp_Info[2].BgColor15.ToString() + "|" + bmp_Info[2].BgColor16.ToString() + "|" +
            bmp_Info[2].FoColor1.ToString() + "|" + bmp_Info[2].FoColor2.ToString() + "|" + bmp_Info[2].FoColor3.ToString() + "|" + bmp_Info[2].FoColor4.ToString() + "|" +
            bmp_Info[2].FoColor5.ToString() + "|" + bmp_Info[2].FoColor6.ToString() + "|" + bmp_Info[2].FoColor7.ToString() + "|" + bmp_Info[2].FoColor8.ToString() +
            "|" + bmp_Info[2].FoColor9.ToString() + "|" + bmp_Info[2].FoColor10.ToString() + "|" + bmp_Info[2].FoColor11.ToString() + "|" + bmp_Info[2].FoColor12.ToString() +
            "|" + bmp_Info[2].FoColor13.ToString() + "|" + bmp_Info[2].FoColor14.ToString() + "|" + bmp_Info[2].FoColor15.ToString() + "|" + bmp_Info[2].FoColor16.ToString();
            // The scene indices are fixed, so all four scene slots are rewritten on every save,
            // whatever scene is current.
            Frm_Main.System_Point[35] = bmp_Info[3].ID.ToString() + "|" + bmp_Info[3].point_num.ToString() + "|" + bmp_Info[3].icon_case_Num.ToString() + "|" +
                bmp_Info[3].icon_pic_Num.ToString() + "|" + bmp_Info[3].icon_line_Num.ToString() + "|" + bmp_Info[3].background_mode.ToString() + "|" + bmp_Info[3].FileUrl + "|" +
                bmp_Info[3].BgColor1.ToString() + "|" + bmp_Info[3].BgColor2.ToString() + "|" + bmp_Info[3].BgColor3.ToString() + "|" + bmp_Info[3].BgColor4.ToString() + "|" +
                bmp_Info[3].BgColor5.ToString() + "|" + bmp_Info[3].BgColor6.ToString() + "|" + bmp_Info[3].BgColor7.ToString() + "|" + bmp_Info[3].BgColor8.ToString() + "|" +
                bmp_Info[3].BgColor9.ToString() + "|" + bmp_Info[3].BgColor10.ToString() + "|" + bmp_Info[3].BgColor11.ToString() + "|" + bmp_Info[3].BgColor12.ToString() + "|" + bmp_Info[3].BgColor13.ToString() + "|" + bmp_Info[3].BgColor14.ToString() + "|" +
                bmp_Info[3].BgColor15.ToString() + "|" + bmp_Info[3].BgColor16.ToString() + "|" +
            bmp_Info[3].FoColor1.ToString() + "|" + bmp_Info[3].FoColor2.ToString() + "|" + bmp_Info[3].FoColor3.ToString() + "|" + bmp_Info[3].FoColor4.ToString() + "|" +
            bmp_Info[3].FoColor5.ToString() + "|" + bmp_Info[3].FoColor6.ToString() + "|" + bmp_Info[3].FoColor7.ToString() + "|" + bmp_Info[3].FoColor8.ToString() +
            "|" + bmp_Info[3].FoColor9.ToString() + "|" + bmp_Info[3].FoColor10.ToString() + "|" + bmp_Info[3].FoColor11.ToString() + "|" + bmp_Info[3].FoColor12.ToString() +
            "|" + bmp_Info[3].FoColor13.ToString() + "|" + bmp_Info[3].FoColor14.ToString() + "|" + bmp_Info[3].FoColor15.ToString() + "|" + bmp_Info[3].FoColor16.ToString();
        }

        #endregion
        #region //背景图片定义与显示  

        #endregion
        #region 图标定义与显示

		#endregion
		#endregion
        #region //-------------------------------------
        #region 图片数据处理

        #endregion
        #region //-------------------------------------
        #region//文本框数据改变
        /// <summary>
        /// Lets the user pick an image, shows it as panel1's background and copies its pixels into
        /// BmpData. Cancelling the dialog returns before any state changes. Image.FromFile keeps
        /// the file open for as long as the image is in use.
        /// </summary>
        private void Btn_GetPic_Click(object sender, EventArgs e)
        {
            // The dialog opens in the syslib folder under the program's start directory.
            string curPath = Application.StartupPath + @"\syslib"; //  //初始路径  
            string TftPath = Application.StartupPath + @"\tft"; //  //初始路径  
            //选择图片  
            OpenFileDialog ofd;
            ofd = new OpenFileDialog();
            ofd.Title = "选择文件";
            ofd.InitialDirectory = curPath;//初始路径  
            // The filter has one entry whose description and pattern list both name the eight
            // accepted extensions.
            ofd.Filter = "*.jpg,*.jpeg,*.bmp,*.gif,*.ico,*.png,*.tif,*.wmf|*.jpg;*.jpeg;*.bmp;*.gif;*.ico;*.png;*.tif;*.wmf";//过滤器
            int Height1, Width1;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                Image imgOrigin = Image.FromFile(ofd.FileName);
                panel1.BackgroundImage = imgOrigin;
            }
            else
            {
                return;
            }

            // Width and height come from the image just assigned to the panel, so they are in
            // image pixels, not panel size.
            Height1 = panel1.BackgroundImage.Height;
            Width1 = panel1.BackgroundImage.Width;
        
            Bitmap b2 = new Bitmap(Width1, Height1); //目标位图
            // Raster files loaded by FromFile are used directly. A .wmf file loads as a Metafile,
            // so it is drawn into a new Bitmap of the same size.
            Bitmap bmp = panel1.BackgroundImage as Bitmap ?? new Bitmap(panel1.BackgroundImage); //原始图象

            int[,] temp1 = new int[Width1, Height1];
            int[,] temp2 = new int[Width1, Height1];
            int[,] temp3 = new int[Width1, Height1];
            int[,] temp4 = new int[Width1, Height1];
            long pixcount = 0;
            // Pixels are read column by column: the outer loop is x, the inner is y, and each
            // pixel writes three bytes R, G, B, dropping alpha. For a 2×2 image the order is
            // (0,0), (0,1), (1,0), (1,1), filling BmpData[0..11]. An 800×480 image needs 1,152,000
            // bytes, so BmpData must be at least 3 × width × height long or the write throws
            // IndexOutOfRangeException.
            for (int col = 0; col < Width1; col++)
            {
                for (int row = 0; row < Height1; row++)
                {
                    Color p = bmp.GetPixel(col, row);
                    BmpData[pixcount++] = p.R;
                    BmpData[pixcount++] = p.G;
                    BmpData[pixcount++] = p.B;
                }
            }
            // The path is stored only after the pixels are copied. bmp_Info is indexed with
            // scene_id - 1, so scene_id is 1-based and must be at least 1 here.
            Bmp_fileN = ofd.FileName;
            txt_pic_add.Text = Bmp_fileN;
            bmp_Info[scene_id - 1].FileUrl = Bmp_fileN;
        }
        #endregion
        /// <summary>
        /// Shows icon i of the current icon_type in the icon panel, and while doing so corrects
        /// out-of-range values in the record itself, so a later SavePointInfo writes the corrected
        /// values. icon_key picks which controls are visible: text icons show font, content and
        /// colour; picture icons show size and background image; line icons show length, thickness
        /// and colour.
        /// </summary>
        private void get_icon_Info(int i)
        {
            // FreshState stays 1 for the whole fill and is reset to 0 at the end, so any code that
            // checks it while these controls are being set sees 1.
            FreshState = 1;
            int r, g, b;
            if(icon_key == "icon_case")
            {
                lbl_icon_title.Text = "文字图标";
                lbl_icon_width.Visible = false;
                txt_icon_width.Visible = false;
                lbl_icon_height.Visible = false;
                txt_icon_height.Visible = false;
                lbl_icon_backimg.Visible = false;
                txt_icon_backimg.Visible = false;
                cmd_icon_backimg.Visible = false;
                lbl_iocn_forecolor.Text = "文字颜色";
                lbl_iocn_forecolor.Visible = true;
                txt_icon_forecolor.Visible = true;
                lbl_icon_content.Visible = true;
                txt_icon_content.Visible = true;
                btn_icon_content.Visible = true;
                txt_icon_font.Visible = true;
                lbl_icon_font.Visible = true;
                lbl_icon_fontsize.Visible = true;
                txt_icon_fontsize.Visible = true;
                btn_icon_fontsize.Visible = true;
                // An empty or null font name is replaced in the record with the default font
                // before it is shown.
                if(string.IsNullOrEmpty(Info[icon_type, i].Font))
                {
                    Info[icon_type, i].Font = "微软雅黑";
                }
                txt_icon_font.Text = Info[icon_type, i].Font.ToString();
                txt_icon_content.Text = Info[icon_type, i].Content;
                txt_icon_fontsize.Text = Info[icon_type, i].FontSize.ToString();
                // FoColor packs RGB as 0xRRGGBB, and >> binds tighter than &, so each line shifts
                // first and then masks. For 0x12A0FF this gives r = 18, g = 160, b = 255 and the
                // text "12A0FF". PadLeft turns a single hex digit such as "A" into "0A".
                r = Info[icon_type, i].FoColor >> 16 & 0xff;
                g = Info[icon_type, i].FoColor >> 8 & 0xff;
                b = Info[icon_type, i].FoColor & 0xff;
                txt_icon_forecolor.Text = r.ToString("X").PadLeft(2, '0') + g.ToString("X").PadLeft(2, '0') + b.ToString("X").PadLeft(2, '0');
                btn_icon_forecolor.BackColor = System.Drawing.Color.FromArgb(r, g, b);
                // Alpha is capped at 255 so it shows as at most two hex digits; 300 becomes 255
                // and displays as "FF".
                if (Info[icon_type, i].Alpha > 255)
                {
                    Info[icon_type, i].Alpha = 255;
                }
                txt_Icon_Alpha.Text = Info[icon_type, i].Alpha.ToString("X").PadLeft(2, '0');
            }
            else if(icon_key == "icon_pic")
            {
                // Picture icons hide the colour box and leave its text and button colour as they
                // were.
                lbl_icon_title.Text = "图形图标";
                lbl_icon_width.Text = "图形宽度";
                lbl_icon_width.Visible = true;
                txt_icon_width.Visible = true;
                lbl_icon_height.Text = "图形高度";
                lbl_icon_height.Visible = true;
                txt_icon_height.Visible = true;
                lbl_icon_backimg.Visible = true;
                txt_icon_backimg.Visible = true;
                cmd_icon_backimg.Visible = true;
                lbl_iocn_forecolor.Visible = false;
                txt_icon_forecolor.Visible = false;
                lbl_icon_content.Visible = false;
                txt_icon_content.Visible = false;
                btn_icon_content.Visible = false;
                txt_icon_font.Visible = false;
                lbl_icon_font.Visible = false;
                lbl_icon_fontsize.Visible = false;
                txt_icon_fontsize.Visible = false;
                btn_icon_fontsize.Visible = false;
            }
            else if(icon_key == "icon_line")
            {
                lbl_icon_title.Text = "线段图标";
                lbl_icon_width.Text = "线段长度";
                lbl_icon_width.Visible = true;
                txt_icon_width.Visible = true;
                lbl_icon_height.Text = "线段厚度";
                lbl_icon_height.Visible = true;
                txt_icon_height.Visible = true;
                lbl_icon_backimg.Visible = false;
                txt_icon_backimg.Visible = false;
                cmd_icon_backimg.Visible = false;
                lbl_iocn_forecolor.Text = "线段颜色";
                lbl_iocn_forecolor.Visible = true;
                txt_icon_forecolor.Visible = true;
                lbl_icon_content.Visible = false;
                txt_icon_content.Visible = false;
                btn_icon_content.Visible = false;
                txt_icon_font.Visible = false;
                lbl_icon_font.Visible = false;
                lbl_icon_fontsize.Visible = false;
                txt_icon_fontsize.Visible = false;
                btn_icon_fontsize.Visible = false;
                // Line colour is unpacked the same way as text colour in the text-icon branch.
                r = Info[icon_type, i].FoColor >> 16 & 0xff;
                g = Info[icon_type, i].FoColor >> 8 & 0xff;
                b = Info[icon_type, i].FoColor & 0xff;
                txt_icon_forecolor.Text = r.ToString("X").PadLeft(2, '0') + g.ToString("X").PadLeft(2, '0') + b.ToString("X").PadLeft(2, '0');
                btn_icon_forecolor.BackColor = System.Drawing.Color.FromArgb(r, g, b);
            }
            // The steps below run for every icon_key value, including one that matches none of the
            // branches. ID is stored 1-based, while the combo box index stays 0-based.
            Info[icon_type, i].ID = i + 1;
            comb_icon.SelectedIndex = i;
            // A coordinate of 0 is treated as unset and raised to 1.
            if (Info[icon_type, i].X == 0)
            {
                Info[icon_type, i].X = 1;
            }
            if (Info[icon_type, i].Y == 0)
            {
                Info[icon_type, i].Y = 1;
            }
            // sceneID is forced into range before it is used as a combo index: values above
            // scene_maxNum become 4, and 0 becomes 1 so that sceneID - 1 is not -1.
            if(Info[icon_type, i].sceneID > scene_maxNum)
            {
                Info[icon_type, i].sceneID = 4;
            }
            if(Info[icon_type, i].sceneID == 0)
            {
                Info[icon_type, i].sceneID = 1;
            }
            txt_icon_sceneid.Text = Info[icon_type, i].sceneID.ToString();
            comb_icon_sceneid.SelectedIndex = Info[icon_type, i].sceneID - 1;
            txt_icon_x.Text = Info[icon_type, i].X.ToString();
            txt_icon_y.Text = Info[icon_type, i].Y.ToString();
            // ShowType is overwritten with icon_type, so the combo index icon_type - 1 needs
            // icon_type to be 1 or more.
            Info[icon_type, i].ShowType = icon_type;
            txt_icon_showtype.Text = Info[icon_type, i].ShowType.ToString();
            comb_icon_showtype.SelectedIndex = Info[icon_type, i].ShowType - 1;
            FreshState = 0;
        }
		#endregion
		#region 变量定义

		#region TFT7界面参数
		#region TFT数据区定义 



		#endregion
		#endregion
		#region 系统变量定义
		#region //BMP图片文件信息结构定义如下： 
		#region//点位
		#endregion
		#region//图标case/pic/line
		#region//图标选择
		#region//形状选择
		#endregion

		#endregion
		#region//画面场景
		#endregion
		#region//项目
		#region//项目参数
		#region//设备参数
		#endregion
		#region//功能参数
		#endregion
		#region//版本参数
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion

		#endregion
		#region 帮助函数
		#region//数字过滤
		#region //临时显示文本框
		#region//点位框移动
		/// <summary>
		/// Returns the integer value of str when it is an optional minus sign followed by digits.
		/// Null, empty, spaced or decimal text returns -1. A real "-1" and a failure give the same
		/// result; txtInfaceNum_TextChanged only accepts results above 0. A digit string beyond the
		/// int range passes the regex, and int.Parse then throws OverflowException.
		/// </summary>
		public int IsNumeric(string str)  //函数名 IsNumeric 用来判断是否为数字
		{

			int result = 0;

			if ((str != null) && System.Text.RegularExpressions.Regex.IsMatch(str, "^-?\\d+$")) //用正则表达式判断
				result = int.Parse(str);
			else
				result = -1;
			return result;

		}
        #endregion
        #endregion
        #region//是否运行
        //临时框的移动，取值
        private void lblShowValue1_MouseMove(object sender, MouseEventArgs e)
        {
            // Drags the label named "lblShowValue" plus TagIndex around panel1 with the left
            // button and mirrors its position into the point X and Y boxes. A TagIndex of 0 or
            // less does nothing.
            int row = 0, col = 0;
            if (TagIndex > 0)
            {
                Label Lbl_Show = panel1.Controls["lblShowValue" + TagIndex.ToString()] as Label;
                if (e.Button == MouseButtons.Left)
                {
                    // The first move records the pointer offset inside the label, with (0,0)
                    // meaning not yet recorded. The stored offset is kept between moves, so the
                    // label stays under the same grab point.
                    if (this.ShowValue_Old[TagIndex].mouseLocationOld == new Point(0, 0))
                    {
                        this.ShowValue_Old[TagIndex].mouseLocationOld.X = e.X;
                        this.ShowValue_Old[TagIndex].mouseLocationOld.Y = e.Y;
                    }
                    // The new left edge is the current left plus the pointer x minus the grab
                    // offset. With the label at 100, grabbed at 10 and the pointer at 30, col =
                    // 120. It is then clamped to 0..Max_Width − label width, which is 740 for an
                    // 800-wide area and a 60-wide label.
                    col = Lbl_Show.Location.X + e.X - this.ShowValue_Old[TagIndex].mouseLocationOld.X;
                    if (col < 0) col = 0;
                    if (col > Max_Width - Lbl_Show.Width) col = Max_Width - Lbl_Show.Width;

                    // Row is worked out the same way and clamped to 0..Max_Height − label height.
                    row = Lbl_Show.Location.Y + e.Y - this.ShowValue_Old[TagIndex].mouseLocationOld.Y;
                    if (row < 0) row = 0;
                    if (row > Max_Height - Lbl_Show.Height) row = Max_Height - Lbl_Show.Height;

                    Lbl_Show.Location = new Point(col, row);
                    // The text boxes show the clamped position, not the raw pointer position.
                    txt_point_x.Text = Lbl_Show.Location.X.ToString();
                    txt_point_y.Text = Lbl_Show.Location.Y.ToString();

                    e = null;
                }
            }
        }
        #endregion
        #region//场景图片
        #region//修改场景框，刷新画面
        #endregion
        #endregion
        #region //项目参数选择
        /// <summary>
        /// Only values above 0 reach InfactPointNum; 0, negative or non-numeric text leaves the
        /// previous count in place. The text is parsed twice, once to test it and once to store it.
        /// </summary>
        private void txtInfaceNum_TextChanged(object sender, EventArgs e)
        {
            if (this.IsNumeric(this.txt_run_pointnum.Text) > 0)
            {
                InfactPointNum = IsNumeric(this.txt_run_pointnum.Text);
            }
        }
        #endregion

        #region////项目参数修改，刷新显示
        /// <summary>
        /// The handler has no body, so font size text changes here update no state.
        /// </summary>
        private void txt_FontSize_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #endregion
        #endregion

        #endregion

        #endregion

    }
}
