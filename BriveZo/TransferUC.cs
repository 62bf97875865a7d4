/*
 * Applies translated captions from the shared LanguageTransDic dictionary to the child controls of
 * a container, and records any caption that has no entry yet. doTransUC walks one level of
 * Controls and builds a key from the container's type name (plus a parent prefix in the string
 * overload) and the child's Name. It then either replaces the child's text with the stored value,
 * or adds the current text under that key and sets LanguageTransDic.blnHaveNewKey so that the XML
 * store is rewritten. Containers, menus and tool strips are handed to TransferUCObjectLanguage,
 * while some composite controls and unrecognised parents recurse back into the string overload. A
 * separate load handler writes the type name of every nested control to a text file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using CommLibrary;
using TalriTix;

namespace BriveZo
{
    public partial class TransferUC : UserControl
    {
        /// <summary>
        /// False while doTransUC(Control) or TransferUC_Load is running and true otherwise; if
        /// either one throws before it finishes, the flag stays false.
        /// </summary>
        private bool _loadFinish = true;
        public bool LoadFinish { get { return _loadFinish; } set { _loadFinish = value; } }

        /// <summary>
        /// Filled by GetAllControls and written out by Initialize; nothing here clears it, so a
        /// second Initialize call would append another full copy of the control tree.
        /// </summary>
        List<Control> ControlList = new List<Control>();

        public TransferUC()
        {
        }

        /// <summary>
        /// Translates the direct children of ctrls, keying each one as &lt;container type
        /// name&gt;_&lt;child Name&gt;; for example, a PelvobexLabel named lblTitle inside a
        /// control of type frmMain is looked up under frmMain_lblTitle. It descends further only
        /// through the branches below and saves the language XML when new keys were added.
        /// </summary>
        public void doTransUC(Control ctrls)
        {
            _loadFinish = false;
            string strKey = ""; string Value = "";
            TransferUCObjectLanguage _tObjMenu = new TransferUCObjectLanguage();
            // Clears any pending flag left by earlier work, so only keys added during this pass,
            // or by nested calls that leave the flag set, trigger the saves below.
            LanguageTransDic.blnHaveNewKey = false;
            // Set by the first child that matches any branch and never reset inside the loop, so
            // once one child has matched, the fallback recursion at the end of the loop body is
            // skipped for every later child.
            bool blnHaveControl = false;
            
            foreach (Control ctrl in ctrls.Controls)
            {
                Value = "";
                // The type checks are separate ifs, not else-ifs, so a child that is several of
                // these types runs every branch it matches.
                if (ctrl is PelvobexLabel)
                {
                    blnHaveControl = true;

                    // The key uses the container's type name, not its Name, so two instances of
                    // the same container type read and write the same entries.
                    strKey = ctrls.GetType().Name + "_" + ctrl.Name;
                    PelvobexLabel hLab = null;
                    hLab = (PelvobexLabel)ctrl;

                    // With PelvobexTrans on, a stored value replaces the text; when no value is
                    // stored, the design-time text becomes the entry so that it can be translated
                    // later. Any exception from the lookup or the Add is swallowed and leaves the
                    // text unchanged.
                    if (hLab.PelvobexTrans == true)
                    {
                        try
                        {
                            if (LanguageTransDic.dicLang.TryGetValue(strKey, out Value))
                            {
                                hLab.Text = Value;
                            }
                            else
                            {
                                LanguageTransDic.dicLang.Add(strKey, hLab.Text);
                                LanguageTransDic.blnHaveNewKey = true;
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // Controls with PelvobexTrans off show their Name in place of their text.
                        hLab.Text = hLab.Name;
                    }
                }

                // Same lookup-or-register rule as the label branch, with the key built the same
                // way.
                if (ctrl is PelvobexButton)
                {
                    blnHaveControl = true;

                    strKey = ctrls.GetType().Name + "_" + ctrl.Name;
                    PelvobexButton hBtn = null;
                    hBtn = (PelvobexButton)ctrl;

                    if (hBtn.PelvobexTrans == true)
                    {
                        clHamsDebug.doOutConsole("", DebugTag.Information);
                        try
                        {
                            if (LanguageTransDic.dicLang.TryGetValue(strKey, out Value))
                            {
                                hBtn.Text = Value;
                            }
                            else
                            {
                                LanguageTransDic.dicLang.Add(strKey, hBtn.Text);
                                LanguageTransDic.blnHaveNewKey = true;
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        hBtn.Text = hBtn.Name;
                    }
                }

                if (ctrl is PelvobexCheckBox)
                {
                    blnHaveControl = true;

                    strKey = ctrls.GetType().Name + "_" + ctrl.Name;
                    PelvobexCheckBox hChk = null;
                    hChk = (PelvobexCheckBox)ctrl;

                    if (hChk.PelvobexTrans == true)
                    {
                        clHamsDebug.doOutConsole("", DebugTag.Information);
                        try
                        {
                            if (LanguageTransDic.dicLang.TryGetValue(strKey, out Value))
                            {
                                hChk.Text = Value;
                            }
                            else
                            {
                                LanguageTransDic.dicLang.Add(strKey, hChk.Text);
                                LanguageTransDic.blnHaveNewKey = true;
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        hChk.Text = hChk.Name;
                    }
                }

                if (ctrl is PelvobexRadioButton)
                {
                    blnHaveControl = true;

                    strKey = ctrls.GetType().Name + "_" + ctrl.Name;
                    PelvobexRadioButton hRdo = null;
                    hRdo = (PelvobexRadioButton)ctrl;

                    if (hRdo.PelvobexTrans == true)
                    {
                        clHamsDebug.doOutConsole("", DebugTag.Information);
                        try
                        {
                            if (LanguageTransDic.dicLang.TryGetValue(strKey, out Value))
                            {
                                hRdo.Text = Value;
                            }
                            else
                            {
                                LanguageTransDic.dicLang.Add(strKey, hRdo.Text);
                                LanguageTransDic.blnHaveNewKey = true;
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        hRdo.Text = hRdo.Name;
                    }
                }

                //針對Container進行處理
                if (ctrl is PelvobexGroupBox || ctrl is Panel || ctrl is TabControl || ctrl is SplitContainer)
                {
                    // The prefix passed on is <container type>_<child Name>, for example
                    // frmMain_grpInfo; TransferUCObjectLanguage.doTrans handles the container's
                    // contents, and this method does not descend into it itself.
                    blnHaveControl = true;
                    //針對群組物件做處裡
                    _tObjMenu.doTrans(ctrl, ctrls.GetType().Name + "_" + ctrl.Name);
                }

                // Each column header is keyed <container type>_<grid Name>_<column Name>, for
                // example frmMain_dgvList_colDate. There is no PelvobexTrans check and no
                // try/catch here, so every column is handled and an exception from the dictionary
                // propagates to the caller.
                if (ctrl is PelvobexDataGridView)
                {
                    blnHaveControl = true;
                    strKey = ctrls.GetType().Name + "_" + ctrl.Name;
                    PelvobexDataGridView pelvobexDGV = null;

                    pelvobexDGV = (PelvobexDataGridView)ctrl;
                    foreach (DataGridViewColumn dgvCol in pelvobexDGV.Columns)
                    {
                        if (LanguageTransDic.dicLang.TryGetValue(strKey + "_" + dgvCol.Name, out Value))
                        {
                            dgvCol.HeaderText = Value;
                        }
                        else
                        {
                            LanguageTransDic.dicLang.Add(strKey + "_" + dgvCol.Name, dgvCol.HeaderText);
                            LanguageTransDic.blnHaveNewKey = true;
                        }
                    }
                }

                // If this control is also a TabControl, it has already gone through the container
                // branch above; this branch translates only its own Text.
                if (ctrl is PelvobexTabControl)
                {
                    blnHaveControl = true;

                    strKey = ctrls.GetType().Name + "_" + ctrl.Name;
                    PelvobexTabControl hTab = null;
                    hTab = (PelvobexTabControl)ctrl;

                    if (hTab.PelvobexTrans == true)
                    {
                        clHamsDebug.doOutConsole("", DebugTag.Information);
                        try
                        {
                            if (LanguageTransDic.dicLang.TryGetValue(strKey, out Value))
                            {
                                hTab.Text = Value;
                            }
                            else
                            {
                                LanguageTransDic.dicLang.Add(strKey, hTab.Text);
                                LanguageTransDic.blnHaveNewKey = true;
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        hTab.Text = hTab.Name;
                    }
                }

                // Menu items are prefixed with this control's Name rather than the container type
                // name that the other keys use.
                if (ctrl is PelvobexMenuStrip || ctrl is MenuStrip)
                {
                    blnHaveControl = true;
                    _tObjMenu.doTranslateToolStripItem(this.Name, ((MenuStrip)ctrl).Items);
                }

                // MenuStrip derives from ToolStrip, so a menu strip also arrives here and its
                // items are passed to doTranslateToolStripItem again with the same prefix.
                if (ctrl is ToolStrip)
                {
                    blnHaveControl = true;
                    _tObjMenu.doTranslateToolStripItem(this.Name, ((ToolStrip)ctrl).Items);
                }

                if (ctrl is PelvobexFunctionKey)
                {
                    blnHaveControl = true;
                    // The PelvobexFunctionKey's children are keyed under this control's Name, for
                    // example "TransferUC1_<FunctionKey type>_<child name>".
                    doTransUC(this.Name, ctrl);
                }

                // Handled like PelvobexFunctionKey: its children are translated under this
                // control's Name.
                if (ctrl is ucEmpElvListVer2_Auth)
                {
                    blnHaveControl = true;
                    doTransUC(this.Name, ctrl);
                }

                // Fallback for an unrecognised child that has children of its own, taken only
                // while no branch has matched yet. For each grandchild c, FindControl builds the
                // underscore path from the top-level ancestor down to ctrl; ctrl's segment is then
                // removed and the trailing underscore trimmed, so MainForm_TransferUC1_ucA_
                // becomes MainForm_TransferUC1. That prefix is passed along with c, so c's
                // children, not c itself, are the ones keyed.
                if (!(blnHaveControl) && ctrl.Controls.Count > 0)
                {
                    foreach (Control c in ctrl.Controls)
                    {
                        string name = "";
                        Control _ctrl = FindControl(ctrl, ref name);
                        name = name.Replace(ctrl.Name + "_", "");
                        if (name.Substring(name.Length - 1) == "_") name = name.Substring(0, name.Length - 1);
                        doTransUC(name, c);
                    }
                }

                // Saves after any child whose handling left the flag set; the flag is not cleared
                // here, so each later child in this loop saves again.
                if (LanguageTransDic.blnHaveNewKey)
                {
                    LanguageTransDic.doSaveToLanguageXml();
                }

            }

            if (LanguageTransDic.blnHaveNewKey)
            {
                LanguageTransDic.doSaveToLanguageXml();
            }
            // Reached only when no exception escaped the loop; the string overload never changes
            // this flag.
            this._loadFinish = true;
        }

        /// <summary>
        /// Builds, through the ref name, the chain of Names from the topmost ancestor down to
        /// inControl, each followed by an underscore. Each level prepends its own Name before
        /// recursing to Parent, so the outermost ancestor ends up first: starting with an empty
        /// name and ucA under TransferUC1 under MainForm, name becomes MainForm_TransferUC1_ucA_.
        /// The return value is always null.
        /// </summary>
        private Control FindControl(Control inControl, ref string name)
        {
            name = inControl.Name + "_" + name;
            if (inControl.Parent != null)
            {
                FindControl(inControl.Parent, ref name);
            }
            return null;
        }

        /// <summary>
        /// Same translation as doTransUC(Control), but every key is prefixed with ParentName; for
        /// example, ParentName TransferUC1 and a PelvobexButton btnOk inside a container of type
        /// ucKeys give TransferUC1_ucKeys_btnOk. It leaves LoadFinish untouched and has no
        /// PelvobexFunctionKey or ucEmpElvListVer2_Auth branches, so those types are recognised
        /// only at the top level.
        /// </summary>
        public void doTransUC(string ParentName, Control ctrls)
        {
            string strKey = ""; string Value = "";
            TransferUCObjectLanguage _tObjMenu = new TransferUCObjectLanguage();
            // Keeps the caller's pending flag so that this call can clear it, detect its own new
            // keys and still hand the caller's state back at the end of the method.
            bool blnOuterNewKey = LanguageTransDic.blnHaveNewKey;
            LanguageTransDic.blnHaveNewKey = false;
            bool blnHaveControl = false;

            foreach (Control ctrl in ctrls.Controls)
            {
                Value = "";
                if (ctrl is PelvobexLabel)
                {
                    blnHaveControl = true;

                    strKey = ParentName + "_" + ctrls.GetType().Name + "_" + ctrl.Name;
                    PelvobexLabel hLab = null;
                    hLab = (PelvobexLabel)ctrl;

                    if (hLab.PelvobexTrans == true)
                    {
                        try
                        {
                            if (LanguageTransDic.dicLang.TryGetValue(strKey, out Value))
                            {
                                hLab.Text = Value;
                            }
                            else
                            {
                                LanguageTransDic.dicLang.Add(strKey, hLab.Text);
                                LanguageTransDic.blnHaveNewKey = true;
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        hLab.Text = hLab.Name;
                    }
                }

                if (ctrl is PelvobexButton)
                {
                    blnHaveControl = true;

                    strKey = ParentName + "_" + ctrls.GetType().Name + "_" + ctrl.Name;
                    PelvobexButton hBtn = null;
                    hBtn = (PelvobexButton)ctrl;

                    if (hBtn.PelvobexTrans == true)
                    {
                        clHamsDebug.doOutConsole("", DebugTag.Information);
                        try
                        {
                            if (LanguageTransDic.dicLang.TryGetValue(strKey, out Value))
                            {
                                hBtn.Text = Value;
                            }
                            else
                            {
                                LanguageTransDic.dicLang.Add(strKey, hBtn.Text);
                                LanguageTransDic.blnHaveNewKey = true;
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        hBtn.Text = hBtn.Name;
                    }
                }

                if (ctrl is PelvobexCheckBox)
                {
                    blnHaveControl = true;

                    strKey = ParentName + "_" + ctrls.GetType().Name + "_" + ctrl.Name;
                    PelvobexCheckBox hChk = null;
                    hChk = (PelvobexCheckBox)ctrl;

                    if (hChk.PelvobexTrans == true)
                    {
                        clHamsDebug.doOutConsole("", DebugTag.Information);
                        try
                        {
                            if (LanguageTransDic.dicLang.TryGetValue(strKey, out Value))
                            {
                                hChk.Text = Value;
                            }
                            else
                            {
                                LanguageTransDic.dicLang.Add(strKey, hChk.Text);
                                LanguageTransDic.blnHaveNewKey = true;
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        hChk.Text = hChk.Name;
                    }
                }

                if (ctrl is PelvobexRadioButton)
                {
                    blnHaveControl = true;

                    strKey = ParentName + "_" + ctrls.GetType().Name + "_" + ctrl.Name;
                    PelvobexRadioButton hRdo = null;
                    hRdo = (PelvobexRadioButton)ctrl;

                    if (hRdo.PelvobexTrans == true)
                    {
                        clHamsDebug.doOutConsole("", DebugTag.Information);
                        try
                        {
                            if (LanguageTransDic.dicLang.TryGetValue(strKey, out Value))
                            {
                                hRdo.Text = Value;
                            }
                            else
                            {
                                LanguageTransDic.dicLang.Add(strKey, hRdo.Text);
                                LanguageTransDic.blnHaveNewKey = true;
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        hRdo.Text = hRdo.Name;
                    }
                }

                //針對Container進行處理
                if (ctrl is PelvobexGroupBox || ctrl is Panel || ctrl is TabControl || ctrl is SplitContainer)
                {
                    // The prefix handed to doTrans carries ParentName as well, for example
                    // TransferUC1_ucKeys_pnlTop.
                    blnHaveControl = true;
                    //針對群組物件做處裡
                    _tObjMenu.doTrans(ctrl, ParentName + "_" + ctrls.GetType().Name + "_" + ctrl.Name);
                }

                if (ctrl is PelvobexDataGridView)
                {
                    blnHaveControl = true;
                    strKey = ParentName + "_" + ctrls.GetType().Name + "_" + ctrl.Name;
                    PelvobexDataGridView pelvobexDGV = null;

                    pelvobexDGV = (PelvobexDataGridView)ctrl;
                    foreach (DataGridViewColumn dgvCol in pelvobexDGV.Columns)
                    {
                        if (LanguageTransDic.dicLang.TryGetValue(strKey + "_" + dgvCol.Name, out Value))
                        {
                            dgvCol.HeaderText = Value;
                        }
                        else
                        {
                            LanguageTransDic.dicLang.Add(strKey + "_" + dgvCol.Name, dgvCol.HeaderText);
                            LanguageTransDic.blnHaveNewKey = true;
                        }
                    }
                }

                if (ctrl is PelvobexTabControl)
                {
                    blnHaveControl = true;

                    strKey = ParentName + "_" + ctrls.GetType().Name + "_" + ctrl.Name;
                    PelvobexTabControl hTab = null;
                    hTab = (PelvobexTabControl)ctrl;

                    if (hTab.PelvobexTrans == true)
                    {
                        clHamsDebug.doOutConsole("", DebugTag.Information);
                        try
                        {
                            if (LanguageTransDic.dicLang.TryGetValue(strKey, out Value))
                            {
                                hTab.Text = Value;
                            }
                            else
                            {
                                LanguageTransDic.dicLang.Add(strKey, hTab.Text);
                                LanguageTransDic.blnHaveNewKey = true;
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        hTab.Text = hTab.Name;
                    }
                }

                if (ctrl is PelvobexMenuStrip || ctrl is MenuStrip)
                {
                    blnHaveControl = true;
                    // Tool-strip items here use ParentName plus the container's Name, not its type
                    // name as the other keys in this overload do.
                    _tObjMenu.doTranslateToolStripItem(ParentName + "_" + ctrls.Name, ((MenuStrip)ctrl).Items);
                }

                if (ctrl is ToolStrip)
                {
                    blnHaveControl = true;
                    _tObjMenu.doTranslateToolStripItem(ParentName + "_" + ctrls.Name, ((ToolStrip)ctrl).Items);
                }

                if (!(blnHaveControl) && ctrl.Controls.Count > 0)
                {
                    foreach (Control c in ctrl.Controls) 
                    {
                        string name="";
                        Control _ctrl = FindControl(ctrl,ref name);
                        // Unlike the other overload, only ctrl.Name is removed, without its
                        // underscore, so A_B_ucA_ becomes A_B__, and trimming one underscore
                        // leaves A_B_ as the prefix for the recursive call.
                        name = name.Replace(ctrl.Name, "");
                        if (name.Substring(name.Length - 1) == "_") name = name.Substring(0, name.Length - 1);
                        doTransUC(name, c);
                    }
                }
            }

            // If this call or a nested one added keys, the XML is saved and the flag is left true
            // for the caller. Otherwise the caller's earlier value is restored: if the caller had
            // true and this call found nothing new, the flag returns to true so that the caller
            // still saves.
            if (LanguageTransDic.blnHaveNewKey)
            {
                LanguageTransDic.doSaveToLanguageXml();
            }
            else
            {
                LanguageTransDic.blnHaveNewKey = blnOuterNewKey;
            }
        }

        /// <summary>
        /// Collects every nested control of this UserControl and writes each one's full type name
        /// on its own line to ControlList&lt;Name&gt;.TXT in the current working directory.
        /// </summary>
        private void Initialize()
        {            
            GetAllControls(this);

            // With Name TransferUC this gives .\ControlListTransferUC.TXT; StreamWriter overwrites
            // an existing file of that name.
            string fileName = @".\ControlList" + this.Name + ".TXT";
            using (TextWriter stream = new StreamWriter(fileName)) 
            {
                foreach (Control c in ControlList)
                {
                    stream.WriteLine(c.GetType().ToString());
                }
            }
        }

        /// <summary>
        /// Keeps LoadFinish false while the control-list file is written; if Initialize throws,
        /// LoadFinish stays false.
        /// </summary>
        private void TransferUC_Load(object sender, EventArgs e)
        {
            _loadFinish = false;
            Initialize();
            _loadFinish = true;
        }

        /// <summary>
        /// Depth-first post-order: each child's descendants are added before the child itself, so
        /// for a Panel p holding a Button b the list gets b and then p. It appends to ControlList
        /// without removing earlier entries.
        /// </summary>
        private void GetAllControls(Control container)
        {           
            foreach (Control c in container.Controls)
            {
                GetAllControls(c);
                ControlList.Add(c);
            }
        }
    }
}
