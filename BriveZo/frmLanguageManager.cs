/*
 * Minimal form that only creates its designer container, uses font-based autoscaling and sets its
 * caption, and disposes that container when the form is disposed with managed resources.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BriveZo
{
    public class frmLanguageManager : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        public frmLanguageManager()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "frmLanguageManager";
        }

    }
}
