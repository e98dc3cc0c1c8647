using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace RV2000.Tests
{
    /// <summary>The records screen (FrmRecords) of the "record" type, on the recorder stand-in.</summary>
    public class RecordsTests
    {
        private static App Start()
        {
            string root = App.Dir;
            while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
            App app = new App("SR9999B", records: Path.Combine(root, "stubs/device/records.txt"));
            App.Click(app.Main, "ToolStripMenuItem_record_Click");
            return app;
        }

        private static FrmRecords Rec(App app)
        {
            return App.Get<FrmRecords>(app.Main, "frmrec");
        }

        /// <summary>Clicks a button the way a user does: through the handler its Click is wired to.</summary>
        private static void Press(Button b)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(b, new object[] { EventArgs.Empty });
        }

        private static Button Btn(FrmRecords rec, string name)
        {
            return App.Get<Button>(rec, name);
        }

        /// <summary>One record of 24 channels as the recorder stores it: 23 21 18, 3-byte id, 6 time bytes, 16-bit values.</summary>
        private static string Record(int id, string time, int value)
        {
            StringBuilder sb = new StringBuilder(string.Format("23 21 18 {0:X2} {1:X2} {2:X2} {3} ", id >> 16 & 255, id >> 8 & 255, id & 255, time));
            for (int j = 0; j < 24; j++) sb.AppendFormat("{0:X2} {1:X2} ", value >> 8, value & 255);
            return sb.ToString();
        }

        [Fact]
        public void OnlineCollectionShowsTheValuesInTheTilesAndTheCurve()
        {
            using (App app = Start())
            {
                FrmRecords rec = Rec(app);
                App.Click(app.Main, "toolStripBtn_4_Click");
                Assert.True(App.Until(() => rec.x1.Count >= 2, 6000));
                App.Click(app.Main, "toolStripBtn_5_Click");
                Assert.False(rec.tmr_MainSend.Enabled);
                // the stand-in's channels read 200..300, shown times 0.1
                Assert.InRange(rec.y1[rec.y1.Count - 1], 20f, 30f);
                Assert.Equal(Convert.ToDouble(rec.y1[rec.y1.Count - 1]).ToString("0.0"), rec.lblShowValue1.Text);
                Assert.Equal(Convert.ToDouble(rec.y4[rec.y4.Count - 1]).ToString("0.0"), rec.lblShowValue4.Text);
                // Mono draws no text in a label lower than its font
                Assert.True(rec.lblShowValue24.Height >= rec.lblShowValue24.Font.Height);
            }
        }

        [Fact]
        public void RecordInfoAndReadRecordsFillTheTable()
        {
            using (App app = Start())
            {
                FrmRecords rec = Rec(app);
                App.Click(app.Main, "ToolStripBtn_Find_Click");
                Assert.True(App.Until(() => rec.txt_rec_number.Text == "40"));
                // 40 records of 64 bytes (24 channels) are 2560 bytes: 2048-byte pages, one added
                Assert.Equal("2", rec.txt_recPages.Text);
                App.Click(app.Main, "toolStripBtn_2_Click");
                Assert.True(App.Until(() => rec.recordCount == 40, 15000));
                DataGridViewRow first = rec.dataGridView1.Rows[0], last = rec.dataGridView1.Rows[39];
                Assert.Equal(40, rec.dataGridView1.Rows.Count);
                Assert.Equal(new object[] { "1", "25-03-01 08:00:00", "25.00", "26.70" },
                    new[] { first.Cells[0].Value, first.Cells[1].Value, first.Cells[2].Value, first.Cells[3].Value });
                Assert.Equal(new object[] { "40", "25-03-01 14:30:00", "26.10" },
                    new[] { last.Cells[0].Value, last.Cells[1].Value, last.Cells[25].Value });
            }
        }

        [Fact]
        public void SettingsAreWrittenAndReadBack()
        {
            using (App app = Start())
            {
                FrmRecords rec = Rec(app);
                // one number: function 06 then a read of that register (rows 18..34 too)
                rec.txt_setData20.Text = "77";
                Press(rec.btn_sysSet20);
                App.Pump(500);
                rec.txt_setData20.Text = "";
                Press(rec.btn_Send20);
                Assert.True(App.Until(() => rec.txt_setData20.Text == "77"));
                // the general rows all at once
                rec.txt_setData1.Text = "";
                Press(Btn(rec, "btn_readAllSet1"));
                Assert.True(App.Until(() => rec.txt_setData1.Text == "1709"));
                Assert.Equal("24", rec.txt_setData5.Text);
                // a text row: function 16 into its own field (tag 50: registers 206..213)
                rec.txt_setData50.Text = "pass1234";
                Press(rec.btn_sysSet50);
                App.Pump(500);
                rec.txt_setData50.Text = "";
                Press(Btn(rec, "btn_readAllSet4"));
                Assert.True(App.Until(() => rec.txt_setData50.Text.TrimEnd('\0') == "pass1234"));
                Assert.Equal("127.0.0.1", rec.txt_setData45.Text.TrimEnd('\0'));
            }
        }

        [Fact]
        public void ThePcClockIsWrittenAndReadBack()
        {
            using (App app = Start())
            {
                FrmRecords rec = Rec(app);
                rec.txt_setData35.Text = "2020";
                Press(rec.btn_sysSet35);
                App.Pump(500);
                rec.txt_setData35.Text = "";
                Press(Btn(rec, "btn_readAllSet2"));
                Assert.True(App.Until(() => rec.txt_setData35.Text == "2020"));
                Assert.Equal("40", rec.txt_setData42.Text);
                Press(Btn(rec, "Btn_WriteClock"));
                App.Pump(500);
                Press(Btn(rec, "btn_readAllSet2"));
                Assert.True(App.Until(() => rec.txt_setData35.Text == DateTime.Now.Year.ToString()));
                Assert.Equal(DateTime.Now.Month.ToString(), rec.txt_setData36.Text);
                Assert.Equal(DateTime.Now.Day.ToString(), rec.txt_setData37.Text);
            }
        }

        [Fact]
        public void TheParserReadsIdTimeAndScaledValuesAndSkipsShortPieces()
        {
            using (App app = Start())
            {
                FrmRecords rec = Rec(app);
                Frm_Main.DataX[1] = 1;
                Frm_Main.MaxRecordNum = 3;
                rec.txtRecSource.Text = "FF FF " + Record(0x010203, "19 0C 1F 17 3B 3B", 300) + "23 21 18 00 00 02 19 " +
                    Record(3, "19 01 02 03 04 05", 0x1234) + "23 21 04 00 00 09 19 01 02 03 04 05 00 01";
                App.Click(rec, "Btn_DoData_Click");
                Assert.Equal(3, rec.recordCount);
                DataGridViewRowCollection rows = rec.dataGridView1.Rows;
                Assert.Equal(new object[] { "66051", "25-12-31 23:59:59", "30.00", "300.00" },
                    new[] { rows[0].Cells[0].Value, rows[0].Cells[1].Value, rows[0].Cells[2].Value, rows[0].Cells[3].Value });
                // a piece too short for a record keeps its row as it was
                Assert.Equal("", rows[1].Cells[0].Value);
                // another channel count's marker does not start a record: its bytes end this one
                Assert.Equal(new object[] { "3", "25-01-02 03:04:05", "466.00" },
                    new[] { rows[2].Cells[0].Value, rows[2].Cells[1].Value, rows[2].Cells[2].Value });
            }
        }

        [Fact]
        public void RecordsBeyondOnePageArePaged()
        {
            using (App app = Start())
            {
                FrmRecords rec = Rec(app);
                StringBuilder dump = new StringBuilder();
                for (int i = 1; i <= rec.pageSize + 10; i++) dump.Append(Record(i, "19 01 01 00 00 00", 250));
                // more than 100 device pages are joined from the slots of 100 pages each
                rec.RecSource[0] = dump.ToString();
                rec.Page_num = rec.CurrentPageNum = 100;
                Frm_Main.MaxRecordNum = rec.pageSize + 10;
                App.Click(rec, "Btn_DoData_Click");
                Label index = App.Get<Label>(rec, "labPageIndex");
                Assert.Equal(2, rec.pageCount);
                Assert.Equal(rec.pageSize, rec.dataGridView1.Rows.Count);
                Assert.Equal("当前页: 1 / 2", index.Text);
                App.Click(rec, "btnNext_Click");
                Assert.Equal("当前页: 2 / 2", index.Text);
                Assert.Equal(rec.recordCount - rec.pageSize, rec.dataGridView1.Rows.Count);
                App.Click(rec, "btnNext_Click");
                Assert.Equal(2, rec.currentPage);
                App.Click(rec, "btnFirst_Click");
                Assert.Equal("1", rec.dataGridView1.Rows[0].Cells[0].Value);
            }
        }

        [Fact]
        public void TheLayoutTakesShortSettingsAnd36Channels()
        {
            using (App app = Start())
            {
                FrmRecords rec = Rec(app);
                Frm_Main.System_set_info_str = "1,程序版本,1709,2";
                StringBuilder show = new StringBuilder("1,温度,10,℃");
                for (int i = 2; i <= 36; i++) show.Append("," + i + ",湿度,10,%");
                Frm_Main.System_show_info_str = show.ToString();
                Frm_Main.System_sensor_num_str = "36";
                Frm_Main.System_sensor_num = 36;
                rec.Fresh_From_baseInfo();
                Assert.Equal("1#程序版本", rec.lllab1.Text);
                Assert.Equal("36#湿度", FrmRecords.TitleName[35]);
            }
        }
    }
}
