// Stand-in for the devices RV2000 talks to over its serial port (no real device exists here).
//
// socat makes a pseudo-terminal pair, one end linked as COM7 in the program's folder; this program
// opens the other end with SerialPort (LD_PRELOAD=libptyshim.so, as the program runs) and answers
// the program's requests until killed, one log line per request on stdout, 300 ms at least
// between two replies:
//
//     mono Device.exe --port PATH --map FILE [--records FILE] [--save-tft DIR]
//
// It plays, by the first bytes of each request:
//   - a Modbus RTU sensor module / data recorder (address from register 102):
//     03 read, 06 write, 16 write (standard echo), other functions an exception reply,
//     0x25 scan (address 0 or own), 0x24 CAN-sensor search (address FF), 0x27 record pages
//     (2048 raw bytes per page); Modbus ASCII (':' ... LRC CR LF) for the same functions;
//   - the 7-inch TFT display (address FA): FA 36 download start/soft reset, the 4096-byte pages
//     after it, FA 35 and other FA command frames (echoed), FA 12 picture frames of 4009 bytes;
//   - the USB-CAN adapter (30-byte AA 55 fn ... sum 88 frames);
//   - anything else (e.g. the dot-matrix LED) gets a text line "OK <what was received>".
//
// Register map (--map): a text file, one line a register or register range, '#' starts a comment:
//     ADDR VALUE             a register's value (decimal, 0..65535)
//     FIRST-LAST VALUE       the same value in each register of the range
//     FIRST-LAST LOW..HIGH   live channel values: each starts anywhere in LOW..HIGH and moves by
//                            -3..+3 on every read, inside the range, so the program's curve moves
//     FIRST-LAST "TEXT"      a text field, two ASCII characters a register, zero padded; a
//                            16-register write at its first register replaces the whole field
//     recorder               the device is a data recorder (so is any device given --records)
// Registers not listed read 0. 97..106 is the registration block the search reads (version,
// back code, front code, type code, channel count, address, baud code, comm mode, protocol,
// upload interval): the product the device reports and its channel count (101) come from there.
// Fixed in the device: 131..136 the recorder clock (year, month, day, hour, minute, second; a
// 16-register write of 3 registers at 131 carries the six bytes YY MM DD hh mm ss); 137/138 the
// record count high/low word (writing a smaller count, e.g. zeros, drops records).  A recorder's
// multi-register reads inside the general settings rows (registers 97..130, except the
// 10-register registration read) carry a two-byte byte count, so the data starts one byte later,
// where the recorder screen reads it.
//
// Record file (--records): one record per line, "YYYY-MM-DD HH:MM:SS,v1,v2,...", the values being
// the raw 16-bit numbers the recorder stores (the program shows them times the channel factor,
// e.g. 253 -> 25.30 for a x0.1 channel); missing values are 0, extra ones are dropped; blank lines
// and lines starting with '#' are skipped.  Records are numbered from 1 in file order and stored
// as 23 21 NN, 3-byte id, YY MM DD hh mm ss, big-endian values, padded with FF to 16/32/64/128/256
// bytes by the channel count NN; unused memory reads FF.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;

namespace RV2000.Stubs
{
    class Device
    {
        const int RecYear = 131, RecCount = 137, Page = 2048, TftPage = 4096, Gap = 300;
        static readonly Random Rnd = new Random();
        static readonly Stopwatch Clock = Stopwatch.StartNew();

        readonly Dictionary<int, int> reg = new Dictionary<int, int>();
        readonly Dictionary<int, int[]> live = new Dictionary<int, int[]>();   // value, low, high
        readonly Dictionary<int, int> text = new Dictionary<int, int>();       // first register, count
        readonly bool recorder;
        readonly int n;
        readonly string saveDir;
        TimeSpan clock;
        List<KeyValuePair<DateTime, int[]>> records = new List<KeyValuePair<DateTime, int[]>>();
        byte[] mem = new byte[0];
        readonly int recSize;

