using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using CommLibrary;
using CrossDatabase;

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

        /// <summary>Runs a statement; its placeholders take the values in order.</summary>
        public static void Sql(string conn, string sql, params object[] values)
        {
            var para = new List<KeyValuePair<string, object>>();
            for (int i = 0; i < values.Length; i++) para.Add(new KeyValuePair<string, object>("p" + i, values[i]));
            new CDBHelper().ExecuteNonQuery(conn, CommandType.Text, sql, "", para);
        }

        public static DataTable Query(string conn, string sql)
        {
            return new CDBHelper().ExecuteQuery(conn, CommandType.Text, sql);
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
