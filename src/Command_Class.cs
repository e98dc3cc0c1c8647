/*
 * Holds the byte layouts of every outgoing command, the shared receive buffer, and the records for
 * parsed replies. RTU, ASC and REC are static, so every form shares one set of fields: a form
 * writes the fields it needs and then assembles them into the frame it sends. The CAN adapter
 * classes are per-instance templates. Their header, function code and tail are copied into 30-byte
 * frames that start AA 55 and end 88.
 */
using System;

namespace RV2000
{
    /// <summary>
    /// Modbus RTU 读指令各字节：地址、功能码、起始地址、寄存器个数、CRC；发送前由各窗体填写
    /// </summary>
    public static class RTU
    {
        /// <summary>
        /// Until a form overwrites them, the defaults are slave address 1, function 03, and a read
        /// of one register starting at 0x0000.
        /// </summary>
        public static byte SendID = 0x01;
        public static byte FunctionCode = 0x03;
        public static byte StartAddrH = 0x00;
        public static byte StartAddrL = 0x00;
        public static byte DataLengH = 0x00;
        public static byte DataLengL = 0x01;
        public static byte CrcH = 0x00;
        public static byte CrcL = 0x00;
        /// <summary>
        /// 本次发送的字节数，默认一帧读指令8字节
        /// </summary>
        public static byte DataLength = 8;
    }

    /// <summary>
    /// Modbus ASCII 读指令各字符：':' 地址 功能码 起始地址 寄存器个数 LRC CR LF，共17字节
    /// </summary>
    public static class ASC
    {
        public static byte StartStr = 0x3A;
        /// <summary>
        /// Each field is one ASCII hex digit, so one protocol byte takes an H/L pair: address 0x01
        /// would be AddrH '0' (0x30) and AddrL '1'. The defaults therefore spell address 00 and
        /// function 00.
        /// </summary>
        public static byte AddrH = 0x30;
        public static byte AddrL = 0x30;
        public static byte FunCodeH = 0x30;
        public static byte FunCodeL = 0x30;
        public static byte StartAddr1H = 0x30;
        public static byte StartAddr1L = 0x30;
        public static byte StartAddr2H = 0x30;
        public static byte StartAddr2L = 0x30;
        public static byte DataLeng1H = 0x30;
        public static byte DataLeng1L = 0x30;
        public static byte DataLeng2H = 0x30;
        public static byte DataLeng2L = 0x30;
        public static byte LrcH = 0x30;
        public static byte LrcL = 0x30;
        /// <summary>
        /// CR LF terminate the ASCII frame after the LRC pair.
        /// </summary>
        public static byte CR = 0x0D;
        public static byte LF = 0x0A;
    }

    /// <summary>
    /// 记录仪取数指令 "#L000000"
    /// </summary>
    public static class REC
    {
        public static byte Head = (byte)'#';
        public static byte FunctionCode = (byte)'L';
        /// <summary>
        /// Six ASCII '0' characters, so Head, FunctionCode and DATA together spell the 8-byte
        /// command.
        /// </summary>
        public static byte[] DATA = { 0x30, 0x30, 0x30, 0x30, 0x30, 0x30 };
    }

    /// <summary>
    /// CAN适配器基本设置帧 AA 55 01 ... 和校验 88：工作模式、位时序、自动重发
    /// </summary>
    public class BasicFunctionSetCommand_Class
    {
        public byte SendHead0 = 0xAA;
        public byte SendHead1 = 0x55;
        public byte FunctionCode = 0x01;
        public byte RunMode = 0x00;
        /// <summary>
        /// Under the Read_rate formula these defaults give 36000 / (12 × (1 + 3 + 2)) = 500K, with
        /// BRP_H:BRP_L holding the prescaler 12 high byte first.
        /// </summary>
        public byte tBS1 = 0x03;
        public byte tBS2 = 0x02;
        public byte BRP_H = 0x00;
        public byte BRP_L = 0x0C;
        public byte ForbidAutomaticReSend = 0x00;
        public byte Dummy = 0x00;
        public byte Sum = 0x13;
        public byte SendTail = 0x88;
    }

    /// <summary>
    /// CAN适配器复位帧 AA 55 04 ... 88
    /// </summary>
    public class STM32ResetCommand_Class
    {
        public byte SendHead0 = 0xAA;
        public byte SendHead1 = 0x55;
        public byte FunctionCode = 0x04;
        public byte Dummy = 0x00;
        public byte Sum = 0x03;
        public byte SendTail = 0x88;
    }

