/*
 * Exercises the records screen (FrmRecords) against a recorder device process that is loaded with
 * the records of stubs/device/records.txt. A typical path is record info (ToolStripBtn_Find), then
 * downloading the records page by page (ToolStripBtn_2), then exporting or showing them; other
 * tests feed hex text straight to the parser with Btn_DoData. Given, Shown and Memory rebuild the
 * same records three ways, as file values, as table cells and as raw recorder memory, so the
 * expected data never comes from the program under test. Statics such as Frm_Main.MaxRecordNum and
 * DataX are set directly where a test needs the parser in a given state.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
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
            // SR9999B with a records file starts the recorder device; the record menu item then
            // puts FrmRecords on screen.
            App app = new App("SR9999B", records: Path.Combine(App.Root, "stubs/device/records.txt"));
            App.Click(app.Main, "ToolStripMenuItem_record");
            return app;
        }

        private static FrmRecords Rec(App app)
        {
            return App.Get<FrmRecords>(app.Main, "frmrec");
        }

        /// <summary>One record of 24 channels as the recorder stores it: 23 21 18, 3-byte id, 6 time bytes, 16-bit values.</summary>
        private static string Record(int id, string time, int value)
        {
            // The 3-byte id is written high byte first: 0x010203 gives "01 02 03"; with 6 time
            // bytes and 24 two-byte values a record is 60 bytes.
            StringBuilder sb = new StringBuilder(string.Format("23 21 18 {0:X2} {1:X2} {2:X2} {3} ", id >> 16 & 255, id >> 8 & 255, id & 255, time));
            // Each value is big-endian: 300 is 0x012C, written "01 2C".
            for (int j = 0; j < 24; j++) sb.AppendFormat("{0:X2} {1:X2} ", value >> 8, value & 255);
            return sb.ToString();
        }

        [Fact]
        public void OnlineCollectionShowsTheValuesInTheTilesAndTheCurve()
        {
            using (App app = Start())
            {
                FrmRecords rec = Rec(app);
                App.Click(app.Main, "ToolStripBtn_4");
                // ToolStripBtn_4 starts cyclic collection; two points on the curve show at least
                // two cycles arrived within 6000 ms.
                Assert.True(App.Until(() => rec.x1.Count >= 2, 6000));
                App.Click(app.Main, "ToolStripBtn_5");
                // ToolStripBtn_5 must stop the send timer at once.
                Assert.False(rec.tmr_MainSend.Enabled);
                // the stand-in's channels read 200..300, shown times 0.1
                Assert.InRange(rec.y1[rec.y1.Count - 1], 20f, 30f);
                // Each tile shows the last curve value with one decimal, for channels 1 and 4
                // alike.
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
                App.Click(app.Main, "ToolStripBtn_Find");
                Assert.True(App.Until(() => rec.txt_rec_number.Text == "40"));
                // 40 records of 64 bytes (24 channels) are 2560 bytes: 2048-byte pages, one added
                Assert.Equal("2", rec.txt_recPages.Text);
                App.Click(app.Main, "ToolStripBtn_2");
                // The download of all pages can take long, hence 15000 ms.
                Assert.True(App.Until(() => rec.recordCount == 40, 15000));
                DataGridViewRow first = rec.dataGridView1.Rows[0], last = rec.dataGridView1.Rows[39];
                Assert.Equal(40, rec.dataGridView1.Rows.Count);
                // Table cells are strings: number, time as yy-MM-dd HH:mm:ss, then the channel
                // values divided by 10 with two decimals.
                Assert.Equal(new object[] { "1", "25-03-01 08:00:00", "25.00", "26.70" },
                    new[] { first.Cells[0].Value, first.Cells[1].Value, first.Cells[2].Value, first.Cells[3].Value });
                Assert.Equal(new object[] { "40", "25-03-01 14:30:00", "26.10" },
                    new[] { last.Cells[0].Value, last.Cells[1].Value, last.Cells[25].Value });
            }
        }

        [Fact]
        public void APausedDownloadAsksAgainForTheUnansweredPage()
        {
            using (App app = Start())
            {
                FrmRecords rec = Rec(app);
                App.Click(app.Main, "ToolStripBtn_Find");
                Assert.True(App.Until(() => rec.txt_rec_number.Text == "40"));
                // the request for page 1 is taken off the line before the stopped device reads it
                Process.Start("kill", "-STOP " + app.Device.Id).WaitForExit();
                App.Click(app.Main, "ToolStripBtn_2");
                // CurrentPageNum reaching 1 means the page 1 request has been sent.
                Assert.True(App.Until(() => rec.CurrentPageNum == 1));
                App.Pump(500);
                // cat reads the program's bytes from device-end for at most one second, taking the
                // page 1 request off the line; stdout is redirected so those bytes stay out of the
                // test output.
                Process.Start(new ProcessStartInfo("timeout", "1 cat device-end")
                { WorkingDirectory = App.Dir, UseShellExecute = false, RedirectStandardOutput = true }).WaitForExit();
                App.Click(app.Main, "ToolStripBtn_5");
                Process.Start("kill", "-CONT " + app.Device.Id).WaitForExit();
                // After stopping, resuming the device and starting again, the download must ask
                // for page 1 anew and still end with all 40 records.
                App.Click(app.Main, "ToolStripBtn_2");
                Assert.True(App.Until(() => rec.recordCount == 40, 15000));
            }
        }

        /// <summary>The records given to the device (stubs/device/records.txt): time, then the raw values.</summary>
        private static readonly string[][] Given = File.ReadAllLines(Path.Combine(App.Root, "stubs/device/records.txt"))
            .Where(l => l != "" && !l.StartsWith("#")).Select(l => l.Split(',')).ToArray();

        /// <summary>Record n (from 1) of Given as the records table shows it: number, time, values times 0.1.</summary>
        private static string[] Shown(int n)
        {
            string[] g = Given[n - 1];
            // For example a raw 250 is 250 / 10.0 = 25, shown "25.00".
            return new[] { n.ToString(), DateTime.Parse(g[0]).ToString("yy-MM-dd HH:mm:ss") }
                .Concat(g.Skip(1).Select(v => (int.Parse(v) / 10.0).ToString("0.00"))).ToArray();
        }

        /// <summary>Given as the recorder's memory holds it, in hex: 64 bytes a record of 24 channels.</summary>
        private static string Memory()
        {
            // Each record is 3 marker bytes, 3 id bytes, 6 time bytes, 24 two-byte values and 4
            // bytes of FF: 3 + 3 + 6 + 48 + 4 = 64.
            StringBuilder sb = new StringBuilder();
            for (int n = 1; n <= Given.Length; n++)
            {
                DateTime t = DateTime.Parse(Given[n - 1][0]);
                // The year is stored less 2000: 2025 becomes 25, written "19".
                sb.AppendFormat("23 21 18 00 00 {0:X2} {1:X2} {2:X2} {3:X2} {4:X2} {5:X2} {6:X2} ", n, t.Year - 2000, t.Month, t.Day, t.Hour, t.Minute, t.Second);
                foreach (string v in Given[n - 1].Skip(1)) sb.AppendFormat("{0:X2} {1:X2} ", int.Parse(v) >> 8, int.Parse(v) & 255);
                // The FF bytes pad each record out to 64 bytes.
                sb.Append("FF FF FF FF ");
            }
            return sb.ToString();
        }

        /// <summary>Reads the recorder's records, exports them with the button named into the file typed in its dialog, and gives that file's lines.</summary>
        private static string[] Export(string button, string ext)
        {
            // A fresh name in the temp folder keeps parallel or earlier runs from sharing a file.
            string file = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N") + ext);
            using (App app = Start())
            {
                FrmRecords rec = Rec(app);
                App.Click(app.Main, "ToolStripBtn_Find");
                Assert.True(App.Until(() => rec.txt_rec_number.Text == "40"));
                App.Click(app.Main, "ToolStripBtn_2");
                Assert.True(App.Until(() => rec.recordCount == 40, 15000));
                // an earlier export in the file chosen, which the dialog asks to replace
                File.WriteAllText(file, "old\r\n");
                App.MessageAnswer = DialogResult.OK;
                // FileAnswer is the path the save dialog returns.
                App.FileAnswer = file;
                App.Click(rec, button);
                Assert.True(App.Until(() => App.Messages.Count > 1, 8000));
                // Messages[0] is the replace question, so the success message is the second one.
                Assert.StartsWith("成功创建", App.Messages[1]);
            }
            // The file is read after the App is disposed, once the export has finished writing.
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            return lines;
        }

        /// <summary>The TXT, CSV and Excel exports: a header of titles, then one row a record as the table shows it.</summary>
        [Theory]
        [InlineData("btn_SaveTxt", ".txt", "序号   时间标识  1#温度  2#温度", "  ")]
        [InlineData("btn_SaveCSV", ".csv", "序号 ,时间标识,1#温度,2#温度", ",")]
        [InlineData("btn_SaveExcel", ".xlsx", "ID\tTime\t1#温度\t2#温度", "\t")]
        public void ExportHoldsTheRecords(string button, string ext, string header, string sep)
        {
            string[] lines = Export(button, ext);
            // StartsWith, not Equal: the header goes on with the titles of the other channels.
            Assert.StartsWith(header, lines[0]);
            // One header line plus one line a record, no more.
            Assert.Equal(Given.Length + 1, lines.Length);
            for (int n = 1; n <= Given.Length; n++)
                Assert.Equal(Shown(n), lines[n].Trim().TrimEnd(',').Split(new[] { sep }, StringSplitOptions.None));
        }

        [Fact]
        public void RawExportHoldsTheRecorderMemory()
        {
            string[] lines = Export("Btn_Totxt", ".txt");
            Assert.Equal("序号   时间      数据", lines[0]);
            Assert.StartsWith(Memory(), lines[1]);
            // The substring starts at the space that ends Memory(), so the rest reads " FF FF ..."
            // and must be nothing but more FF bytes.
            Assert.Matches("^( FF)*$", lines[1].TrimEnd().Substring(Memory().Length - 1));
        }

        [Fact]
        public void RawImportFillsTheTable()
        {
            string file = Path.Combine(Path.GetTempPath(), "import-" + Guid.NewGuid().ToString("N") + ".txt");
            // The file holds the memory hex without the raw export's header line.
            File.WriteAllText(file, Memory());
            using (App app = Start())
            {
                FrmRecords rec = Rec(app);
                App.FileAnswer = file;
                App.Click(rec, "Btn_Inputtxt");
                // Btn_Inputtxt only loads the file; Btn_DoData parses it into the table.
                App.Click(rec, "Btn_DoData");
                Assert.Equal(Given.Length, rec.recordCount);
                for (int n = 1; n <= Given.Length; n++)
                    Assert.Equal(Shown(n), rec.dataGridView1.Rows[n - 1].Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()).ToArray());
            }
            File.Delete(file);
        }

        [Fact]
        public void SettingsAreWrittenAndReadBack()
        {
            using (App app = Start())
            {
                FrmRecords rec = Rec(app);
                // one number: function 06 then a read of that register (rows 18..34 too)
                rec.txt_setData20.Text = "77";
                // A single-number row is written with function 06; 500 ms lets the write finish
                // before the box is cleared.
                App.Click(rec, "btn_sysSet20");
                App.Pump(500);
                rec.txt_setData20.Text = "";
                App.Click(rec, "btn_Send20");
                Assert.True(App.Until(() => rec.txt_setData20.Text == "77"));
                // the general rows all at once
                rec.txt_setData1.Text = "";
                // btn_readAllSet1 fills the general rows from one read; 1709 and 24 are what the
                // device reports for rows 1 and 5.
                App.Click(rec, "btn_readAllSet1");
                Assert.True(App.Until(() => rec.txt_setData1.Text == "1709"));
                Assert.Equal("24", rec.txt_setData5.Text);
                // the recorder moved to address 2 (register 102) and chosen in the main window's address box
                rec.txt_setData6.Text = "2";
                App.Click(rec, "btn_sysSet6");
                App.Pump(500);
                // After the recorder moves to address 2, the address box must select it (index 1),
                // or the following requests go to the old address.
                app.Main.com_modbus_add.SelectedIndex = 1;
                // a text row: function 16 into its own field (tag 50: registers 206..213)
                rec.txt_setData50.Text = "pass1234";
                App.Click(rec, "btn_sysSet50");
                App.Pump(500);
                rec.txt_setData50.Text = "";
                App.Click(rec, "btn_readAllSet4");
                Assert.True(App.Until(() => rec.txt_setData50.Text.TrimEnd('\0') == "pass1234"));
                // Text rows come back padded with NUL characters, hence TrimEnd('\0'); row 45 is
                // read in the same group as row 50.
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
                // The year row is set by hand first, so the clock write below is seen to change
                // it.
                App.Click(rec, "btn_sysSet35");
                App.Pump(500);
                rec.txt_setData35.Text = "";
                App.Click(rec, "btn_readAllSet2");
                Assert.True(App.Until(() => rec.txt_setData35.Text == "2020"));
                Assert.Equal("40", rec.txt_setData42.Text);
                // Btn_WriteClock writes the PC's own time; the read-back year, month and day must
                // then match DateTime.Now.
                App.Click(rec, "Btn_WriteClock");
                App.Pump(500);
                App.Click(rec, "btn_readAllSet2");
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
                // DataX[1] set to 1 leaves the second channel unscaled: 300 shows as 300.00 while
                // channel 1 reads 30.00.
                Frm_Main.DataX[1] = 1;
                Frm_Main.MaxRecordNum = 3;
                // The text starts with two stray FF bytes, then a full record, a 7-byte piece too
                // short for one, a full record, and a piece with a 23 21 04 marker.
                rec.txtRecSource.Text = "FF FF " + Record(0x010203, "19 0C 1F 17 3B 3B", 300) + "23 21 18 00 00 02 19 " +
                    Record(3, "19 01 02 03 04 05", 0x1234) + "23 21 04 00 00 09 19 01 02 03 04 05 00 01";
                App.Click(rec, "Btn_DoData");
                // MaxRecordNum 3 gives three rows, even though only two full records are present.
                Assert.Equal(3, rec.recordCount);
                DataGridViewRowCollection rows = rec.dataGridView1.Rows;
                // Id 0x010203 is 66051; the time bytes 19 0C 1F 17 3B 3B are 25, 12, 31, 23, 59,
                // 59.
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
                // pageSize + 10 records, so the table needs one full page and a second page of 10
                // rows.
                for (int i = 1; i <= rec.pageSize + 10; i++) dump.Append(Record(i, "19 01 01 00 00 00", 250));
                // more than 100 device pages are joined from the slots of 100 pages each
                rec.RecSource[0] = dump.ToString();
                // Page_num and CurrentPageNum at 100 make the parser join the text of RecSource,
                // where slot 0 holds the first 100 device pages.
                rec.Page_num = rec.CurrentPageNum = 100;
                Frm_Main.MaxRecordNum = rec.pageSize + 10;
                App.Click(rec, "Btn_DoData");
                Label index = App.Get<Label>(rec, "labPageIndex");
                // pageCount is the record count over pageSize, rounded up: here 2.
                Assert.Equal(2, rec.pageCount);
                Assert.Equal(rec.pageSize, rec.dataGridView1.Rows.Count);
                Assert.Equal("当前页: 1 / 2", index.Text);
                App.Click(rec, "btnNext");
                Assert.Equal("当前页: 2 / 2", index.Text);
                // Page 2 starts with record pageSize + 1 and holds the remaining rows.
                Assert.Equal((rec.pageSize + 1).ToString(), rec.dataGridView1.Rows[0].Cells[0].Value);
                Assert.Equal(rec.recordCount - rec.pageSize, rec.dataGridView1.Rows.Count);
                App.Click(rec, "btnNext");
                // Next on the last page leaves currentPage at 2.
                Assert.Equal(2, rec.currentPage);
                App.Click(rec, "btnFirst");
                Assert.Equal("1", rec.dataGridView1.Rows[0].Cells[0].Value);
            }
        }

        [Fact]
        public void TheLayoutTakesShortSettingsAnd36Channels()
        {
            using (App app = Start())
            {
                FrmRecords rec = Rec(app);
                // A settings list of a single row (number, name, value, and the last field) is
                // shorter than usual.
                Frm_Main.System_set_info_str = "1,程序版本,1709,2";
                StringBuilder show = new StringBuilder("1,温度,10,℃");
                for (int i = 2; i <= 36; i++) show.Append("," + i + ",湿度,10,%");
                Frm_Main.System_show_info_str = show.ToString();
                Frm_Main.System_sensor_num_str = "36";
                Frm_Main.System_sensor_num = 36;
                // Fresh_From_baseInfo rebuilds labels and titles from the statics above; titles
                // read number, '#' and name, for all 36 channels.
                rec.Fresh_From_baseInfo();
                Assert.Equal("1#程序版本", rec.lllab1.Text);
                Assert.Equal("36#湿度", FrmRecords.TitleName[35]);
            }
        }
    }
}
