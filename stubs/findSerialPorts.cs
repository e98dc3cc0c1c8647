// Stand-in for findSerialPorts.Win32api_findSerialPorts, the WMI helper (Win32_PnPEntity query)
// that the program calls for its port list: the helper is not in the files, and WMI is not there
// under Mono. It names each serial port present as "<description> (COMn)", the form the caller
// parses: the ports the runtime reports, and under Mono the files named COMn in the working
// folder, which is where Mono opens a port named COMn.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text.RegularExpressions;

namespace findSerialPorts
{
    public class Win32api_findSerialPorts
    {
        public enum HardwareEnum
        {
            Win32_PnPEntity
        }

        public static string[] MulGetHardwareInfo(HardwareEnum hardType, string propKey)
        {
            List<string> names = new List<string>();
            List<string> ports = new List<string>(SerialPort.GetPortNames());
            foreach (string file in Directory.GetFiles(Environment.CurrentDirectory, "COM*"))
                ports.Add(Path.GetFileName(file));
            foreach (string port in ports)
            {
                string name = "Serial Port (" + port + ")";
                if (Regex.IsMatch(port, "^COM[0-9]{1,4}$") && !names.Contains(name)) names.Add(name);
            }
            return names.ToArray();
        }
    }
}
