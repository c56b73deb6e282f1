using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using ZenreRo.Util;

namespace ZenreRo
{
    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (!CheckRun())
            {
                Run();
            }
        }

        /// <summary>
        /// Returns true when another process named ZenreRo runs from this same executable path.
        /// Copies installed in other folders can run side by side.
        /// </summary>
        static bool CheckRun()
        {
            bool runone = false;
            Process[] myProcess =
                Process.GetProcessesByName("ZenreRo");
            int curID = Process.GetCurrentProcess().Id;

            foreach (Process tempProcess in myProcess)
            {
                // Skipped so the running instance never counts itself.
                if (curID == tempProcess.Id)
                    continue;
                // The comparison ignores case, as Windows paths do.
                try
                {
                    if (tempProcess.MainModule.FileName.ToString().ToUpper().Equals(Application.ExecutablePath.ToUpper()))
                    {
                        runone = true;
                    }
                }
                catch (Win32Exception)
                {
                    // The module of a process under another account or bitness cannot be read.
                }
            }
            return runone;
        }

        static void Run()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new GartaVel());
        }
    }
}
