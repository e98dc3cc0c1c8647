using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Excel = Microsoft.Office.Interop.Excel;
using VB = Microsoft.VisualBasic;

namespace RV2000
{
    public partial class FrmRecords : Form
    {
        /// <summary>
        /// Four parallel tables of 34 entries, one slot per record field; the same index in each
        /// array describes the same field. TitleName holds one title per channel tile (36).
        /// </summary>
        public static int[] ifEnable = new int[34];
        public static string[] refID = new string[34];
        public static string[] refTitle = new string[34];
        public static string[] refValue = new string[34];
        public static string[] TitleName = new string[36];
        /// <summary>
        /// Register numbers used when reading or writing record settings.
        /// </summary>
        public static int Rec_set_Reg = 137;
        public static int RecYearReg = 115;
        public static int SouceTop = 446;
    }
}
