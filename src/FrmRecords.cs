/*
 * Turns device record data, held as space-separated hex byte text, into a paged grid table. On
 * load, Record_CreatTable builds the shared DataTable `dt`: string columns id, date and v1..vN,
 * where N is Frm_Main.System_sensor_num, filled with blank rows. It then sets the paging counters
 * and calls LoadPage. Record_addToTable joins the stored text segments, splits them at a marker
 * that contains the sensor count, and decodes each piece into an ID, a date string and scaled
 * channel values. Its first pass writes into rows that already exist, so Record_CreatTable must
 * have run first; any pieces beyond 10000 are appended as new rows. dataGridView1's row headers
 * show 1-based row numbers drawn in RowPostPaint.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;

namespace RV2000
{
    public partial class FrmRecords : Form
    {
        private const int btnIndexTotal = 34;
        private int View_h;
        private int View_w;
        public static int TableIsExist = 0;
        public static int Alarm_set_Reg = 0;
        /// <summary>
        /// Segment selector used by Record_addToTable: CurrentPageNum / 100 + 1 gives the 1-based
        /// slot in RecSource for the current txtRecSource text, so 150 selects slot 2, stored at
        /// index 1.
        /// </summary>
        public int CurrentPageNum = 0;
        /// <summary>
        /// Record_addToTable joins Page_num / 100 + 1 RecSource entries, so 250 joins indices 0, 1
        /// and 2.
        /// </summary>
        public int Page_num = 0;
        public int MaxPagesNum = 0;
        public int OldPageNum = 0;
        /// <summary>
        /// The joined hex text that Record_addToTable splits into records. It is rebuilt on every
        /// call, either from the RecSource entries or from txtRecSource alone.
        /// </summary>
        public string RecSourceTotal = "";
        private Microsoft.Office.Interop.Excel.Application G_ea;
        private System.Windows.Forms.TabPage tabPage_rec;
        private System.Windows.Forms.Panel Btn_SourceTXT;
        private System.Windows.Forms.TabPage tabPage_set;
        public System.Windows.Forms.Panel pl_SendBatch;
        private System.Windows.Forms.Button btn_WriteAllSet4;
        private System.Windows.Forms.Button btn_readAllSet4;
        public System.Windows.Forms.Button btn_sysSet50;
        public System.Windows.Forms.Button btn_Send50;
        public System.Windows.Forms.TextBox txt_setData50;
        public System.Windows.Forms.Label lllab50;
        private System.Windows.Forms.Button btn_WriteAllSet1;
        private System.Windows.Forms.Button btn_readAllSet1;
        private System.Windows.Forms.Button btn_WriteAllSet2;
        private System.Windows.Forms.Button btn_readAllSet2;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Button btn_sysSet46;
        public System.Windows.Forms.Button btn_sysSet49;
        public System.Windows.Forms.Button btn_sysSet48;
        public System.Windows.Forms.Button btn_sysSet47;
        public System.Windows.Forms.Button btn_Send49;
        public System.Windows.Forms.Button btn_Send48;
        public System.Windows.Forms.Button btn_Send47;
        public System.Windows.Forms.Button btn_Send46;
        public System.Windows.Forms.Button btn_sysSet45;
        public System.Windows.Forms.Button btn_sysSet44;
        public System.Windows.Forms.Button btn_Send45;
        public System.Windows.Forms.Button btn_Send44;
        public System.Windows.Forms.Button btn_sysSet10;
        public System.Windows.Forms.Button btn_sysSet9;
        public System.Windows.Forms.TextBox txt_setData10;
        public System.Windows.Forms.Button btn_Send10;
        public System.Windows.Forms.Label lllab10;
        public System.Windows.Forms.TextBox txt_setData9;
        public System.Windows.Forms.Button btn_Send9;
        public System.Windows.Forms.Label lllab9;
        public System.Windows.Forms.Button btn_sysSet2;
        public System.Windows.Forms.TextBox txt_setData2;
        public System.Windows.Forms.Button btn_Send2;
        public System.Windows.Forms.Label lllab2;
        public System.Windows.Forms.Button btn_sysSet1;
        public System.Windows.Forms.TextBox txt_setData1;
        public System.Windows.Forms.Button btn_Send1;
        public System.Windows.Forms.Label lllab1;
        public System.Windows.Forms.Button btn_sysSet37;
        public System.Windows.Forms.Button btn_sysSet42;
        public System.Windows.Forms.Button btn_sysSet41;
        public System.Windows.Forms.Button btn_sysSet40;
        public System.Windows.Forms.Button btn_sysSet39;
        public System.Windows.Forms.Button btn_sysSet38;
        public System.Windows.Forms.TextBox txt_setData49;
        public System.Windows.Forms.Label lllab49;
        public System.Windows.Forms.TextBox txt_setData47;
        public System.Windows.Forms.Label lllab47;
        public System.Windows.Forms.TextBox txt_setData48;
        public System.Windows.Forms.Label lllab46;
        public System.Windows.Forms.TextBox txt_setData44;
        public System.Windows.Forms.Label lllab48;
        public System.Windows.Forms.TextBox txt_setData46;
        public System.Windows.Forms.Label lllab45;
        public System.Windows.Forms.TextBox txt_setData45;
        public System.Windows.Forms.Label lllab44;
        public System.Windows.Forms.TextBox txt_setData42;
        public System.Windows.Forms.Button btn_Send42;
        public System.Windows.Forms.Label lllab42;
        public System.Windows.Forms.TextBox txt_setData41;
        public System.Windows.Forms.Button btn_Send41;
        public System.Windows.Forms.Label lllab41;
        public System.Windows.Forms.TextBox txt_setData40;
        public System.Windows.Forms.Button btn_Send40;
        public System.Windows.Forms.Label lllab40;
        public System.Windows.Forms.TextBox txt_setData39;
        public System.Windows.Forms.Button btn_Send39;
        public System.Windows.Forms.Label lllab39;
        public System.Windows.Forms.TextBox txt_setData38;
        public System.Windows.Forms.Button btn_Send38;
        public System.Windows.Forms.Label lllab38;
        public System.Windows.Forms.TextBox txt_setData37;
        public System.Windows.Forms.Button btn_Send37;
        public System.Windows.Forms.Label lllab37;
        public System.Windows.Forms.Button btn_sysSet36;
        public System.Windows.Forms.Button btn_sysSet35;
        public System.Windows.Forms.Button btn_sysSet17;
        public System.Windows.Forms.Button btn_sysSet16;
        public System.Windows.Forms.Button btn_sysSet15;
        public System.Windows.Forms.Button btn_sysSet14;
        public System.Windows.Forms.Button btn_sysSet13;
        public System.Windows.Forms.Button btn_sysSet12;
        public System.Windows.Forms.Button btn_sysSet11;
        public System.Windows.Forms.Button btn_sysSet8;
        public System.Windows.Forms.Button btn_sysSet7;
        public System.Windows.Forms.Button btn_sysSet6;
        public System.Windows.Forms.Button btn_sysSet5;
        public System.Windows.Forms.Button btn_sysSet4;
        public System.Windows.Forms.Button btn_sysSet3;
        public System.Windows.Forms.TextBox txt_setData36;
        public System.Windows.Forms.Button btn_Send36;
        public System.Windows.Forms.Label lllab36;
        public System.Windows.Forms.TextBox txt_setData35;
        public System.Windows.Forms.Button btn_Send35;
        public System.Windows.Forms.Label lllab35;
        public System.Windows.Forms.TextBox txt_setData17;
        public System.Windows.Forms.Button btn_Send17;
        public System.Windows.Forms.Label lllab17;
        public System.Windows.Forms.TextBox txt_setData16;
        public System.Windows.Forms.Button btn_Send16;
        public System.Windows.Forms.Label lllab16;
        public System.Windows.Forms.TextBox txt_setData15;
        public System.Windows.Forms.Button btn_Send15;
        public System.Windows.Forms.Label lllab15;
        public System.Windows.Forms.TextBox txt_setData14;
        public System.Windows.Forms.Button btn_Send14;
        public System.Windows.Forms.Label lllab14;
        public System.Windows.Forms.TextBox txt_setData13;
        public System.Windows.Forms.Button btn_Send13;
        public System.Windows.Forms.Label lllab13;
        public System.Windows.Forms.TextBox txt_setData12;
        public System.Windows.Forms.Button btn_Send12;
        public System.Windows.Forms.Label lllab12;
        public System.Windows.Forms.TextBox txt_setData11;
        public System.Windows.Forms.Button btn_Send11;
        public System.Windows.Forms.Label lllab11;
        public System.Windows.Forms.TextBox txt_setData8;
        public System.Windows.Forms.Button btn_Send8;
        public System.Windows.Forms.Label lllab8;
        public System.Windows.Forms.TextBox txt_setData7;
        public System.Windows.Forms.Button btn_Send7;
        public System.Windows.Forms.Label lllab7;
        public System.Windows.Forms.TextBox txt_setData6;
        public System.Windows.Forms.Button btn_Send6;
        public System.Windows.Forms.Label lllab6;
        public System.Windows.Forms.TextBox txt_setData5;
        public System.Windows.Forms.Button btn_Send5;
        public System.Windows.Forms.Label lllab5;
        public System.Windows.Forms.TextBox txt_setData4;
        public System.Windows.Forms.Button btn_Send4;
        public System.Windows.Forms.Label lllab4;
        public System.Windows.Forms.TextBox txt_setData3;
        public System.Windows.Forms.Button btn_Send3;
        public System.Windows.Forms.Label lllab3;
        private System.Windows.Forms.Timer timerRec;
        private System.Windows.Forms.TabPage tabPage_debug;
        private System.Windows.Forms.GroupBox rightCommand_group;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtCurrentP;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txt_rec_pos;
        private System.Windows.Forms.Button Btn_ReadAllRec;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txt_recPages;
        public System.Windows.Forms.TextBox txt_rec_number;
        public System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btn_readCurrentPage;
        private System.Windows.Forms.Button btn_SetToZero;
        private System.Windows.Forms.Label labPageIndex;
        private System.Windows.Forms.Label labRecordCount;
        public System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.Label lblrevLength;
        public System.Windows.Forms.Label lblByteTotal;
        public System.Windows.Forms.Label lblByte_counter;
        private System.Windows.Forms.Timer timerFinishdelay;
        private System.Windows.Forms.Panel pl_BasicFunction;
        public System.Windows.Forms.Panel panel_show;
        public System.Windows.Forms.Label lblShowUnit20;
        public System.Windows.Forms.Label lblShowValue20;
        public System.Windows.Forms.Label lblShowTitle20;
        public System.Windows.Forms.Label lblShowUnit19;
        public System.Windows.Forms.Label lblShowValue19;
        public System.Windows.Forms.Label lblShowTitle19;
        public System.Windows.Forms.Label lblShowUnit18;
        public System.Windows.Forms.Label lblShowValue18;
        public System.Windows.Forms.Label lblShowTitle18;
        public System.Windows.Forms.Label lblShowUnit17;
        public System.Windows.Forms.Label lblShowValue17;
        public System.Windows.Forms.Label lblShowTitle17;
        public System.Windows.Forms.Label lblShowUnit16;
        public System.Windows.Forms.Label lblShowValue16;
        public System.Windows.Forms.Label lblShowTitle16;
        public System.Windows.Forms.Label lblShowUnit15;
        public System.Windows.Forms.Label lblShowValue15;
        public System.Windows.Forms.Label lblShowTitle15;
        public System.Windows.Forms.Label lblShowUnit14;
        public System.Windows.Forms.Label lblShowValue14;
        public System.Windows.Forms.Label lblShowTitle14;
        public System.Windows.Forms.Label lblShowUnit13;
        public System.Windows.Forms.Label lblShowValue13;
        public System.Windows.Forms.Label lblShowTitle13;
        public System.Windows.Forms.Label lblShowUnit12;
        public System.Windows.Forms.Label lblShowValue12;
        public System.Windows.Forms.Label lblShowTitle12;
        public System.Windows.Forms.Label lblShowUnit11;
        public System.Windows.Forms.Label lblShowValue11;
        public System.Windows.Forms.Label lblShowTitle11;
        public System.Windows.Forms.Label lblShowUnit10;
        public System.Windows.Forms.Label lblShowValue10;
        public System.Windows.Forms.Label lblShowTitle10;
        public System.Windows.Forms.Label lblShowUnit9;
        public System.Windows.Forms.Label lblShowValue9;
        public System.Windows.Forms.Label lblShowTitle9;
        public System.Windows.Forms.Label lblShowUnit8;
        public System.Windows.Forms.Label lblShowValue8;
        public System.Windows.Forms.Label lblShowTitle8;
        public System.Windows.Forms.Label lblShowUnit7;
        public System.Windows.Forms.Label lblShowValue7;
        public System.Windows.Forms.Label lblShowTitle7;
        public System.Windows.Forms.Label lblShowUnit6;
        public System.Windows.Forms.Label lblShowValue6;
        public System.Windows.Forms.Label lblShowTitle6;
        public System.Windows.Forms.Label lblShowUnit5;
        public System.Windows.Forms.Label lblShowValue5;
        public System.Windows.Forms.Label lblShowTitle5;
        public System.Windows.Forms.Label lblShowUnit4;
        public System.Windows.Forms.Label lblShowValue4;
        public System.Windows.Forms.Label lblShowTitle4;
        public System.Windows.Forms.Label lblShowUnit3;
        public System.Windows.Forms.Label lblShowUnit2;
        public System.Windows.Forms.Label lblShowValue3;
        public System.Windows.Forms.Label lblShowValue2;
        public System.Windows.Forms.Label lblShowTitle3;
        public System.Windows.Forms.Label lblShowTitle2;
        public System.Windows.Forms.Label lblShowUnit1;
        public System.Windows.Forms.Label lblShowValue1;
        public System.Windows.Forms.Label lblShowTitle1;
        public System.Windows.Forms.Button btn_sysSet43;
        public System.Windows.Forms.TextBox txt_setData43;
        public System.Windows.Forms.Button btn_Send43;
        public System.Windows.Forms.Label lllab43;
        private System.Windows.Forms.Button Btn_WriteClock;
        public System.Windows.Forms.Button btn_sysSet27;
        public System.Windows.Forms.Button btn_sysSet26;
        public System.Windows.Forms.TextBox txt_setData27;
        public System.Windows.Forms.Button btn_Send27;
        public System.Windows.Forms.Label lllab27;
        public System.Windows.Forms.TextBox txt_setData26;
        public System.Windows.Forms.Button btn_Send26;
        public System.Windows.Forms.Label lllab26;
        public System.Windows.Forms.Button btn_sysSet19;
        public System.Windows.Forms.TextBox txt_setData19;
        public System.Windows.Forms.Button btn_Send19;
        public System.Windows.Forms.Label lllab19;
        public System.Windows.Forms.Button btn_sysSet18;
        public System.Windows.Forms.TextBox txt_setData18;
        public System.Windows.Forms.Button btn_Send18;
        public System.Windows.Forms.Label lllab18;
        public System.Windows.Forms.Button btn_sysSet34;
        public System.Windows.Forms.Button btn_sysSet33;
        public System.Windows.Forms.Button btn_sysSet32;
        public System.Windows.Forms.Button btn_sysSet31;
        public System.Windows.Forms.Button btn_sysSet30;
        public System.Windows.Forms.Button btn_sysSet29;
        public System.Windows.Forms.Button btn_sysSet28;
        public System.Windows.Forms.Button btn_sysSet25;
        public System.Windows.Forms.Button btn_sysSet24;
        public System.Windows.Forms.Button btn_sysSet23;
        public System.Windows.Forms.Button btn_sysSet22;
        public System.Windows.Forms.Button btn_sysSet21;
        public System.Windows.Forms.Button btn_sysSet20;
        public System.Windows.Forms.TextBox txt_setData34;
        public System.Windows.Forms.Button btn_Send34;
        public System.Windows.Forms.Label lllab34;
        public System.Windows.Forms.TextBox txt_setData33;
        public System.Windows.Forms.Button btn_Send33;
        public System.Windows.Forms.Label lllab33;
        public System.Windows.Forms.TextBox txt_setData32;
        public System.Windows.Forms.Button btn_Send32;
        public System.Windows.Forms.Label lllab32;
        public System.Windows.Forms.TextBox txt_setData31;
        public System.Windows.Forms.Button btn_Send31;
        public System.Windows.Forms.Label lllab31;
        public System.Windows.Forms.TextBox txt_setData30;
        public System.Windows.Forms.Button btn_Send30;
        public System.Windows.Forms.Label lllab30;
        public System.Windows.Forms.TextBox txt_setData29;
        public System.Windows.Forms.Button btn_Send29;
        public System.Windows.Forms.Label lllab29;
        public System.Windows.Forms.TextBox txt_setData28;
        public System.Windows.Forms.Button btn_Send28;
        public System.Windows.Forms.Label lllab28;
        public System.Windows.Forms.TextBox txt_setData25;
        public System.Windows.Forms.Button btn_Send25;
        public System.Windows.Forms.Label lllab25;
        public System.Windows.Forms.TextBox txt_setData24;
        public System.Windows.Forms.Button btn_Send24;
        public System.Windows.Forms.Label lllab24;
        public System.Windows.Forms.TextBox txt_setData23;
        public System.Windows.Forms.Button btn_Send23;
        public System.Windows.Forms.Label lllab23;
        public System.Windows.Forms.TextBox txt_setData22;
        public System.Windows.Forms.Button btn_Send22;
        public System.Windows.Forms.Label lllab22;
        public System.Windows.Forms.TextBox txt_setData21;
        public System.Windows.Forms.Button btn_Send21;
        public System.Windows.Forms.Label lllab21;
        public System.Windows.Forms.TextBox txt_setData20;
        public System.Windows.Forms.Button btn_Send20;
        public System.Windows.Forms.Label lllab20;
        public System.Windows.Forms.GroupBox RecSource_group;
        public System.Windows.Forms.RichTextBox txtRecSource;
        private System.Windows.Forms.Button Btn_ClearRecData;
        private System.Windows.Forms.Button Btn_DoData;
        public System.Windows.Forms.Label lblRnum;
        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Button btnFirst;
        public System.Windows.Forms.Button btn_SaveExcel;
        public System.Windows.Forms.Button btn_SaveTxt;
        private System.Windows.Forms.Button Btn_GetOne;
        public ZGraph zGraphTest;
        private System.Windows.Forms.Button btn_CloseSource;
        public System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button Btn_SeeDebug;
        private System.Windows.Forms.GroupBox debug_group;
        public System.Windows.Forms.Button btn_ClearData;
        public System.Windows.Forms.Button btnClear;
        public System.Windows.Forms.CheckBox chk_ifShowTime;
        public System.Windows.Forms.CheckBox chk_ifHEX;
        public System.Windows.Forms.RichTextBox txtDebug;
        public System.Windows.Forms.Button btn_ReadRecord;
        public System.Windows.Forms.Button Btn_GetStop;
        public System.Windows.Forms.Timer tmr_MainSend;
        private System.Windows.Forms.Button Btn_Totxt;
        private System.Windows.Forms.Label Lbl_UploadTimer;
        private System.Windows.Forms.Label FwProcessBar;
        private System.Windows.Forms.ProgressBar progressBar1;
        public System.Windows.Forms.Label lbl_all;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label lbl_current;
        public System.Windows.Forms.TabControl tabControl_debug;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data2;
        public System.Windows.Forms.Button Btn_ReadRECinfo;
        public System.Windows.Forms.Button Btn_GetCircle;
        public System.Windows.Forms.Label lblShowUnit24;
        public System.Windows.Forms.Label lblShowValue24;
        public System.Windows.Forms.Label lblShowTitle24;
        public System.Windows.Forms.Label lblShowUnit23;
        public System.Windows.Forms.Label lblShowValue23;
        public System.Windows.Forms.Label lblShowTitle23;
        public System.Windows.Forms.Label lblShowUnit22;
        public System.Windows.Forms.Label lblShowValue22;
        public System.Windows.Forms.Label lblShowTitle22;
        public System.Windows.Forms.Label lblShowUnit21;
        public System.Windows.Forms.Label lblShowValue21;
        public System.Windows.Forms.Label lblShowTitle21;
        private System.Windows.Forms.Button Btn_Inputtxt;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        public System.Windows.Forms.Button btn_SaveCSV;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lbl_ErrNum;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label lblShowUnit36;
        public System.Windows.Forms.Label lblShowValue36;
        public System.Windows.Forms.Label lblShowTitle36;
        public System.Windows.Forms.Label lblShowUnit35;
        public System.Windows.Forms.Label lblShowValue35;
        public System.Windows.Forms.Label lblShowTitle35;
        public System.Windows.Forms.Label lblShowUnit34;
        public System.Windows.Forms.Label lblShowValue34;
        public System.Windows.Forms.Label lblShowTitle34;
        public System.Windows.Forms.Label lblShowUnit33;
        public System.Windows.Forms.Label lblShowValue33;
        public System.Windows.Forms.Label lblShowTitle33;
        public System.Windows.Forms.Label lblShowUnit32;
        public System.Windows.Forms.Label lblShowValue32;
        public System.Windows.Forms.Label lblShowTitle32;
        public System.Windows.Forms.Label lblShowUnit31;
        public System.Windows.Forms.Label lblShowValue31;
        public System.Windows.Forms.Label lblShowTitle31;
        public System.Windows.Forms.Label lblShowUnit30;
        public System.Windows.Forms.Label lblShowValue30;
        public System.Windows.Forms.Label lblShowTitle30;
        public System.Windows.Forms.Label lblShowUnit29;
        public System.Windows.Forms.Label lblShowValue29;
        public System.Windows.Forms.Label lblShowTitle29;
        public System.Windows.Forms.Label lblShowUnit28;
        public System.Windows.Forms.Label lblShowValue28;
        public System.Windows.Forms.Label lblShowTitle28;
        public System.Windows.Forms.Label lblShowUnit27;
        public System.Windows.Forms.Label lblShowValue27;
        public System.Windows.Forms.Label lblShowTitle27;
        public System.Windows.Forms.Label lblShowUnit26;
        public System.Windows.Forms.Label lblShowUnit25;
        public System.Windows.Forms.Label lblShowValue26;
        public System.Windows.Forms.Label lblShowValue25;
        public System.Windows.Forms.Label lblShowTitle26;
        public System.Windows.Forms.Label lblShowTitle25;



        /// <summary>
        /// Builds the table only while it has no rows. Adding the columns a second time to the same
        /// DataTable would throw DuplicateNameException, so this guard keeps a later Load from
        /// rebuilding the table.
        /// </summary>
        private void FrmRecords_Load(object sender, EventArgs e)
        {

            if (dt.Rows.Count == 0)
            {
                // Creates pageSize blank rows. That row count is what Record_addToTable relies on
                // when it writes into dt.Rows[i - 1] for up to pageSize pieces.
                Record_CreatTable(pageSize);
            }
        }
        /// <summary>
        /// Paints a 1-based row number into each row header after the row is drawn. The number is
        /// taken from e.RowIndex, so a grid row at index 0 shows "1".
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            //Sets the row number alignment in the row head column
            DataGridView ob = sender as DataGridView;
            // The text box starts at the row's left edge, spans the header width less 4 pixels,
            // and takes the full row height. With TextFormatFlags.Right this leaves a small gap
            // between the number and the header's right border.
            System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(e.RowBounds.Location.X,
            e.RowBounds.Location.Y,
            ob.RowHeadersWidth - 4,
            e.RowBounds.Height);
            // Uses the header cell style's font and fore color, so the numbers follow whatever
            // style the grid's row headers are given.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
            ob.RowHeadersDefaultCellStyle.Font,
            rectangle,
            ob.RowHeadersDefaultCellStyle.ForeColor,
            TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
        /// <summary>
        /// Defines the table layout, adds LineNum blank rows, and resets paging to page 1 before
        /// binding. Every column is a string, so decoded numbers are stored as formatted text.
        /// Example: with 3 sensors the columns are id, date, v1, v2, v3.
        /// </summary>
        private void Record_CreatTable(int LineNum)
        {
            //定义两个列
            System.Data.DataColumn dtcID = new System.Data.DataColumn("id", System.Type.GetType("System.String"));
            System.Data.DataColumn dtcName = new System.Data.DataColumn("date", System.Type.GetType("System.String"));



            //把列添加到表1中
            dt.Columns.Add(dtcID);
            dt.Columns.Add(dtcName);

            //把有活化能通道个数的列表添加到表1中
            for (int i = 0; i < Frm_Main.System_sensor_num; i++)
            {
                // Channel columns are named "v" plus a 1-based index. Record_addToTable builds the
                // same names from its 0-based loop, so j = 0 writes to "v1".
                System.Data.DataColumn vn = new System.Data.DataColumn("v" + (i + 1).ToString(), System.Type.GetType("System.String"));
                dt.Columns.Add(vn);
            }



            //添加一行数据
            for (int i = 1; i <= LineNum; i++)
            {
                DataRow newRow;
                newRow = dt.NewRow();//创建新行

                // Every cell starts as an empty string rather than DBNull. A channel that is later
                // left undecoded therefore shows blank.
                newRow["id"] = "";
                newRow["date"] = "";


                //添加有活化能通道个数的列表添加到表1中
                for (int j = 0; j < Frm_Main.System_sensor_num; j++)
                {
                    newRow["v" + (j + 1).ToString()] = "";
                }
                dt.Rows.Add(newRow);//添加一行

            }

            // recordCount is the row count just created, which equals LineNum here.
            recordCount = dt.Rows.Count;    //取得总记录数
            // Integer division plus the remainder check below gives a ceiling. For example, 250
            // rows with pageSize 100 gives 2 full pages, and the 50 left over raise it to 3.
            pageCount = recordCount / pageSize;    //取得总共分页数
            if (recordCount % pageSize > 0)   //最后一页不满记录
                ++pageCount;
            // Paging restarts at the first page each time the table is rebuilt.
            currentPage = 1;

            //绑定表1数据到DataGridView
            LoadPage();
        }
        /// <summary>
        /// Decodes the collected hex text into dt and recalculates the paging counters. It first
        /// saves txtRecSource into its RecSource slot and builds RecSourceTotal. It then splits
        /// that text at "23 21 " followed by the sensor count as two hex digits. Each piece after
        /// the first is read as 3 ID bytes, 6 date/time bytes, then a high/low byte pair per
        /// channel. A piece is decoded only when it has more than 12 tokens and starts with a
        /// space. A token that is not valid hex makes Convert.ToInt16 throw FormatException, and
        /// nothing in this method catches it.
        /// </summary>
        private void Record_addToTable()
        {
            int zeroData = 16;
            if (Frm_Main.System_sensor_num <= 2) zeroData = 0x10;
            if ((Frm_Main.System_sensor_num > 2) && (Frm_Main.System_sensor_num <= 10)) zeroData = 0x20;
            if ((Frm_Main.System_sensor_num > 10) && (Frm_Main.System_sensor_num <= 26)) zeroData = 0x40;
            if ((Frm_Main.System_sensor_num > 26) && (Frm_Main.System_sensor_num <= 58)) zeroData = 0x80;
            if ((Frm_Main.System_sensor_num > 58) && (Frm_Main.System_sensor_num <= 122)) zeroData = 0x100;

            double temp_show, tempk_show, voltage_show;
            string voltageName;
            int viewIndex;
            string ID_from_txt, Date_from_txt, voltage_from_txt;
            int voltage_zero;

            // Number of RecSource entries to join. Example: Page_num 250 gives 250 / 100 + 1 = 3.
            int pageAllNum = Page_num / 100 + 1;
            // 1-based slot of the segment now shown in txtRecSource. Example: CurrentPageNum 0 to
            // 99 gives slot 1, so the else branch below uses the text box alone.
            int currentPageNum = CurrentPageNum / 100 + 1;


            //先把当前页存储到RecSource[x]数组中
            RecSource[(currentPageNum - 1)] = txtRecSource.Text;

            // From the second segment on, the full text is rebuilt from all stored segments so
            // records from earlier segments are included. The current segment is stored first, so
            // the newest text in the box is part of the join.
            if (currentPageNum > 1)
            {
                //再把RecSource[x]数组中当前（之前）字符串拼在一起
                RecSource[(currentPageNum - 1)] = txtRecSource.Text;
                // Cleared before joining, so text from a previous call is not carried into this
                // one.
                RecSourceTotal = "";
                // Joins indices 0 to pageAllNum - 1 in order. An entry that was never assigned is
                // null, and C# string concatenation treats null as empty, so such an entry adds
                // nothing.
                for (int j = 0; j < pageAllNum; j++)
                {
                    RecSourceTotal = RecSourceTotal + RecSource[(j)];

                }
            }
            else
            {
                // With only one segment, the text box alone is the source.
                RecSourceTotal = txtRecSource.Text;
            }

            // Formats the sensor count as at least two uppercase hex digits, for example 8 becomes
            // "08" and 26 becomes "1A". This makes the split marker specific to the configured
            // channel count.
            string NumHEX = String.Format("{0:X2}", Frm_Main.System_sensor_num);
            // Splits case-insensitively at "23 21 NN". Each resulting piece starts with the space
            // that followed the marker. A piece normally ends with the space that came before the
            // next marker, which leaves an empty token at each end after the split on ' '.
            string[] ss_split = Regex.Split(RecSourceTotal, "23 21 " + NumHEX, RegexOptions.IgnoreCase);

            // ss_split[0] is the text before the first marker and is never decoded. The record
            // count is therefore one less than the number of pieces, which equals the number of
            // markers found.
            int RecTopNum = ss_split.Length-1;


            int ss_split_tag = 0;
            // The first pass decodes at most pageSize pieces, min(RecTopNum, pageSize). Those are
            // the rows Record_CreatTable pre-created, so dt.Rows[i - 1] always exists here.
            // Example: 40 markers with pageSize 100 decodes 40 pieces.
            if (RecTopNum < pageSize)
            {
                ss_split_tag = RecTopNum;
            }
            else
            {
                ss_split_tag = pageSize;
            }

            // Starts at 1 to skip the text before the first marker. Piece i goes into row i - 1,
            // so row 0 receives the first record.
            for (int i = 1; i <= ss_split_tag; i++)//去掉第一个分割片段
            {
                //ss_split[i]:  14 11 27 35 5 1 12 20 2 17 85 62 14 12 21 2 46 20 13 53 25 23 61 73 14 14 10 45 28 16 18 15
                string[] ss = ss_split[i].Split(new char[] { ' ' });

                // A piece needs more than 12 tokens, counting the leading empty one, before any
                // field is read. This covers the ID bytes at 1 to 3, the date bytes at 4 to 9, and
                // at least the first channel pair at 10 and 11.
                if (ss.Length > 12)
                {

                    // An empty first token means the piece began with the space right after the
                    // marker. Pieces that do not line up this way are skipped, and their row keeps
                    // its previous contents.
                    if (ss[0] == "")
                    {
                        //表ID
                        short ID_1 = Convert.ToInt16(ss[1], 16);
                        short ID_2 = Convert.ToInt16(ss[2], 16);
                        short ID_3 = Convert.ToInt16(ss[3], 16);
                        // The three ID bytes are combined big-endian. Example: "00 01 2C" gives
                        // 0*65536 + 1*256 + 44 = 300.
                        int ID_total = ID_1 * 65536 + ID_2 * 256 + ID_3;
                        ID_from_txt = ID_total.ToString();

                        //表日期
                        int Day_1 = Convert.ToInt16(ss[4], 16);
                        int Day_2 = Convert.ToInt16(ss[5], 16);
                        int Day_3 = Convert.ToInt16(ss[6], 16);
                        int Time_1 = Convert.ToInt16(ss[7], 16);
                        int Time_2 = Convert.ToInt16(ss[8], 16);
                        int Time_3 = Convert.ToInt16(ss[9], 16);

                        // Each of the six bytes is shown as a two-digit decimal, for example "0C"
                        // becomes "12". The result has the shape d1-d2-d3 t1:t2:t3, with the byte
                        // order taken as it stands.
                        Date_from_txt = Day_1.ToString("D2") + "-" + Day_2.ToString("D2") + "-" + Day_3.ToString("D2") + " " + Time_1.ToString("D2") + ":" + Time_2.ToString("D2") + ":" + Time_3.ToString("D2");

                        // The first pass overwrites existing rows instead of adding new ones, so
                        // the table keeps its pre-created row count for these records.
                        dt.Rows[i - 1]["id"] = ID_from_txt;    //添加ID行
                        dt.Rows[i - 1]["date"] = Date_from_txt;    //添加时间行


                        //添加有活化能通道个数的列表添加到表1中
                        short vH = 0;
                        // Channel j reads its high byte at token 10 + 2j and its low byte at 11 +
                        // 2j, so channel 1 uses tokens 10 and 11 and channel 2 uses tokens 12 and
                        // 13.
                        for (int j = 0; j < Frm_Main.System_sensor_num; j++)
                        {
                            int viewIndexId = 11 + j * 2;
                            // Requires at least one token after the low byte, such as the trailing
                            // empty token left when a piece ends with a space. Example: with 14
                            // tokens, channel 1 (index 11) passes and channel 2 (index 13) does
                            // not, because 13 < 13 is false. A channel that fails this check is
                            // left with what the cell already held.
                            if (viewIndexId < ss.Length - 1)
                            {
                                vH = Convert.ToInt16(ss[viewIndexId - 1], 16);
                                short vL = Convert.ToInt16(ss[viewIndexId], 16);
                                voltageName = "v" + (j + 1).ToString();

                                // The raw 16-bit value is scaled by this channel's Frm_Main.DataX
                                // factor. Example: high 0x01 and low 0xF4 give 500; with a factor
                                // of 0.01 the result is 5.00.
                                voltage_show = (vH * 256 + vL) * (Frm_Main.DataX[j]);


                                // Stored as text with two decimals, matching the string columns,
                                // so 5 is stored as "5.00".
                                string ee = string.Format("{0:f2}", voltage_show);
                                dt.Rows[i - 1][voltageName] = ee;

                            }
                        }

                    }

                }

            }

            //超过10000条之后，剩余Excel条数部分，循环补齐。
            if (RecTopNum > 10000)
            {
                // The loop starts at ss_split_tag + 1, the first piece not written by the first
                // pass, and runs through RecTopNum, so the last piece is appended as well.
                for (int i = ss_split_tag + 1; i <= RecTopNum; i++)
                {
                    //ss_split[i]:  14 11 27 35 5 1 12 20 2 17 85 62 14 12 21 2 46 20 13 53 25 23 61 73 14 14 10 45 28 16 18 15
                    string[] ss = ss_split[i].Split(new char[] { ' ' });

                    // Same token-count and alignment checks as the first pass, but decoded records
                    // are appended as new rows instead of overwriting existing ones.
                    if (ss.Length > 12)
                    {

                        if (ss[0] == "")
                        {
                            //表ID
                            short ID_1 = Convert.ToInt16(ss[1], 16);
                            short ID_2 = Convert.ToInt16(ss[2], 16);
                            short ID_3 = Convert.ToInt16(ss[3], 16);
                            // Same big-endian three-byte ID as in the first pass.
                            int ID_total = ID_1 * 65536 + ID_2 * 256 + ID_3;
                            ID_from_txt = ID_total.ToString();

                            //表日期
                            int Day_1 = Convert.ToInt16(ss[4], 16);
                            int Day_2 = Convert.ToInt16(ss[5], 16);
                            int Day_3 = Convert.ToInt16(ss[6], 16);
                            int Time_1 = Convert.ToInt16(ss[7], 16);
                            int Time_2 = Convert.ToInt16(ss[8], 16);
                            int Time_3 = Convert.ToInt16(ss[9], 16);

                            Date_from_txt = Day_1.ToString("D2") + "-" + Day_2.ToString("D2") + "-" + Day_3.ToString("D2") + " " + Time_1.ToString("D2") + ":" + Time_2.ToString("D2") + ":" + Time_3.ToString("D2");

                            // New rows come from dt.NewRow, so they carry the table's current
                            // columns, id, date and v1..vN, matching the sensor count at creation
                            // time.
                            DataRow newRow;
                            newRow = dt.NewRow();//创新新行

                            newRow["id"] = ID_from_txt;    //添加ID行
                            newRow["date"] = Date_from_txt;    //添加时间行


                            //添加有活化能通道个数的列表添加到表1中
                            short vH = 0;
                            // Same channel layout and trailing-token check as the first pass. A
                            // channel that fails the check stays unset in the new row and shows as
                            // DBNull, not as an empty string.
                            for (int j = 0; j < Frm_Main.System_sensor_num; j++)
                            {
                                int viewIndexId = 11 + j * 2;
                                if (viewIndexId < ss.Length - 1)
                                {
                                    vH = Convert.ToInt16(ss[viewIndexId - 1], 16);
                                    short vL = Convert.ToInt16(ss[viewIndexId], 16);
                                    voltageName = "v" + (j + 1).ToString();

                                    // Same scaling as the first pass: (high * 256 + low) times
                                    // Frm_Main.DataX[j].
                                    voltage_show = (vH * 256 + vL) * (Frm_Main.DataX[j]);


                                    string ee = string.Format("{0:f2}", voltage_show);
                                    newRow[voltageName] = ee;
                                }
                            }

                            // Appended after all existing rows, so these records follow the
                            // pre-created rows in row order.
                            dt.Rows.Add(newRow);//添加新一行

                        }

                    }

                }
            }

            // Caps the count used for paging at Frm_Main.MaxRecordNum. The cap is applied after
            // decoding, so it changes the page counts, not which rows were written.
            if (RecTopNum > Frm_Main.MaxRecordNum) RecTopNum = Frm_Main.MaxRecordNum;



            // The 3 is subtracted after the cap. Example: 12000 records with a cap of at least
            // 12000 gives recordCount 11997.
            if (RecTopNum > 10000) RecTopNum = RecTopNum - 3;  //数据大于10000时，由于excel进行了精简减需要再减3

            // recordCount comes from the marker count, not from dt.Rows.Count, so paging follows
            // the decoded record total.
            recordCount = RecTopNum;    //取得总记录数
            // Same ceiling as in Record_CreatTable. Example: 205 records with pageSize 100 gives 2
            // pages, plus 1 for the 5 left over, so 3 pages.
            pageCount = recordCount / pageSize;    //取得总共分页数
            if (recordCount % pageSize > 0)   //最后一页不满记录
                ++pageCount;
            // Each decode returns the view to the first page before LoadPage is called.
            currentPage = 1;

            //绑定表1数据到DataGridView
            LoadPage();
        }
    }
}
