/*
 * Appends log text to files below the program folder. cWriteLog builds a comma-separated line of
 * time, source and message and picks a file named for the current day under Logs.
 * clWriteFileWithThreadSafe then writes it under one process-wide lock and creates missing
 * folders. IO and access errors are swallowed, so the line is lost.
 */
using System;
using System.IO;

namespace CommLibrary
{
    /// <summary>
    /// Appends a line to the day's log file under the program folder.
    /// </summary>
    public class cWriteLog
    {
        public void WriteLog(string strSource, string strMsg)
        {
            clWriteFileWithThreadSafe.doWriteToFileThreadSafeEx(
                DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "," + strSource + "," + strMsg + "\r\n",
                "Logs\\" + DateTime.Now.ToString("yyyyMMdd") + ".log");
        }
    }

    public static class clWriteFileWithThreadSafe
    {
        private static readonly object _lock = new object();

        // sRelPath is relative to the program folder, e.g. "EventLogs\\R20240101.txt"
        public static void doWriteToFileThreadSafeEx(string sText, string sRelPath)
        {
            // Backslashes become the platform separator.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                sRelPath.Replace('\\', Path.DirectorySeparatorChar));
            // One static lock keeps concurrent appends from interleaving or colliding.
            lock (_lock)
            {
                try
                {
                    // This does nothing if the folder already exists.
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    File.AppendAllText(path, sText);
                }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
            }
        }
    }
}
