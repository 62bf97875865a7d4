/*
 * Loads the shipped English language file into the static translation dictionary. It then opens
 * the default main form against a scratch copy of HAMS.mdb and checks the translated window title
 * and one toolbar button's text. Every setting, the dictionary and HFACE.mdb that the test changes
 * are captured first and put back in the finally block.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BriveZo;
using CommLibrary;
using Xunit;

namespace HAMSFace.Tests
{
    /// <summary>The shipped English language file, loaded as Program.Main loads it.</summary>
    public class LanguageFileTests
    {
        [Fact]
        public void ShippedEnglishFileTranslatesTheMainForm()
        {
            TestUtil.InitProgram();
            // A GUID in "N" format is 32 hex digits with no hyphens, so each run gets its own
            // directory name.
            string dir = Path.Combine(Path.GetTempPath(), "hamsface-lang-" + Guid.NewGuid().ToString("N"));
            string hface = clHQMSInfo.pHQMSPath + "HFACE.mdb";
            var ini = new XmlINI();
            string hamsmdb = ini.GetKey("HAMSMDB", ""), facelink = ini.GetKey("FACELINK", "");
            var dic = LanguageTransDic.dicLang;
            Directory.CreateDirectory(dir);
            // HFACE.mdb stays in place because the main form writes its start-up schema into it;
            // this byte copy is what the finally block restores.
            File.Copy(hface, Path.Combine(dir, "HFACE.orig"));
            File.Copy(clHQMSInfo.pHQMSPath + "HAMS.mdb", Path.Combine(dir, "HAMS.mdb"));
            ini.SaveKey("FACELINK", "HAMS");
            ini.SaveKey("HAMSMDB", Path.Combine(dir, "HAMS.mdb"));
            try
            {
                Assert.True(LanguageTransDic.doLoadFromLanguageXml(clHQMSInfo.pHQMSPath + "hqmslanguage_en-us.xml"));
                using (var main = new frmMain())
                {
                    main.Show();
                    Application.DoEvents();
                    Assert.StartsWith("Face Recognition System", main.Text);
                    Assert.Equal("Employee setup", TestUtil.Field<ToolStripButton>(main, "tsb02").Text);
                }
            }
            finally
            {
                // Puts back the dictionary object held before the load, so later tests sharing
                // this static state see the old translations.
                LanguageTransDic.dicLang = dic;
                ini.SaveKey("FACELINK", facelink);
                ini.SaveKey("HAMSMDB", hamsmdb);
                File.Copy(Path.Combine(dir, "HFACE.orig"), hface, true);
                Directory.Delete(dir, true);
            }
        }
    }
}
