/*
 * Holds one grid row in public fields. A new row has zero numbers, an empty direction and time,
 * preset type texts and eight zero data bytes.
 */
using System;


namespace RV2000.Resources
{
    class DataGrid_Class
    {
        public UInt32 Index = 0;
        public String TransferDirectiong = String.Empty;
        public String TransferTime = String.Empty;
        public String IDType = ("标准帧");
        public String DataType = ("数据帧");
        public UInt32 FrameID = 0;
        public Byte DataLength = 0;
        public Byte[] Data = new Byte[8];

        public DataGrid_Class()
        {

        }
    }
}
