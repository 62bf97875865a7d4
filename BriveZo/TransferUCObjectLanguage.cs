/*
 * Localizes the captions of a Windows Forms control tree and of tool strip item collections
 * against the shared LanguageTransDic.dicLang table. Each control or item gets a key built from a
 * caller-supplied prefix and its Name. On a hit the caption is replaced by the stored text; on a
 * miss the current caption is added under that key and LanguageTransDic.blnHaveNewKey is set, so
 * the table grows with every caption not yet listed. doTrans recurses through child controls,
 * while doTranslateToolStripItem walks item collections and descends into menu drop-downs; neither
 * method calls the other. Most lookups sit in empty catch blocks, so a failure leaves the caption
 * as it was.
 */
using System.Windows.Forms;
using TalriTix;
namespace BriveZo
{
    /// <summary>
    /// Holds no state of its own: every lookup and addition goes to the static LanguageTransDic
    /// members, so all instances work on the same table.
    /// </summary>
    class TransferUCObjectLanguage
    {

        /// <summary>
        /// Translates aControl and then each of its descendants, using strCtrlsGetTypeName as the
        /// key prefix. The type checks are separate if statements rather than else-if, so a control
        /// matching more than one type passes through each matching block in turn. A control
        /// matching none still has its children visited. The out variable value is reused by every
        /// lookup.
        /// </summary>
        public void doTrans(Control aControl, string strCtrlsGetTypeName)
        {
            bool blnHaveNewKey = false;
            string value = "";

            string strCtrlsGetControlNoTypeName = "";
            if (aControl is Form)
            {
                // A form's key ignores the prefix: a form named "FrmA" uses "FrmA_Title" whatever
                // strCtrlsGetTypeName holds.
                strCtrlsGetControlNoTypeName = aControl.Name + "_Title";

                // Get the translation for input word 
                try
                {
                    if (LanguageTransDic.dicLang.TryGetValue(strCtrlsGetControlNoTypeName, out value))
                    {
                        // value will have translation
                        aControl.Text = value;
                    }
                    else
                    {
                        // On a miss the current caption is stored as the default text and the
                        // shared flag is raised; this file only ever sets blnHaveNewKey to true,
                        // never back to false.
                        LanguageTransDic.dicLang.Add(strCtrlsGetControlNoTypeName, aControl.Text);
                        LanguageTransDic.blnHaveNewKey = true;
                    }

                }
                catch
                { }
            }
            if (aControl is PelvobexLabel)
            {
                // For prefix "FrmA" and a label "lblName" the key is "FrmA_lblName". Container
                // names in between are not part of it, so two controls with the same Name under
                // one prefix share one entry.
                strCtrlsGetControlNoTypeName = strCtrlsGetTypeName + "_" + aControl.Name;
                PelvobexLabel c = null;
                c = (PelvobexLabel)aControl;
                // When PelvobexTrans is false the caption is set to the control's Name and the
                // dictionary is never consulted.
                if (c.PelvobexTrans)
                {
                    
                    // Get the translation for input word 
                    try
                    {
                        if (LanguageTransDic.dicLang.TryGetValue(strCtrlsGetControlNoTypeName, out value))
                        {
                            // value will have translation
                            c.Text = value;
                        }
                        else
                        {
                            LanguageTransDic.dicLang.Add(strCtrlsGetControlNoTypeName, c.Text);
                            LanguageTransDic.blnHaveNewKey = true;
                        }

                    }
                    catch
                    { }
                }
                else
                { c.Text = c.Name; }
            }
            // Buttons, check boxes, radio buttons, group boxes, tab controls, status strips and
            // menu strips follow the label's pattern: the key is prefix_Name, the lookup happens
            // only when PelvobexTrans is true, and otherwise the caption becomes the control's
            // Name.
            if (aControl is PelvobexButton)
            {
                strCtrlsGetControlNoTypeName = strCtrlsGetTypeName + "_" + aControl.Name;
                PelvobexButton c = null;
                c = (PelvobexButton)aControl;
                if (c.PelvobexTrans)
                {
                    CommLibrary.clHamsDebug.doOutConsole("", CommLibrary.DebugTag.Language);
                    // Get the translation for input word 
                    try
                    {
                        if (LanguageTransDic.dicLang.TryGetValue(strCtrlsGetControlNoTypeName, out value))
                        {
                            // value will have translation
                            c.Text = value;
                        }
                        else
                        {
                            LanguageTransDic.dicLang.Add(strCtrlsGetControlNoTypeName, c.Text);
                            LanguageTransDic.blnHaveNewKey = true;
                        }

                    }
                    catch
                    { }
                }
                else
                { c.Text = c.Name; }
            }
            if (aControl is PelvobexCheckBox)
            {
                strCtrlsGetControlNoTypeName = strCtrlsGetTypeName + "_" + aControl.Name;
                PelvobexCheckBox c = null;
                c = (PelvobexCheckBox)aControl;
                if (c.PelvobexTrans)
                {
                    CommLibrary.clHamsDebug.doOutConsole("", CommLibrary.DebugTag.Language);
                    // Get the translation for input word 
                    try
                    {
                        if (LanguageTransDic.dicLang.TryGetValue(strCtrlsGetControlNoTypeName, out value))
                        {
                            // value will have translation
                            c.Text = value;
                        }
                        else
                        {
                            LanguageTransDic.dicLang.Add(strCtrlsGetControlNoTypeName, c.Text);
                            LanguageTransDic.blnHaveNewKey = true;
                        }

                    }
                    catch
                    { }
                }
                else
                { c.Text = c.Name; }
            }
            if (aControl is PelvobexRadioButton)
            {
                strCtrlsGetControlNoTypeName = strCtrlsGetTypeName + "_" + aControl.Name;
                PelvobexRadioButton c = null;
                c = (PelvobexRadioButton)aControl;
                if (c.PelvobexTrans)
                {
                    CommLibrary.clHamsDebug.doOutConsole("", CommLibrary.DebugTag.Language);
                    // Get the translation for input word 
                    try
                    {
                        if (LanguageTransDic.dicLang.TryGetValue(strCtrlsGetControlNoTypeName, out value))
                        {
                            // value will have translation
                            c.Text = value;
                        }
                        else
                        {
                            LanguageTransDic.dicLang.Add(strCtrlsGetControlNoTypeName, c.Text);
                            LanguageTransDic.blnHaveNewKey = true;
                        }

                    }
                    catch
                    { }
                }
                else
                { c.Text = c.Name; }
            }
            // A group box does not change the prefix, so its children are keyed with the same
            // prefix as the group box itself. For example, a check box "chkAll" inside it gives
            // "FrmA_chkAll", not "FrmA_grp1_chkAll".
            if (aControl is PelvobexGroupBox)
            {
                strCtrlsGetControlNoTypeName = strCtrlsGetTypeName + "_" + aControl.Name;
                PelvobexGroupBox c = null;
                c = (PelvobexGroupBox)aControl;
                if (c.PelvobexTrans)
                {
                    CommLibrary.clHamsDebug.doOutConsole("", CommLibrary.DebugTag.Language);
                    // Get the translation for input word 
                    try
                    {
                        if (LanguageTransDic.dicLang.TryGetValue(strCtrlsGetControlNoTypeName, out value))
                        {
                            // value will have translation
                            c.Text = value;
                        }
                        else
                        {
                            LanguageTransDic.dicLang.Add(strCtrlsGetControlNoTypeName, c.Text);
                            LanguageTransDic.blnHaveNewKey = true;
                        }

                    }
                    catch
                    { }
                }
                else
                { c.Text = c.Name; }
            }


            // Only the tab control's own Text is looked up here. A tab control's pages are its
            // child controls, so each tab caption is handled by the TabPage block below when the
            // recursion reaches that page.
            if (aControl is PelvobexTabControl)
            {
                strCtrlsGetControlNoTypeName = strCtrlsGetTypeName + "_" + aControl.Name;
                PelvobexTabControl c = null;
                c = (PelvobexTabControl)aControl;
                if (c.PelvobexTrans)
                {
                    CommLibrary.clHamsDebug.doOutConsole("", CommLibrary.DebugTag.Language);
                    // Get the translation for input word 
                    try
                    {
                        if (LanguageTransDic.dicLang.TryGetValue(strCtrlsGetControlNoTypeName, out value))
                        {
                            // value will have translation
                            c.Text = value;
                        }
                        else
                        {
                            LanguageTransDic.dicLang.Add(strCtrlsGetControlNoTypeName, c.Text);
                            LanguageTransDic.blnHaveNewKey = true;
                        }

                    }
                    catch
                    { }
                }
                else
                { c.Text = c.Name; }
            }
            // Grid columns are translated regardless of any PelvobexTrans setting. This block is
            // not inside a try, so an exception from a lookup here is not caught and goes on to
            // the caller of doTrans.
            if (aControl is PelvobexDataGridView)
            {
                strCtrlsGetControlNoTypeName = strCtrlsGetTypeName + "_" + aControl.Name;

                PelvobexDataGridView hvDtgView = null;
                hvDtgView = (PelvobexDataGridView)aControl;
                foreach (DataGridViewColumn c in hvDtgView.Columns)
                {
                    // A grid "dgv1" with column "colQty" under prefix "FrmA" uses the key
                    // "FrmA_dgv1_colQty"; a hit replaces the header text, never the column's Name.
                    if (LanguageTransDic.dicLang.TryGetValue(strCtrlsGetControlNoTypeName + "_" + c.Name, out value))
                    {
                        // value will have translation
                        c.HeaderText = value;
                    }
                    else
                    {
                        LanguageTransDic.dicLang.Add(strCtrlsGetControlNoTypeName + "_" + c.Name, c.HeaderText);
                        LanguageTransDic.blnHaveNewKey = true;
                    }
                }
 
            }
            // Every ToolStrip gets its items translated, with no PelvobexTrans switch. The strip's
            // own Text is not looked up here. Only buttons and labels are handled; other item
            // kinds are passed over, and drop-down items are not descended into.
            if (aControl is ToolStrip)
            {

                foreach (ToolStripItem tol in ((ToolStrip)(aControl as ToolStrip)).Items)
                {
                    // The key is rebuilt for each item and includes the strip name: strip "ts1"
                    // with item "tsbSave" under "FrmA" gives "FrmA_ts1_tsbSave".
                    strCtrlsGetControlNoTypeName = strCtrlsGetTypeName + "_" + aControl.Name + "_" + tol.Name;
                    if (tol is ToolStripButton)
                    {
                        CommLibrary.clHamsDebug.doOutConsole("", CommLibrary.DebugTag.Language);
                        try
                        {// Get the translation for input word 
                            if (LanguageTransDic.dicLang.TryGetValue(strCtrlsGetControlNoTypeName, out value))
                            {
                                // value will have translation
                                tol.Text = value;
                            }
                            else
                            {
                                LanguageTransDic.dicLang.Add(strCtrlsGetControlNoTypeName, tol.Text);
                                LanguageTransDic.blnHaveNewKey = true;
                            }
                        }
                        catch { }
                    }
                    if (tol is ToolStripLabel)
                    {
                        try
                        {// Get the translation for input word 
                            if (LanguageTransDic.dicLang.TryGetValue(strCtrlsGetControlNoTypeName, out value))
                            {
                                // value will have translation
                                tol.Text = value;
                            }
                            else
                            {
                                LanguageTransDic.dicLang.Add(strCtrlsGetControlNoTypeName, tol.Text);
                                LanguageTransDic.blnHaveNewKey = true;
                            }
                        }
                        catch { }
                    }

                }

            }
               
            // If this type is also a ToolStrip, the ToolStrip block above has already handled its
            // items, and this block covers only the strip's own Text.
            if (aControl is PelvobexStatusStrip)
            {
                strCtrlsGetControlNoTypeName = strCtrlsGetTypeName + "_" + aControl.Name;
                PelvobexStatusStrip c = null;
                c = (PelvobexStatusStrip)aControl;
                if (c.PelvobexTrans)
                {
                    CommLibrary.clHamsDebug.doOutConsole("", CommLibrary.DebugTag.Language);
                    // Get the translation for input word 
                    try
                    {
                        if (LanguageTransDic.dicLang.TryGetValue(strCtrlsGetControlNoTypeName, out value))
                        {
                            // value will have translation
                            c.Text = value;
                        }
                        else
                        {
                            LanguageTransDic.dicLang.Add(strCtrlsGetControlNoTypeName, c.Text);
                            LanguageTransDic.blnHaveNewKey = true;
                        }

                    }
                    catch
                    { }
                }
                else
                { c.Text = c.Name; }
            }
            if (aControl is PelvobexMenuStrip)
            {
                strCtrlsGetControlNoTypeName = strCtrlsGetTypeName + "_" + aControl.Name;
                PelvobexMenuStrip c = null;
                c = (PelvobexMenuStrip)aControl;
                if (c.PelvobexTrans)
                {
                    CommLibrary.clHamsDebug.doOutConsole("", CommLibrary.DebugTag.Language);
                    // Get the translation for input word 
                    try
                    {
                        if (LanguageTransDic.dicLang.TryGetValue(strCtrlsGetControlNoTypeName, out value))
                        {
                            // value will have translation
                            c.Text = value;
                        }
                        else
                        {
                            LanguageTransDic.dicLang.Add(strCtrlsGetControlNoTypeName, c.Text);
                            LanguageTransDic.blnHaveNewKey = true;
                        }

                    }
                    catch
                    { }
                }
                else
                { c.Text = c.Name; }

            }



            // Tab pages are always translated and have no PelvobexTrans switch.
            if (aControl is TabPage)
            {
                // A page's key uses the current prefix without the tab control's name, so page
                // "tpGeneral" gives "FrmA_tpGeneral".
                strCtrlsGetControlNoTypeName = strCtrlsGetTypeName + "_" + aControl.Name;

                TabPage c = null;
                c = (TabPage)aControl;
                CommLibrary.clHamsDebug.doOutConsole("", CommLibrary.DebugTag.Language);
                // Get the translation for input word 
                try
                {
                    if (LanguageTransDic.dicLang.TryGetValue(strCtrlsGetControlNoTypeName, out value))
                    {
                        // value will have translation
                        c.Text = value;
                    }
                    else
                    {
                        LanguageTransDic.dicLang.Add(strCtrlsGetControlNoTypeName, c.Text);
                        LanguageTransDic.blnHaveNewKey = true;
                    }

                }
                catch
                { }
            }

            // The date select's own caption is translated whether or not any PelvobexTrans setting
            // exists.
            if (aControl is PelvobexTwoDateSelect)
            {
                strCtrlsGetControlNoTypeName = strCtrlsGetTypeName + "_" + aControl.Name;
                // From here on, the children of this PelvobexTwoDateSelect are keyed with its own name
                // as well. For example, a window "FrmA" holding date select "ds1" with child
                // "lblFrom" gives the key "FrmA_ds1_lblFrom", not "FrmA_lblFrom".
                strCtrlsGetTypeName = strCtrlsGetControlNoTypeName;
                PelvobexTwoDateSelect c = null;
                c = (PelvobexTwoDateSelect)aControl;
                CommLibrary.clHamsDebug.doOutConsole("", CommLibrary.DebugTag.Language);
                // Get the translation for input word 
                try
                {
                    if (LanguageTransDic.dicLang.TryGetValue(strCtrlsGetControlNoTypeName, out value))
                    {
                        // value will have translation
                        c.Text = value;
                    }
                    else
                    {
                        LanguageTransDic.dicLang.Add(strCtrlsGetControlNoTypeName, c.Text);
                        LanguageTransDic.blnHaveNewKey = true;
                    }

                }
                catch
                { }
            }
            // Children are visited after the control itself, each with the prefix as it now
            // stands. That prefix differs from the one received only when this control was a
            // PelvobexTwoDateSelect.
            foreach (Control ctl in aControl.Controls)
            {
                // A child whose Name equals its parent's is skipped, together with everything
                // beneath it.
                if (ctl.Name != aControl.Name)
                {
                    doTrans(ctl, strCtrlsGetTypeName);
                }
            }
            
        }


