/*
 * Value type holding one icon's position, size, scene, colors, alpha, font, alignment and text.
 * Because it is a struct, editing a copy leaves the original unchanged.
 */
namespace RV2000
{
    internal struct Sys_icon_Class
    {
        public int ID;
        public int X;
        public int Y;
        public int Width;
        public int Height;
        //type
        public int ShowType;
        public int sceneID;
        public string FileUrl;
        public int Alpha;
        public int BgColor;
        public int FoColor;

        // 增加对于字体的设置
        public string Font;
        public int FontSize;

        public int AlignID;
        public string Content;
    }
}
