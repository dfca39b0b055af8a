/*
 * Starts the scanning app only when no process named GALVODORBriefcase is running, and shows an
 * error otherwise. It runs the login form's message loop. Once that form closes, it launches the
 * Briefcase executable from a folder chosen by operating-system bitness. A missing file or a
 * failed start is reported in a message box.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace BriefScan
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            string RunPath;

            Process[] MyProcesses = Process.GetProcessesByName("GALVODORBriefcase");

            if (MyProcesses.Length == 0) // OK to run
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Application.Run blocks until the login form closes, so Briefcase starts only
                // afterwards, whatever happened at login.
                Application.Run(new frmLogin());

                Process processBriefcase = new Process();

                if (Environment.Is64BitOperatingSystem)
                    RunPath = @"C:\Program Files (x86)\GALVODOR\Briefcase\GALVODORBriefcase.exe";
                else
                    RunPath = @"C:\Program Files\GALVODOR\Briefcase\GALVODORBriefcase.exe";

                if (File.Exists(RunPath))
                {
                    try
                    {
                        processBriefcase.StartInfo.FileName = RunPath;
                        processBriefcase.Start();
                    }
                    catch (Exception ex)
                    {
                        // Exceptions with this HResult are dropped silently, and any other start
                        // failure is shown to the user.
                        if (ex.HResult != -2147467259)
                            MessageBox.Show("Problem starting Briefcase: \n" + ex.Message);
                    }
                }
                else
                    MessageBox.Show("File " + RunPath + " not found");
            }
            else
                MessageBox.Show("GALVODOR Briefcase cannot be run at the same time as BriefScan", "BriefScan", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