        /// <summary>
        /// Translates the items of a tool strip collection under the fixed prefix className,
        /// independently of any control tree. Keys are className_itemName, with no strip or parent
        /// menu name in them, so items in different menus that share a Name share one entry.
        /// </summary>
        public void doTranslateToolStripItem(string className,ToolStripItemCollection tsicItem)
        {
            // Items are processed in collection order. A ToolStripTextBox never has its text
            // looked up or added, so it keeps whatever it shows.
            foreach (ToolStripItem tsi in tsicItem)
            {
                // Every item but a text box takes this branch, so the buttons and labels of a
                // panel's own tool strip or function key are translated as on forms.
                if (!(tsi is ToolStripTextBox)
                    || tsi is ToolStripMenuItem
                    )
                {
                    // A menu item's drop-down items are visited first, recursing to any depth, and
                    // all of them use the same className prefix. Its own caption is then looked
                    // up like any other item.
                    if (tsi is ToolStripMenuItem)
                    {
                        // With className "FrmMain" and menu "mnuFile" holding "mnuOpen", the key
                        // "FrmMain_mnuOpen" is handled before "FrmMain_mnuFile", because this
                        // recursion finishes before the parent's own lookup runs.
                        doTranslateToolStripItem(className, ((ToolStripMenuItem)(tsi as ToolStripMenuItem)).DropDownItems);
                    }
                    {
                        try
                        {// Get the translation for input word 
                            string strCtrlsGetControlNoTypeName = className+ "_" + tsi.Name;
                            string value = "";

                            if (LanguageTransDic.dicLang.TryGetValue(strCtrlsGetControlNoTypeName, out value))
                            {
                                // value will have translation
                                tsi.Text = value;
                            }
                            else
                            {
                                // A null caption is stored here as an empty string, whereas
                                // doTrans stores the Text as it is.
                                LanguageTransDic.dicLang.Add(strCtrlsGetControlNoTypeName, tsi.Text ?? "");
                                LanguageTransDic.blnHaveNewKey = true;
                            }
                        }
                        catch { }

                    }
                }
                else
                {
                    if (tsi is ToolStripComboBox)
                    {
                        try
                        {
                        }
                        catch { }

                    }
                    else if (tsi is ToolStripDropDownButton)
                        doTranslateToolStripItem(className, ((ToolStripDropDownButton)(tsi as ToolStripDropDownButton)).DropDownItems);
                }
            }
        }

    }
}
