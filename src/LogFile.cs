using System;
using System.IO;
using System.Windows.Forms;

namespace pridaLia.Duplicate_Eliminator
{
    static class LogFile
    {
        /// <summary>
        /// The name carries the time the class is first used, so separate runs normally write
        /// separate files.
        /// </summary>
        private static string logFileLoc = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
           "\\Duplicate Eliminator\\Duplicate Eliminator" + DateTime.Now.ToString("MMddyy_hhmmss") + ".log";

        /// <summary>
        /// Initialized before the writer below, so the log's folder exists when it is opened.
        /// </summary>
        private static DirectoryInfo logDir = Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Duplicate Eliminator");

        /// <summary>
        /// Opened when the class is first used and kept open until Close.
        /// </summary>
        private static StreamWriter log = new StreamWriter(logFileLoc);
        
        // Delegate for log string
        public delegate void LogFileWriteHandler(string logString);

        // Event to notify when log is written to
        public static event LogFileWriteHandler LogFileWriteEvent;

        /// <summary>
        /// Global log file writer.
        /// </summary>
        /// <param name="format">Format of text to write.</param>
        /// <param name="args">Variables to apply to the format.</param>
        public static void Write(string format, params object[] args)
        {
            
            // Braces in format are placeholders, so text that may contain braces must be passed in
            // args; the event receives the same text without the newline.
            log.Write(format + Environment.NewLine, args);
            
            // Also notify listeners if an event is attached.
            if(LogFileWriteEvent != null)
                LogFileWriteEvent(String.Format(format, args));
        }

        /// <summary>
        /// Final step in log file method.  Closes the file stream and deletes 
        /// the file if its empty.
        /// </summary>
        public static void Close()
        {
            // Closing first flushes the writer's buffer, so the length check below sees everything
            // written.
            log.Close();

            //check to see if log file is empty and remove it
            FileInfo lfi = new FileInfo(logFileLoc);
            if (lfi.Length == 0)
                lfi.Delete();
        }
    }
}