        class Download { public int Type, Size, Held, Total; public List<byte> Data = new List<byte>(); }
        Download dl;              // TFT download in progress
        int dlCount;
        readonly SortedDictionary<int, byte[]> picture = new SortedDictionary<int, byte[]>();
        int canMode, canBaud, canAuto = 1, canTx;
        readonly HashSet<int> canFilters = new HashSet<int>();

        Device(string map, string recordFile, string saveDir)
        {
            foreach (string raw in File.ReadAllLines(map))
            {
                string line = raw.Trim();
                if (line == "" || line.StartsWith("#")) continue;
                if (line == "recorder") { recorder = true; continue; }
                string[] p = line.Split(new[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
                string[] r = p[0].Split('-');
                int first = int.Parse(r[0]), last = int.Parse(r[r.Length - 1]);
                string v = p[1].Trim();
                if (v.StartsWith("\""))
                {
                    text[first] = last - first + 1;
                    int[] w = Words(Encoding.ASCII.GetBytes(v.Trim('"')));
                    for (int a = first; a <= last; a++) reg[a] = a - first < w.Length ? w[a - first] : 0;
                }
                else if (v.Contains(".."))
                {
                    string[] lh = v.Split(new[] { ".." }, StringSplitOptions.None);
                    int lo = int.Parse(lh[0]), hi = int.Parse(lh[1]);
                    for (int a = first; a <= last; a++) live[a] = new[] { Rnd.Next(lo, hi + 1), lo, hi };
                }
                else
                    for (int a = first; a <= last; a++) reg[a] = int.Parse(v) & 0xFFFF;
            }
            n = Reg(101);
            recorder |= recordFile != null;
            this.saveDir = saveDir;
            recSize = n <= 2 ? 16 : n <= 10 ? 32 : n <= 26 ? 64 : n <= 58 ? 128 : 256;
            if (recordFile != null) Load(recordFile);
            BuildMemory();
        }

        int Reg(int a)
        {
            int w;
            return reg.TryGetValue(a, out w) ? w : 0;
        }

        static int[] Words(byte[] data)
        {
            int[] w = new int[(data.Length + 1) / 2];
            for (int i = 0; i < data.Length; i += 2)
                w[i / 2] = data[i] << 8 | (i + 1 < data.Length ? data[i + 1] : 0);
            return w;
        }

        static byte[] Crc(IList<byte> data)
        {
            int crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return new[] { (byte)crc, (byte)(crc >> 8) };
        }

        static byte[] Rtu(IEnumerable<int> body)
        {
            byte[] b = body.Select(x => (byte)x).ToArray();
            return b.Concat(Crc(b)).ToArray();
        }

        static string Hexs(IList<byte> data, int limit = 24)
        {
            string s = string.Join(" ", data.Take(limit).Select(b => b.ToString("X2")));
            return s + (data.Count > limit ? " ... (" + data.Count + " bytes)" : "");
        }

        static void Log(string msg)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + msg);
            Console.Out.Flush();
        }

        // ---- records ----
        void Load(string path)
        {
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line == "" || line.StartsWith("#")) continue;
                string[] parts = line.Split(',');
                DateTime t = DateTime.ParseExact(parts[0].Trim(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                int[] vals = new int[n];
                for (int i = 1; i < parts.Length && i <= n; i++) vals[i - 1] = int.Parse(parts[i].Trim()) & 0xFFFF;
                records.Add(new KeyValuePair<DateTime, int[]>(t, vals));
            }
        }

        void BuildMemory()
        {
            List<byte> m = new List<byte>();
            for (int i = 1; i <= records.Count; i++)
            {
                DateTime t = records[i - 1].Key;
                int[] r = { 0x23, 0x21, n, i >> 16 & 255, i >> 8 & 255, i & 255, t.Year - 2000, t.Month, t.Day, t.Hour, t.Minute, t.Second };
                int start = m.Count;
                m.AddRange(r.Select(x => (byte)x));
                foreach (int v in records[i - 1].Value) { m.Add((byte)(v >> 8)); m.Add((byte)v); }
                while (m.Count < start + recSize) m.Add(0xFF);
            }
            mem = m.ToArray();
        }

