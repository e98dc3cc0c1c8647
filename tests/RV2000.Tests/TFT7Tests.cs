/*
 * Exercises the TFT7 display screen (FrmTFT7): loading the project from Frm_Main.System_Point,
 * dragging points and icons, editing point and run settings, saving and exporting the display
 * files in the tft folder, merging the background picture, and downloads to the display device
 * process. Each System_Point slot is a '|'-separated record, read with Field; slot 36 holds the
 * project settings and icon counts. The helpers raise mouse events through Control's protected
 * On... methods so the form's own handlers run. Tests that change files in the tft folder save
 * their bytes first and write them back in finally, and Dispose resets the statics these tests
 * change.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RV2000.Tests
{
    /// <summary>The TFT7 screen (FrmTFT7) of the "tft7" type, on the display stand-in.</summary>
    public class TFT7Tests : IDisposable
    {
        /// <summary>
        /// The folder of the display files: SHOW_CON.HJR, FILE_CON.TXT, the fonts and the pictures.
        /// </summary>
        private static readonly string Tft = Path.Combine(App.Dir, "tft");

        private static FrmTFT7 Start(App app)
        {
            // The TFT7 menu item puts the screen into the main window; frmtft7 is then fetched by
            // field name.
            App.Click(app.Main, "ToolStripMenuItem_tft7");
            return App.Get<FrmTFT7>(app.Main, "frmtft7");
        }

        /// <summary>Raises a control's own event (OnMouseDown, OnClick ...), so its wired handler runs.</summary>
        private static void Raise(Control c, string on, EventArgs e)
        {
            // OnMouseDown and the like are protected, so they are found as non-public instance
            // methods of Control and invoked with the event args.
            typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
        }

        /// <summary>Presses the left button at (x0, y0) inside c, drags by (dx, dy) and lets go.</summary>
        private static void Drag(Control c, int dx, int dy)
        {
            // The first move at the press point sets where the drag starts; the second moves by
            // (dx, dy), so the control ends up offset by exactly that much.
            Raise(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Raise(c, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 5, 5, 0));
            Raise(c, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 5 + dx, 5 + dy, 0));
            Raise(c, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5 + dx, 5 + dy, 0));
        }

        /// <summary>Field f of the '|' record in Frm_Main.System_Point[slot].</summary>
        private static string Field(int slot, int f)
        {
            // Field f counts from 0; a slot with fewer fields throws IndexOutOfRangeException.
            return Frm_Main.System_Point[slot].Split('|')[f];
        }

        /// <summary>The program keeps its type, run mode and last function code in statics: the next test starts afresh.</summary>
        public void Dispose()
        {
            // xUnit disposes the class instance after each test, so every test starts from these
            // values.
            Frm_Main.System_support_softtype_str = " ";
            Frm_Main.Run_mode = 1;
            RTU.FunctionCode = 0x03;
        }

        [Fact]
        public void LoadsTheDefaultProjectOnTheShippedBackground()
        {
            using (App app = new App())
            {
                // scene 1: picture on, blue background colour, green foreground colour
                Frm_Main.System_Point[32] = "1|0|0|0|0|0|E:\\now\\RV1000\\run\\syslib\\001_main.bmp|255|32896|1|2|3|4|5|6|7|8|0|0|0|0|0|16|65280|32896|1|2|3|4|5|6|7|8|0|0|0|0|0|16";
                // Slot 32 is set before the screen opens, so loading reads it: 255 is 0x0000FF and
                // 65280 is 0x00FF00, shown below as six hex digits.
                FrmTFT7 tft = Start(app);
                Assert.Same(App.Get<Panel>(app.Main, "panel_set"), tft.Parent);
                // Slot 36 is the default project after loading.
                Assert.Equal("0|1|4|2|0|1|2|2022|5|1|1|2|8890|1|3|0|0|60", Frm_Main.System_Point[36]);
                // the E:\ default is served by the picture shipped in syslib
                Assert.Equal(new Size(800, 480), App.Get<Panel>(tft, "panel1").BackgroundImage.Size);
                // The picture path in slot 32 is not found on this machine, yet the background is
                // 800 x 480, loaded from the copy in syslib.
                Assert.Equal("0000FF", App.Get<TextBox>(tft, "txt_pic_BackColor").Text);
                Assert.Equal("00FF00", App.Get<TextBox>(tft, "txt_pic_ForeColor").Text);
                // point 1: decimals in their box, the sample text in its own
                Assert.Equal("2", App.Get<TextBox>(tft, "txt_point_dotint").Text);
                // The sample text box shows 12345 for point 1.
                Assert.Equal("12345", App.Get<TextBox>(tft, "txtColor").Text);
            }
        }

        [Fact]
        public void MovedPointIsSentSavedToTheDisplayFilesAndWhereItWasLeftAfterARestart()
        {
            Point to;
            string show = Path.Combine(Tft, "SHOW_CON.HJR"), index = Path.Combine(Tft, "FILE_CON.TXT");
            // The display files are changed by the save, so their bytes are kept and restored in
            // finally.
            byte[] showWas = File.ReadAllBytes(show), indexWas = File.ReadAllBytes(index);
            try
            {
                using (App app = new App())
                {
                    FrmTFT7 tft = Start(app);
                    Label lbl = tft.lblShowValue1;
                    to = new Point(lbl.Left + 50, lbl.Top + 30);
                    // Dragging by (50, 30) must move the label by exactly that.
                    Drag(lbl, 50, 30);
                    Assert.Equal(to, lbl.Location);
                    // FA 35: point index, X and Y high bytes, their low bytes; the display echoes it
                    string frame = string.Format("FA 35 00 {0:X2} {1:X2} {2:X2}", (to.X >> 8) * 16 + (to.Y >> 8), to.X & 255, to.Y & 255);
                    // Each high byte is a nibble of one byte: X = 300, Y = 260 give (1 * 16 + 1) =
                    // 0x11, then 0x2C and 0x04, the frame FA 35 00 11 2C 04; splitting into 3
                    // parts means it appears twice in the debug text, sent and echoed.
                    Assert.True(App.Until(() => tft.txtDebug.Text.Split(new[] { frame }, StringSplitOptions.None).Length == 3));
                    App.Click(tft, "btn_ApplySet");
                    // Saving must show exactly one message.
                    Assert.Equal(new[] { "配置保存成功!" }, App.Messages);
                }
                // point 1's record at 608: X and Y high byte first
                Assert.Equal(new byte[] { (byte)(to.X >> 8), (byte)to.X, (byte)(to.Y >> 8), (byte)to.Y }, File.ReadAllBytes(show).Skip(608 + 5).Take(4));
                // the index: TK499, 10 files, the 10th SHOW_CON.HJR at the end of the 9 before it
                byte[] idx = File.ReadAllBytes(index);
                // The index starts with TK499, and byte 6 holds the file count, 10.
                Assert.Equal("TK499", System.Text.Encoding.ASCII.GetString(idx, 0, 5));
                Assert.Equal(10, idx[6]);
                Assert.Equal("SHOW_CON.HJR", System.Text.Encoding.ASCII.GetString(idx, 0x10 + 9 * 0x10, 12));
                // The three-byte big-endian values at 0xAD and 0xBD differ by the size of
                // SHOW_CON.HJR, so its entry spans the whole file.
                int end = (idx[0xBD] << 16) + (idx[0xBE] << 8) + idx[0xBF];
                Assert.Equal(File.ReadAllBytes(show).Length, end - ((idx[0xAD] << 16) + (idx[0xAE] << 8) + idx[0xAF]));
                // keepConfig starts the program again on the saved files; the point must be where
                // it was dragged.
                using (App app = new App(keepConfig: true))
                {
                    Assert.Equal(to, App.Get<FrmTFT7>(app.Main, "frmtft7").lblShowValue1.Location);
                }
            }
            finally
            {
                // Runs even when an assertion fails, so the next test sees the files as they were.
                File.WriteAllBytes(show, showWas);
                File.WriteAllBytes(index, indexWas);
            }
        }

        [Fact]
        public void PointEditsGoToTheChosenPoint()
        {
            using (App app = new App())
            {
                FrmTFT7 tft = Start(app);
                // Pressing on point 2's label chooses that point for the combo edits that follow.
                Raise(tft.lblShowValue2, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                tft.combo_IntNum.SelectedIndex = 3;
                // Choosing index 15 in comb_Point moves the editing to point 16, as txt_point_id
                // shows.
                tft.comb_Point.SelectedIndex = 15;
                tft.combo_DotNum.SelectedIndex = 3;
                tft.SavePointInfo();
                // Slot 1 gets point 2's edit, slot 15 gets point 16's decimals, and slot 0 keeps
                // its value.
                Assert.Equal("5", Field(0, 15));
                Assert.Equal("3", Field(1, 15));
                Assert.Equal("3", Field(15, 16));
                Assert.Equal("16", App.Get<TextBox>(tft, "txt_point_id").Text);
            }
        }

        [Fact]
        public void EditedTextIconKeepsTheIconCounts()
        {
            using (App app = new App())
            {
                FrmTFT7 tft = Start(app);
                tft.comb_run_icon_case_num.SelectedIndex = 3;
                tft.comb_run_icon_line.SelectedIndex = 2;
                Drag(tft.label_1_icon_case2, 20, 40);
                App.Get<TextBox>(tft, "txt_icon_content").Text = "湿度";
                App.Click(tft, "btn_icon_content");
                tft.SavePointInfo();
                Assert.Equal("湿度", tft.label_1_icon_case2.Text);
                // Slot 42 begins with the icon's number and its new position, 91 and 140; field 14
                // holds its text.
                Assert.Equal("2|91|140", string.Join("|", Frm_Main.System_Point[42].Split('|').Take(3)));
                Assert.Equal("湿度", Field(42, 14));
                // text, picture and line icon counts of the project
                Assert.Equal("3|2|2", string.Join("|", Frm_Main.System_Point[36].Split('|').Skip(2).Take(3)));
            }
        }

        [Fact]
        public void RunSettingsGoToTheProject()
        {
            using (App app = new App())
            {
                FrmTFT7 tft = Start(app);
                // Index 3 of the comm mode list is stored as 4 in field 15.
                tft.comb_run_commmode.SelectedIndex = 3;
                // an empty type number is not taken
                App.Get<TextBox>(tft, "txt_run_type").Text = "";
                App.Click(tft, "btn_run_type");
                tft.SavePointInfo();
                Assert.Equal("4", Field(36, 15));
                // The empty type is not taken, so field 12 keeps its earlier 8890.
                Assert.Equal("8890", Field(36, 12));
            }
        }

        [Fact]
        public void ExportWritesThePointsToANewFile()
        {
            string show = Path.Combine(Tft, "SHOW_CON.HJR");
            byte[] showWas = File.ReadAllBytes(show);
            try
            {
                using (App app = new App())
                {
                    FrmTFT7 tft = Start(app);
                    // The file is deleted first, so the export must create it.
                    File.Delete(show);
                    App.Click(tft, "txtReadConfigTXT");
                    // The export writes the first InfactPointNum slots, one line each.
                    Assert.Equal(Frm_Main.System_Point.Take(App.Get<int>(tft, "InfactPointNum")), File.ReadAllLines(show));
                }
            }
            finally
            {
                File.WriteAllBytes(show, showWas);
            }
        }

        [Fact]
        public void MergedPictureHoldsTheTextIcons()
        {
            using (App app = new App())
            {
                FrmTFT7 tft = Start(app);
                // Index 1: two text icons are drawn on the picture.
                tft.comb_run_icon_case_num.SelectedIndex = 1;
                string main = Path.Combine(Tft, "001_main.bmp");
                // 001_main.bmp is deleted, so the merge must create it.
                File.Delete(main);
                // a longer padding file from before is replaced
                File.WriteAllBytes(Path.Combine(Tft, "001_spac.bmp"), new byte[10000]);
                // The 10000-byte padding file is replaced, not kept or appended to.
                App.Click(tft, "btn_edit_picture");
                using (Bitmap bmp = new Bitmap(main))
                {
                    // Within the 100 x 70 area from (71, 100) at least one pixel must not be
                    // black.
                    Assert.Equal(new Size(800, 480), bmp.Size);
                    // icon 1 is drawn at (71, 100) on the black background
                    Assert.Contains(Enumerable.Range(0, 100 * 70), p => bmp.GetPixel(71 + p % 100, 100 + p / 100).ToArgb() != Color.Black.ToArgb());
                }
                // The padding file brings the picture and padding together to a multiple of 4096
                // bytes.
                Assert.Equal(0, (new FileInfo(main).Length + new FileInfo(Path.Combine(Tft, "001_spac.bmp")).Length) % 4096);
            }
        }

        [Fact]
        public void DownloadsReachTheDisplayWhole()
        {
            string dir = Path.Combine(Path.GetTempPath(), "tft7-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // the stand-in saves each download it receives into dir
                using (App app = new App("SM9999B --save-tft " + dir))
                {
                    // The device argument --save-tft makes it write each download into dir, named
                    // by its order and type.
                    FrmTFT7 tft = Start(app);
                    Timer send = App.Get<Timer>(tft, "tmr_MainSend");
                    App.Click(tft, "btn_send_data_config");
                    string got = Path.Combine(dir, "tft_01_type4.bin");
                    // A download ends when the file has been written and the send timer stopped;
                    // 8000 ms covers the slowest.
                    Assert.True(App.Until(() => File.Exists(got) && !send.Enabled, 8000));
                    // The configuration download must match FILE_CON.TXT byte for byte.
                    Assert.Equal(File.ReadAllBytes(Path.Combine(Tft, "FILE_CON.TXT")), File.ReadAllBytes(got));

                    App.Click(tft, "btn_send_data_fontlib");
                    got = Path.Combine(dir, "tft_02_type8.bin");
                    Assert.True(App.Until(() => File.Exists(got) && !send.Enabled, 8000));
                    byte[] fonts = File.ReadAllBytes(Path.Combine(Tft, "CNFONT16.XBF")).Concat(File.ReadAllBytes(Path.Combine(Tft, "DATA_024.xbf"))).ToArray();
                    // The font download sends both font files back to back as one file.
                    Assert.Equal(fonts, File.ReadAllBytes(got));
                    // The progress bar counts 4096-byte blocks, so it ends at the font bytes
                    // divided by 4096.
                    Assert.Equal(fonts.Length / 4096, tft.progressBar1.Value);
                    // after the soft reset the scene is shown again
                    Assert.Same(App.Get<TabControl>(tft, "tab_Left"), App.Get<TabPage>(tft, "tab_BMP1").Parent);

                    // 同步图片: the picture's first 4000 bytes in one 4009-byte frame
                    App.Click(tft, "Btn_uploadBMP");
                    got = Path.Combine(dir, "picture.bin");
                    Assert.True(App.Until(() => File.Exists(got)));
                    // Only the picture's first 4000 bytes are sent in the sync frame.
                    Assert.Equal(File.ReadAllBytes(Path.Combine(Tft, "001_main.bmp")).Take(4000), File.ReadAllBytes(got));
                }
            }
            finally
            {
                // Removes dir with everything the device wrote into it.
                Directory.Delete(dir, true);
            }
        }
    }
}
