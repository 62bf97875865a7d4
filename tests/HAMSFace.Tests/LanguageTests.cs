/*
 * Tests the language handling. They check that the language picker writes the chosen language to
 * the XmlINI config and to clHQMSInfo, and that XmlINI tells an empty stored value apart from a
 * missing key. They check that TransferForm and TransferUC take their captions from a loaded
 * language XML file. The last test checks that an event raised through the ActiveX event
 * multicaster reaches a handler only while that handler is subscribed. The picker test puts
 * FACELang and strHQMSLang back to "en-us" so later tests start from English.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AxCFaceServerSdkLib;
using BriveZo;
using CommLibrary;
using TalriTix;
using Xunit;

namespace HAMSFace.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void LanguagePickerStoresTheChosenLanguageInConfig()
        {
            // Program state is prepared through TestUtil before any form or config object is
            // built.
            TestUtil.InitProgram();
            // Starting from a known value lets the first assert show that the picker really
            // changed the stored language.
            new XmlINI().SaveKey("FACELang", "en-us");
            var picker = new frmMultiLanguage();
            picker.Show();
            // The asserts below show that index 2 of this combo box maps to the language code
            // "zh-CHT".
            TestUtil.Field<PelvobexComboBox>(picker, "pelvobexComboBox1").SelectedIndex = 2;
            // Saving goes through the function key's tsbSave item, the same path a user click
            // takes.
            TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(picker, "pelvobexFunctionKey1"), "tsbSave");

            // The choice is checked in three places: the stored key, the in-memory language and
            // the dialog result.
            Assert.Equal("zh-CHT", new XmlINI().GetKey("FACELang", ""));
            Assert.Equal("zh-CHT", clHQMSInfo.strHQMSLang);
            Assert.Equal(DialogResult.OK, picker.DialogResult);
            // Both the stored key and the in-memory language are reset so later tests are not left
            // in the other language.
            new XmlINI().SaveKey("FACELang", "en-us");
            clHQMSInfo.strHQMSLang = "en-us";
        }

        [Fact]
        public void XmlIniGivesAnEmptyElementAsEmptyAndAMissingOneAsDefault()
        {
            var ini = new XmlINI();
            ini.SaveKey("TestEmpty", "");
            // An element saved with an empty value comes back as "" and not as the default "def".
            Assert.Equal("", ini.GetKey("TestEmpty", "def"));
            Assert.Equal("def", ini.GetKey("TestNoSuchKey", "def"));
            ini.SaveKey("TestEmpty", "v2");
            // A fresh XmlINI instance reads the overwritten value, so SaveKey persisted it rather
            // than keeping it only in the first object.
            Assert.Equal("v2", new XmlINI().GetKey("TestEmpty", "def"));
        }

        [Fact]
        public void TransferFormTakesItsCaptionsFromTheLanguageFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "hqmslanguage_test.xml");
            // Keys follow the pattern form or panel name, underscore, control name, and "_Title"
            // carries the window caption.
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Languages>\n" +
                "  <Language LangKey=\"frmTest_Title\" Value=\"Test window\" />\n" +
                "  <Language LangKey=\"frmTest_lbl1\" Value=\"Translated\" />\n" +
                "  <Language LangKey=\"ucTest_mnuFile\" Value=\"File\" />\n" +
                "  <Language LangKey=\"ucTest_mnuExit\" Value=\"Exit\" />\n</Languages>\n");
            Assert.True(LanguageTransDic.doLoadFromLanguageXml(file));
            // A failed load returns false and does not wipe the entries already loaded, since lbl1
            // is still translated below.
            Assert.False(LanguageTransDic.doLoadFromLanguageXml(file + ".missing"));

            var form = new TransferForm { Name = "frmTest", Text = "x" };
            var lbl1 = new PelvobexLabel { Name = "lbl1", Text = "designer" };
            var lbl2 = new PelvobexLabel { Name = "lbl2", Text = "kept" };
            // With PelvobexTrans false this label is left out of translation.
            var lbl3 = new PelvobexLabel { Name = "lbl3", Text = "x", PelvobexTrans = false };
            form.Controls.Add(lbl1);
            form.Controls.Add(lbl2);
            form.Controls.Add(lbl3);
            // Showing the form runs the translation pass that the asserts below depend on.
            form.Show();

            Assert.Equal("Test window", form.Text);
            Assert.Equal("Translated", lbl1.Text);
            // a key missing from the file keeps the designer caption and is collected
            Assert.Equal("kept", lbl2.Text);
            // The missing key is added to the dictionary, holding the designer caption as its
            // value.
            Assert.Equal("kept", LanguageTransDic.doTryGet("frmTest_lbl2"));
            // A key that was never seen returns null.
            Assert.Null(LanguageTransDic.doTryGet("frmTest_none"));
            // a control that is not translated shows its name
            Assert.Equal("lbl3", lbl3.Text);
            form.Close();

            // a panel's menu: the item and the item under it
            var uc = new TransferUC { Name = "ucTest" };
            // The item names combine with the panel name "ucTest" to form the keys
            // "ucTest_mnuFile" and "ucTest_mnuExit" in the file.
            var mnuFile = new ToolStripMenuItem("x") { Name = "mnuFile" };
            var exit = new ToolStripMenuItem("x") { Name = "mnuExit" };
            mnuFile.DropDownItems.Add(exit);
            var menu = new MenuStrip();
            menu.Items.Add(mnuFile);
            uc.Controls.Add(menu);
            // The panel is never shown on a form, so doTransUC is called directly, and the nested
            // drop-down item is translated as well.
            uc.doTransUC(uc);
            Assert.Equal("File", mnuFile.Text);
            Assert.Equal("Exit", exit.Text);
        }

        [Fact]
        public void ActiveXEventRaisedReachesItsHandler()
        {
            // The multicaster is called directly, so the event reaches the control without any
            // device being attached.
            var ax = new AxC_FaceServerSdk();
            string got = null;
            // The handler records strDevSn from the event arguments, so got shows whether it ran
            // and with which serial number.
            _DFaceServerSdkEvents_OnEventCGetDeviceTimeEventHandler h = (s, e) => got = e.strDevSn;
            ax.OnEventCGetDeviceTime += h;
            new AxC_FaceServerSdkEventMulticaster(ax).OnEventCGetDeviceTime("SN1", 0, 0, 0, 0, "2026-12-13 12:00:00", 0, "");
            Assert.Equal("SN1", got);
            got = null;
            // After unsubscribing, the next raise must not reach h, so got stays null.
            ax.OnEventCGetDeviceTime -= h;
            new AxC_FaceServerSdkEventMulticaster(ax).OnEventCGetDeviceTime("SN2", 0, 0, 0, 0, "", 0, "");
            Assert.Null(got);
        }
    }
}
