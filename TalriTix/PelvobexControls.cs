using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TalriTix
{
    // The Pelvobex controls are the standard WinForms controls with the flag the translator
    // (BriveZo.TransferUC / TransferUCObjectLanguage) reads: PelvobexTrans = false shows the
    // control's Name in place of a translated caption.
    public class PelvobexLabel : Label
    {
        private bool _pelvobexTrans = true;
        [DefaultValue(true)]
        public bool PelvobexTrans { get { return _pelvobexTrans; } set { _pelvobexTrans = value; } }
    }

    public class PelvobexButton : Button
    {
        private bool _pelvobexTrans = true;
        [DefaultValue(true)]
        public bool PelvobexTrans { get { return _pelvobexTrans; } set { _pelvobexTrans = value; } }
        public string LinkUCName { get; set; } = "";
        public Color OutlineForeColor { get; set; } = Color.Empty;
        public float OutlineWidth { get; set; }
    }

    public class PelvobexRadioButton : RadioButton
    {
        private bool _pelvobexTrans = true;
        [DefaultValue(true)]
        public bool PelvobexTrans { get { return _pelvobexTrans; } set { _pelvobexTrans = value; } }
    }

    public class PelvobexGroupBox : GroupBox
    {
        private bool _pelvobexTrans = true;
        [DefaultValue(true)]
        public bool PelvobexTrans { get { return _pelvobexTrans; } set { _pelvobexTrans = value; } }
    }

    public class PelvobexCheckBox : CheckBox
    {
        private bool _pelvobexTrans = true;
        [DefaultValue(true)]
        public bool PelvobexTrans { get { return _pelvobexTrans; } set { _pelvobexTrans = value; } }
    }

    public class PelvobexCheckedListBox : CheckedListBox
    {
        private bool _pelvobexTrans = true;
        [DefaultValue(true)]
        public bool PelvobexTrans { get { return _pelvobexTrans; } set { _pelvobexTrans = value; } }
    }

    public class PelvobexComboBox : ComboBox
    {
        private bool _pelvobexTrans = true;
        [DefaultValue(true)]
        public bool PelvobexTrans { get { return _pelvobexTrans; } set { _pelvobexTrans = value; } }
    }

    public class PelvobexListBox : ListBox
    {
        public PelvobexListBox() { }
        public PelvobexListBox(IContainer container) { container.Add(this); }
    }

    public class PelvobexDataGridView : DataGridView
    {
        private bool _pelvobexTrans = true;
        public PelvobexDataGridView() { }
        public PelvobexDataGridView(IContainer container) { container.Add(this); }
        [DefaultValue(true)]
        public bool PelvobexTrans { get { return _pelvobexTrans; } set { _pelvobexTrans = value; } }

        // The row painters draw with the row's style: Mono leaves its font null unless the row
        // sets one, so it takes the grid's font, as on .NET.
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            if (e.InheritedRowStyle.Font == null) e.InheritedRowStyle.Font = Font;
            base.OnRowPostPaint(e);
        }

        // Mono ticks a check-box cell only for a bool value: one bound to text ("1"/"0" with
        // TrueValue "1") is drawn here, ticked when it holds the column's TrueValue.
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            DataGridViewCheckBoxColumn col = e.RowIndex < 0 || e.ColumnIndex < 0 ? null : Columns[e.ColumnIndex] as DataGridViewCheckBoxColumn;
            base.OnCellPainting(e);
            if (e.Handled || col == null || col.TrueValue == null || !(e.Value is string)) return;
            e.PaintBackground(e.CellBounds, true);
            Rectangle r = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13);
            ControlPaint.DrawCheckBox(e.Graphics, r, col.TrueValue.Equals(e.Value) ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
            e.Handled = true;
        }

        // Mono's check-box cell toggles only bool values: a click on an editable one bound to text
        // sets the column's TrueValue or FalseValue (the read-only ones are toggled by their forms).
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            DataGridViewCheckBoxCell cell = e.RowIndex < 0 || e.ColumnIndex < 0 ? null : this[e.ColumnIndex, e.RowIndex] as DataGridViewCheckBoxCell;
            object v = cell == null || cell.ReadOnly || !(cell.TrueValue is string) ? null : cell.TrueValue.Equals(cell.Value) ? cell.FalseValue : cell.TrueValue;
            base.OnCellContentClick(e);
            if (v == null) return;
            CancelEdit();
            cell.Value = v;
        }

        // Mono selects the row whose header is clicked but leaves the current row where it was:
        // the panels act on CurrentRow, so that row's first shown cell becomes current, and, as on
        // .NET, SelectionChanged is raised once, when both have moved.
        private bool bRowHeaderDown;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            bRowHeaderDown = hit.Type == DataGridViewHitTestType.RowHeader && (CurrentCell == null || CurrentCell.RowIndex != hit.RowIndex);
            try
            {
                if (bRowHeaderDown)
                    foreach (DataGridViewColumn col in Columns)
                        if (col.Visible) { CurrentCell = this[col.Index, hit.RowIndex]; break; }
                base.OnMouseDown(e);
            }
            finally
            {
                if (bRowHeaderDown) { bRowHeaderDown = false; OnSelectionChanged(EventArgs.Empty); }
            }
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            if (!bRowHeaderDown) base.OnSelectionChanged(e);
        }

        // Mono sorts by the DataPropertyName as written: it is set to the bound column's name, whose
        // case may differ.
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            DataView view = DataSource is DataTable ? ((DataTable)DataSource).DefaultView : DataSource as DataView;
            DataGridViewColumn col = e.ColumnIndex < 0 ? null : Columns[e.ColumnIndex];
            if (view != null && col != null && view.Table.Columns.Contains(col.DataPropertyName)) col.DataPropertyName = view.Table.Columns[col.DataPropertyName].ColumnName;
            base.OnColumnHeaderMouseClick(e);
        }
    }

    public class PelvobexToolStrip : ToolStrip
    {
        private bool _pelvobexTrans = true;
        [DefaultValue(true)]
        public bool PelvobexTrans { get { return _pelvobexTrans; } set { _pelvobexTrans = value; } }
    }

    public class PelvobexMenuStrip : MenuStrip
    {
        private bool _pelvobexTrans = true;
        [DefaultValue(true)]
        public bool PelvobexTrans { get { return _pelvobexTrans; } set { _pelvobexTrans = value; } }
    }

    public class PelvobexStatusStrip : StatusStrip
    {
        private bool _pelvobexTrans = true;
        [DefaultValue(true)]
        public bool PelvobexTrans { get { return _pelvobexTrans; } set { _pelvobexTrans = value; } }
    }

    public class PelvobexTabControl : TabControl
    {
        private bool _pelvobexTrans = true;
        [DefaultValue(true)]
        public bool PelvobexTrans { get { return _pelvobexTrans; } set { _pelvobexTrans = value; } }
    }

    public class PelvobexPictureBox : PictureBox
    {
        private bool _pelvobexTrans = true;
        public PelvobexPictureBox() { }
        public PelvobexPictureBox(IContainer container) { container.Add(this); }
        [DefaultValue(true)]
        public bool PelvobexTrans { get { return _pelvobexTrans; } set { _pelvobexTrans = value; } }
        public string LinkUCName { get; set; } = "";
    }

    /// <summary>
    /// A date-range picker: a start and an end date side by side.
    /// </summary>
    public class PelvobexTwoDateSelect : UserControl
    {
        public DateTimePicker dtpStart = new DateTimePicker();
        public DateTimePicker dtpEnd = new DateTimePicker();

        public PelvobexTwoDateSelect()
        {
            dtpStart.Name = "dtpStart";
            dtpEnd.Name = "dtpEnd";
            dtpStart.Format = dtpEnd.Format = DateTimePickerFormat.Short;
            dtpStart.Dock = DockStyle.Left;
            dtpEnd.Dock = DockStyle.Right;
            Controls.Add(dtpStart);
            Controls.Add(dtpEnd);
        }
    }

    /// <summary>
    /// The function-key bar of report screens: PelvobexFunctionKey with a title.
    /// </summary>
    public class PelvobexReportKey : PelvobexFunctionKey
    {
        public string STitle { get; set; } = "";
    }

    /// <summary>
    /// The "please wait" window PelvobexFunctionKey shows while a Setup or Read runs.
    /// </summary>
    public class frmLoading : Form
    {
        private readonly ListBox lstMessage = new ListBox();

        public frmLoading()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(360, 160);
            lstMessage.Dock = DockStyle.Fill;
            Controls.Add(lstMessage);
        }

        public void MessageClear()
        {
            lstMessage.Items.Clear();
        }

        public void MessageAdd(string strMess)
        {
            lstMessage.Items.Add(strMess);
            lstMessage.TopIndex = lstMessage.Items.Count - 1;
            Application.DoEvents();
        }
    }

    /// <summary>
    /// A combo-box item: the shown text and the value behind it.
    /// </summary>
    public class clListItem
    {
        public clListItem(string text, string value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// Mifare card-decoding settings, packed by doImplodeParam into bMifareData:
    /// key type, block, start digit, digit length, then the 6-byte key (hex text).
    /// </summary>
    public class clDeviceMifareParameter
    {
        public byte IKeyType;
        public short IBlock;
        public short IDigitLength;
        public short IStartDigit;
        public string Mifarekey = "";
        public byte[] bMifareData = new byte[0];

        public void doImplodeParam()
        {
            byte[] key = CommLibrary.CommMsg.HexStrToBytes(Mifarekey.PadRight(12, 'F').Substring(0, 12));
            byte[] data = new byte[4 + key.Length];
            data[0] = IKeyType;
            data[1] = (byte)IBlock;
            data[2] = (byte)IStartDigit;
            data[3] = (byte)IDigitLength;
            Array.Copy(key, 0, data, 4, key.Length);
            bMifareData = data;
        }
    }
}
