/*
 * Handles incoming serial data for the main form and turns the device's text replies into values
 * on the form. The DataReceived handler waits briefly and then copies the waiting bytes from
 * SerialPort1 into CR.ComRecvBuf at CR.pWrite. It then resets CR.pRead, sets CR.dataleng and calls
 * ComProcess. Function code 39 uses a repeating chunked read instead of the single read.
 * ShowNetinfo and ShowConnectInfo scan one received text line for known markers and fill frm485's
 * fields and status label, using HexToString and Asc_to_Str to turn hex-pair text back into
 * characters. WriteRec appends lines to a text file named after the current day.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using System.IO;
using System.IO.Ports;
using System.Management;


namespace RV2000
{
    public partial class Frm_Main : Form
    {
        /// <summary>
        /// Combines the first four bytes little-endian, lowest byte first; for example {0x01, 0x02,
        /// 0x00, 0x00} gives 0x0201 = 513. An array shorter than four bytes throws
        /// IndexOutOfRangeException.
        /// </summary>
        public int BytesToInt(byte[] dataBuf)
        {
            int result = ((dataBuf[0] & 0xff) << 0) | ((dataBuf[1] & 0xff) << 8) | ((dataBuf[2] & 0xff) << 16) | ((dataBuf[3] & 0xff) << 24);
            return result;
        }

        /// <summary>
        /// Busy-waits while pumping the message loop with DoEvents, so the UI stays responsive but
        /// other event handlers can run during the wait. A zero or negative milliSecond returns at
        /// once.
        /// </summary>
        public static void Delay(int milliSecond)
        {
            int start = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - start) < milliSecond)
            {
                Application.DoEvents();
            }
        }

        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Unless records are being read (Read_record_State == 1), sleeps first so more of the
            // reply reaches the port. The sleep is 100 ms while searching, 10 ms for baud-rate
            // indexes above 5, and 100 ms otherwise.
            if (Read_record_State != 1)
            {
                if (SearchState == 1) System.Threading.Thread.Sleep(100);
                else if (frmMain.BaudRate.SelectedIndex > 5) System.Threading.Thread.Sleep(10);
                else System.Threading.Thread.Sleep(100);
            }

            // While the port is closing, the handler clears the listening flag and leaves without
            // touching the port.
            if (is_serial_closing)
            {
                is_serial_listening = false;
                return;
            }

            try
            {
                if (SerialPort1.IsOpen)
                {
                    // Baud-rate indexes 0 to 5 get a further 5 ms wait, pumping messages.
                    if (BaudRate.SelectedIndex < 6) Delay(5);
                    // For record pages (function 39), data is handed to ComProcess only when more
                    // than 2047 bytes are waiting; smaller amounts leave the loop and stay unread.
                    if (RTU.FunctionCode == 39)
                    {
                        // Each pass reads all waiting bytes at CR.pWrite and discards anything
                        // left in the driver buffer. It sets the ComProcess inputs and marks
                        // frmrec as receiving. It then pauses 10 ms and repeats while new bytes
                        // have arrived. Counter is only displayed here, never increased.
                        do
                        {
                            int bytesCount = SerialPort1.BytesToRead;
                            if (bytesCount <= 2047) break;
                            SerialPort1.Read(CR.ComRecvBuf, (int)CR.pWrite, bytesCount);
                            SerialPort1.DiscardInBuffer();
                            CR.pRead = 0;
                            CR.dataleng = bytesCount;
                            frmrec.lblRnum.Text = Counter.ToString();
                            frmrec.ReceiveState = 1;
                            ComProcess();
                            Delay(10);
                        } while (SerialPort1.BytesToRead > 0);
                    }
                    else
                    {
                        int bytesCount = SerialPort1.BytesToRead;
                        // At most 4096 bytes are taken per event, and DiscardInBuffer drops the
                        // rest. For example, 5000 waiting bytes gives 4096 read and 904 lost.
                        if (bytesCount > 4096) bytesCount = 4096;
                        SerialPort1.Read(CR.ComRecvBuf, (int)CR.pWrite, bytesCount);
                        SerialPort1.DiscardInBuffer();
                        CR.pRead = 0;
                        CR.dataleng = bytesCount;
                        long received = bytesCount;
                        // Only reads larger than 100 bytes add to Counter; a 60-byte reply leaves
                        // it unchanged, though the label is still refreshed.
                        if (bytesCount > 100)
                        {
                            Counter += received;
                        }
                        frmrec.lblRnum.Text = Counter.ToString();
                        ComProcess();
                    }
                }
            }
            catch (Exception ex)
            {
                // The caption follows Language_id; any value other than 1 or 2 shows no message.
                if (Language_id == 1) MessageBox.Show(ex.Message, "串口读取出错!");
                if (Language_id == 2) MessageBox.Show(ex.Message, "Serial port read error!");
            }
            finally
            {
                // Runs on every path, including after an exception, so the listening flag is
                // always cleared when the handler ends.
                is_serial_listening = false;
            }
        }

        /// <summary>
        /// Writes to data\yyyy-MM-dd.txt under the startup folder and creates the folder first if
        /// needed. A new file starts with a localized title line before the record.
        /// </summary>
        public void WriteRec(string RecData)
        {
            string filePath = Application.StartupPath + "\\data";

            string fileName = System.DateTime.Now.ToString("yyyy-MM-dd");
            string strPath = @"\" + fileName + ".txt";

            string strTitle = "";
            if (Language_id == 1) strTitle = "时间";
            if (Language_id == 2) strTitle = "Time";

            if (!Directory.Exists(filePath)) //检查是否创建目录
            {
                System.IO.Directory.CreateDirectory(filePath);
            }
            if (!File.Exists(filePath + strPath)) //判断是否存在文件名为路径+时间的文件
            {
                FileStream fs = new FileStream(filePath + strPath, FileMode.Create, FileAccess.Write);
                StreamWriter m_streamWriter = new StreamWriter(fs);
                //对文件进行指定数据的写入
                long pos = fs.Length;
                fs.Seek(pos, SeekOrigin.End);        //将文件的当前位置设置为文件的末尾 
                m_streamWriter.WriteLine(strTitle);
                m_streamWriter.WriteLine(RecData);
                m_streamWriter.Close();
                fs.Close();//写入完关闭流
            }
            else
            {
                //写入新的值时 设置写入的文件可读写
                FileStream fs = new FileStream(filePath + strPath, FileMode.Open, FileAccess.Write);
                StreamWriter m_streamWriter = new StreamWriter(fs);
                //对文件进行指定数据的写入
                long pos = fs.Length;
                // Seeking from the beginning by the file's length puts the position at its end, so
                // existing lines are kept and RecData is appended rather than written over the
                // start.
                fs.Seek(pos, SeekOrigin.Begin);          //将文件的当前位置设置为文件的末尾 
                m_streamWriter.WriteLine(RecData);
                m_streamWriter.Close();
                fs.Close();      //写入完关闭流
            }
        }

        /// <summary>
        /// Returns true only when int.Parse succeeds. Surrounding spaces and a leading sign are
        /// accepted, while null, empty, non-digit or out-of-range text returns false.
        /// </summary>
        private bool IsNumeric(string number)
        {
            try
            {
                int.Parse(number);
                return true;
            }
            catch
            {
                return false;     // 转换失败时返回 false
            }
        }

        /// <summary>
        /// Turns each pair of hex digits into one char with a code from 0 to 255; for example
        /// "4142" becomes "AB". An odd trailing digit is ignored, and a non-hex pair throws
        /// FormatException.
        /// </summary>
        private string Asc_to_Str(string RecData)
        {
            string hex = "";
            string out_str = "";
            int k = RecData.Length / 2;
            for (int i = 0; i < k; i++)
            {
                hex = RecData.Substring(i * 2, 2);
                byte[] byStr = System.BitConverter.GetBytes((short)Convert.ToByte(hex, 16));
                char cr;
                cr = (char)byStr[0];

                out_str += cr;
            }
            return out_str;
        }


        /// <summary>
        /// Finds the marker and reads the three characters before it as a decimal length. It then
        /// takes that many hex characters starting two positions in, at the marker's hex text. For
        /// example, "128" selects 128 hex digits, which gives 64 characters. A marker fewer than
        /// three characters from the start makes Substring throw.
        /// </summary>
        private string ShowNetinfo(string RecData)
        {
            string tmp = "";
            string lenth_ss = "";
            int lenstr = 0;
            lenstr = RecData.IndexOf(@",""7B");

            if (lenstr >= 0)
            {
                lenth_ss = RecData.Substring(lenstr - 3, 3);

                if (IsNumeric(lenth_ss))
                {
                    int len = int.Parse(lenth_ss);
                    string d0_str = RecData.Substring(lenstr + 2, len);
                    tmp = Asc_to_Str(d0_str) + "\r\n";
                    string td = tmp;
                    // The upload ID is the text after the first colon of the first comma-separated
                    // field; with no colon, outTmp[1] throws.
                    string[] Dstr = tmp.Split(',');
                    tmp = Dstr[0];
                    string[] outTmp = tmp.Split(':');
                    tmp = outTmp[1];
                    frm485.txt_Net_upID.Text = tmp;
                    // The upload data is the text between the first :{" and the following }," with
                    // quotes removed. This is also the value returned.
                    string[] Dstr1 = System.Text.RegularExpressions.Regex.Split(td, ":{\"", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    td = Dstr1[1];

                    string[] Dstr2 = System.Text.RegularExpressions.Regex.Split(td, "},\"", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    td = Dstr2[0];
                    td = td.Replace("\"", "");
                    frm485.txt_Net_upData.Text = td;

                    tmp = td;
                    //查找是否上传的成功
                    lenstr = RecData.IndexOf("POST Check=1 wifiSendCount=");
                    if (lenstr >= 0)
                    {
                        // Skips the 27-character marker and drops the final character, then
                        // removes CRLF pairs. What remains before the first lone CR is taken as
                        // the success count.
                        string tmpNum = RecData.Substring(lenstr + 27, RecData.Length - lenstr - 28);
                        tmpNum = tmpNum.Replace("\r\n", "");
                        string[] out_arr = tmpNum.Split('\r');
                        frm485.txt_Net_UploadCount.Text = out_arr[0];
                        frm485.lblNetState.Text = "与连接服务器通讯中，当前成功上传次数：" + out_arr[0];
                    }
                    else
                    {
                        frm485.lblNetState.Text = "与服务器的连接仍未成功，正在继续尝试中...";
                    }
                }
            }

            // Returns an empty string when the marker is absent or its length prefix is not
            // numeric.
            return tmp;
        }


        /// <summary>
        /// Removes every "0D0A" and one fixed hex sequence, then cuts at the first CRLF. It then
        /// decodes the remaining hex pairs as UTF-8. An odd final digit is skipped, and input
        /// shorter than two characters returns an empty string.
        /// </summary>
        public static string HexToString(string Hexdata)
        {
            //将Hex字符串转换成普通字符串
            string revalue = string.Empty;
            int startpoint = 0;
            Hexdata = Hexdata.Replace("0D0A", "");
            Hexdata = Hexdata.Replace("410FE13F6ED87D9C", "");//去掉APPKEY:3
            int lenstr = Hexdata.IndexOf("\r\n");
            if (lenstr >= 0)
            {
                Hexdata = Hexdata.Substring(0, lenstr);
            }
            if (Hexdata.Length > 1)
            {
                byte[] bytes = new byte[Hexdata.Length / 2];//1个字节对应2个字符
                startpoint = 0;

                for (int index = 0; index + 1 < Hexdata.Length; index += 2)
                {
                    bytes[startpoint++] = Convert.ToByte(Hexdata.Substring(index, 2), 16);//16表示16进制
                }
                revalue = System.Text.Encoding.UTF8.GetString(bytes);
            }

            return revalue;
        }
        /// <summary>
        /// Each marker is tested independently and in this fixed order, so when one line holds
        /// several markers, the last match here decides the status label.
        /// </summary>
        private void ShowConnectInfo(string RecData)
        {
            string tmp = "";
            string status = "";
            int lenstr = 0;
            //网络连接
            lenstr = RecData.IndexOf("POST Check=0 wifiSendCount=");
            if (lenstr > 0)
            {
                tmp = "发送不成功，等待网络稳定或检查服务器端参数。";
            }
            lenstr = RecData.IndexOf("system start");
            if (lenstr >= 0)
            {
                tmp = "设备正在启动...";
                frm485.lblNetState.Text = tmp;
            }
            lenstr = RecData.IndexOf("==AT OK");
            if (lenstr >= 0)
            {
                tmp = "检测到网络硬件，准备联网...";
                frm485.lblNetState.Text = tmp;
            }
            lenstr = RecData.IndexOf("Connect_flag=1");
            if (lenstr >= 0)
            {
                tmp = "设备联网成功，准备连接服务器...";
                frm485.lblNetState.Text = tmp;
            }
            lenstr = RecData.IndexOf("AT+CHTTPCREATE=");
            if (lenstr >= 0)
            {
                tmp = "正在连接服务器或IP...";
                string findstr = "AT+CHTTPCREATE=";
                string CHTTPCREATE = RecData.Replace("\"", "");

                int LenStrAll = CHTTPCREATE.Length;
                int LenSearchStr = findstr.Length;
                // The website is set only for lines shorter than 100 characters and longer than
                // the command. It takes everything after the first 15 characters of the
                // quote-stripped text, so the command must start the line.
                if (LenStrAll < 100 && LenStrAll > LenSearchStr)
                {
                    frm485.txt_Net_website.Text = CHTTPCREATE.Substring(findstr.Length, LenStrAll - LenSearchStr);
                }
                frm485.lblNetState.Text = tmp;
            }
            lenstr = RecData.IndexOf("AT+CHTTPSEND=");
            if (lenstr >= 0)
            {
                tmp = "连接服务器成功，准备发送数据...";
                frm485.lblNetState.Text = tmp;
            }
            lenstr = RecData.IndexOf("POST mode,state is ok");
            // Only lines under 60 characters are used. Removing the prefix leaves the send count,
            // which is cut at the first CRLF.
            if (lenstr >= 0 && RecData.Length < 60)
            {
                tmp = "POST mode,state is ok, SendCount=";
                string tmpNum = RecData.Replace(tmp, "");
                int EndNum = tmpNum.IndexOf("\r\n");
                if (EndNum > 0) tmpNum = tmpNum.Substring(0, EndNum);
                frm485.txt_Net_UploadCount.Text = tmpNum;
            }
            lenstr = RecData.IndexOf(" Sending data error number");
            if (lenstr >= 0)
            {
                // ErrorNum grows by one for each line carrying this marker and is shown in the
                // upload-ID field.
                ErrorNum = ErrorNum+1;
                frm485.txt_Net_upID.Text = ErrorNum.ToString();
            }
            lenstr = RecData.IndexOf("application/json");
            if (lenstr >= 0)
            {
                string outStr = RecData;

                // Needs more than five non-empty comma fields. Field 2 loses its path wrapper and
                // becomes the product name, while fields 3 and 5 are hex-decoded through
                // HexToString.
                string[] arrList = outStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                if (arrList.Length > 5)
                {
                    string sss = arrList[2];
                    sss = sss.Replace("\"/device/", "");
                    sss = sss.Replace("/api.php\"", "");
                    frm485.txt_Net_ProductName.Text = sss;
                    string strTest = arrList[3];
                    frm485.txt_Net_ProductSecret.Text = Frm_Main.HexToString(strTest);
                    string strTestdata = arrList[5];
                    frm485.txt_Net_upData.Text = Frm_Main.HexToString(strTestdata);
                }
                tmp = "发送数据到服务器...";
                frm485.lblNetState.Text = tmp;
            }
            lenstr = RecData.IndexOf("CSQ=");
            if (lenstr >= 0)
            {
                // Takes exactly two characters after "CSQ=" as the signal value; fewer than two
                // remaining characters makes Substring throw.
                status = RecData.Substring(lenstr+4,2);
                tmp = "当前信号强度为" + status;
                frm485.txt_Net_CSQ.Text = status;
            }

            //查找发送的网站
            lenstr = RecData.IndexOf("AT+CMQNEW=");
            if (lenstr >= 0 && RecData.Length<100)
            {
                // Skips the 10-character command plus its opening quote and drops the final
                // character. The first comma field, without quotes, is the website.
                string sss = RecData.Substring(lenstr+11, RecData.Length-lenstr-12);
                string[] Websitelist = sss.Split(',');
                tmp = Websitelist[0];
                tmp = tmp.Replace("\"", "");
                frm485.txt_Net_website.Text = tmp;
            } 
            lenstr = RecData.IndexOf("AT+CMQALICFG=0,");
            if (lenstr >= 0 && RecData.Length < 100)
            {
                // Skips the 15-character command plus one character and drops the last one. The
                // first three comma fields fill key, secret and name, and fewer than three fields
                // throws.
                string sss = RecData.Substring(lenstr + 15, RecData.Length - lenstr - 16);
                string[] Websitelist = sss.Split(',');
                frm485.txt_Net_ProductKey.Text = Websitelist[0].Replace("\"","");
                frm485.txt_Net_ProductSecret.Text = Websitelist[1].Replace("\"", "");
                frm485.txt_Net_ProductName.Text = Websitelist[2].Replace("\"", "");
            }
        }
    }
}
