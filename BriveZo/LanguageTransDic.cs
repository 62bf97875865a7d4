using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using CommLibrary;
using System.Xml.Serialization;
using System.Xml;


namespace BriveZo
{
    public static class LanguageTransDic
    {
        /// <summary>
        /// 2012-9-10:存储语言类字典
        /// </summary>
        public static LanguageSettings<string, string> dicLang = new LanguageSettings<string, string>();

        public static bool blnHaveNewKey = false;

        public static bool doSaveToLanguageXml()
        {
            string strHQMSLanguageXml = ".\\hqmslanguage.xml";
            //the language file is only written when the key file exists
            if (!File.Exists(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "writelang.key")) return true;

            // With strHQMSLang set to "en", the file becomes hqmslanguage_en.xml; otherwise the
            // plain hqmslanguage.xml is used.
            if (clHQMSInfo.strHQMSLang.Length > 0) strHQMSLanguageXml = ".\\hqmslanguage_" + clHQMSInfo.strHQMSLang + ".xml";
            bool blnOp = true;

            XmlWriterSettings set = new XmlWriterSettings();
            set.Indent = true;
            set.Encoding = Encoding.UTF8;

            XmlSerializer xml = new XmlSerializer(typeof(LanguageSettings<string, string>));
            // FileMode.Create truncates any existing file, so the dictionary on disk is replaced
            // rather than merged.
            using (Stream stream = new FileStream(strHQMSLanguageXml, FileMode.Create))
            {
                using (XmlWriter writer = XmlWriter.Create(stream, set))
                {
                    //序列化
                    xml.Serialize(writer, dicLang);
                }
            }
            return blnOp;
        }


        public static bool doLoadFromLanguageXml()
        {
            bool blnOp = false;
            XmlSerializer xml = new XmlSerializer(typeof(LanguageSettings<string, string>));
            // Relative paths resolve against the current directory, not the application folder
            // used for the key file check.
            if (File.Exists(".\\hqmslanguage.xml"))
            {
                TextReader stream = new StreamReader(".\\hqmslanguage.xml", Encoding.UTF8, true);
                // The whole dictionary is replaced, so keys added before loading are lost.
                dicLang = (LanguageSettings<string, string>)xml.Deserialize(stream);
                stream.Close();
                blnOp = true;
            }

            return blnOp;
        }



        public static bool doLoadFromLanguageXml(string sLanguageFile)
        {
            bool blnOp = false;
            XmlSerializer xml = new XmlSerializer(typeof(LanguageSettings<string, string>));
            if (File.Exists(sLanguageFile))
            {
                TextReader stream = new StreamReader(sLanguageFile, Encoding.UTF8, true);
                dicLang = (LanguageSettings<string, string>)xml.Deserialize(stream);
                stream.Close();
                blnOp = true;
            }

            return blnOp;
        }


        /// <summary>
        /// 初始化，读取资讯
        /// </summary>
        public static void doInitLanguage()
        {
            doLoadFromLanguageXml();
        }

        public static string doTryGet(string sDicKey)
        {
            string value = "";
            // TryGetValue sets value to null on a miss, so a missing key returns null here rather
            // than an empty string.
            dicLang.TryGetValue(sDicKey, out value); 
            return value;
        }

        /// <summary>
        /// The columns a grid makes from a query, each time it makes them (a reload, or a grid on a
        /// tab page that is shown later): those named are shown, captioned by the key
        /// screen_grid_column (screen being the window or panel type); the others (keys, passwords,
        /// flags) are hidden and keep their values. Called once, before the grid is bound.
        /// </summary>
        public static void doTransColumns(Control screen, DataGridView dgv, params string[] sShown)
        {
            dgv.ColumnAdded += (s, e) =>
            {
                e.Column.Visible = Array.IndexOf(sShown, e.Column.Name) >= 0;
                e.Column.HeaderText = doTryGet(screen.GetType().Name + "_" + dgv.Name + "_" + e.Column.Name) ?? e.Column.HeaderText;
            };
        }

    }
}
