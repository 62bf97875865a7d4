/*
 * Starts the application. It sets up visual styles and debug output, then takes a named mutex so
 * that only one copy runs, unless a RESTART or MULTI argument lets a second copy through. It reads
 * settings through XmlINI, loads the UI language and its translation table, and sets the shared
 * fonts. It then runs one main form, chosen by which marker file exists in the current directory.
 * The language, culture and flags are left in static clHQMSInfo fields for the forms that run
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Threading;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using CommLibrary;

namespace HAMSFace
{
    static class Program
    {
        /// <summary>
        /// This name is also the mutex name, so every copy of the program competes for the same
        /// named mutex.
        /// </summary>
        public static readonly string ProgramName = "HAMSFace.exe";
        /// <summary>
        /// Held in a static field so the mutex stays referenced for the whole run; the last one
        /// created in the loop below is the one kept.
        /// </summary>
        public static Mutex MutexExe;

        [STAThread]
        static void Main(string[] args)
        {
            // Both calls come before any window is created, which
            // SetCompatibleTextRenderingDefault requires.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Sets the debug level before the first log call below.
            clHamsDebug.pDebugPolling = DebugTag.Error;
            clHamsDebug.doOutConsole(clGetMethodName.GetType().Name + "." + clGetMethodName.GetCurrentMethod() + " Start ", (DebugTag.Error));

            bool createdNew;
            // Makes up to five attempts, one second apart. The sleep runs before createdNew is
            // tested, so even a first-try success waits one second. Attempts happen at about 0, 1,
            // 2, 3 and 4 seconds, so another copy that ends within about four seconds still lets
            // this one in.
            int intMutexCount = 5;
            do
            {
                // With initiallyOwned true, ownership is granted only when this call creates the
                // mutex; otherwise createdNew is false and this thread does not own it.
                MutexExe = new Mutex(true, ProgramName, out createdNew);
                intMutexCount--;
                Thread.Sleep(1000);
                if (createdNew)
                    break;
            } while (intMutexCount > 0);

            // Without ownership, the run continues only when the first argument allows it; with no
            // argument or any other argument, a message is shown and Main returns.
            if (!createdNew)
            {
                //app is already running! Exiting the application
                if (args.Length > 0)
                {
                    // ToUpper makes the match case-insensitive, so "restart" also matches.
                    if (args[0].ToUpper() == "RESTART")
                    {
                        // bIsMulti is set only on this path, when another copy already holds the
                        // mutex.
                        clHQMSInfo.bIsMulti = true;
                    }
                    else
                    {
                        // MULTI may appear anywhere in the argument: for "run-multi", ToUpper
                        // gives "RUN-MULTI", IndexOf returns 4, and the second copy continues.
                        if (args[0].ToUpper().IndexOf("MULTI") < 0)
                        {
                            MessageBox.Show("Only one instance of this application is allowed at a time.");
                            return;
                        }
                        else
                        {
                            clHQMSInfo.bIsMulti = true;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Only one instance of this application is allowed at a time.");
                    return;
                }
            }

            XmlINI xini = new XmlINI();

            // An empty value means no language is stored yet and leads to the selection dialog
            // below.
            clHQMSInfo.strHQMSLang = xini.GetKey("FACELang", "");

            clHQMSInfo.rmGlobalString = new ResourceManager(HAMSFace.MultiLanguage.GlobalString.ResourceManager.BaseName,
                                                        Assembly.GetExecutingAssembly());

            // Only the exact, case-sensitive value "N" turns saving off; any other value returned
            // is written back as "Y".
            if (xini.GetKey("SaveHAMS", "Y") == "N")
            {
                clHQMSInfo.pbSaveHAMS = false;
            }
            else
            {
                xini.SaveKey("SaveHAMS", "Y");
            }

            // Assigned only when the key is non-empty, so an empty setting leaves
            // clHQMSInfo.ExcludeCard as it was.
            if (xini.GetKey("ExcludeCard", "").Length > 0)
            {
                clHQMSInfo.ExcludeCard = xini.GetKey("ExcludeCard", "");
            }

            if (clHQMSInfo.strHQMSLang.Length > 0)
            {
                // The file name is built from the language code, e.g. code zh-tw loads
                // hqmslanguage_zh-tw.xml under pHQMSPath.
                BriveZo.LanguageTransDic.doLoadFromLanguageXml(
                    clHQMSInfo.pHQMSPath + "hqmslanguage_" + clHQMSInfo.strHQMSLang + ".xml");

                // The stored code must be a culture name that CultureInfo accepts, or this
                // constructor throws.
                clHQMSInfo.CurrentUICulture = new CultureInfo(clHQMSInfo.strHQMSLang);
            }
            else
            {
                // With no stored language, English is set and loaded before the selection dialog
                // is shown.
                clHQMSInfo.CurrentUICulture = new CultureInfo("en-us");
                clHQMSInfo.strHQMSLang = "en-us";
                BriveZo.LanguageTransDic.doLoadFromLanguageXml(
                    clHQMSInfo.pHQMSPath + "hqmslanguage_" + clHQMSInfo.strHQMSLang + ".xml");
                BriveZo.frmMultiLanguage flang = new BriveZo.frmMultiLanguage();
                if (flang.ShowDialog() != DialogResult.OK)
                {
                    // A cancelled or closed dialog stores en-us, so the next start reads a
                    // non-empty FACELang and skips the dialog.
                    xini.SaveKey("FACELang", "en-us");
                }

                // With any argument present, Main ends after the dialog; without one, it continues
                // with en-us.
                if (args.Length > 0)
                {
                    Application.Exit();
                    return;
                }
            }

            // Optional additions for the current language, read only when that file exists.
            if (File.Exists(clHQMSInfo.pHQMSPath + "facecustom_" + clHQMSInfo.strHQMSLang + ".xml") == true)
            {
                // Any read or parse failure is swallowed; entries added before the failure stay in
                // dicLang.
                try
                {
                    XmlSerializer mySerializer = new XmlSerializer(typeof(BriveZo.LanguageSettings<string, string>));
                    string sFilePath = clHQMSInfo.pHQMSPath + "facecustom_" + clHQMSInfo.strHQMSLang + ".xml";
                    // Reads as UTF-8 unless a byte order mark names another encoding.
                    TextReader tReader = new StreamReader(sFilePath, Encoding.UTF8, true);
                    // The cast compiles because LanguageSettings is used through its
                    // Dictionary<string, string> base.
                    Dictionary<string, string> dicTempLanguageCustom = (BriveZo.LanguageSettings<string, string>)mySerializer.Deserialize(tReader);
                    string strTemp = "";
                    foreach (KeyValuePair<string, string> item in dicTempLanguageCustom)
                    {
                        // Only keys missing from dicLang are added. A key already loaded from the
                        // hqmslanguage file keeps its text, so the custom file fills gaps but
                        // never overrides.
                        if (BriveZo.LanguageTransDic.dicLang.TryGetValue(item.Key, out strTemp) == false)
                        {
                            BriveZo.LanguageTransDic.dicLang.Add(item.Key, item.Value);
                        }
                    }
                    tReader.Close();
                }
                catch { }
            }

            // The shared fonts, at 9.75, 10, 9.75 and 12 points, are assigned before any main form
            // is constructed, so the forms built below find them set.
            CommMsg.fontBody = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            CommMsg.fontMessage = new System.Drawing.Font("微軟正黑體", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            CommMsg.fontSubMain = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            CommMsg.fontMain = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);


            string temp = "";
            // temp stays empty when no argument was given; it goes only to the alternative main
            // forms.
            if(args.Length > 0) temp = args[0];
            // Marker files are checked by relative path, so against the current directory, in this
            // fixed order, and the first one present picks the form. If both brilalor.pelvobex and
            // telrotix.pelvobex exist, frmMainBrilaLor runs.
            if (File.Exists("torvinix.pelvobex"))
            {
                Application.Run(new RalnoTia.frmMainTorvinix(temp));
            }
            else if (File.Exists("brilalor.pelvobex"))
            {
                Application.Run(new CalreLin.frmMainBrilaLor(temp));
            }
            else if (File.Exists("brilalorz2.pelvobex"))
            {
                Application.Run(new RenmeLia.frmMainCaldeNo(temp));
            }
            else if (File.Exists("telrotix.pelvobex"))
            {
                Application.Run(new ObdaVex.frmMainTelroTix(temp));
            }
            else
            {
                // Used when no marker file exists; it takes no argument, so RESTART or MULTI only
                // affects the mutex check.
                Application.Run(new frmMain());
            }
        }
    }
}
