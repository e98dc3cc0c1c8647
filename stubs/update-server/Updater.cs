// Stand-in for "RV1000升级程序.exe", the separate updater program that FrmUpdate downloads from
// the update server and starts with Process.Start after OK; that program is not on this machine.
// serve.py hands out this program's build (Updater.exe) under that name. It replaces no files:
// it writes one line, the time, its own file name and its arguments, to stubs-open.log in its
// working folder (as stubs/bin/notepad.exe does), and ends.
using System;
using System.IO;
using System.Reflection;

static class Updater
{
    static void Main(string[] args)
    {
        File.AppendAllText("stubs-open.log", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " +
            Path.GetFileName(Assembly.GetEntryAssembly().Location) + " " + string.Join(" ", args) + "\n");
    }
}
