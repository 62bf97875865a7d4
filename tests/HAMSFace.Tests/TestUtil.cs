using System;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using CommLibrary;

// The tests share the program's static state (settings, language, database paths) and one
// WinForms message loop: they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace HAMSFace.Tests
{
    /// <summary>What Program.Main sets up before the first form, and small helpers for forms.</summary>
    public static class TestUtil
    {
        public static void InitProgram()
        {
            if (clHQMSInfo.rmGlobalString == null)
                clHQMSInfo.rmGlobalString = new ResourceManager("HAMSFace.MultiLanguage.GlobalString", typeof(HAMSFace.clPubEvent).Assembly);
        }

        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Clicks a toolbar button of a PelvobexFunctionKey (tsbSave, tsbCust1, ...).</summary>
        public static void ClickKey(object functionKey, string item)
        {
            Field<ToolStripItem>(functionKey, item).PerformClick();
        }

        /// <summary>Closes every MessageBox or dialog that opens while action runs, pressing its default button.</summary>
        public static void AutoClose(Action action)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal) { f.DialogResult = DialogResult.OK; f.Close(); break; }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
        }
    }
}
