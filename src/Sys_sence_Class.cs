/*
 * Value type for one scene: its ID, the point and icon counts, the background mode and file path,
 * then sixteen background and sixteen foreground color slots held as separate int fields.
 */
namespace RV2000
{
    internal struct Sys_Sence_Class
    {
        public int ID;
        public int point_num;
        public int icon_case_Num;
        public int icon_pic_Num;
        public int icon_line_Num;
        public int background_mode;
        public string FileUrl;
        /// <summary>
        /// The sixteen BgColor fields are separate members rather than an array, so code must name
        /// each one, and adding a slot means adding a field.
        /// </summary>
        public int BgColor1;
        public int BgColor2;
        public int BgColor3;
        public int BgColor4;
        public int BgColor5;
        public int BgColor6;
        public int BgColor7;
        public int BgColor8;
        public int BgColor9;
        public int BgColor10;
        public int BgColor11;
        public int BgColor12;
        public int BgColor13;
        public int BgColor14;
        public int BgColor15;
        public int BgColor16;
        /// <summary>
        /// The FoColor slots mirror the BgColor slots one for one, from 1 to 16.
        /// </summary>
        public int FoColor1;
        public int FoColor2;
        public int FoColor3;
        public int FoColor4;
        public int FoColor5;
        public int FoColor6;
        public int FoColor7;
        public int FoColor8;
        public int FoColor9;
        public int FoColor10;
        public int FoColor11;
        public int FoColor12;
        public int FoColor13;
        public int FoColor14;
        public int FoColor15;
        public int FoColor16;
    }
}