    /// <summary>
    /// CAN适配器滤波器设置帧 AA 55 02 ... 88
    /// </summary>
    public class FilterSetCommand_Class
    {
        public byte SendHead0 = 0xAA;
        public byte SendHead1 = 0x55;
        public byte FunctionCode = 0x02;
        public byte FilterIndex = 0x00;
        public byte OpenFilter = 0x00;
        /// <summary>
        /// The ID and the mask are each a 32-bit value split into four bytes, highest first, the
        /// same order PutWord uses for the send frame.
        /// </summary>
        public byte FilterID_H = 0x00;
        public byte FilterID_MH = 0x00;
        public byte FilterID_ML = 0x00;
        public byte FilterID_L = 0x00;
        public byte FilterMask_H = 0x00;
        public byte FilterMask_MH = 0x00;
        public byte FilterMask_ML = 0x00;
        public byte FilterMask_L = 0x00;
        public byte Dummy = 0x00;
        public byte Sum = 0x01;
        public byte SendTail = 0x88;
    }

    /// <summary>
    /// CAN报文发送帧 AA 55 03：标识符(TIR)、长度、数据高字(TDHR)、数据低字(TDLR) ... 88
    /// </summary>
    public class CANSendCommand_Class
    {
        public byte SendHead0 = 0xAA;
        public byte SendHead1 = 0x55;
        public byte FunctionCode = 0x03;
        public byte TIR_H = 0x00;
        public byte TIR_MH = 0x00;
        public byte TIR_ML = 0x00;
        public byte TIR_L = 0x00;
        public byte TDHR_H = 0x00;
        public byte TDHR_MH = 0x00;
        public byte TDHR_ML = 0x00;
        public byte TDLR_H = 0x00;
        public byte TDLR_MH = 0x00;
        public byte TDLR_ML = 0x00;
        public byte TDLR_L = 0x00;
        public byte Dummy = 0x00;
        public byte Sum = 0x02;
        public byte SendTail = 0x88;
    }

    /// <summary>
    /// 串口接收缓冲区
    /// </summary>
    public class ComRecv_Class
    {
        /// <summary>
        /// Matches the 30-byte frames FrmCANbus builds: header at bytes 0..1, function code at 2,
        /// sum at 28 and tail at 29.
        /// </summary>
        public const int CANFrameLength = 30;
        /// <summary>
        /// Equals the length of ComRecvBuf, so the two must be changed together.
        /// </summary>
        public int MaxLength = 65536;
        public byte[] ComRecvBuf = new byte[65536];
        public UInt32 pWrite = 0;
        public int pRead = 0;
        public int dataleng = 0;
        /// <summary>
        /// 读指针处最短的一帧：CAN适配器帧(AA 55 开头)固定30字节，Modbus应答至少5字节
        /// </summary>
        public int MinLen
        {
            // Only the byte at pRead is inspected, so pRead must already index a valid position.
            // 0xAA there selects 30; any other byte, such as a Modbus address 0x01, selects 5.
            get { return ComRecvBuf[pRead] == 0xAA ? CANFrameLength : 5; }
        }
    }

    /// <summary>
    /// CAN适配器状态帧(功能码01/02)的内容
    /// </summary>
    public class StatusMsg_Class
    {
        public byte FilterEnabledSum;
        public byte ErrorWarningFlag;
        public byte ErrorPassiveFlag;
        public byte OffLineFlag;
        public byte LastErrorCode;
        public byte TransferErrorSum;
        public byte RecvErrorSum;
        /// <summary>
        /// In bits per second, unlike the K units used in the CAN rate list.
        /// </summary>
        public UInt32 Baudrate;
        public UInt32 TransferOrderSum;
        public UInt32 TransferSucessedSum;
        public UInt32 TransferFailedSum;
        public UInt32 RecvSucessedSum;
        public byte WorkMode;
        public byte AutoRetransferEnable;
    }

    /// <summary>
    /// 适配器收到的一条CAN报文
    /// </summary>
    public class CANRecvData_Class
    {
        public byte IDType;
        /// <summary>
        /// An 11-bit standard identifier fits in 16 bits; the 29-bit extended one needs the 32-bit
        /// field.
        /// </summary>
        public UInt16 StandardID;
        public UInt32 ExternID;
        public byte DataType;
        /// <summary>
        /// Eight bytes, the largest CAN data payload.
        /// </summary>
        public byte[] Data = new byte[8];
    }

    /// <summary>
    /// 报文显示表格的一行
    /// </summary>
    public class DataGridViewDisplay_Class
    {
        /// <summary>
        /// Frm_Main.DGVD is one shared instance reused for every row. Index is incremented before
        /// each row is filled, so after a reset to 0 the first row is numbered 1.
        /// </summary>
        public UInt32 Index = 0;
        public string TransferDir = string.Empty;
        public string OperateTime = string.Empty;
        public string IDType = "标准帧";
        public string DataType = "数据帧";
        public UInt32 FrameID = 0;
        public byte DataLength = 0;
        public string Data = string.Empty;
    }

    /// <summary>
    /// 导出Excel的一行
    /// </summary>
    public class ForSaveExcel_Class
    {
        public string 序号 { get; set; }
        public string 时间标识 { get; set; }
        public string 数据 { get; set; }
    }

    public class Send_Class
    {
    }

    public class ClearCount_Class
    {
    }

    public class DataGridViewDispalyForThread_Class
    {
    }
}