        IEnumerable<byte> PageBytes(int p)
        {
            int start = (Math.Max(p, 1) - 1) * Page;
            return mem.Skip(start).Take(Page).Concat(Enumerable.Repeat((byte)0xFF, Page)).Take(Page);
        }

        // ---- registers ----
        DateTime Now()
        {
            return DateTime.Now + clock;
        }

        int[] ClockFields()
        {
            DateTime t = Now();
            return new[] { t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second };
        }

        void SetClock(IList<int> f)
        {
            try
            {
                DateTime t = new DateTime(f[0] < 100 ? f[0] + 2000 : f[0], f[1], f[2], f[3], f[4], f[5]);
                clock = t - DateTime.Now;
            }
            catch (ArgumentOutOfRangeException) { }
        }

        int Read(int a)
        {
            int[] l;
            if (live.TryGetValue(a, out l))
                return l[0] = Math.Min(l[2], Math.Max(l[1], l[0] + Rnd.Next(-3, 4)));
            if (a >= RecYear && a < RecYear + 6) return ClockFields()[a - RecYear];
            if (a == RecCount) return records.Count >> 16;
            if (a == RecCount + 1) return records.Count & 0xFFFF;
            return Reg(a);
        }

        void Write(int start, IList<int> values, byte[] raw)
        {
            if (start == RecYear && values.Count == 3 && raw.Length >= 6)     // Btn_WriteClock: YY MM DD hh mm ss
            {
                SetClock(raw.Take(6).Select(b => (int)b).ToArray());
                return;
            }
            int len;
            if (raw.Length > 0 && text.TryGetValue(start, out len))          // a text write replaces the whole field
                for (int a = start; a < start + len; a++) reg[a] = 0;
            for (int i = 0; i < values.Count; i++)
            {
                int a = start + i, w = values[i];
                if (a >= RecYear && a < RecYear + 6)
                {
                    int[] f = ClockFields();
                    f[a - RecYear] = w;
                    SetClock(f);
                }
                else if (a == RecCount || a == RecCount + 1)
                {
                    int c = records.Count;
                    c = a == RecCount ? (w << 16 | (c & 0xFFFF)) : ((c & 0xFF0000) | w);
                    if (c < records.Count)
                    {
                        records = records.Take(c).ToList();
                        BuildMemory();
                    }
                }
                else
                    reg[a] = w;
            }
        }

        // ---- Modbus (RTU and ASCII share this) ----
        // f: request without CRC/LRC. Returns the reply body (null: none); crc tells whether it gets a CRC.
        List<int> Modbus(byte[] f, out bool crc)
        {
            int addr = f[0], fn = f[1], own = Reg(102) & 0xFF;
            crc = true;
            if (fn == 0x25 && (addr == 0 || addr == own))
                return new List<int> { own, 0x25, 0, own, Reg(103) & 0xFF, 0, Reg(100) >> 8, Reg(100) & 0xFF };
            if (fn == 0x24 && (addr == 0xFF || addr == own))
                return new[] { own }.Concat(f.Skip(1).Take(5).Select(b => (int)b)).ToList();
            if (addr != own || f.Length < 6) return null;
            int start = f[2] << 8 | f[3], count = f[4] << 8 | f[5];
            if (fn == 3)
            {
                List<int> data = new List<int>();
                for (int a = start; a < start + count; a++) { int w = Read(a); data.Add(w >> 8 & 255); data.Add(w & 255); }
                List<int> head = recorder && count > 1 && start >= 97 && start + count <= RecYear && !(start == 97 && count == 10)
                    ? new List<int> { own, 3, data.Count >> 8, data.Count & 255 } : new List<int> { own, 3, data.Count & 255 };
                head.AddRange(data);
                return head;
            }
            if (fn == 6)
            {
                Write(start, new[] { count }, new byte[0]);
                return f.Take(6).Select(b => (int)b).ToList();
            }
            if (fn == 16)
            {
                byte[] raw = f.Length > 6 ? f.Skip(7).Take(f[6]).ToArray() : new byte[0];
                Write(start, Words(raw).Take(count).ToList(), raw);
                return f.Take(6).Select(b => (int)b).ToList();
            }
            if (fn == 0x27)
            {
                crc = false;
                List<int> pages = new List<int>();
                for (int p = start; p < start + Math.Max(count, 1); p++) pages.AddRange(PageBytes(p).Select(b => (int)b));
                return pages;
            }
            return new List<int> { own, fn | 0x80, 1 };
        }

