/*
 * Runs Program.Main through reflection and watches its forms from a WinForms timer, closing each
 * one so Main returns. The constructor saves the language, link and database settings and backs up
 * HFACE.mdb. Dispose deletes every marker file, restores the settings and HFACE.mdb, and writes an
 * empty saved language back as en-us. After each run, RunProgram releases and clears the program's
 * static mutex, so a second call in the same test starts with no mutex held.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BriveZo;
using CommLibrary;
using TalriTix;
using Xunit;

namespace HAMSFace.Tests
{
    /// <summary>
    /// Program.Main as the user starts it: markers in the working directory pick the brand, the
    /// first run asks for the language, and a second copy is refused unless RESTART or MULTI.
    /// </summary>
    public class StartTests : IDisposable
    {
        /// <summary>
        /// Program is looked up by name in frmMain's assembly, because its Main is non-public and
        /// is only reached by reflection.
        /// </summary>
        private static readonly Type ProgramType = typeof(frmMain).Assembly.GetType("HAMSFace.Program");
        /// <summary>
        /// Marker file names without the .pelvobex extension; Dispose deletes every one whether or
        /// not a test wrote it, and File.Delete does not throw for a missing file.
        /// </summary>
        private static readonly string[] Markers = { "torvinix", "brilalor", "brilalorz2", "telrotix" };
        private readonly XmlINI _ini = new XmlINI();
        private readonly string _lang, _link, _hams, _hface;

        public StartTests()
        {
            _lang = _ini.GetKey("FACELang", "");
            _link = _ini.GetKey("FACELINK", "");
            _hams = _ini.GetKey("HAMSMDB", "");
            _ini.SaveKey("FACELang", "en-us");
            _ini.SaveKey("FACELINK", "HAMS");
            // HAMSMDB points at the HAMS.mdb in the test output directory, joined with a backslash
            // after any trailing slash is trimmed.
            _ini.SaveKey("HAMSMDB", AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "\\HAMS.mdb");
            // the main forms write their start-up schema into HFACE.mdb beside the program
            _hface = Path.GetTempFileName();
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HFACE.mdb"), _hface, true);
        }

        public void Dispose()
        {
            foreach (string m in Markers) File.Delete(m + ".pelvobex");
            // An empty original language is restored as en-us rather than empty, so a later start
            // is not treated as a first run that asks for the language.
            _ini.SaveKey("FACELang", _lang.Length > 0 ? _lang : "en-us");
            _ini.SaveKey("FACELINK", _link);
            _ini.SaveKey("HAMSMDB", _hams);
            File.Copy(_hface, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HFACE.mdb"), true);
            File.Delete(_hface);
        }

        /// <summary>
        /// Runs Program.Main; each form it opens is handed to onForm (dialogs first), then closed.
        /// Gives the type of the main form that opened, or null.
        /// </summary>
        private static Type RunProgram(string[] args, Action<Form> onForm = null)
        {
            Type main = null;
            // The ticks of a WinForms timer run on the thread that pumps Main's message loop, so
            // the handler can reach Main's forms while the Invoke below is still blocked.
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Hidden forms are skipped, so a form that onForm has already closed or hidden
                    // is not handled again.
                    if (!f.Visible) continue;
                    onForm?.Invoke(f);
                    // A modal dialog is closed unless onForm closed it already. The handler
                    // returns right after that, so it never keeps enumerating OpenForms once the
                    // collection has changed.
                    if (f.Modal) { if (f.Visible) f.Close(); return; }
                    // The main form's type is recorded before it is closed, and closing it ends
                    // Main's run.
                    if (f.GetType().Name.StartsWith("frmMain")) { main = f.GetType(); f.Close(); return; }
                }
            };
            timer.Start();
            try
            {
                // Blocks until Main returns. The args array is wrapped in an object[] so that it
                // is passed as the single string[] parameter rather than spread.
                ProgramType.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args });
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
                // MutexExe is read as a public static field; the null-conditional calls below
                // allow for a field that holds null.
                var mutex = (Mutex)ProgramType.GetField("MutexExe").GetValue(null);
                // Program holds the mutex until the process ends; a test ends that "process" here
                try { mutex?.ReleaseMutex(); } catch (ApplicationException) { }
                mutex?.Dispose();
                // Clearing the field makes the next run start as a fresh process would, with no
                // mutex held.
                ProgramType.GetField("MutexExe").SetValue(null, null);
            }
            return main;
        }

        [Theory]
        [InlineData("", "HAMSFace.frmMain")]
        [InlineData("telrotix", "ObdaVex.frmMainTelroTix")]
        [InlineData("brilalor", "CalreLin.frmMainBrilaLor")]
        [InlineData("brilalorz2", "RenmeLia.frmMainCaldeNo")]
        [InlineData("torvinix", "RalnoTia.frmMainTorvinix")]
        public void EachMarkerOpensItsBrandsMainForm(string marker, string form)
        {
            // The marker is written in the current working directory; an empty marker writes
            // nothing, and the default main form is expected.
            if (marker.Length > 0) File.WriteAllText(marker + ".pelvobex", "");
            // A run that opened no main form yields null here, so the equality with the expected
            // type name fails.
            Assert.Equal(form, RunProgram(new string[0])?.FullName);
        }

        [Fact]
        public void FirstRunAsksForTheLanguageAndStoresIt()
        {
            // An empty language setting makes Main show the language picker before any main form.
            _ini.SaveKey("FACELang", "");
            bool asked = false;
            Type main = RunProgram(new string[0], f =>
            {
                var picker = f as frmMultiLanguage;
                if (picker == null) return;
                asked = true;
                // Index 0 is expected to be en-us, as the assert on the stored key checks.
                TestUtil.Field<PelvobexComboBox>(picker, "pelvobexComboBox1").SelectedIndex = 0;
                TestUtil.ClickKey(TestUtil.Field<PelvobexFunctionKey>(picker, "pelvobexFunctionKey1"), "tsbSave");
            });
            Assert.True(asked);
            Assert.Equal("en-us", _ini.GetKey("FACELang", ""));
            Assert.Equal(typeof(frmMain), main);
        }

        [Fact]
        public void ASecondCopyIsRefusedUnlessRestartOrMulti()
        {
            // Holding a named mutex with the program's name makes Main see another copy already
            // running.
            using (var other = new Mutex(false, "HAMSFace.exe"))
            {
                clHQMSInfo.bIsMulti = false;
                bool refused = false;
                // The refusal shows up as a modal form, no main form opens, and bIsMulti stays
                // false.
                Assert.Null(RunProgram(new string[0], f => refused |= f.Modal));
                Assert.True(refused);
                Assert.False(clHQMSInfo.bIsMulti);

                // With RESTART, the same held mutex no longer blocks start-up, and the run also
                // sets bIsMulti.
                Assert.Equal(typeof(frmMain), RunProgram(new[] { "RESTART" }));
                Assert.True(clHQMSInfo.bIsMulti);
            }
        }
    }
}
