/*
 * Runs the Windows Forms application on Form1, logs any exception that escapes it, then closes the
 * shared log.
 */
using System;
using System.Windows.Forms;

namespace pridaLia.Duplicate_Eliminator.GUI
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                Application.Run(new Form1());
            }
            catch (Exception e)
            {
                LogFile.Write("Exception at root- {0}",e.ToString());
            }
            // Reached after a normal exit or a logged exception, so the log is always closed, and
            // deleted if empty.
            LogFile.Close();
        }

    }
}