        // ---- TFT display ----
        byte[] Tft(byte[] f, out string note)
        {
            int fn = f[1];
            if (fn == 0x36 && f[2] == 1)
            {
                FinishDownload("soft reset");
                note = "soft reset";
                return null;
            }
            if (fn == 0x36)
            {
                int size = f[3] << 16 | f[4] << 8 | f[5], held = 0;      // each download starts at offset 0
                int total = (held + size + TftPage - 1) / TftPage * TftPage;
                dl = new Download { Type = f[2], Size = size, Held = held, Total = total };
                note = string.Format("download type {0}, {1} bytes, {2} pages", f[2], size, total / TftPage);
                return Rtu(new int[] { 0xFA, 0x36, f[2], 0x05, held >> 8, held & 255, f[3], f[4], f[5] });
            }
            if (fn == 0x35)
            {
                int idx = f[2] >> 4, x = (f[3] >> 4) << 8 | f[4], y = (f[3] & 15) << 8 | f[5];
                note = string.Format("point {0} at {1},{2}", idx + 1, x, y);
            }
            else
                note = "command " + fn.ToString("X2");
            return Rtu(f.Take(6).Select(b => (int)b));
        }

        void DownloadData(IList<byte> data)
        {
            int before = dl.Data.Count / TftPage;
            dl.Data.AddRange(data);
            if (dl.Data.Count / TftPage > before)
                Log(string.Format("download page {0} of {1}", dl.Data.Count / TftPage, dl.Total / TftPage));
            if (dl.Data.Count >= dl.Total) FinishDownload("complete");
        }

        void FinishDownload(string why)
        {
            Download d = dl;
            dl = null;
            if (d == null) return;
            byte[] body = d.Data.Skip(d.Held).Take(d.Size).ToArray();
            string note = string.Format("download type {0} {1}: {2} of {3} bytes", d.Type, why, body.Length, d.Size);
            if (saveDir != null)
            {
                dlCount++;
                string path = Path.Combine(saveDir, string.Format("tft_{0:00}_type{1}.bin", dlCount, d.Type));
                File.WriteAllBytes(path, body);
                note += " -> " + path;
            }
            Log(note);
        }

        byte[] PictureFrame(byte[] f, out string note)
        {
            int count = f[3] << 8 | f[4], index = f[5] << 8 | f[6], size = f[7] << 8 | f[8];
            picture[index] = f.Skip(9).Take(Math.Min(size, 4000)).ToArray();
            if (saveDir != null)
                File.WriteAllBytes(Path.Combine(saveDir, "picture.bin"), picture.Values.SelectMany(b => b).ToArray());
            int done = picture.Count;
            note = string.Format("picture page {0} of {1}", index + 1, count);
            return Rtu(new[] { 0xFA, 0x12, count >> 8, count & 255, done >> 8, done & 255 });
        }

        // ---- USB-CAN adapter ----
        static byte[] CanReply(List<int> out28)
        {
            out28.Add(out28.Sum() & 0xFF);
            out28.Add(0x88);
            return out28.Select(x => (byte)x).ToArray();
        }

