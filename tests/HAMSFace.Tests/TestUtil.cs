using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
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

        /// <summary>Paints the grid with its rows as the screen does (Mono's DrawToBitmap runs the row painters).</summary>
        public static void Draw(DataGridView grid)
        {
            using (Bitmap bitmap = new Bitmap(grid.Width, grid.Height))
                grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));
        }

        /// <summary>Clicks the middle of the cell with the left button, through the window messages a user's click sends.</summary>
        public static void ClickCell(DataGridViewCell cell)
        {
            DataGridView grid = cell.DataGridView;
            Rectangle r = grid.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
            IntPtr at = (IntPtr)(((r.Y + r.Height / 2) << 16) | (r.X + r.Width / 2));
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            wndProc.Invoke(grid, new object[] { Message.Create(grid.Handle, 0x201, (IntPtr)1, at) });   // WM_LBUTTONDOWN
            wndProc.Invoke(grid, new object[] { Message.Create(grid.Handle, 0x202, IntPtr.Zero, at) });  // WM_LBUTTONUP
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
