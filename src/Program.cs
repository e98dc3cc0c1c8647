/*
 * Starts the program by running the main window's message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace RV2000
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Frm_Main());
        }
    }
}