        byte[] CanFrame(byte[] f, out string note)
        {
            if ((f.Take(28).Sum(b => b) & 0xFF) != f[28] || f[29] != 0x88)
            {
                note = "CAN frame with bad sum";
                return null;
            }
            int fn = f[2];
            if (fn == 1)
            {
                int brp = f[6] << 8 | f[7], q = 1 + f[4] + f[5];
                canMode = f[3];
                canAuto = f[8] != 0 ? 0 : 1;
                canBaud = brp != 0 ? 36000000 / (brp * q) : 0;
                note = "settings, " + canBaud + " bit/s";
            }
            else if (fn == 2)
            {
                if (f[4] != 0) canFilters.Add(f[3]); else canFilters.Remove(f[3]);
                note = "filter " + f[3] + (f[4] != 0 ? " on" : " off");
            }
            else if (fn == 4)
            {
                canTx = 0;
                canFilters.Clear();
                note = "reset";
            }
            else if (fn == 3)
            {
                canTx++;
                List<int> loop = new List<int> { 0xAA, 0x55, 0x03 };
                loop.AddRange(f.Skip(3).Take(16).Select(b => (int)b));
                loop.AddRange(new int[9]);
                note = "CAN frame " + canTx + " looped back";
                return CanReply(loop);
            }
            else
            {
                note = "CAN function " + fn.ToString("X2");
                return null;
            }
            int bd = canBaud;
            List<int> o = new List<int> { 0xAA, 0x55, 0x01, canFilters.Count, 0, 0, 0, 0, 0, 0, bd >> 16 & 255, bd >> 8 & 255, bd & 255 };
            for (int k = 0; k < 2; k++) o.AddRange(new[] { canTx >> 24 & 255, canTx >> 16 & 255, canTx >> 8 & 255, canTx & 255 });
            o.AddRange(new[] { 0, 0, 0, 0, canMode, canAuto, 0 });
            note += " -> status";
            return CanReply(o);
        }

        // ---- one request ----
        byte[] Handle(string kind, byte[] f, out string note)
        {
            bool crc;
            if (kind == "ascii")
            {
                List<byte> b = FromHex(f);
                if (b == null) return Handle("text", f, out note);
                if (b.Count < 3 || (b.Sum(x => x) & 0xFF) != 0)
                {
                    note = "ASCII frame with bad LRC";
                    return null;
                }
                List<int> r = Modbus(b.Take(b.Count - 1).ToArray(), out crc);
                if (r == null)
                {
                    note = "not for this address";
                    return null;
                }
                r.Add(-r.Sum() & 0xFF);
                note = "ascii";
                return Encoding.ASCII.GetBytes(":" + string.Concat(r.Select(x => (x & 255).ToString("X2"))) + "\r\n");
            }
            if (kind == "can") return CanFrame(f, out note);
            if (kind == "picture") return PictureFrame(f, out note);
            if (kind == "rtu")
            {
                if (f[0] == 0xFA) return Tft(f, out note);
                List<int> r = Modbus(f.Take(f.Length - 2).ToArray(), out crc);
                if (r == null)
                {
                    note = "not for this address";
                    return null;
                }
                note = "fn " + f[1].ToString("X2");
                return crc ? Rtu(r) : r.Select(x => (byte)x).ToArray();
            }
            note = "text";
            int i = 0, j = f.Length;                 // printable between the CR/LF at its ends?
            while (i < j && (f[i] == 13 || f[i] == 10)) i++;
            while (j > i && (f[j - 1] == 13 || f[j - 1] == 10)) j--;
            string shown = f.Skip(i).Take(j - i).All(x => x >= 32 && x < 127) ? Encoding.ASCII.GetString(f) : Hexs(f, 64);
            return Encoding.ASCII.GetBytes("OK " + shown.Trim() + "\r\n");
        }

        // the bytes of an ASCII frame ':' hex pairs (white space between pairs allowed); null if not hex
        static List<byte> FromHex(byte[] f)
        {
            string s = Encoding.ASCII.GetString(f, 1, f.Length - 1);
            List<byte> b = new List<byte>();
            for (int i = 0; i < s.Length;)
            {
                if (char.IsWhiteSpace(s[i])) { i++; continue; }
                int v;
                if (i + 1 >= s.Length || !int.TryParse(s.Substring(i, 2), NumberStyles.AllowHexSpecifier, null, out v)) return null;
                b.Add((byte)v);
                i += 2;
            }
            return b;
        }

