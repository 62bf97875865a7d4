/*
 * Defines the log severity levels and a callback shape that carries a level together with the
 * message text.
 */
using System.Windows.Forms;

namespace CommLibrary
{
    #region  [Logger Message API ]

    public delegate void InsertMessage(LogType inLogType, string inMessage);

    public enum LogType : int
    {
        Debug = 0,
        Error = 1,
        Fatal = 2,
        Info = 3,
        Trace = 4,
        Warn = 5
    }
    #endregion
}
