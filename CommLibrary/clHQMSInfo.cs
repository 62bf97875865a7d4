using System;
using System.Globalization;
using System.Resources;

namespace CommLibrary
{
    /// <summary>
    /// The program's shared settings: language, resources and the program folder.
    /// </summary>
    public static class clHQMSInfo
    {
        public static CultureInfo CurrentUICulture = CultureInfo.CurrentUICulture;
        public static ResourceManager rmGlobalString;
        public static string strHQMSLang = "";
        // the program folder, ending in a separator
        public static string pHQMSPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + System.IO.Path.DirectorySeparatorChar;
        public static bool bIsMulti = false;
        public static bool pbSaveHAMS = true;
        public static string ExcludeCard = "";

        /// <summary>Whether the card is one of ExcludeCard (a card number, or several separated by commas).</summary>
        public static bool IsExcludedCard(string sCard)
        {
            return sCard.Length > 0 && ("," + ExcludeCard + ",").Contains("," + sCard + ",");
        }
    }

    public static class clHamsConfig
    {
        public static bool bDebugWriteLog = false;
        public static bool bDebugConsole = false;
    }

    [Flags]
    public enum DebugTag
    {
        None = 0,
        Error = 1,
        Information = 2,
        Language = 4,
        pDebugComm = 8,
        pDebugMonitor = 16,
        pDebugDevice = 32,
        pDebugBasic = 64,
        pDebugCommTalk = 128,
        pDebugPolling = 256,
        pDebugAttend = 512,
        pDebugAccessDB = 1024,
        pDebugAuth = 2048
    }

    /// <summary>
    /// Debug output: a message goes to the console when its tag is switched on in one of the
    /// pDebug* settings, and to the log file when clHamsConfig.bDebugWriteLog is set.
    /// </summary>
    public static class clHamsDebug
    {
        public static DebugTag pDebugComm, pDebugMonitor, pDebugDevice, pDebugBasic, pDebugCommTalk,
            pDebugPolling, pDebugAttend, pDebugAccessDB, pDebugAuth;

        public static void doOutConsole(string strMsg, DebugTag tag)
        {
            DebugTag on = pDebugComm | pDebugMonitor | pDebugDevice | pDebugBasic | pDebugCommTalk
                | pDebugPolling | pDebugAttend | pDebugAccessDB | pDebugAuth;
            if ((on & tag) == 0) return;
            string line = DateTime.Now.ToString("HH:mm:ss.fff") + " [" + tag + "] " + strMsg;
            Console.WriteLine(line);
            if (clHamsConfig.bDebugWriteLog) new cWriteLog().WriteLog("Debug", line);
        }
    }

    public class clGetMethodName
    {
        public static new Type GetType()
        {
            return typeof(clGetMethodName);
        }

        // the name of the calling method
        public static string GetCurrentMethod()
        {
            var frame = new System.Diagnostics.StackFrame(1);
            return frame.GetMethod().Name;
        }
    }
}
