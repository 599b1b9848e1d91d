/*
 * Starts the Windows Forms application only when no other process with the same name is running.
 * Otherwise it shows a notice and returns without opening any window. The notice's language is
 * chosen by checking the native name of the installed UI culture.
 */
using CytaTra.UsualClass;
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using static CytaTra.UsualClass.MainFrm;

namespace CytaTra
{
    static class Program
    {
        /// <summary>
        /// Main entry point
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before the first window is created, because
            // SetCompatibleTextRenderingDefault throws InvalidOperationException once any control
            // exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //Create program running process object
            Process[] processesArrary = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            //To determine the number of processes
            if (processesArrary.Length > 1)
            {
                //To determine whether it is a Chinese environment
                if (!System.Globalization.CultureInfo.InstalledUICulture.NativeName.Contains("中文"))
                {
                    System.Windows.Forms.MessageBox.Show("Another reminder is already running！",
                        "Notes",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.None,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.ServiceNotification);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(@"已经有一个相同程序存在！",
                        "注意", MessageBoxButtons.OK, MessageBoxIcon.None,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.ServiceNotification);
                }
            }
            else
            {
                // The process count includes this process itself, so one match means no other copy
                // is running. Application.Run then blocks until the BaseClass form closes.
                Application.Run(new BaseClass());
            }
        }

    }
}