        // (kind, length) of the frame at the head of buf; length -1 = wait for more
        string Split(List<byte> buf, out int len)
        {
            if (dl != null)
            {
                len = Math.Min(buf.Count, dl.Total - dl.Data.Count);
                return "data";
            }
            if (buf[0] == 0x3A)
            {
                int i = buf.IndexOf((byte)'\n');
                len = i >= 0 ? i + 1 : -1;
                return "ascii";
            }
            if (buf.Count >= 2 && buf[0] == 0xAA && buf[1] == 0x55)
            {
                len = 30;
                return "can";
            }
            if (buf.Count >= 2 && buf[0] == 0xFA && buf[1] == 0x12)
            {
                len = 4009;
                return "picture";
            }
            len = buf.Count < 7 ? -1 : buf[1] == 16 ? 9 + buf[6] : 8;
            return "rtu";
        }

        void Serve(SerialPort port)
        {
            List<byte> buf = new List<byte>();
            long lastRx = Clock.ElapsedMilliseconds, lastTx = -Gap;
            while (true)
            {
                int ready = port.BytesToRead;
                if (ready > 0)
                {
                    byte[] got = new byte[ready];
                    buf.AddRange(got.Take(port.Read(got, 0, ready)));
                    lastRx = Clock.ElapsedMilliseconds;
                }
                else
                    Thread.Sleep(20);
                long quiet = Clock.ElapsedMilliseconds - lastRx;
                if (dl != null && quiet > 5000) FinishDownload("abandoned");
                while (buf.Count > 0)
                {
                    int len;
                    string kind = Split(buf, out len);
                    if (kind == "data")
                    {
                        DownloadData(buf.GetRange(0, len));
                        buf.RemoveRange(0, len);
                        continue;
                    }
                    bool whole = len >= 0 && len <= buf.Count, ok = whole;
                    if (ok && kind == "rtu" && !Crc(buf.GetRange(0, len - 2)).SequenceEqual(buf.GetRange(len - 2, 2)))
                        ok = false;
                    if (!ok)
                    {
                        if (quiet < (whole ? 50 : 300)) break;
                        kind = "text";
                        len = buf.Count;
                    }
                    byte[] frame = buf.GetRange(0, len).ToArray();
                    buf.RemoveRange(0, len);
                    string note;
                    byte[] reply = Handle(kind, frame, out note);
                    if (reply != null)
                    {
                        long wait = lastTx + Gap - Clock.ElapsedMilliseconds;
                        if (wait > 0) Thread.Sleep((int)wait);
                        port.Write(reply, 0, reply.Length);
                        lastTx = Clock.ElapsedMilliseconds;
                    }
                    Log(string.Format("{0,-7} {1} | {2}{3}", kind, Hexs(frame), note, reply != null ? " -> " + Hexs(reply) : " (no reply)"));
                }
            }
        }

        static int Main(string[] args)
        {
            Dictionary<string, string> a = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2) a[args[i]] = args[i + 1];
            if (!a.ContainsKey("--port") || !a.ContainsKey("--map"))
            {
                Console.Error.WriteLine("usage: mono Device.exe --port PATH --map FILE [--records FILE] [--save-tft DIR]");
                return 2;
            }
            string records, save;
            a.TryGetValue("--records", out records);
            a.TryGetValue("--save-tft", out save);
            Device dev = new Device(a["--map"], records, save);
            SerialPort port = new SerialPort(a["--port"], 9600);
            port.Open();
            Log(string.Format("{0} on {1}, {2} channels, {3} records{4}", Path.GetFileName(a["--map"]), a["--port"], dev.n,
                dev.records.Count, dev.recorder ? ", recorder" : ""));
            dev.Serve(port);
            return 0;
        }
    }
}
