/*
 * Loads an editor form's state from the shared string array Frm_Main.System_Point, where each slot
 * holds one pipe-delimited record: slot 36 holds project settings, slots 0 up to Point_Max_Num - 1
 * hold display points, slots from 32 hold scene backgrounds and colors, and slots from 41, 57 and
 * 73 hold three kinds of icon records. The load handler parses each record into the form's arrays
 * and writes defaults back into empty slots. It mirrors values into text boxes and combo boxes and
 * moves labels to their stored coordinates. It then shows one picture tab per configured picture,
 * selects the first point through Get_Point_Info and refreshes scene 1. Get_Point_Info fills zero
 * fields with defaults, outlines the chosen point's label and copies its fields into the point
 * editor controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace RV2000
{
    public partial class FrmTFT7 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs in a fixed order. Project info comes first because PictureNum decides which scene
        /// IDs are kept and which picture tabs appear, and PointNum sets InfactPointNum, which
        /// bounds the label loop in Get_Point_Info. Any field that is not a number makes int.Parse
        /// throw, and the rest of the load does not run.
        /// </summary>
        private void FrmTFT7_Load(object sender, System.EventArgs e)
        {
            //从系统中取出所有数据存入数组进行处理
            //取出项目信息,注意长度为 18
            if (Frm_Main.System_Point[36] == "")
            { Frm_Main.System_Point[36] = "0|1|4|2|0|1|2|2022|5|1|1|2|8890|1|3|0|0|60"; }

            // Only the first project_Info entry is used here.
            ProjectID = 0;
            //Runmode|PicNum|Icon-Case-Num|Icon-PIC-Num|Icon-Line-Num|PicSize|PointNum|VerYear|VerMonth|VerDay|SonType|FrontType|TypeNum|DeviceID|BaudRate|CommMode|CommProtol|UploadIntern
            string[] mod = Frm_Main.System_Point[36].ToString().Split(new char[] { '|' });
            project_Info[ProjectID].Runmode = int.Parse(mod[0]);   txt_run_mode.Text = mod[0];
            // The picture-count combo is 0-based while the stored count starts at 1, so a count of
            // 1 selects index 0; the icon combos on the next lines use the stored value as the
            // index with no shift.
            project_Info[ProjectID].PictureNum = int.Parse(mod[1]);txt_run_picnum.Text = mod[1]; comb_run_picnum.SelectedIndex = project_Info[ProjectID].PictureNum - 1;
            project_Info[ProjectID].Icon_case_Num = int.Parse(mod[2]); txt_run_icon_case_num.Text = mod[2]; comb_run_icon_case_num.SelectedIndex = project_Info[ProjectID].Icon_case_Num;
            project_Info[ProjectID].Icon_pic_Num = int.Parse(mod[3]); txt_run_icon_pic_num.Text = mod[3]; comb_run_icon_pic_num.SelectedIndex = project_Info[ProjectID].Icon_pic_Num;
            project_Info[ProjectID].Icon_line_Num = int.Parse(mod[4]); txt_run_icon_line_num.Text = mod[4]; comb_run_icon_line.SelectedIndex = project_Info[ProjectID].Icon_line_Num;
            // PicSize is a code: 0, 1, 2 and 3 put 800x480, 800x600, 1024x600 and 1024x768 in the
            // width and height boxes, and any other code leaves those boxes unchanged.
            project_Info[ProjectID].PicSize = int.Parse(mod[5]);
            txt_run_picsize.Text = mod[5];
            if (mod[5] == "0") { txt_PicWidth.Text = "800"; txt_PicHeight.Text = "480"; }
            if (mod[5] == "1") { txt_PicWidth.Text = "800"; txt_PicHeight.Text = "600"; }
            if (mod[5] == "2") { txt_PicWidth.Text = "1024"; txt_PicHeight.Text = "600"; }
            if (mod[5] == "3") { txt_PicWidth.Text = "1024"; txt_PicHeight.Text = "768"; }
            project_Info[ProjectID].PointNum = int.Parse(mod[6]);
            // InfactPointNum keeps the configured point count, and Get_Point_Info walks that many
            // labels. The combo again uses count minus one as its index, so 8 points select index
            // 7.
            InfactPointNum = project_Info[ProjectID].PointNum;
            comb_run_pointnum.SelectedIndex = InfactPointNum - 1;
            txt_run_pointnum.Text = InfactPointNum.ToString();
            project_Info[ProjectID].VersionYear = int.Parse(mod[7]); txt_run_verYear.Text = mod[7];
            project_Info[ProjectID].VersionMonth = int.Parse(mod[8]); txt_run_verMonth.Text = mod[8];
            project_Info[ProjectID].VersionDay = int.Parse(mod[9]); txt_run_verDay.Text = mod[9];
            project_Info[ProjectID].SonType = int.Parse(mod[10]); txt_run_sontype.Text = mod[10];
            project_Info[ProjectID].FrontType = int.Parse(mod[11]); txt_run_fronttype.Text = mod[11];
            project_Info[ProjectID].TypeNum = int.Parse(mod[12]); txt_run_type.Text = mod[12];
            project_Info[ProjectID].DeviceID = int.Parse(mod[13]); txt_run_addr.Text = mod[13];
            project_Info[ProjectID].BaudRate = int.Parse(mod[14]); txt_run_buadrate.Text = mod[14];
            project_Info[ProjectID].CommMode = int.Parse(mod[15]); txt_run_commmode.Text = mod[15];
            project_Info[ProjectID].CommProtol = int.Parse(mod[16]); txt_run_commpro.Text = mod[16];
            project_Info[ProjectID].UploadIntern = int.Parse(mod[17]); txt_run_upintern.Text = mod[17];

            // A single Byte counter serves all four loops below and is reset to 0 before each
            // later loop.
            Byte i;
            //取出点的所有信息
            //========可以作为模板使用================
            for (i = 0; i < Point_Max_Num; i++)
            {
                // Slot i of the shared array holds the record of point i, with 19 pipe-separated
                // fields.
                string[] s = Frm_Main.System_Point[i].ToString().Split(new char[] { '|' });
                // Only a record with exactly 19 fields and a non-empty first field is parsed.
                // Anything else, including an empty slot, falls to the defaults branch and leaves
                // the shared array unchanged.
                if (s.Length == 19 && s[0] != null && s[0] != "")
                {
                    point_Info[i].ID = int.Parse(s[0]);
                    point_Info[i].AddID = int.Parse(s[1]);
                    point_Info[i].StartID = int.Parse(s[2]);
                    point_Info[i].typeID = int.Parse(s[3]);
                    point_Info[i].RateID = int.Parse(s[4]);
                    point_Info[i].X = int.Parse(s[5]);
                    point_Info[i].Y = int.Parse(s[6]);
                    // An empty transparency field becomes 255 before byte.Parse, which would throw
                    // on an empty string. Field 9 is handled the same way, and an empty scene
                    // field 17 becomes scene 1.
                    if (s[7] == "") s[7] = "255";
                    point_Info[i].BackTrans = byte.Parse(s[7]);
                    point_Info[i].BgColor = int.Parse(s[8]);
                    if (s[9] == "") s[9] = "255";
                    point_Info[i].ForeTrans = byte.Parse(s[9]);
                    point_Info[i].FoColor = int.Parse(s[10]);
                    point_Info[i].FontID = int.Parse(s[11]);
                    point_Info[i].FontSize = int.Parse(s[12]);
                    point_Info[i].AlignID = int.Parse(s[13]);
                    point_Info[i].ShowType = int.Parse(s[14]);
                    point_Info[i].IntNum = int.Parse(s[15]);
                    point_Info[i].DotNum = int.Parse(s[16]);
                    if (s[17] == "") s[17] = "1";
                    point_Info[i].sceneID = int.Parse(s[17]);
                    // Field 18 is kept as raw text; it is the sample content shown for the point.
                    point_Info[i].SimContent = s[18];
                    // The label named lblShowValue plus the 1-based point number is moved to the
                    // stored X and Y. Points that fall to the defaults branch leave their label
                    // where it was.
                    Label lab1 = panel1.Controls["lblShowValue" + (i + 1).ToString()] as Label;
                    lab1.Left = point_Info[i].X;
                    lab1.Top = point_Info[i].Y;
                }
                else
                {
                    // Defaults place point i at X = 10 * i and Y = 100, so point 3 starts at (30,
                    // 100). They also set typeID to i + 1 and the foreground to 16777215, which
                    // Get_Point_Info shows as FFFFFF.
                    point_Info[i].ID = i;
                    point_Info[i].AddID = 1;
                    point_Info[i].StartID = 0;
                    point_Info[i].typeID = i + 1;
                    point_Info[i].RateID = 3;
                    point_Info[i].X = 10 * i;
                    point_Info[i].Y = 100;
                    point_Info[i].BgColor = 0;
                    point_Info[i].FoColor = 16777215;
                    point_Info[i].FontID = 1;
                    point_Info[i].FontSize = 48;
                    point_Info[i].AlignID = 0;
                    point_Info[i].ShowType = 0;
                    point_Info[i].IntNum = 5;
                    point_Info[i].DotNum = 2;
                    point_Info[i].sceneID = 1;
                    point_Info[i].SimContent = "12345";
                }
            }

            //取出场景信息
            if (Frm_Main.System_Point[32] == "") Frm_Main.System_Point[32] = "1|0|0|0|0|0|E:\\now\\RV1000\\run\\syslib\\001_main.bmp|8405056|32896|1|2|3|4|5|6|7|8|0|0|0|0|0|16|8405056|32896|1|2|3|4|5|6|7|8|0|0|0|0|0|16";
            // Each empty scene slot (32 above, 33 here, 34 and 35 below) is filled with a default
            // record, and that record is written back to the shared array so the scene loop can
            // parse it.
            if (Frm_Main.System_Point[33] == "") Frm_Main.System_Point[33] = "2|0|0|0|0|0|E:\\now\\RV1000\\run\\syslib\\001_main.bmp|8405056|32896|1|2|3|4|5|6|7|8|0|0|0|0|0|16|8405056|32896|1|2|3|4|5|6|7|8|0|0|0|0|0|16";
            if (Frm_Main.System_Point[34] == "") Frm_Main.System_Point[34] = "3|0|0|0|0|0|E:\\now\\RV1000\\run\\syslib\\15.bmp|65280|8405056|32896|1|2|3|4|5|6|7|8|0|0|0|0|0|16|8405056|32896|1|2|3|4|5|6|7|8|0|0|0|0|0|16";
            if (Frm_Main.System_Point[35] == "") Frm_Main.System_Point[35] = "4|0|0|0|0|0|E:\\now\\RV1000\\run\\syslib\\MAIN_010.bmp|8405056|32896|1|2|3|4|5|6|7|8|0|0|0|0|0|16|8405056|32896|1|2|3|4|5|6|7|8|0|0|0|0|0|16";

            i = 0;
            for (; i < Scenes_Max_Num; i++)
            {
                // Scene i reads slot 32 + i. Scene records are not length-checked, so each needs
                // at least 39 fields, s[0] to s[38], or indexing throws.
                string[] s = Frm_Main.System_Point[32 + i].ToString().Split(new char[] { '|' });
                // Scenes at or beyond the configured picture count get ID 0, but their other
                // fields are still parsed. With PictureNum 2, scenes 0 and 1 keep their stored IDs
                // and every later scene gets 0.
                if (i < project_Info[ProjectID].PictureNum)
                    bmp_Info[i].ID = int.Parse(s[0]);
                else
                    bmp_Info[i].ID = 0;      
                bmp_Info[i].point_num = int.Parse(s[1]);
                bmp_Info[i].icon_case_Num = int.Parse(s[2]);
                bmp_Info[i].icon_pic_Num = int.Parse(s[3]);
                bmp_Info[i].icon_line_Num = int.Parse(s[4]);
                bmp_Info[i].background_mode = int.Parse(s[5]);
                bmp_Info[i].FileUrl = s[6];
                // Fields 7 to 22 are read in order into BgColor1 to BgColor16, and fields 23 to 38
                // into FoColor1 to FoColor16.
                bmp_Info[i].BgColor1 = int.Parse(s[7]);
                bmp_Info[i].BgColor2 = int.Parse(s[8]);
                bmp_Info[i].BgColor3 = int.Parse(s[9]);
                bmp_Info[i].BgColor4 = int.Parse(s[10]);
                bmp_Info[i].BgColor5 = int.Parse(s[11]);
                bmp_Info[i].BgColor6 = int.Parse(s[12]);
                bmp_Info[i].BgColor7 = int.Parse(s[13]);
                bmp_Info[i].BgColor8 = int.Parse(s[14]);
                bmp_Info[i].BgColor9 = int.Parse(s[15]);
                bmp_Info[i].BgColor10 = int.Parse(s[16]);
                bmp_Info[i].BgColor11 = int.Parse(s[17]);
                bmp_Info[i].BgColor12 = int.Parse(s[18]);
                bmp_Info[i].BgColor13 = int.Parse(s[19]);
                bmp_Info[i].BgColor14 = int.Parse(s[20]);
                bmp_Info[i].BgColor15 = int.Parse(s[21]);
                bmp_Info[i].BgColor16 = int.Parse(s[22]);
                bmp_Info[i].FoColor1 = int.Parse(s[23]);
                bmp_Info[i].FoColor2 = int.Parse(s[24]);
                bmp_Info[i].FoColor3 = int.Parse(s[25]);
                bmp_Info[i].FoColor4 = int.Parse(s[26]);
                bmp_Info[i].FoColor5 = int.Parse(s[27]);
                bmp_Info[i].FoColor6 = int.Parse(s[28]);
                bmp_Info[i].FoColor7 = int.Parse(s[29]);
                bmp_Info[i].FoColor8 = int.Parse(s[30]);
                bmp_Info[i].FoColor9 = int.Parse(s[31]);
                bmp_Info[i].FoColor10 = int.Parse(s[32]);
                bmp_Info[i].FoColor11 = int.Parse(s[33]);
                bmp_Info[i].FoColor12 = int.Parse(s[34]);
                bmp_Info[i].FoColor13 = int.Parse(s[35]);
                bmp_Info[i].FoColor14 = int.Parse(s[36]);
                bmp_Info[i].FoColor15 = int.Parse(s[37]);
                bmp_Info[i].FoColor16 = int.Parse(s[38]);
            }

            //取出图标功能信息面板
            i = 0;
            // First-kind icon records live in slots 41 + i and go into row 1 of Info. The second
            // and third kinds use slots 57 + i and 73 + i with rows 2 and 3, so the three blocks
            // stay apart only while Icon_MaxNum is at most 16.
            for (; i < Icon_MaxNum; i++)
            {
                // A null or empty slot gets a 15-field default whose ID is the 1-based icon
                // number, and the default is written back to the shared array. The defaults branch
                // below then runs only for a stored record with the wrong field count or an empty
                // first field.
                if (Frm_Main.System_Point[41 + i] == null || Frm_Main.System_Point[41 + i] == "") Frm_Main.System_Point[41 + i] = (i+1).ToString() + "|71|100|0|0|0|1||0|0|160|微软雅黑|48|0|温度";
                string[] s = Frm_Main.System_Point[41 + i].ToString().Split(new char[] { '|' });
                if (s.Length == 15 && s[0] != null && s[0] != "")
                {
                    Info[1,i].ID = int.Parse(s[0]);
                    Info[1,i].X = int.Parse(s[1]);
                    // Coordinates above 800 are reset to 10, so a stored X of 900 loads as 10;
                    // negative values pass through unchanged.
                    if (Info[1,i].X > 800) Info[1,i].X = 10;
                    Info[1,i].Y = int.Parse(s[2]);
                    if (Info[1,i].Y > 800) Info[1,i].Y = 10;
                    Info[1,i].Width = int.Parse(s[3]);
                    Info[1,i].Height = int.Parse(s[4]);
                    // Field 5 is not read. ShowType is fixed to the row number, which is 1 for
                    // this kind.
                    Info[1,i].ShowType = 1;
                    if (s[6]=="") s[6]="1";
                    Info[1,i].sceneID = int.Parse(s[6]);
                    Info[1,i].FileUrl = s[7];
                    if (s[8] == "") s[8] = "255";
                    Info[1,i].Alpha = byte.Parse(s[8]);
                    Info[1,i].BgColor = int.Parse(s[9]);
                    Info[1,i].FoColor = int.Parse(s[10]);
                    Info[1,i].Font = s[11];
                    Info[1,i].FontSize = int.Parse(s[12]);
                    Info[1,i].AlignID = int.Parse(s[13]);
                    Info[1,i].Content = s[14];
                    // The matching label is label_1_icon_case plus the 1-based icon number. It is
                    // set to size itself to its contents, and its image is cleared.
                    Label lab1 = panel1.Controls["label_1_icon_case" + (i + 1).ToString()] as Label;
                    lab1.AutoSize = true;
                    lab1.Image= null;
                }
                else
                {
                    // Defaults match those for points: icon i sits at (10 * i, 100) in scene 1.
                    // Width, Height, FileUrl, Font and Alpha are not set here and keep their
                    // earlier values.
                    Info[1,i].ID = i;
                    Info[1,i].X = 10 * i;
                    Info[1,i].Y = 100;
                    Info[1,i].BgColor = 0;
                    Info[1,i].FoColor = 16777215;
                    Info[1,i].FontSize = 48;
                    Info[1,i].AlignID = 0;
                    Info[1,i].sceneID = 1;
                    Info[1,i].Content = "温度";
                }
            }

            //取出图标图片信息面板
            i = 0;
            for (; i < Icon_MaxNum; i++)
            {
                // The second kind uses slot 57 + i and row 2 of Info. An empty slot gets a default
                // that includes an image path.
                if (Frm_Main.System_Point[57 + i] == null || Frm_Main.System_Point[57 + i] == "") Frm_Main.System_Point[57 + i] = (i+1).ToString() + "|0|0|100|100|1|1|E:\\now\\RV1000\\run\\syslib\\ICON_001.bmp|255|0|0|宋体|24|0|温度";
                string[] s = Frm_Main.System_Point[57 + i].ToString().Split(new char[] { '|' });
                if (s.Length == 15 && s[0] != null && s[0] != "")
                { 
                    Info[2,i].ID = int.Parse(s[0]);
                    Info[2,i].X = int.Parse(s[1]);
                    if (Info[2,i].X > 800) Info[2,i].X = 10;
                    Info[2,i].Y = int.Parse(s[2]);
                    if (Info[2,i].Y > 800) Info[2,i].Y = 10;
                    Info[2,i].Width = int.Parse(s[3]);
                    Info[2,i].Height = int.Parse(s[4]);
                    Info[2,i].ShowType = 2;
                    if (s[6]=="") s[6]="1";
                    Info[2,i].sceneID = int.Parse(s[6]);
                    // An empty file field is replaced with the default image path, so a parsed
                    // record of this kind always has a file path.
                    if (s[7] == "") s[7] = "E:\\now\\RV1000\\run\\syslib\\ICON_001.bmp";
                    Info[2,i].FileUrl = s[7];
                    if (s[8] == "") s[8] = "255";
                    Info[2,i].Alpha = byte.Parse(s[8]);
                    Info[2,i].BgColor = int.Parse(s[9]);
                    Info[2,i].FoColor = int.Parse(s[10]);
                    Info[2,i].Font = s[11];
                    Info[2,i].FontSize = int.Parse(s[12]);
                    Info[2,i].AlignID = int.Parse(s[13]);
                    Info[2,i].Content = s[14];
                    // Labels of this kind get a fixed size and no text, unlike the first kind,
                    // which sizes itself to its contents.
                    Label lab1 = panel1.Controls["label_1_icon_pic" + (i + 1).ToString()] as Label;
                    lab1.AutoSize = false;
                    lab1.Text = "";
                }
                else
                {
                    Info[2,i].ID = i;
                    Info[2,i].X = 10 * i;
                    Info[2,i].Y = 100;
                    Info[2,i].BgColor = 0;
                    Info[2,i].FoColor = 16777215;
                    Info[2,i].FontSize = 48;
                    Info[2,i].AlignID = 0;
                    Info[2,i].sceneID = 1;
                    Info[2,i].Content = "温度";
                }
            }

            //取出图标骨架信息面板
            i = 0;
            for (; i < Icon_MaxNum; i++)
            {
                // The third kind uses slot 73 + i and row 3 of Info. Its labels below are cleared
                // of both text and image and get a fixed size.
                if (Frm_Main.System_Point[73 + i] == null || Frm_Main.System_Point[73 + i] == "") Frm_Main.System_Point[73 + i] = (i+1).ToString() + "|0|0|100|100|1|1|E:\\now\\RV1000\\run\\syslib\\MAIN_010.bmp|255|0|0|宋体|24|0|温度";
                string[] s = Frm_Main.System_Point[73 + i].ToString().Split(new char[] { '|' });
                if (s.Length == 15 && s[0] != null && s[0] != "")
                {
                    Info[3,i].ID = int.Parse(s[0]);
                    Info[3,i].X = int.Parse(s[1]);
                    if (Info[3,i].X > 800) Info[3,i].X = 10;
                    Info[3,i].Y = int.Parse(s[2]);
                    if (Info[3,i].Y > 800) Info[3,i].Y = 10;
                    Info[3,i].Width = int.Parse(s[3]);
                    Info[3,i].Height = int.Parse(s[4]);
                    Info[3,i].ShowType = 3;
                    if (s[6]=="") s[6]="1";
                    Info[3,i].sceneID = int.Parse(s[6]);
                    Info[3,i].FileUrl = s[7];
                    if (s[8] == "") s[8] = "255";
                    Info[3,i].Alpha = byte.Parse(s[8]);
                    Info[3,i].BgColor = int.Parse(s[9]);
                    Info[3,i].FoColor = int.Parse(s[10]);
                    Info[3,i].Font = s[11];
                    Info[3,i].FontSize = int.Parse(s[12]);
                    Info[3,i].AlignID = int.Parse(s[13]);
                    Info[3,i].Content = s[14];
                    Label lab1 = panel1.Controls["label_1_icon_line" + (i + 1).ToString()] as Label;
                    lab1.AutoSize = false;
                    lab1.Text = "";
                    lab1.Image = null;
                }
                else
                {
                    Info[3,i].ID = i;
                    Info[3,i].X = 10 * i;
                    Info[3,i].Y = 100;
                    Info[3,i].BgColor = 0;
                    Info[3,i].FoColor = 16777215;
                    Info[3,i].FontSize = 48;
                    Info[3,i].AlignID = 0;
                    Info[3,i].sceneID = 1;
                    Info[3,i].Content = "温度";
                }
            }

            // PointID is 1-based while Get_Point_Info takes a 0-based index. PointID-1 therefore
            // loads point 0 into the editor controls.
            PointID = 1;
            icon_ID = 1;
            txt_point_id.Text = "1";
            Get_Point_Info(PointID-1);
            // Setting Parent to null takes a tab page out of its tab control, which hides it. The
            // blocks below use the same assignment to show only the needed picture pages.
            tab_HEX.Parent = null;
            
            // A PictureNum from 1 to 4 shows that many picture tab pages in tab_Left. Any other
            // count leaves the tabs as they were.
            if (project_Info[ProjectID].PictureNum == 1)
            {
                tab_BMP1.Parent = tab_Left;
                tab_BMP2.Parent = null;
                tab_BMP3.Parent = null;
                tab_BMP4.Parent = null;
            }
            if (project_Info[ProjectID].PictureNum == 2)
            {
                tab_BMP1.Parent = tab_Left;
                tab_BMP2.Parent = tab_Left;
                tab_BMP3.Parent = null;
                tab_BMP4.Parent = null;
            }
            if (project_Info[ProjectID].PictureNum == 3)
            {
                tab_BMP1.Parent = tab_Left;
                tab_BMP2.Parent = tab_Left;
                tab_BMP3.Parent = tab_Left;
                tab_BMP4.Parent = null;
            }
            if (project_Info[ProjectID].PictureNum == 4)
            {
                tab_BMP1.Parent = tab_Left;
                tab_BMP2.Parent = tab_Left;
                tab_BMP3.Parent = tab_Left;
                tab_BMP4.Parent = tab_Left;
            }



            // Scene 1 is refreshed only after all arrays are filled. Then icon_ID and StartFresh
            // are reset to 0 and the first right-hand tab is selected.
            FreshSceneShow(1);
            icon_ID = 0;
            StartFresh = 0;
            tab_Right.SelectedIndex = 0;
        }
        /// <summary>
        /// Takes a 0-based point index and fills zero fields of that point with defaults in place,
        /// so the defaults persist in point_Info. It then outlines the point's label and copies
        /// every field into the editor controls.
        /// </summary>
        private void Get_Point_Info(Int32 i)
        {
            // FreshState is 1 while the controls are being filled and is set back to 0 at the end.
            FreshState = 1;
            if (point_Info[i].AddID == 0) point_Info[i].AddID = i;
            if (point_Info[i].StartID == 0) point_Info[i].StartID = 0;
            if (point_Info[i].typeID == 0) point_Info[i].typeID = 1;
            if (point_Info[i].RateID == 0) point_Info[i].RateID = 3;
            if (point_Info[i].X == 0) point_Info[i].X = 1;
            if (point_Info[i].Y == 0) point_Info[i].Y = 1;
            if (point_Info[i].BackTrans > 255) point_Info[i].BackTrans = 255;
            if (point_Info[i].BgColor == 0) point_Info[i].BgColor = 0;
            if (point_Info[i].FoColor == 0) point_Info[i].FoColor = 16777215;
            if (point_Info[i].FontID == 0) point_Info[i].FontID = 1;
            if (point_Info[i].FontSize == 0) point_Info[i].FontSize = 48;
            // A stored AlignID of 0 is turned into 2 here, so it is never shown as 0. In the same
            // way a ShowType of 0 becomes 1.
            if (point_Info[i].AlignID == 0) point_Info[i].AlignID = 2;
            if (point_Info[i].ShowType == 0) point_Info[i].ShowType = 1;
            if (point_Info[i].IntNum == 0) point_Info[i].IntNum = 2;
            if (point_Info[i].DotNum == 0) point_Info[i].DotNum = 2;
            if (point_Info[i].sceneID == 0) point_Info[i].sceneID = 1;
            if (point_Info[i].SimContent == "") point_Info[i].SimContent = "12345";

            Byte a=0, r=0, g=0;
            // The loop covers the first InfactPointNum labels and changes borders only when the
            // chosen point belongs to the scene in scene_id. Label j + 1 in that scene's panel
            // gets a single border if j equals i and no border otherwise, so choosing point index
            // 2 in scene 1 outlines only lblShowValue3.
            for (Byte j=0; j < InfactPointNum; j++)
            {
                //指针出现在背景设置界面中
                if (point_Info[i].sceneID == scene_id)
                {
                    // Each scene has its own panel and label prefix: panel1 uses lblShowValue,
                    // panel2 lblShow2Value, panel3 lblShow3Value and panel4 lblShow4Value. A
                    // scene_id outside 1 to 4 changes no borders.
                    if (scene_id == 1)
                    {
                        Label lalpc1 = panel1.Controls["lblShowValue" + (1  + j).ToString()] as Label;
                        if(i==j) { lalpc1.BorderStyle = BorderStyle.FixedSingle; }
                        else { lalpc1.BorderStyle = BorderStyle.None; }
                    }
                    if (scene_id == 2) 
                    {
                        Label lalpc2 = panel2.Controls["lblShow2Value" + (1  + j).ToString()] as Label;
                        if(i==j) { lalpc2.BorderStyle = BorderStyle.FixedSingle; }
                        else { lalpc2.BorderStyle = BorderStyle.None; } 
                    }
                    if (scene_id == 3)
                    {
                        Label lalpc3 = panel3.Controls["lblShow3Value" + (1  + j).ToString()] as Label;
                        if(i==j) { lalpc3.BorderStyle = BorderStyle.FixedSingle; }
                        else { lalpc3.BorderStyle = BorderStyle.None; }
                    }
                    if (scene_id == 4)
                    {
                        Label lalpc4 = panel4.Controls["lblShow4Value" + (1  + j).ToString()] as Label;
                        if(i==j) { lalpc4.BorderStyle = BorderStyle.FixedSingle; }
                        else { lalpc4.BorderStyle = BorderStyle.None; }
                    }
                }
            }
            //设置所处在的场景号
            if (point_Info[i].sceneID > 4) point_Info[i].sceneID = 4;
            // sceneID is clamped to 4 above, after the border loop, so the combo index sceneID - 1
            // is at most 3; scene 1 selects index 0.
            txt_Scene_id.Text = point_Info[i].sceneID.ToString();
            comb_Scene_id.SelectedIndex = point_Info[i].sceneID - 1;

            txt_point_addr.Text = point_Info[i].AddID.ToString(); combo_AddID.Text = txt_point_addr.Text;          //指针号
            txt_point_startid.Text = point_Info[i].StartID.ToString(); combo_StartID.Text = txt_point_startid.Text; //起始点号
            // The type, font, alignment, integer-digit and decimal-digit combos use the stored
            // value directly as the index, so typeID 1 selects the second item. Only the
            // display-type combo checks the item count first.
            txt_point_typeid.Text = point_Info[i].typeID.ToString(); combo_TypeID.SelectedIndex = point_Info[i].typeID;    //数据类型
            txt_point_datarate.Text = point_Info[i].RateID.ToString(); combo_DataRate.Text = txt_point_datarate.Text;//采样速率
            txt_point_x.Text = point_Info[i].X.ToString();//点X坐标
            txt_point_y.Text = point_Info[i].Y.ToString();//点Y坐标

            // Transparency is shown as two hex digits, so 255 appears as FF and 5 as 05.
            txt_point_foreTrans.Text = point_Info[i].ForeTrans.ToString("X").PadLeft(2, '0');
            // The color int is split into three bytes: bits 16 and up, bits 8 to 15, and bits 0 to
            // 7. For example, 0x123456 gives 12, 34 and 56, the text "123456", and
            // Color.FromArgb(0x12, 0x34, 0x56). The three-argument form takes red, green and blue,
            // so a goes to red, r to green and g to blue. The Byte cast keeps only the low byte,
            // so bits above 23 are dropped.
            a = (Byte)((point_Info[i].FoColor >> 16)); r = (Byte)((point_Info[i].FoColor >> 8) & ((Byte)(255))); g = (Byte)(point_Info[i].FoColor & ((Byte)(255)));
            txt_point_forecolor.Text = a.ToString("X").PadLeft(2, '0') + r.ToString("X").PadLeft(2, '0') + g.ToString("X").PadLeft(2, '0');//字符颜色
            btn_SelForeColor.BackColor = Color.FromArgb(a,r,g);

            // The background uses the same encoding: a color of 0 shows as 000000 on a black
            // button.
            txt_point_backTrans.Text = point_Info[i].BackTrans.ToString("X").PadLeft(2, '0');//背景透明
            a = (Byte)((point_Info[i].BgColor >> 16)); r = (Byte)((point_Info[i].BgColor >> 8) & ((Byte)(255))); g = (Byte)(point_Info[i].BgColor & ((Byte)(255)));
            txt_point_backcolor.Text = a.ToString("X").PadLeft(2, '0') + r.ToString("X").PadLeft(2, '0') + g.ToString("X").PadLeft(2, '0');//背景颜色
            btn_SelBackColor.BackColor = Color.FromArgb(a,r,g);
 
            txt_point_fontid.Text = point_Info[i].FontID.ToString();  combo_FontID.SelectedIndex = point_Info[i].FontID; ;//字体编号
            txt_point_fontsize.Text = point_Info[i].FontSize.ToString();  combo_FontSize.Text = txt_point_fontsize.Text;//字符大小
            txt_point_alignid.Text = point_Info[i].AlignID.ToString();  combo_AlignID.SelectedIndex = point_Info[i].AlignID;//对齐方式
            txt_point_datatype.Text = point_Info[i].ShowType.ToString();
            // ShowType selects a combo item only when it is below the item count. Otherwise the
            // combo keeps its previous selection while the text box still shows the value.
            if (point_Info[i].ShowType < combo_DataType.Items.Count) combo_DataType.SelectedIndex = point_Info[i].ShowType;//点显示方式
            txt_point_intnum.Text = point_Info[i].IntNum.ToString(); combo_IntNum.SelectedIndex = point_Info[i].IntNum;//整数位置
            txt_point_dotint.Text = point_Info[i].DotNum.ToString(); combo_DotNum.SelectedIndex = point_Info[i].DotNum;//小数位置
            // The sample text goes to txtColor unchanged.
            txtColor.Text = point_Info[i].SimContent;//演示内容
            FreshState = 0;
        }

    }

}
