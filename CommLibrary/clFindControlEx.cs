/*
 * Adds an extension method that searches a control's child tree depth-first for the first control
 * whose Name equals id.
 */
using System.Collections.Concurrent;
using System.Windows.Forms;

namespace CommLibrary
{
    public static class clFindControlEx
    {
        public static Control FindControlRecursive(this Control control, string id)
        {
            var controls = control.Controls;

            if (controls.Count > 0)
            {
                // Each child is tested and then searched before the next sibling, so a match deep
                // inside an earlier child wins.
                foreach (Control ctrl in controls)
                {
                    if (ctrl.Name == id)
                        return ctrl;
                    else
                    {
                        var retControl = FindControlRecursive(ctrl, id);
                        if (retControl != null) return retControl;
                    }
                }
            }
            // Returns null when nothing matches. The starting control itself is never compared.
            return null;
        }
    }
}
