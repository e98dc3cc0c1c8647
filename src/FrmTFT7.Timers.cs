/*
 * Downloads the bytes in BmpData to a device in 4096-byte pages, driven by two timers.
 * down_datafile sizes the transfer, fills the RTU header with a file-type code and the byte
 * length, sends it once with Once_Run, then starts timerDelay. timerDelay waits for Frm_Main to
 * flag a reply, may prepend 0xFF filler for bytes the reply reports, then hands over to
 * tmr_MainSend. tmr_MainSend sends one page per tick and, after the last page, calls Soft_Reset
 * and restores the picture tabs. BmpData, TotalPages, CurrentPage and WriteOrRead are shared
 * across these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace RV2000
{
    public partial class FrmTFT7 : Form
    {
        /// <summary>
        /// filletype 1, 2, 3 and 4 select StartAddrH 4, 5, 6 and 8. Any other value leaves
        /// StartAddrH as it was.
        /// </summary>
        void down_datafile(int filletype)
        {
            tab_BMP1.Parent = null;
            tab_BMP2.Parent = null;
            tab_BMP3.Parent = null;
            tab_BMP4.Parent = null;
            tab_HEX.Parent = tab_Left;

            int myfilesize = BmpData.Length;
            // Page count rounds up: 10000 bytes gives 2 full pages plus a remainder, so 3 pages,
            // while 8192 gives exactly 2 and an empty buffer gives 0.
            if (myfilesize % 4096 == 0)
            {
                TotalPages = myfilesize / 4096;
            }
            else
            {
                TotalPages = myfilesize / 4096 + 1;
            }
            progressBar1.Maximum = TotalPages;
            txt_Length.Text = myfilesize.ToString();
            txtPages.Text = "4096";
            WriteOrRead = 2;
            lbl_TotalPage.Text = TotalPages.ToString();
            txtSetShowCommand.Text = Frm_Main.DGVD.Data;
            RTU.SendID = 250;
            RTU.FunctionCode = 54;
            if (filletype == 1) RTU.StartAddrH = 4;
            if (filletype == 2) RTU.StartAddrH = 5;
            if (filletype == 3) RTU.StartAddrH = 6;
            if (filletype == 4) RTU.StartAddrH = 8;
            // Only the low three bytes of the length are placed in the header, highest first; on a
            // little-endian machine 10000 (0x002710) gives StartAddrL 0x00, DataLengH 0x27 and
            // DataLengL 0x10.
            byte[] MyByte = BitConverter.GetBytes(myfilesize);
            // Page sending stays stopped until timerDelay sees the device's reply to the header.
            tmr_MainSend.Enabled = false;
            RTU.StartAddrL = MyByte[2];
            RTU.DataLengH = MyByte[1];
            RTU.DataLengL = MyByte[0];
            Frm_Main.Run_mode = 2;
            // Clearing the flag before sending means timerDelay reacts only to the reply to this
            // header.
            Frm_Main.Receive_IfOK = 0;
            CurrentPage = 0;
            txt_BMP.Text = "";
            Once_Run();
            timerDelay.Interval = 50;
            timerDelay.Enabled = true;
        }

        private void btn_ReadBmp_Click(object sender, EventArgs e)
        {
            // Type 3 maps to StartAddrH 6 in down_datafile.
            BmpData = File.ReadAllBytes(Bmp_fileN);
            down_datafile(3);
        }

        private void timerDelay_Tick(object sender, EventArgs e)
        {
            //×××××××××××××××××××××××接收程序××××××××××××××××××××
            if (Frm_Main.Receive_IfOK == 1)
            {
                // Cleared at once so one reply is handled only once.
                Frm_Main.Receive_IfOK = 0;
                if (Frm_Main.Receive_FrontBytes > 0)
                {
                    //变更总页数
                    int myfilesize = BmpData.Length + Frm_Main.Receive_FrontBytes;
                    // With 4096 front bytes and a 10000-byte buffer the total is 14096, which
                    // gives 4 pages.
                    if (myfilesize % 4096 == 0)
                    {
                        TotalPages = myfilesize / 4096;
                    }
                    else
                    {
                        TotalPages = myfilesize / 4096 + 1;
                    }
                    progressBar1.Maximum = TotalPages;
                    txt_Length.Text = myfilesize.ToString();
                    lbl_TotalPage.Text = TotalPages.ToString();
                    //变更文件数据，前面添加已经下载的部分
                    byte[] C = new byte[0];
                    List<byte> list = C.ToList();
                    // The filler goes ahead of the data, and paging restarts from CurrentPage 0,
                    // so the filler pages are sent as well.
                    for (int i = 0; i < Frm_Main.Receive_FrontBytes; i++)
                    {
                        list.Add(0xff);
                    }
                    for (int i = 0; i < BmpData.Length; i++)
                    {
                        list.Add(BmpData[i]);
                    }
                    BmpData = list.ToArray();
                }
                tmr_MainSend.Enabled = true;
                tmr_MainSend.Interval = 160;
                //定时发送开始
                timerDelay.Enabled = false;
            }
            

            // Checked on every tick whether or not a reply has arrived; a reset request also ends
            // the polling.
            if (Frm_Main.If_SoftReset == 1)
            {
                Frm_Main.If_SoftReset = 0;
                Soft_Reset();
                timerDelay.Enabled = false;
            }
        }

        
        private void tmr_MainSend_Tick(object sender, EventArgs e) //定时发送循环处理
        {
            // Only mode 2, set by down_datafile, sends pages.
            if (WriteOrRead == 2)
            {
                if (CurrentPage < TotalPages)
                {
                    SendByPages(CurrentPage);
                    CurrentPage++;
                    // The bar is first updated after the second page.
                    if (CurrentPage > 1)
                        progressBar1.Value = CurrentPage;
                    lbldoPage.Text = CurrentPage.ToString();
                }
                else
                {
                    //发送暂停，发送复位
                    tmr_MainSend.Enabled = false;
                    // The HEX tab is hidden again and only the first PictureNum picture tabs are
                    // shown. A PictureNum outside 1 to 4 leaves every picture tab hidden.
                    Soft_Reset();
                    tab_HEX.Parent = null;
                    if (project_Info[ProjectID].PictureNum == 1)
                    {
                        tab_BMP1.Parent = tab_Left;
                        tab_BMP2.Parent = null;
                        tab_BMP3.Parent = null;
                        tab_BMP4.Parent = null;
                    }
                    if (project_Info[ProjectID].PictureNum == 2)
                    {
                        tab_BMP1.Parent = tab_Left;
                        tab_BMP2.Parent = tab_Left;
                        tab_BMP3.Parent = null;
                        tab_BMP4.Parent = null;
                    }
                    if (project_Info[ProjectID].PictureNum == 3)
                    {
                        tab_BMP1.Parent = tab_Left;
                        tab_BMP2.Parent = tab_Left;
                        tab_BMP3.Parent = tab_Left;
                        tab_BMP4.Parent = null;
                    }
                    if (project_Info[ProjectID].PictureNum == 4)
                    {
                        tab_BMP1.Parent = tab_Left;
                        tab_BMP2.Parent = tab_Left;
                        tab_BMP3.Parent = tab_Left;
                        tab_BMP4.Parent = tab_Left;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
