/*
 * Value type gathering project-wide counts, the picture size, the version year, month and day, and
 * the device and communication settings. Every field is an int, so a default instance holds all
 * zeros.
 */
namespace RV2000
{
    internal struct Sys_Project_Class
    {
        public int Runmode;
        public int PictureNum;
        public int IconNum;
        public int Icon_case_Num;
        public int Icon_pic_Num;
        public int Icon_line_Num;
        public int PicSize;
        public int PointNum;
        public int VersionYear;
        public int VersionMonth;
        public int VersionDay;
        public int SonType;
        public int FrontType;
        public int TypeNum;
        public int DeviceID;
        public int BaudRate;
        public int CommMode;
        public int CommProtol;
        public int UploadIntern;
    }
}
