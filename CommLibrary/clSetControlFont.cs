/*
 * Applies a font to the controls under a given control, going depth-first through nested child
 * controls. The starting control's own Font is left as it is.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CommLibrary
{
    public static class clSetControlFont
    {
        public static Control SetControlFontRecursive(this Control control, Font newFont)
        {
            // Items are restyled only for a control whose immediate base type is named ToolStrip,
            // such as a MenuStrip or StatusStrip. A child is passed to the recursive call only
            // when it has child controls of its own.
            Type dgv = (control.GetType()).BaseType;

            if (dgv.Name == "ToolStrip")
            {
                ToolStrip ts = control as ToolStrip;
                foreach (ToolStripItem tsi in ts.Items)
                {
                    tsi.Font = newFont; ;
                }
            }

            foreach (Control C in control.Controls)
            {
                C.Font = newFont;
                if (C.Controls.Count > 0)
                {
                    Control ctrlFound = SetControlFontRecursive(C, newFont);
                    if (ctrlFound != null) return ctrlFound;
                }
            }
            return null;
        }
    }
}
