/*
 * Declares static state shared by every FrmTFT7 instance: two text buffers, integer settings, four
 * 43-slot arrays and a private struct pairing a rectangle with a point.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text;
using System.Xml.Serialization;
using System.Management;

namespace RV2000
{
    public partial class FrmTFT7 : Form
    {
        /// <summary>
        /// Static, so every form shares one buffer and appended text persists until cleared.
        /// </summary>
        public static StringBuilder debugshow = new StringBuilder("");
        public static StringBuilder recordshow = new StringBuilder("");

        public static int Rec_set_Reg = 137;
        public static int RecYearReg = 115;

        public static int ifShowSource = 0;

        public static int SouceTop = 446;

        /// <summary>
        /// Each of these four arrays has 43 slots, valid indices 0 to 42.
        /// </summary>
        public static int[] ifEnable = new int[43];
        public static string[] refID=new string[43];
        public static string[] refTitle=new string[43];
        public static string[] refValue=new string[43];

        private struct ControlMove
        {
            public Rectangle old;
            public Point mouseLocationOld;
        }
    }
}
