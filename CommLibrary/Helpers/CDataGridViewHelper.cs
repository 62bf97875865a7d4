/*
 * Helpers that shape and fill a WinForms DataGridView: column setup, adding and removing rows,
 * sizing, hiding, an image column, and writing cells by index, by column name or through a
 * key-column lookup. Writes by column name depend on columns that AddColumn has named, so columns
 * are set up before cells are written.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Compression;

namespace CommLibrary.Helpers
{
    public static class CDataGridViewHelper
    {

        public static void AddColumnHeadText(this DataGridView dgv, string[] items)
        {
            dgv.ColumnCount = items.Length;
            for (int i = 0; i < items.Length; i++)
            {
                dgv.Columns[i].HeaderText = items[i];
            }
        }

        /// <summary>
        /// Sets each column's Name rather than its header text, and the string-keyed SetColumnText
        /// overloads look columns up by this name.
        /// </summary>
        public static void AddColumn(this DataGridView dgv, string[] items)
        {
            dgv.ColumnCount = items.Length;
            for (int i = 0; i < items.Length; i++)
            {
                dgv.Columns[i].Name = items[i];
            }
        }

        public static void RemoveRow(DataGridView dgv, int inx)
        {
            dgv.Rows.RemoveAt(inx);
        }

        public static void AddRow(DataGridView dgv, string[] items)
        {
            dgv.Rows.Add(items);
        }

        public static void RowHeight(DataGridView dgv, int rowHieght)
        {
            foreach (DataGridViewRow r in dgv.Rows)
                r.Height = rowHieght; 
        }

        /// <summary>
        /// Widths are applied only when there is exactly one entry per column, so with three
        /// columns {80, 120} changes nothing.
        /// </summary>
        public static void SizeColumns(DataGridView dgv, int [] size )
        {
            if (dgv.Columns.Count != size.Length  ) return;
                 for (int i = 0; i < dgv.Columns.Count; i++)       
                dgv.Columns[i].Width = size[i];
        }

        public static void HideColumns(DataGridView dgv, int ColInx)
        {
            if (dgv.Columns.Count <= ColInx) return;
            dgv.Columns[ColInx].Visible = false;
        }

        public static void AutoResizeRow(DataGridView dgv)
        {
            // Loop through all the rows and auto-size them.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // The index must be specified because we are not using
                // DataGridViewRow elements.
                dgv.AutoResizeRow(i);
            }
        }

        /// <summary>
        /// Arguments come as pairs of header text and an extra value, and only the text at even
        /// positions is used: ("Name", 120, "Age", 60) gives two columns headed Name and Age, and
        /// 120 and 60 are ignored. An odd count throws before the existing columns are cleared.
        /// </summary>
        public static void MakeColumnHeaders(DataGridView dgv, params object[] header_info)
        {
            if (header_info.Length % 2 != 0) throw new ArgumentException(
                "The method must have an even number of header_info parameters");


            dgv.Columns.Clear();
            dgv.ColumnCount = header_info.Length / 2;
            for (int i = 0; i < header_info.Length; i += 2)
            {
                dgv.Columns[i / 2].HeaderText = (string)header_info[i];

            }
        }

        /// <summary>
        /// Inserts a zoom-layout image column at index, or appends it when index is at or past the
        /// column count, e.g. index 5 with three columns.
        /// </summary>
        public static void AddColumnImage(DataGridView dgv, int index, int width)
        {
            DataGridViewImageColumn ColImg = new DataGridViewImageColumn();
            ColImg.ImageLayout = DataGridViewImageCellLayout.Zoom;
            if (index < dgv.ColumnCount)
            {
                dgv.Columns.Insert(index, ColImg);
                ColImg.Width = width;
            }
            else
            {
                dgv.Columns.Add(ColImg);
                ColImg.Width = width;
            }

        }

        public static void SetColumnImage(DataGridView dgv, int RowInx, int ColInx, string filename)
        {
            dgv.Rows[RowInx].Cells[ColInx].Value = null;
            dgv.Rows[RowInx].Cells[ColInx].Value = System.Drawing.Image.FromFile(filename);
        }

        public static void SetColumnText(DataGridView dgv, int RowInx, int ColInx, string Text)
        {
            dgv.Rows[RowInx].Cells[ColInx].Value = Text;
        }

        public static void SetColumnText(DataGridView dgv, int RowInx, string colname, string Text)
        {
            dgv.Rows[RowInx].Cells[colname].Value = Text;
        }

        /// <summary>
        /// Writes column-name/value pairs into the first row whose pkeyname cell text equals
        /// pkeyvalue, so ("ID", "7", "Status", "Done") sets Status to Done in the first row with ID
        /// 7. Rows with a null key cell are skipped, and no match changes nothing.
        /// </summary>
        public static void SetColumnText(DataGridView dgv, string pkeyname, string pkeyvalue, params string[] header_info)
        {
            if (header_info.Length % 2 != 0) throw new ArgumentException(
              "The method must have an even number of header_info parameters");


            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv[pkeyname, i].Value != null && dgv[pkeyname, i].Value.ToString() == pkeyvalue)
                {
                    for (int j = 0; j < header_info.Length;)
                    {
                        try
                        {
                            // A failing pair, such as one with an unknown column name, is skipped
                            // so the remaining pairs are still written.
                            dgv[header_info[j], i].Value = header_info[j + 1];
                        }
                        catch (Exception)
                        {
                        }
                        j = j + 2;
                    }
                    break;
                }
            }
        }

    }

}
