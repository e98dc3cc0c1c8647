/*
 * Builds two binary tables from the current project and writes them into the tft folder beside the
 * executable: a configuration image in the shared Frm_Main.System_config buffer, saved as
 * SHOW_CON.HJR, and a 4096-byte file directory, saved as FILE_CON.TXT. The configuration image has
 * a global header from byte 0, a 144-byte record per picture from byte 32, sixteen 32-byte point
 * records from byte 608 and two closing bytes at 1120. The directory lists ten fixed file names
 * with back-to-back load addresses worked out from each file's size on disk. The configuration
 * file must be written first because it is the tenth directory entry and its length is read back.
 * Multi-byte values are stored high byte first throughout.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Management;

namespace RV2000
{
    public partial class FrmTFT7 : Form
    {
        /// <summary>
        /// Runs the whole export on a button click, and also writes corrected defaults back into
        /// project_Info, point_Info and file_info, so those objects change even if a later step
        /// throws. A missing file in the tft folder makes File.ReadAllBytes throw
        /// FileNotFoundException after SHOW_CON.HJR is written and before FILE_CON.TXT is written.
        /// </summary>
        private void btn_SimShow_Click(object sender, EventArgs e)
        {
            int i;
            int j = 0;
            int k = 0;
            int r, g, b, ic;
            // Every input and output file lives in the tft subfolder of the start directory; the
            // two file names below carry a leading backslash so they can be appended directly to
            // this path.
            string path2 = Application.StartupPath + "\\tft";
            string fileconn = @"\FILE_CON.TXT";
            string cfgfiles = @"\SHOW_CON.HJR";
            int siz;
            // Holds the directory image: a 16-byte header row followed by 16-byte rows, one per
            // file.
            byte[] btAry = new byte[4096];

            // A picture size below 1 is raised to 1 before it is stored, and the corrected value
            // stays in project_Info.
            if (project_Info[0].PicSize < 1) project_Info[0].PicSize = 1;

            // Header bytes 0 to 5 take one byte each; Convert.ToByte throws OverflowException for
            // any value below 0 or above 255, so these settings must stay in 0..255.
            Frm_Main.System_config[0] = Convert.ToByte(project_Info[0].Runmode);  //运行方式
            Frm_Main.System_config[1] = Convert.ToByte(project_Info[0].PictureNum); //画面数量
            Frm_Main.System_config[2] = Convert.ToByte(project_Info[0].Icon_case_Num);  //图标储存器数量
            Frm_Main.System_config[3] = Convert.ToByte(project_Info[0].Icon_pic_Num);  //每个储存器个数
            Frm_Main.System_config[4] = Convert.ToByte(project_Info[0].Icon_line_Num); //电平矫正数数量
            Frm_Main.System_config[5] = Convert.ToByte(project_Info[0].PicSize);

            if (project_Info[0].PointNum < 1) project_Info[0].PointNum = 1;
            // The point count is forced to at least 1, must fit in a byte because of
            // Convert.ToByte, and is then widened to 16 bits. BitConverter gives the low byte
            // first on little-endian hosts, so index 1 (high) goes to byte 6 and index 0 to byte
            // 7; a count of 5 becomes 0x00, 0x05.
            byte[] ArryData = BitConverter.GetBytes((short)Convert.ToByte(project_Info[0].PointNum));
            Frm_Main.System_config[6] = ArryData[1]; //变量数  2Byte
            Frm_Main.System_config[7] = ArryData[0];

            // Only the two lowest bytes of the year value are kept, high byte first; a value of
            // 0x0102 becomes 0x01 in byte 8 and 0x02 in byte 9.
            ArryData = BitConverter.GetBytes(project_Info[0].VersionYear);
            Frm_Main.System_config[8] = ArryData[1]; //年
            Frm_Main.System_config[9] = ArryData[0];

            // A month of 0 or above 12 is replaced by the current month and saved back; a negative
            // month passes this test and makes Convert.ToByte throw. The day gets the same
            // treatment with 31 as the limit, without checking it against the month.
            if (project_Info[0].VersionMonth > 12 || project_Info[0].VersionMonth == 0) project_Info[0].VersionMonth = DateTime.Now.Month;
            Frm_Main.System_config[10] = Convert.ToByte(project_Info[0].VersionMonth); //月
            if (project_Info[0].VersionDay > 31 || project_Info[0].VersionDay == 0) project_Info[0].VersionDay = DateTime.Now.Day;
            Frm_Main.System_config[11] = Convert.ToByte(project_Info[0].VersionDay); //日

            // Bytes 12 to 17 are fixed values written on every save instead of being taken from
            // the project.
            Frm_Main.System_config[12] = 0; // 调试模式下的ID 0x5A
            Frm_Main.System_config[13] = 0; // 默认画面ID
            Frm_Main.System_config[14] = 0; //0表示不带usb下载功能
            Frm_Main.System_config[15] = 0; // 音频
            Frm_Main.System_config[16] = 1; //  冲区标识   
            Frm_Main.System_config[17] = 1;

            // Type number and device ID are each stored as their two lowest bytes, high byte
            // first, in bytes 18-19 and 20-21.
            ArryData = BitConverter.GetBytes(project_Info[0].TypeNum);  //类型名称
            Frm_Main.System_config[18] = ArryData[1];
            Frm_Main.System_config[19] = ArryData[0];

            ArryData = BitConverter.GetBytes(project_Info[0].DeviceID);  //类型ID
            Frm_Main.System_config[20] = ArryData[1];
            Frm_Main.System_config[21] = ArryData[0];

            // A baud rate code of 0 or above 15 falls back to code 3, and the corrected code is
            // kept in project_Info.
            if (project_Info[0].BaudRate > 15 || project_Info[0].BaudRate == 0) project_Info[0].BaudRate = 3;
            Frm_Main.System_config[22] = Convert.ToByte(project_Info[0].BaudRate); //波特率 1:300 2:600 3:1200 4:2400 5:4800 6:9600 7:14400 8:19200 9:38400 10:57600 11:115200 12:128000 13:256000
            Frm_Main.System_config[23] = Convert.ToByte(project_Info[0].CommMode); //通讯口数量
            Frm_Main.System_config[24] = Convert.ToByte(project_Info[0].CommProtol); //通讯协议
            // The upload interval fills bytes 25 and 26, high byte first; bytes 27 to 31 are not
            // written here and keep whatever the shared buffer already held.
            ArryData = BitConverter.GetBytes(project_Info[0].UploadIntern);  //发送间隔
            Frm_Main.System_config[25] = ArryData[1];
            Frm_Main.System_config[26] = ArryData[0];

            // Each picture gets a 144-byte record at 32 + 144 * pic, so picture 2 starts at byte
            // 320: six setting bytes, ten zero bytes, sixteen 4-byte background colours from +16
            // and sixteen 4-byte foreground colours from +80. Four records end exactly at byte
            // 608, where the point table begins.
            for (byte pic = 0; pic < project_Info[0].PictureNum; pic++)
            {
                // j counts pictures whose ID is above zero; the same variable is reused as a loop
                // index further down.
                if (bmp_Info[pic].ID > 0) j++;

                // 图片:画面ID 32字节开始
                Frm_Main.System_config[32 + 144 * pic] = Convert.ToByte(bmp_Info[pic].ID);  // ID
                // Per-picture settings pass through Convert.ToByte, so each must lie in 0..255.
                Frm_Main.System_config[32 + 144 * pic + 1] = Convert.ToByte(bmp_Info[pic].point_num); // 变量数
                Frm_Main.System_config[32 + 144 * pic + 2] = Convert.ToByte(bmp_Info[pic].icon_case_Num);  // 图标储存器数量
                Frm_Main.System_config[32 + 144 * pic + 3] = Convert.ToByte(bmp_Info[pic].icon_pic_Num);//每个储存器个数
                Frm_Main.System_config[32 + 144 * pic + 4] = Convert.ToByte(bmp_Info[pic].icon_line_Num);//电平矫正数数量
                Frm_Main.System_config[32 + 144 * pic + 5] = Convert.ToByte(bmp_Info[pic].background_mode);//背景图选择模式
                // Offsets +6 to +15 are zeroed on every save, so bytes left there by an earlier
                // export are replaced.
                Frm_Main.System_config[32 + 144 * pic + 6] = 0;
                Frm_Main.System_config[32 + 144 * pic + 7] = 0;
                Frm_Main.System_config[32 + 144 * pic + 8] = 0;
                Frm_Main.System_config[32 + 144 * pic + 9] = 0;
                Frm_Main.System_config[32 + 144 * pic + 10] = 0;
                Frm_Main.System_config[32 + 144 * pic + 11] = 0;
                Frm_Main.System_config[32 + 144 * pic + 12] = 0;
                Frm_Main.System_config[32 + 144 * pic + 13] = 0;
                Frm_Main.System_config[32 + 144 * pic + 14] = 0;
                Frm_Main.System_config[32 + 144 * pic + 15] = 0;

                // Each 32-bit colour is split from the most significant byte down, so 0x11223344
                // is stored as 0x11, 0x22, 0x33, 0x44; the & 0xFF mask keeps every part in 0..255
                // even for negative values, so Convert.ToByte cannot throw here.
                r = (bmp_Info[pic].BgColor1 >> 24) & 0xFF;
                g = (bmp_Info[pic].BgColor1 >> 16) & 0xFF;
                b = ((bmp_Info[pic].BgColor1 >> 8) & 0xFF);
                ic = (bmp_Info[pic].BgColor1 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 16] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 17] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 18] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 19] = Convert.ToByte(ic); //色
                // The remaining background colours repeat the same split in four-byte steps,
                // colour n starting at +16 + 4 * (n - 1); BgColor2 therefore starts at +20.
                r = (bmp_Info[pic].BgColor2 >> 24) & 0xFF;
                g = (bmp_Info[pic].BgColor2 >> 16) & 0xFF;
                b = ((bmp_Info[pic].BgColor2 >> 8) & 0xFF);
                ic = (bmp_Info[pic].BgColor2 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 20] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 21] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 22] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 23] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].BgColor3 >> 24) & 0xFF;
                g = (bmp_Info[pic].BgColor3 >> 16) & 0xFF;
                b = ((bmp_Info[pic].BgColor3 >> 8) & 0xFF);
                ic = (bmp_Info[pic].BgColor3 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 24] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 25] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 26] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 27] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].BgColor4 >> 24) & 0xFF;
                g = (bmp_Info[pic].BgColor4 >> 16) & 0xFF;
                b = ((bmp_Info[pic].BgColor4 >> 8) & 0xFF);
                ic = (bmp_Info[pic].BgColor4 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 28] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 29] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 30] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 31] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].BgColor5 >> 24) & 0xFF;
                g = (bmp_Info[pic].BgColor5 >> 16) & 0xFF;
                b = ((bmp_Info[pic].BgColor5 >> 8) & 0xFF);
                ic = (bmp_Info[pic].BgColor5 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 32] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 33] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 34] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 35] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].BgColor6 >> 24) & 0xFF;
                g = (bmp_Info[pic].BgColor6 >> 16) & 0xFF;
                b = ((bmp_Info[pic].BgColor6 >> 8) & 0xFF);
                ic = (bmp_Info[pic].BgColor6 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 36] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 37] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 38] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 39] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].BgColor7 >> 24) & 0xFF;
                g = (bmp_Info[pic].BgColor7 >> 16) & 0xFF;
                b = ((bmp_Info[pic].BgColor7 >> 8) & 0xFF);
                ic = (bmp_Info[pic].BgColor7 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 40] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 41] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 42] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 43] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].BgColor8 >> 24) & 0xFF;
                g = (bmp_Info[pic].BgColor8 >> 16) & 0xFF;
                b = ((bmp_Info[pic].BgColor8 >> 8) & 0xFF);
                ic = (bmp_Info[pic].BgColor8 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 44] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 45] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 46] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 47] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].BgColor9 >> 24) & 0xFF;
                g = (bmp_Info[pic].BgColor9 >> 16) & 0xFF;
                b = ((bmp_Info[pic].BgColor9 >> 8) & 0xFF);
                ic = (bmp_Info[pic].BgColor9 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 48] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 49] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 50] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 51] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].BgColor10 >> 24) & 0xFF;
                g = (bmp_Info[pic].BgColor10 >> 16) & 0xFF;
                b = ((bmp_Info[pic].BgColor10 >> 8) & 0xFF);
                ic = (bmp_Info[pic].BgColor10 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 52] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 53] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 54] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 55] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].BgColor11 >> 24) & 0xFF;
                g = (bmp_Info[pic].BgColor11 >> 16) & 0xFF;
                b = ((bmp_Info[pic].BgColor11 >> 8) & 0xFF);
                ic = (bmp_Info[pic].BgColor11 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 56] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 57] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 58] = Convert.ToByte(b); //色
                Frm_Main.System_config[48 + (144 * pic) + btnIndexTotal] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].BgColor12 >> 24) & 0xFF;
                g = (bmp_Info[pic].BgColor12 >> 16) & 0xFF;
                b = ((bmp_Info[pic].BgColor12 >> 8) & 0xFF);
                ic = (bmp_Info[pic].BgColor12 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 60] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 61] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 62] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 63] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].BgColor13 >> 24) & 0xFF;
                g = (bmp_Info[pic].BgColor13 >> 16) & 0xFF;
                b = ((bmp_Info[pic].BgColor13 >> 8) & 0xFF);
                ic = (bmp_Info[pic].BgColor13 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 64] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 65] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 66] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 67] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].BgColor14 >> 24) & 0xFF;
                g = (bmp_Info[pic].BgColor14 >> 16) & 0xFF;
                b = ((bmp_Info[pic].BgColor14 >> 8) & 0xFF);
                ic = (bmp_Info[pic].BgColor14 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 68] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 69] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 70] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 71] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].BgColor15 >> 24) & 0xFF;
                g = (bmp_Info[pic].BgColor15 >> 16) & 0xFF;
                b = ((bmp_Info[pic].BgColor15 >> 8) & 0xFF);
                ic = (bmp_Info[pic].BgColor15 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 72] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 73] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 74] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 75] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].BgColor16 >> 24) & 0xFF;
                g = (bmp_Info[pic].BgColor16 >> 16) & 0xFF;
                b = ((bmp_Info[pic].BgColor16 >> 8) & 0xFF);
                ic = (bmp_Info[pic].BgColor16 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 76] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 77] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 78] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 79] = Convert.ToByte(ic); //色

                // Foreground colours use the same byte order from +80, FoColor n starting at +80 +
                // 4 * (n - 1), so FoColor16 ends at +143, the last byte of the record.
                r = (bmp_Info[pic].FoColor1 >> 24) & 0xFF;
                g = (bmp_Info[pic].FoColor1 >> 16) & 0xFF;
                b = ((bmp_Info[pic].FoColor1 >> 8) & 0xFF);
                ic = (bmp_Info[pic].FoColor1 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 80] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 81] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 82] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 83] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].FoColor2 >> 24) & 0xFF;
                g = (bmp_Info[pic].FoColor2 >> 16) & 0xFF;
                b = ((bmp_Info[pic].FoColor2 >> 8) & 0xFF);
                ic = (bmp_Info[pic].FoColor2 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 84] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 85] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 86] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 87] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].FoColor3 >> 24) & 0xFF;
                g = (bmp_Info[pic].FoColor3 >> 16) & 0xFF;
                b = ((bmp_Info[pic].FoColor3 >> 8) & 0xFF);
                ic = (bmp_Info[pic].FoColor3 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 88] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 89] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 90] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 91] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].FoColor4 >> 24) & 0xFF;
                g = (bmp_Info[pic].FoColor4 >> 16) & 0xFF;
                b = ((bmp_Info[pic].FoColor4 >> 8) & 0xFF);
                ic = (bmp_Info[pic].FoColor4 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 92] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 93] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 94] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 95] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].FoColor5 >> 24) & 0xFF;
                g = (bmp_Info[pic].FoColor5 >> 16) & 0xFF;
                b = ((bmp_Info[pic].FoColor5 >> 8) & 0xFF);
                ic = (bmp_Info[pic].FoColor5 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 96] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 97] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 98] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 99] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].FoColor6 >> 24) & 0xFF;
                g = (bmp_Info[pic].FoColor6 >> 16) & 0xFF;
                b = ((bmp_Info[pic].FoColor6 >> 8) & 0xFF);
                ic = (bmp_Info[pic].FoColor6 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 100] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 101] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 102] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 103] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].FoColor7 >> 24) & 0xFF;
                g = (bmp_Info[pic].FoColor7 >> 16) & 0xFF;
                b = ((bmp_Info[pic].FoColor7 >> 8) & 0xFF);
                ic = (bmp_Info[pic].FoColor7 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 104] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 105] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 106] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 107] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].FoColor8 >> 24) & 0xFF;
                g = (bmp_Info[pic].FoColor8 >> 16) & 0xFF;
                b = ((bmp_Info[pic].FoColor8 >> 8) & 0xFF);
                ic = (bmp_Info[pic].FoColor8 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 108] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 109] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 110] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 111] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].FoColor9 >> 24) & 0xFF;
                g = (bmp_Info[pic].FoColor9 >> 16) & 0xFF;
                b = ((bmp_Info[pic].FoColor9 >> 8) & 0xFF);
                ic = (bmp_Info[pic].FoColor9 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 112] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 113] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 114] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 115] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].FoColor10 >> 24) & 0xFF;
                g = (bmp_Info[pic].FoColor10 >> 16) & 0xFF;
                b = ((bmp_Info[pic].FoColor10 >> 8) & 0xFF);
                ic = (bmp_Info[pic].FoColor10 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 116] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 117] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 118] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 119] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].FoColor11 >> 24) & 0xFF;
                g = (bmp_Info[pic].FoColor11 >> 16) & 0xFF;
                b = ((bmp_Info[pic].FoColor11 >> 8) & 0xFF);
                ic = (bmp_Info[pic].FoColor11 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 120] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 121] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 122] = Convert.ToByte(b); //色
                Frm_Main.System_config[112 + (144 * pic) + btnIndexTotal] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].FoColor12 >> 24) & 0xFF;
                g = (bmp_Info[pic].FoColor12 >> 16) & 0xFF;
                b = ((bmp_Info[pic].FoColor12 >> 8) & 0xFF);
                ic = (bmp_Info[pic].FoColor12 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 124] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 125] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 126] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 127] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].FoColor13 >> 24) & 0xFF;
                g = (bmp_Info[pic].FoColor13 >> 16) & 0xFF;
                b = ((bmp_Info[pic].FoColor13 >> 8) & 0xFF);
                ic = (bmp_Info[pic].FoColor13 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 128] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 129] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 130] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 131] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].FoColor14 >> 24) & 0xFF;
                g = (bmp_Info[pic].FoColor14 >> 16) & 0xFF;
                b = ((bmp_Info[pic].FoColor14 >> 8) & 0xFF);
                ic = (bmp_Info[pic].FoColor14 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 132] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 133] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 134] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 135] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].FoColor15 >> 24) & 0xFF;
                g = (bmp_Info[pic].FoColor15 >> 16) & 0xFF;
                b = ((bmp_Info[pic].FoColor15 >> 8) & 0xFF);
                ic = (bmp_Info[pic].FoColor15 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 136] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 137] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 138] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 139] = Convert.ToByte(ic); //色
                r = (bmp_Info[pic].FoColor16 >> 24) & 0xFF;
                g = (bmp_Info[pic].FoColor16 >> 16) & 0xFF;
                b = ((bmp_Info[pic].FoColor16 >> 8) & 0xFF);
                ic = (bmp_Info[pic].FoColor16 & 0xFF);
                Frm_Main.System_config[32 + (144 * pic) + 140] = Convert.ToByte(r); //色
                Frm_Main.System_config[32 + (144 * pic) + 141] = Convert.ToByte(g); //色
                Frm_Main.System_config[32 + (144 * pic) + 142] = Convert.ToByte(b); //色
                Frm_Main.System_config[32 + (144 * pic) + 143] = Convert.ToByte(ic); //色
            }

            // Total_fonts tracks how many points use each of the font sizes 24, 32, 48, 72 and 96;
            // it is reset here because the point loop only increments it.
            Total_fonts[0] = 0;
            Total_fonts[1] = 0;
            Total_fonts[2] = 0;
            Total_fonts[3] = 0;
            Total_fonts[4] = 0;

            // Sixteen point records are written whatever PointNum says, each 32 bytes at 608 + 32
            // * i; point 3 starts at byte 704 and the last record ends at 1119. Offsets +28 to +31
            // of each record are not written.
            for (i = 0; i < 16; i++)
            {
                Frm_Main.System_config[608 + i * 32] = Convert.ToByte(point_Info[i].ID); //ID
                Frm_Main.System_config[608 + i * 32 + 1] = Convert.ToByte(point_Info[i].AddID); //点位地址
                Frm_Main.System_config[608 + i * 32 + 2] = Convert.ToByte(point_Info[i].StartID); //起始点位
                Frm_Main.System_config[608 + i * 32 + 3] = Convert.ToByte(point_Info[i].typeID); // 类型
                Frm_Main.System_config[608 + i * 32 + 4] = Convert.ToByte(point_Info[i].RateID); //变量数
                // A coordinate above 1024 is reset to 10 and saved back into point_Info; each
                // coordinate is stored as two bytes, high first, so X = 300 becomes 0x01, 0x2C.
                if (point_Info[i].X > 1024) point_Info[i].X = 10;
                ic = (point_Info[i].X);
                Frm_Main.System_config[608 + i * 32 + 5] = (byte)((ic >> 8) & 0xFF);
                Frm_Main.System_config[608 + i * 32 + 6] = (byte)(ic & 0xFF);
                if (point_Info[i].Y > 1024) point_Info[i].Y = 10;
                ic = (point_Info[i].Y);
                Frm_Main.System_config[608 + i * 32 + 7] = (byte)((ic >> 8) & 0xFF);
                Frm_Main.System_config[608 + i * 32 + 8] = (byte)(ic & 0xFF);
                // Only the low 24 bits of the point background colour are stored, at +10 to +12,
                // with the BackTrans value in +9 ahead of them.
                g = (point_Info[i].BgColor >> 16) & 0xFF;
                b = (point_Info[i].BgColor >> 8) & 0xFF;
                ic = (point_Info[i].BgColor & 0xFF);
                Frm_Main.System_config[608 + i * 32 + 9] = Convert.ToByte(point_Info[i].BackTrans);
                Frm_Main.System_config[608 + i * 32 + 10] = Convert.ToByte(g);
                Frm_Main.System_config[608 + i * 32 + 11] = Convert.ToByte(b);
                Frm_Main.System_config[608 + i * 32 + 12] = Convert.ToByte(ic);
                // The foreground colour follows the same pattern: ForeTrans at +13, then bits
                // 16-23, 8-15 and 0-7 at +14 to +16.
                r = (point_Info[i].FoColor >> 16) & 0xFF;
                g = (point_Info[i].FoColor >> 8) & 0xFF;
                b = (point_Info[i].FoColor & 0xFF);
                Frm_Main.System_config[608 + i * 32 + 13] = Convert.ToByte(point_Info[i].ForeTrans);
                Frm_Main.System_config[608 + i * 32 + 14] = Convert.ToByte(r);
                Frm_Main.System_config[608 + i * 32 + 15] = Convert.ToByte(g);
                Frm_Main.System_config[608 + i * 32 + 16] = Convert.ToByte(b);
                // Font, alignment, display and scene settings take one byte each, so
                // Convert.ToByte requires 0..255.
                Frm_Main.System_config[608 + i * 32 + 17] = Convert.ToByte(point_Info[i].FontID);
                Frm_Main.System_config[608 + i * 32 + 18] = Convert.ToByte(point_Info[i].FontSize);
                Frm_Main.System_config[608 + i * 32 + 19] = Convert.ToByte(point_Info[i].AlignID);
                Frm_Main.System_config[608 + i * 32 + 20] = Convert.ToByte(point_Info[i].ShowType);
                Frm_Main.System_config[608 + i * 32 + 21] = Convert.ToByte(point_Info[i].IntNum);
                Frm_Main.System_config[608 + i * 32 + 22] = Convert.ToByte(point_Info[i].DotNum);
                Frm_Main.System_config[608 + i * 32 + 23] = Convert.ToByte(point_Info[i].sceneID);
                // A zero simulation value is replaced by 2345 and saved back; the value is then
                // written as four bytes, most significant first, at +24 to +27.
                if (point_Info[i].simNUm == 0) point_Info[i].simNUm = 2345;
                Frm_Main.System_config[608 + i * 32 + 24] = (byte)((point_Info[i].simNUm >> 24) & 0xFF);
                Frm_Main.System_config[608 + i * 32 + 25] = (byte)((point_Info[i].simNUm >> 16) & 0xFF);
                Frm_Main.System_config[608 + i * 32 + 26] = (byte)((point_Info[i].simNUm >> 8) & 0xFF);
                Frm_Main.System_config[608 + i * 32 + 27] = (byte)(point_Info[i].simNUm & 0xFF);

                // Font sizes other than these five are not counted anywhere.
                if (point_Info[i].FontSize == 24) Total_fonts[0]++;
                if (point_Info[i].FontSize == 32) Total_fonts[1]++;
                if (point_Info[i].FontSize == 48) Total_fonts[2]++;
                if (point_Info[i].FontSize == 72) Total_fonts[3]++;
                if (point_Info[i].FontSize == 96) Total_fonts[4]++;
            }
            // Bytes 1120 and 1121 sit directly after the sixteenth point record (608 + 16 * 32 =
            // 1120) and close the image with a carriage return and a line feed.
            Frm_Main.System_config[1120] = 13; //13
            Frm_Main.System_config[1121] = 10; //10
            // The whole shared buffer is written out; this has to come before the directory loop,
            // which reads this file back as entry 9 to learn its size.
            FileStream rd = new FileStream(path2 + cfgfiles, FileMode.OpenOrCreate);
            rd.Write(Frm_Main.System_config, 0, Frm_Main.System_config.Length);
            rd.Close();

            k = 0;

            // Entry 0 is the main picture; its size and the base address 0x210000 set here are set
            // again, with the same values, by the directory loop.
            file_info[0].Name = "001_MAIN.BMP";
            Bmp_fileN = path2 + "\\" + file_info[0].Name;
            BmpData = File.ReadAllBytes(Bmp_fileN);
            file_info[0].size = BmpData.Length;
            file_info[0].Addr = 0x210000; //第一张图片地址

            // The other nine names are fixed, and every listed file must exist in the tft folder
            // or the loop below throws. Each name is 12 ASCII characters, exactly filling the
            // space before the address field of a directory row.
            file_info[1].Name = "CNFONT16.XBF";
            file_info[2].Name = "DATA_024.xbf";
            file_info[3].Name = "DATA_032.xbf";
            file_info[4].Name = "DATA_036.xbf";
            file_info[5].Name = "DATA_048.xbf";
            file_info[6].Name = "DATA_064.xbf";
            file_info[7].Name = "DATA_072.xbf";
            file_info[8].Name = "DATA_096.xbf";
            file_info[9].Name = "SHOW_CON.HJR";

            // k sets the count byte in the header, the number of loop passes and the row where the
            // end marker goes.
            k = 10;//文件总数

            int size4 = 0;

            // Filling with 0xFF means any byte not written below, including every row after the
            // end marker, reads as 0xFF in the saved file.
            for (i = 0; i < 4096; i++)
            {
                btAry[i] = 0xFF;
            }
            //FILE_CON.TXT 文件生成
            btAry[0x00] = 0x54;  // ID
            btAry[0x01] = 0x4B;  // ID
            btAry[0x02] = 0x34;  // ID
            btAry[0x03] = 0x39;  // ID
            btAry[0x04] = 0x39;  // ID
            btAry[0x05] = 0x00;  // ID
            // Bytes 0 to 5 above are a fixed identifier written the same way each time; the count
            // here must fit in a byte, and bytes 7 to 15 stay 0xFF.
            btAry[0x06] = Convert.ToByte(k);  // 文件总数

            // Row i sits at 0x10 + 0x10 * i, with the name from offset 0 and the load address in
            // offsets 0xC to 0xF. Addresses run back to back from 0x210000, each one being the
            // previous address plus the previous file's size; if 001_MAIN.BMP were 0x5000 bytes,
            // CNFONT16.XBF would start at 0x215000.
            for (i = 0; i < k; i++)
            {
                size4 = i;
                // The whole file is read only to learn its length, which is kept in file_info so
                // the next row's address can build on it.
                BmpData = File.ReadAllBytes(path2 + "\\" + file_info[i].Name);
                siz = BmpData.Length;
                file_info[size4].size = siz;
                string f = file_info[i].Name;
                System.Text.ASCIIEncoding aa = new System.Text.ASCIIEncoding();
                byte[] bb = aa.GetBytes(f);
                // A name longer than 12 bytes would run into offsets 0xC and beyond, but those
                // bytes are overwritten by the address written after this loop.
                for (j = 0; j < bb.Length; j++)
                {
                    btAry[0x10 + size4 * 0x10 + j] = bb[j];
                }
                // Entry 0 always restarts at the base address, so no address depends on values
                // left from an earlier save.
                if (size4 == 0) file_info[size4].Addr = 0x210000;
                else file_info[size4].Addr = file_info[size4 - 1].Addr + file_info[size4 - 1].size;
                // The 32-bit address is stored high byte first: with little-endian BitConverter
                // output aaa[3] is the top byte, so 0x215000 is stored as 0x00, 0x21, 0x50, 0x00.
                byte[] aaa = BitConverter.GetBytes(file_info[size4].Addr);
                btAry[0x10 + size4 * 0x10 + 0xC] = aaa[3];
                btAry[0x10 + size4 * 0x10 + 0xD] = aaa[2];
                btAry[0x10 + size4 * 0x10 + 0xE] = aaa[1];
                btAry[0x10 + size4 * 0x10 + 0xF] = aaa[0];
            }

            // Row k, just after the last entry (row 10, at 0xB0), closes the list: its name bytes
            // stay 0xFF, offset 0xC is set to 0xFF, and offsets 0xD to 0xF hold the low three
            // bytes of the address one past the last file, high byte first.
            byte[] bb1 = BitConverter.GetBytes(file_info[k - 1].Addr + file_info[k - 1].size);
            btAry[0x10 + (k) * 0x10 + 0xC] = 0xFF;
            btAry[0x10 + (k) * 0x10 + 0xD] = bb1[2];
            btAry[0x10 + (k) * 0x10 + 0xE] = bb1[1];
            btAry[0x10 + (k) * 0x10 + 0xF] = bb1[0];

            // The directory is written at its full 4096 bytes, however many rows are in use.
            FileStream rdf = new FileStream(path2 + fileconn, FileMode.OpenOrCreate);
            rdf.Write(btAry, 0, btAry.Length);
            rdf.Close();
            // Point settings and the main configuration are saved only after both files above are
            // written, and the success message is shown only if nothing before it threw.
            SavePointInfo();
            Frm_Main.frmMain.SaveCFG(); //保存配置信息
            MessageBox.Show("配置保存成功!", "操作成功");
        }
    }
}
