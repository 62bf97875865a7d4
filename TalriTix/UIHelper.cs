/*
 * Gives forms and user controls a shared 12-point font with font-based autoscaling, and switches
 * the TextBoxes and ComboBoxes nested under a parent between read-only and editable by walking its
 * control tree recursively.
 */
using System.Windows.Forms;
using System.Drawing;

namespace TalriTix
{
    public class UIHelper
    {
        /// <summary>
        /// 设置Form常用属性值
        /// </summary>
        public static void SetFormFont(Form _from)
        {
            _from.AutoScaleMode = AutoScaleMode.Font;
            // Only the family comes from the system default font; size, style and unit are fixed.
            _from.Font = new Font(SystemFonts.DefaultFont.Name, 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
        }
        /// <summary>
        /// 设置UserControl常用属性值
        /// </summary>
        public static void SetFormFont(UserControl _uc)
        {
            // Unlike the Form overload, user controls also get AutoSize, so they resize to fit
            // their content.
            _uc.AutoSize = true;
            _uc.AutoScaleMode = AutoScaleMode.Font;
            _uc.Font = new Font(SystemFonts.DefaultFont.Name, 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
        }

        /// <summary>
        /// UC控件只读化
        /// </summary>
        private static void SetUCReadOnly(System.Windows.Forms.Control control)
        {
            foreach (System.Windows.Forms.Control _control in control.Controls)
            {
                // ComboBox has no ReadOnly property, so it is disabled instead.
                if (_control is TextBox) ((TextBox)_control).ReadOnly = true;
                if (_control is ComboBox) ((ComboBox)_control).Enabled = false;
                // Recursion reaches controls inside containers; the parent itself is never
                // changed.
                if (_control.Controls.Count > 0)
                {
                    SetUCReadOnly(_control);
                }
            }
        }
        /// <summary>
        /// UC控件可编辑化
        /// </summary>
        public static void SetUCEditable(System.Windows.Forms.Control control)
        {
            // Reverses each change SetUCReadOnly makes, over the same subtree.
            foreach (System.Windows.Forms.Control _control in control.Controls)
            {
                if (_control is TextBox) ((TextBox)_control).ReadOnly = false;
                if (_control is ComboBox) ((ComboBox)_control).Enabled = true;
                if (_control.Controls.Count > 0)
                {
                    SetUCEditable(_control);
                }
            }
        }
    }
}
