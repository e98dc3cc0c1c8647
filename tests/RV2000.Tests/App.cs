using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace RV2000.Tests
{
    /// <summary>
    /// The program as a user starts it: the device stand-in on COM7 beside it, then Frm_Main
    /// shown, which loads config.ini (or its defaults) and opens the port.
    /// </summary>
    public sealed class App : IDisposable
    {
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>The repository: the folder above Dir that holds stubs/.</summary>
        public static readonly string Root = FindRoot();
        public readonly Process Device;
        private readonly Process socat;
        public readonly Frm_Main Main;
        /// <summary>The texts of the message boxes shown, each answered with MessageAnswer.</summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>The button that answers message boxes: Cancel unless a test sets it.</summary>
        public static DialogResult MessageAnswer;
        /// <summary>The file name typed into the next open or save dialog, which is then confirmed.</summary>
        public static string FileAnswer;
        private readonly System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 };

        public App(string product = "SM9999B", bool keepConfig = false, string records = null)
        {
            // the program keeps config.ini at BaseDirectory + "config.ini", as here
            if (!keepConfig) File.Delete(Dir + "config.ini");
            // socat's pseudo-terminal pair: COM7 for the program, device-end for the device (stubs/device/<product>.map)
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=COM7 pty,raw,echo=0,link=device-end")
            { WorkingDirectory = Dir, UseShellExecute = false });
            Until(() => File.Exists(Path.Combine(Dir, "COM7")) && File.Exists(Path.Combine(Dir, "device-end")), 5000);
            string[] args = product.Split(new[] { ' ' }, 2);
            string dev = Path.Combine(Root, "stubs/device/");
            Device = Process.Start(new ProcessStartInfo("mono", "\"" + dev + "bin/Debug/net48/Device.exe\" --port device-end --map \"" +
                dev + args[0] + ".map\"" + (args.Length > 1 ? " " + args[1] : "") + (records == null ? "" : " --records \"" + records + "\""))
            { WorkingDirectory = Dir, UseShellExecute = false, RedirectStandardOutput = true });
            Device.StandardOutput.ReadLine();   // its first line: the port is open
            // A new process starts with the program's statics as declared
            foreach (Type t in new[] { typeof(Frm_Main), typeof(RTU), typeof(ASC), typeof(FrmRecords), typeof(FrmTFT7) })
                t.TypeInitializer.Invoke(null, null);
            Messages.Clear();
            MessageAnswer = DialogResult.Cancel;
            answer.Tick += Answer;
            answer.Start();
            Main = new Frm_Main();
            Main.Show();
            Pump(300);
        }

        private static string FindRoot()
        {
            string root = Dir;
            while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
            return root;
        }

        private static void Answer(object sender, EventArgs e)
        {
            foreach (Form f in new ArrayList(Application.OpenForms))
            {
                if (f.GetType().Name == "DialogForm" && FileAnswer != null)
                {
                    // Mono's file dialog: its name box, then its open/save button
                    FileDialog d = Get<FileDialog>(f, "owner");
                    const BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", own).GetValue(d)).Text = FileAnswer;
                    FileAnswer = null;
                    // posted, so a box it shows (replace the file?) is answered on a later tick
                    f.BeginInvoke((MethodInvoker)(() => typeof(FileDialog).GetMethod("OnClickOpenSaveButton", own).Invoke(d, new object[] { d, EventArgs.Empty })));
                }
                if (f.GetType().Name != "MessageBoxForm") continue;
                Messages.Add(Get<string>(f, "msgbox_text"));
                f.DialogResult = MessageAnswer;
            }
        }

        /// <summary>Runs the message loop for ms milliseconds.</summary>
        public static void Pump(int ms)
        {
            int start = Environment.TickCount;
            while (Environment.TickCount - start < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Runs the message loop until done() or the time is up.</summary>
        public static bool Until(Func<bool> done, int ms = 4000)
        {
            int start = Environment.TickCount;
            while (!done())
            {
                if (Environment.TickCount - start > ms) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>Calls a member the way its control does (a click handler, say).</summary>
        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, args);
        }

        /// <summary>
        /// Clicks the button or menu item of that name on the form, as a user does: the handler
        /// its Click event is wired to runs.
        /// </summary>
        public static void Click(Control form, string name)
        {
            FieldInfo f = form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            object c = f != null ? f.GetValue(form) : form.Controls.Find(name, true)[0];
            if (c is ToolStripItem)
                ((ToolStripItem)c).PerformClick();
            else
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        public void Dispose()
        {
            Main.Close();
            Main.Dispose();
            answer.Dispose();
            Device.Kill();
            Device.WaitForExit();
            socat.Kill();
            socat.WaitForExit();
            File.Delete(Path.Combine(Dir, "COM7"));
            File.Delete(Path.Combine(Dir, "device-end"));
        }
    }
}
