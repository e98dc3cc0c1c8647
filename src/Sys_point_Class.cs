/*
 * Value type grouping one point's IDs, position, colors, font settings, alignment, display type,
 * scene and sim fields. Its members default to zero or null.
 */
namespace RV2000
{
    internal struct Sys_Point_Class
    {
        public int ID;
        public int AddID;
        public int StartID;
        public int typeID;
        public int RateID;
        public int X;
        public int Y;
        /// <summary>
        /// Byte-typed, so it holds only 0 to 255, unlike the int color fields.
        /// </summary>
        public byte BackTrans;
        public int BgColor;
        public int numColor;
        public byte ForeTrans;
        public int FoColor;
        public int numFoColor;
        public int FontID;
        public int FontSize;
        public int AlignID;
        public int ShowType;
        public int IntNum;
        public int DotNum;
        public int sceneID;
        public string SimContent;
        public int simNUm;
    }
}
