/*
 * A toolbar control that wraps the designer-built strip of twenty-one buttons, decides which of
 * them are shown, and turns each button click into a public event that the hosting form subscribes
 * to. Visibility comes either from ShowMode, which applies a fixed table keyed by enShowMode, or
 * from ShowModeEx, which reads a list of button names; single buttons can then be retitled, shown,
 * hidden or enabled by name. Click handlers pass sender and arguments to the matching event and
 * mostly discard exceptions from the subscriber. Delete asks for confirmation until ShowModeEx has
 * been called. Setup and Read show a shared loading form around their handler, and MessageAdd and
 * MessageClear write to that form. Custom buttons can be highlighted one at a time when
 * BCustBackColor is on, and doAddObject inserts extra combo boxes, separators or labels into the
 * same strip.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommLibrary;
namespace TalriTix
{
    public partial class PelvobexFunctionKey : UserControl
    {

        /// <summary>
        /// Selects a fixed visibility pattern for ShowMode. In every mode the ten custom buttons
        /// and Print stay hidden, because ShowMode hides them first and no case turns them back on.
        /// </summary>
        public enum enShowMode
        {
            /// <summary>
            /// Shows Add, Edit, Delete, Setup and Search.
            /// </summary>
            smList,
            /// <summary>
            /// Shows Save, Cancel, Exit and Setup; smModify shows exactly the same set, so the two
            /// differ only in what the caller passes.
            /// </summary>
            smInsert,
            smModify,
            /// <summary>
            /// Shows Exit and Setup only.
            /// </summary>
            smExit,
            /// <summary>
            /// Shows Save and Exit only.
            /// </summary>
            smSave,
            /// <summary>
            /// Like smSave, but Setup and Read are also shown.
            /// </summary>
            smDeviceMode,
            /// <summary>
            /// Shows only Setup and Read; unlike smDeviceMode there is no Save or Exit.
            /// </summary>
            smReadWrite,
            /// <summary>
            /// Leaves every button hidden after the reset at the top of ShowMode.
            /// </summary>
            smNone
        }


        // Events
        public event EventHandler DotsbAdd;
        public event EventHandler DotsbEdit;
        public event EventHandler DotsbDelete;
        public event EventHandler DotsbConfrim;
        public event EventHandler DotsbSave;
        public event EventHandler DotsbCancel;
        public event EventHandler DotsbExit;
        public event EventHandler DotsbSetup;
        public event EventHandler DotsbSearch;
        public event EventHandler DotsbRead;
        public event EventHandler DotsbPrint;
        /// <summary>
        /// The ten custom events pair with tsbCust1 to tsbCust10; their click handlers also drive
        /// the highlight colour when BCustBackColor is true.
        /// </summary>
        public event EventHandler DotsbCust1;
        public event EventHandler DotsbCust2;
        public event EventHandler DotsbCust3;
        public event EventHandler DotsbCust4;
        public event EventHandler DotsbCust5;
        public event EventHandler DotsbCust6;
        public event EventHandler DotsbCust7;
        public event EventHandler DotsbCust8;
        public event EventHandler DotsbCust9;
        public event EventHandler DotsbCust10;

        private string _ParentContolName = "";
        public string ParentContolName
        {
            get { return _ParentContolName; }
            set { _ParentContolName = value; }
        }
        // Construct
        private frmLoading _frmLoading = new frmLoading();

        // Properties
        private Font _Font = Control.DefaultFont;
        private bool _PelvobexTrans = true;
        /// <summary>
        /// Fallback list for ShowModeEx when it gets an empty string. It names the ten standard
        /// buttons but not tsbPrint or any custom button, so those stay hidden in that case. It can
        /// be replaced through ControlVisiable.
        /// </summary>
        private string _ControlVisible = "tsbAdd,tsbEdit,tsbDelete,tsbConfrim,tsbSave,tsbCancel,tsbExit,tsbSetup,tsbSearch,tsbRead";
        /// <summary>
        /// Set true by ShowModeEx and not reset anywhere in this class, including by ShowMode.
        /// While true, the Delete click skips both its confirmation box and its exception guard.
        /// </summary>
        private bool bCustomControl = false;


        #region ----- Property : Font Controller-----

        /// <summary>Gets or sets the font of the text displayed by the control.</summary>
        /// <returns>The <see cref="T:System.Drawing.Font"/> to apply to the text displayed by the control.</returns>
        [Bindable(true)]
        [Browsable(true)]
        [Category("Appearance")]
        [Description("The font of the text in the control")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]

        public override Font Font
        {
            // Returns the cached field, which starts as Control.DefaultFont, so until the setter
            // runs this can differ from the font the base control actually uses.
            get { return _Font; }
            set 
            {
                
                // The chained assignment gives the same font to the base control, the inner tool
                // strip and the cache, so the buttons follow the font set on this control.
                _Font = toolStrip1.Font = base.Font = value; 
            }
        }


        public bool PelvobexTrans
        {
            get { return _PelvobexTrans; }
            set { _PelvobexTrans = value; }
        }

        /// <summary>
        /// Replaces the fallback list that ShowModeEx uses for an empty argument; the new value
        /// takes effect on the next ShowModeEx call, not immediately.
        /// </summary>
        public string ControlVisiable
        {
            get { return this._ControlVisible; }
            set { this._ControlVisible = value; }
        }

        #endregion


        /// <summary>
        /// Constructor
        /// </summary>
        public PelvobexFunctionKey()
        {
            // Builds the strip and its buttons; this must run before anything touches toolStrip1,
            // including the Font setter.
            InitializeComponent();
            // Runs after InitializeComponent, which set font-based scaling, and turns automatic
            // scaling off so the control keeps its designed pixel sizes instead of rescaling with
            // the font.
            this.AutoScaleMode = AutoScaleMode.None;
        }

        /// <summary>
        /// When false, doSetCustColor returns at once and custom-button clicks leave colours
        /// unchanged.
        /// </summary>
        private bool _bCustBackColor = false;
        public bool BCustBackColor
        {
            get { return _bCustBackColor; }
            set { this._bCustBackColor = value; }
        }

        #region ----- Function : ShowMode-----
        /// <summary>
        /// Starts from an all-hidden strip and then shows the buttons listed for the requested
        /// mode, so a previous mode's buttons never carry over. Items inserted by doAddObject are
        /// not touched. An enum value outside the switch leaves all buttons hidden, as smNone does.
        /// </summary>
        public void ShowMode(enShowMode _enShowMode)
        {
            tsbAdd.Visible = false;
            tsbEdit.Visible = false;
            tsbDelete.Visible = false;
            tsbConfrim.Visible = false;
            tsbSave.Visible = false;
            tsbCancel.Visible = false;
            tsbExit.Visible = false;
            tsbSetup.Visible = false;
            tsbSearch.Visible = false;
            tsbRead.Visible = false;
            tsbCust1.Visible = false;
            tsbCust2.Visible = false;
            tsbCust3.Visible = false;
            tsbCust4.Visible = false;
            tsbCust5.Visible = false;
            tsbCust6.Visible = false;
            tsbCust7.Visible = false;
            tsbCust8.Visible = false;
            tsbCust9.Visible = false;
            tsbCust10.Visible = false;
            tsbSetup.Visible = false;
            tsbPrint.Visible = false;
            // Some cases also set buttons to false explicitly; those assignments repeat the reset
            // above and do not change the result.
            switch (_enShowMode)
            {
                case enShowMode.smNone:
                    break;
                case enShowMode.smList:
                    tsbAdd.Visible = true;
                    tsbEdit.Visible = true;
                    tsbDelete.Visible = true;
                    tsbConfrim.Visible = false;
                    tsbSave.Visible = false;
                    tsbCancel.Visible = false;
                    tsbExit.Visible = false;
                    tsbSetup.Visible = true;
                    tsbSearch.Visible = true;
                    tsbRead.Visible = false;
                    break;
                case enShowMode.smInsert:
                    tsbAdd.Visible = false;
                    tsbEdit.Visible = false;
                    tsbDelete.Visible = false;
                    tsbConfrim.Visible = false;
                    tsbSave.Visible = true;
                    tsbCancel.Visible = true;
                    tsbExit.Visible = true;
                    tsbSetup.Visible = true;
                    tsbSearch.Visible = false;
                    tsbRead.Visible = false;
                    break;
                case enShowMode.smModify:
                    tsbAdd.Visible = false;
                    tsbEdit.Visible = false;
                    tsbDelete.Visible = false;
                    tsbConfrim.Visible = false;
                    tsbSave.Visible = true;
                    tsbCancel.Visible = true;
                    tsbExit.Visible = true;
                    tsbSetup.Visible = true;
                    tsbSearch.Visible = false;
                    tsbRead.Visible = false;
                    break;
                case enShowMode.smExit:
                    tsbAdd.Visible = false;
                    tsbEdit.Visible = false;
                    tsbDelete.Visible = false;
                    tsbConfrim.Visible = false;
                    tsbSave.Visible = false;
                    tsbCancel.Visible = false;
                    tsbExit.Visible = true;
                    tsbSetup.Visible = true;
                    tsbSearch.Visible = false;
                    tsbRead.Visible = false;
                    break;
                case enShowMode.smSave:
                    tsbAdd.Visible = false;
                    tsbEdit.Visible = false;
                    tsbDelete.Visible = false;
                    tsbConfrim.Visible = false;
                    tsbSave.Visible = true;
                    tsbCancel.Visible = false;
                    tsbExit.Visible = true;
                    tsbSetup.Visible = false;
                    tsbSearch.Visible = false;
                    tsbRead.Visible = false;
                    break;
                case enShowMode.smDeviceMode:
                    tsbAdd.Visible = false;
                    tsbEdit.Visible = false;
                    tsbDelete.Visible = false;
                    tsbConfrim.Visible = false;
                    tsbSave.Visible = true;
                    tsbCancel.Visible = false;
                    tsbExit.Visible = true;
                    tsbSetup.Visible = true;
                    tsbSearch.Visible = false;
                    tsbRead.Visible = true;
                    break;
                case enShowMode.smReadWrite:
                    tsbAdd.Visible = false;
                    tsbEdit.Visible = false;
                    tsbDelete.Visible = false;
                    tsbConfrim.Visible = false;
                    tsbSave.Visible = false;
                    tsbCancel.Visible = false;
                    tsbExit.Visible = false;
                    tsbSetup.Visible = true;
                    tsbSearch.Visible = false;
                    tsbRead.Visible = true;
                    break;
            }
        }
        #endregion

        #region ----- Function : ShowModeEX-----
        /// <summary>
        /// Visibility comes from a list of item names instead of a mode. A button shows when its
        /// Name occurs anywhere in the list not followed by a digit, so tsbCust1 does not match
        /// tsbCust10. Items that are not ToolStripButton are always hidden, including separators,
        /// labels and combo boxes added by doAddObject.
        /// Passing null throws on Length.
        /// </summary>
        public void ShowModeEx(string sCustomControl)
        {
            // Walks every strip item, including any added later by doAddObject, so visibility is
            // decided afresh on each call.
            foreach (ToolStripItem obj in this.toolStrip1.Items)
            {
                if (obj is ToolStripButton)
                {
                    // A non-empty argument replaces the stored list entirely for this call; the
                    // two lists are not merged.
                    if (sCustomControl.Length > 0)
                    {
                        obj.Visible = ContainsButtonName(sCustomControl, obj.Name);
                    }
                    else
                    {
                        obj.Visible = ContainsButtonName(_ControlVisible, obj.Name);
                    }
                }
                else
                {
                    obj.Visible = false;
                }
            }
            // From this point on, Delete clicks call the handler directly.
            bCustomControl = true;
        }

        /// <summary>
        /// Finds name in list and accepts a hit only when the hit ends the list or the next
        /// character is not a digit. For list "tsbCust10,tsbCust1" and name "tsbCust1", the hit at
        /// 0 ends at 8, where '1' follows, so the search resumes from 1. It then finds index 10,
        /// ends at 18, which equals the length, and returns true.
        /// </summary>
        private static bool ContainsButtonName(string list, string name)
        {
            int i = list.IndexOf(name);
            while (i >= 0)
            {
                int end = i + name.Length;
                if (end >= list.Length || !char.IsDigit(list[end])) return true;
                // Restarting one past the last hit lets later occurrences be checked; the loop
                // ends when IndexOf returns -1.
                i = list.IndexOf(name, i + 1);
            }
            return false;
        }
        #endregion


        #region  ----- Function : ActivaCustFunc-----
        /// <summary>
        /// Shows and retitles one button by its Name. An empty caption hides the button and also
        /// clears its text. A null caption is not equal to the empty string, so it shows the
        /// button. Names not in the switch, including tsbPrint, change nothing. A later ShowMode or
        /// ShowModeEx call overrides the visibility set here but keeps the caption.
        /// </summary>
        public void ActivaCustFunc(String custname, String caption)
        {
            bool bShow;
            // Only the exact empty string hides the button; any other text, including spaces,
            // shows it.
            if(caption=="")bShow=false;
            else bShow = true;
            // Matching is an exact, case-sensitive comparison against the Name values assigned in
            // the designer.
            switch (custname)
            {
                case "tsbCust1":
                    tsbCust1.Visible = bShow;
                    tsbCust1.Text = caption;
                    break;
                case "tsbCust2":
                    tsbCust2.Visible = bShow;
                    tsbCust2.Text = caption;
                    break;
                case "tsbCust3":
                    tsbCust3.Visible = bShow;
                    tsbCust3.Text = caption;
                    break;
                case "tsbCust4":
                    tsbCust4.Visible = bShow;
                    tsbCust4.Text = caption;
                    break;
                case "tsbCust5":
                    tsbCust5.Visible = bShow;
                    tsbCust5.Text = caption;
                    break;
                case "tsbCust6":
                    tsbCust6.Visible = bShow;
                    tsbCust6.Text = caption;
                    break;
                case "tsbCust7":
                    tsbCust7.Visible = bShow;
                    tsbCust7.Text = caption;
                    break;
                case "tsbCust8":
                    tsbCust8.Visible = bShow;
                    tsbCust8.Text = caption;
                    break;
                case "tsbCust9":
                    tsbCust9.Visible = bShow;
                    tsbCust9.Text = caption;
                    break;
                case "tsbCust10":
                    tsbCust10.Visible = bShow;
                    tsbCust10.Text = caption;
                    break;
                case "tsbAdd":
                    tsbAdd.Visible = bShow;
                    tsbAdd.Text = caption;
                    break;
                case "tsbEdit":
                    tsbEdit.Visible = bShow;
                    tsbEdit.Text = caption;
                    break;
                case "tsbDelete":
                    tsbDelete.Visible = bShow;
                    tsbDelete.Text = caption;
                    break;
                case "tsbConfrim":
                    tsbConfrim.Visible = bShow;
                    tsbConfrim.Text = caption;
                    break;
                case "tsbSave":
                    tsbSave.Visible = bShow;
                    tsbSave.Text = caption;
                    break;
                case "tsbCancel":
                    tsbCancel.Visible = bShow;
                    tsbCancel.Text = caption;
                    break;
                case "tsbExit":
                    tsbExit.Visible = bShow;
                    tsbExit.Text = caption;
                    break;
                case "tsbSetup":
                    tsbSetup.Visible = bShow;
                    tsbSetup.Text = caption;
                    break;
                case "tsbSearch":
                    tsbSearch.Visible = bShow;
                    tsbSearch.Text = caption;
                    break;
                case "tsbRead":
                    tsbRead.Visible = bShow;
                    tsbRead.Text = caption;
                    break;
            }
        }
        #endregion

        #region ----- Function : EnanleButtn-----
        /// <summary>
        /// Enables or disables one button by Name without touching its visibility; unknown names
        /// and tsbPrint are ignored. ShowMode and ShowModeEx do not reset Enabled, so a disabled
        /// button stays disabled across mode changes until this method is called again.
        /// </summary>
        public void EnanleButtn(String custname, bool inEnable)
        {
            switch (custname)
            {
                case "tsbCust1":
                    tsbCust1.Enabled = inEnable;
                    break;
                case "tsbCust2":
                    tsbCust2.Enabled = inEnable;
                    break;
                case "tsbCust3":
                    tsbCust3.Enabled = inEnable;
                    break;
                case "tsbCust4":
                    tsbCust4.Enabled = inEnable;
                    break;
                case "tsbCust5":
                    tsbCust5.Enabled = inEnable;
                    break;
                case "tsbCust6":
                    tsbCust6.Enabled = inEnable;
                    break;
                case "tsbCust7":
                    tsbCust7.Enabled = inEnable;
                    break;
                case "tsbCust8":
                    tsbCust8.Enabled = inEnable;
                    break;
                case "tsbCust9":
                    tsbCust9.Enabled = inEnable;
                    break;
                case "tsbCust10":
                    tsbCust10.Enabled = inEnable;
                    break;
                case "tsbAdd":
                    tsbAdd.Enabled = inEnable;
                    break;
                case "tsbEdit":
                    tsbEdit.Enabled = inEnable;
                    break;
                case "tsbDelete":
                    tsbDelete.Enabled = inEnable;
                    break;
                case "tsbConfrim":
                    tsbConfrim.Enabled = inEnable;
                    break;
                case "tsbSave":
                    tsbSave.Enabled = inEnable;
                    break;
                case "tsbCancel":
                    tsbCancel.Enabled = inEnable;
                    break;
                case "tsbExit":
                    tsbExit.Enabled = inEnable;
                    break;
                case "tsbSetup":
                    tsbSetup.Enabled = inEnable;
                    break;
                case "tsbSearch":
                    tsbSearch.Enabled = inEnable;
                    break;
                case "tsbRead":
                    tsbRead.Enabled = inEnable;
                    break;
            }
        }
        #endregion

        #region ----- Funciton : Button Events-----

        /// <summary>
        /// Each click handler below passes the button as sender, with the original arguments, to
        /// the matching public event. The null check skips buttons that have no subscriber. The
        /// empty catch means an exception from a subscriber is discarded and the click just ends.
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            if (this.DotsbAdd != null)
            {
                try
                {
                    this.DotsbAdd(sender, e);
                }
                catch
                {
                }
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (this.DotsbEdit != null)
            {
                try
                {
                    this.DotsbEdit(sender, e);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Delete takes one of two paths, chosen by bCustomControl. Before ShowModeEx has been
        /// called, the user must first press OK in a confirmation box, and a handler exception
        /// shows a localized failure message. After ShowModeEx, the handler runs at once with no
        /// box and no try, so its exceptions leave the click handler.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (this.DotsbDelete != null)
            {
                DialogResult rst;
                if (bCustomControl)
                {
                    this.DotsbDelete(sender, e);
                }
                else
                {
                    // The same message text is used for both the body and the title of the box;
                    // Cancel or closing the box skips the handler.
                    rst = MessageBox.Show(CommMsg.GL_strHQMS_msg_DeleteCheck, CommMsg.GL_strHQMS_msg_DeleteCheck, MessageBoxButtons.OKCancel);
                    if (rst == DialogResult.OK)
                    {
                        try
                        {
                            this.DotsbDelete(sender, e);
                        }
                        catch
                        {
                            // The failure text is looked up by key in the shared resource manager
                            // for the current UI culture.
                            MessageBox.Show(clHQMSInfo.rmGlobalString.GetString("msg_dlDelFail", clHQMSInfo.CurrentUICulture));
                        }
                    }
                }
                
               
            }
        }

        private void tsbConfrim_Click(object sender, EventArgs e)
        {
            if (this.DotsbConfrim != null)
            {
                try
                {
                    this.DotsbConfrim(sender, e);
                }
                catch
                {
                }
            }
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (this.DotsbSave != null)
            {
                try
                {
                    this.DotsbSave(sender, e);
                }
                catch
                {
                }
            }
        }

        private void tsbCancel_Click(object sender, EventArgs e)
        {
            if (this.DotsbCancel != null)
            {
                try
                {
                    this.DotsbCancel(sender, e);
                }
                catch
                {
                }
            }
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            if (this.DotsbExit != null)
            {
                try
                {
                    this.DotsbExit(sender, e);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Shows the shared loading form while the Setup handler runs. The catch ensures Hide is
        /// reached even if the handler throws, and the handler can report progress through
        /// MessageAdd.
        /// </summary>
        private void tsbSetup_Click(object sender, EventArgs e)
        {
            if (this.DotsbSetup != null)
            {
                // Clearing before Show keeps messages from an earlier Setup or Read run off the
                // form.
                _frmLoading.MessageClear();
                _frmLoading.Show();

                try
                {
                    this.DotsbSetup(sender, e);
                }
                catch
                {
                }

                _frmLoading.Hide();
            }
        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            if (this.DotsbSearch != null)
            {
                try
                {
                    this.DotsbSearch(sender, e);
                }
                catch
                { 
                
                }
            }
        }

        /// <summary>
        /// Resets every strip button whose Name contains "Cust" to the system control colour, so at
        /// most one highlight remains once a new one is set.
        /// </summary>
        private void doChangeCustColorDefault()
        {
            foreach (ToolStripItem obj in this.toolStrip1.Items)
            {
                if (obj is ToolStripButton)
                {
                    if (((ToolStripButton)obj).Name.IndexOf("Cust") >= 0)
                    {
                        ((ToolStripButton)obj).BackColor = SystemColors.Control;
                    }
                }
            }
        }
        /// <summary>
        /// Highlights one custom button by Name from code, as a click would. When BCustBackColor is
        /// false nothing changes. Otherwise all custom highlights are cleared first, so an unknown
        /// name leaves none highlighted.
        /// </summary>
        public void doSetCustColor(String sCustName)
        {
            if (_bCustBackColor == false)return;

            doChangeCustColorDefault();
            switch(sCustName)
            {
                case "tsbCust1":
                    this.tsbCust1.BackColor=Color.Thistle;
                    break;
                case "tsbCust2":
                    this.tsbCust2.BackColor = Color.Thistle;
                    break;
                case "tsbCust3":
                    this.tsbCust3.BackColor = Color.Thistle;
                    break;
                case "tsbCust4":
                    this.tsbCust4.BackColor = Color.Thistle;
                    break;
                case "tsbCust5":
                    this.tsbCust5.BackColor = Color.Thistle;
                    break;
                case "tsbCust6":
                    this.tsbCust6.BackColor = Color.Thistle;
                    break;
                case "tsbCust7":
                    this.tsbCust7.BackColor = Color.Thistle;
                    break;
                case "tsbCust8":
                    this.tsbCust8.BackColor = Color.Thistle;
                    break;
                case "tsbCust9":
                    this.tsbCust9.BackColor = Color.Thistle;
                    break;
                case "tsbCust10":
                    this.tsbCust10.BackColor = Color.Thistle;
                    break;
            }

        }


        /// <summary>
        /// A custom click highlights the clicked button only when the event has a subscriber and
        /// BCustBackColor is true. The cast works because the designer wires each handler to its
        /// own ToolStripButton. The highlight is set before the handler runs and stays even if the
        /// handler throws.
        /// </summary>
        private void tsbCust1_Click(object sender, EventArgs e)
        {
            if (this.DotsbCust1 != null)
            {
                if (_bCustBackColor)
                {
                    doChangeCustColorDefault();
                    ((ToolStripButton)sender).BackColor = Color.Thistle;
                }
                try
                {
                    this.DotsbCust1(sender, e);
                }
                catch
                {
                }
            }
        }

        private void tsbCust2_Click(object sender, EventArgs e)
        {
            if (this.DotsbCust2 != null)
            {
                if (_bCustBackColor)
                {
                    doChangeCustColorDefault();
                    ((ToolStripButton)sender).BackColor = Color.Thistle;
                }
                try
                {
                    this.DotsbCust2(sender, e);
                }
                catch
                {
                }
            }
        }

        private void tsbCust3_Click(object sender, EventArgs e)
        {
            if (this.DotsbCust3 != null)
            {
                if (_bCustBackColor)
                {
                    doChangeCustColorDefault();
                    ((ToolStripButton)sender).BackColor = Color.Thistle;
                }
                try
                {
                    this.DotsbCust3(sender, e);
                }
                catch
                {
                }
            }
        }

        private void tsbCust4_Click(object sender, EventArgs e)
        {
            if (this.DotsbCust4 != null)
            {
                if (_bCustBackColor)
                {
                    doChangeCustColorDefault();
                    ((ToolStripButton)sender).BackColor = Color.Thistle;
                }
                try
                {
                    this.DotsbCust4(sender, e);
                }
                catch
                {
                }
            }
        }

        private void tsbCust5_Click(object sender, EventArgs e)
        {
            if (this.DotsbCust5 != null)
            {
                if (_bCustBackColor)
                {
                    doChangeCustColorDefault();
                    ((ToolStripButton)sender).BackColor = Color.Thistle;
                }
                try
                {
                    this.DotsbCust5(sender, e);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Wrapped in the loading form the same way as Setup: the form is cleared and shown, the
        /// handler runs with exceptions discarded, and the form is hidden.
        /// </summary>
        private void tsbRead_Click(object sender, EventArgs e)
        {
            if (this.DotsbRead != null)
            {
                _frmLoading.MessageClear();
                _frmLoading.Show();

                try
                {
                    this.DotsbRead(sender, e);
                }
                catch
                {
                }

                _frmLoading.Hide();
            }
        }

        private void tsbCust6_Click(object sender, EventArgs e)
        {
            if (this.DotsbCust6 != null)
            {
                if (_bCustBackColor)
                {
                    doChangeCustColorDefault();
                    ((ToolStripButton)sender).BackColor = Color.Thistle;
                }
                try
                {
                    this.DotsbCust6(sender, e);
                }
                catch
                {
                }
            }
        }

        private void tsbCust7_Click(object sender, EventArgs e)
        {
            if (this.DotsbCust7 != null)
            {
                if (_bCustBackColor)
                {
                    doChangeCustColorDefault();
                    ((ToolStripButton)sender).BackColor = Color.Thistle;
                }
                try
                {
                    this.DotsbCust7(sender, e);
                }
                catch
                {
                }
            }
        }

        private void tsbCust8_Click(object sender, EventArgs e)
        {
            if (this.DotsbCust8 != null)
            {
                if (_bCustBackColor)
                {
                    doChangeCustColorDefault();
                    ((ToolStripButton)sender).BackColor = Color.Thistle;
                }
                try
                {
                    this.DotsbCust8(sender, e);
                }
                catch
                {
                }
            }
        }

        private void tsbCust9_Click(object sender, EventArgs e)
        {
            if (this.DotsbCust9 != null)
            {
                if (_bCustBackColor)
                {
                    doChangeCustColorDefault();
                    ((ToolStripButton)sender).BackColor = Color.Thistle;
                }
                try
                {
                    this.DotsbCust9(sender, e);
                }
                catch
                {
                }
            }
        }

        #endregion

        #region ---- Message-----
        /// <summary>
        /// Passes text to the shared loading form's MessageAdd. That form is shown only while a
        /// Setup or Read handler runs, and both of those clear it before showing it.
        /// </summary>
        public void MessageAdd(string strMess)
        {
            if(_frmLoading !=null)
            {
                _frmLoading.MessageAdd(strMess);
            }
        }
        /// <summary>
        /// Clears the loading form's messages; Setup and Read already do this themselves before
        /// each run.
        /// </summary>
        public void MessageClear()
        {
            if(_frmLoading !=null)
            {
                _frmLoading.MessageClear();
            }
        }
        #endregion

        #region ----- Function : tsbPrint_Click -----
        /// <summary>
        /// Print differs from the other handlers: there is no try, so an exception from the
        /// subscriber leaves the click handler, and no loading form is shown. ShowMode never makes
        /// this button visible; it appears only through ShowModeEx or code working on the public
        /// strip.
        /// </summary>
        private void tsbPrint_Click(object sender, EventArgs e)
        {
            if (this.DotsbPrint != null)
            {
                this.DotsbPrint(sender,e);
            }
        }

        #endregion


        //**********************************************************************
        // name: doAddObject
        //**********************************************************************    
        public void doAddObject(object objSource, int iPosition)
        {

            // A value of -1 means append after the last item. Any other index goes straight to
            // Items.Insert, so it must lie between 0 and the current item count or Insert throws.
            // Inserting at a lower index shifts later items, including the built-in buttons, to
            // the right.
            if (iPosition == -1) iPosition = this.toolStrip1.Items.Count;

            // A ComboBox is a Control, not a ToolStripItem, so it has to be wrapped in a
            // ToolStripControlHost before it can join the strip.
            if (objSource is ComboBox)
            {

                ToolStripControlHost toolStripCombo =
                    new ToolStripControlHost((ComboBox)objSource);

                // Layout is suspended around each insert so the strip lays out once, when
                // ResumeLayout runs.
                this.toolStrip1.SuspendLayout();
                this.toolStrip1.Items.Insert(iPosition, toolStripCombo);
                this.toolStrip1.ResumeLayout();
                
            
            }
            // The three type checks are independent ifs. An object that matches none of them, such
            // as a TextBox or a ToolStripButton, is ignored with no error.
            if(objSource  is ToolStripSeparator)
            {
                ToolStripSeparator objSep = (ToolStripSeparator)objSource;
                this.toolStrip1.SuspendLayout();
                this.toolStrip1.Items.Insert(iPosition, objSep);
                this.toolStrip1.ResumeLayout();
            }
            if (objSource is ToolStripLabel)
            {
                ToolStripLabel objtxt = (ToolStripLabel)objSource;
                this.toolStrip1.SuspendLayout();
                this.toolStrip1.Items.Insert(iPosition, objtxt);
                this.toolStrip1.ResumeLayout();
            }
            
        }


        /// <summary>
        /// Follows the same pattern as the other custom buttons, for the tenth one.
        /// </summary>
        private void tsbCust10_Click(object sender, EventArgs e)
        {
            if (this.DotsbCust10 != null)
            {
                if (_bCustBackColor)
                {
                    doChangeCustColorDefault();
                    ((ToolStripButton)sender).BackColor = Color.Thistle;
                }
                try
                {
                    this.DotsbCust10(sender, e);
                }
                catch
                {
                }
            }
        }

    }
}
