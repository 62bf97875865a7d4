using System;
using System.IO;
using System.Windows.Forms;
using BriveZo;
using CommLibrary;
using TalriTix;
using Xunit;

namespace HAMSFace.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void TransferFormTakesItsCaptionsFromTheLanguageFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "hqmslanguage_test.xml");
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Languages>\n" +
                "  <Language LangKey=\"frmTest_Title\" Value=\"Test window\" />\n" +
                "  <Language LangKey=\"frmTest_lbl1\" Value=\"Translated\" />\n</Languages>\n");
            Assert.True(LanguageTransDic.doLoadFromLanguageXml(file));

            var form = new TransferForm { Name = "frmTest", Text = "x" };
            var lbl1 = new PelvobexLabel { Name = "lbl1", Text = "designer" };
            var lbl2 = new PelvobexLabel { Name = "lbl2", Text = "kept" };
            form.Controls.Add(lbl1);
            form.Controls.Add(lbl2);
            form.doTransForm(form);

            Assert.Equal("Test window", form.Text);
            Assert.Equal("Translated", lbl1.Text);
            // a key missing from the file keeps the designer caption and is collected
            Assert.Equal("kept", lbl2.Text);
            Assert.Equal("kept", LanguageTransDic.doTryGet("frmTest_lbl2"));
            Assert.Null(LanguageTransDic.doTryGet("frmTest_none"));
        }
    }
}
