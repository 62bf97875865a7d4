using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommLibrary
{
    /// <summary>
    /// A message panel: startShow() shows SMessage and hides the panel after ITimer seconds
    /// (ITimer of 0 or less keeps it shown until it is clicked). It starts hidden.
    /// </summary>
    public class ucShowMessage : UserControl
    {
        private readonly Label lblMessage = new Label();
        private readonly Timer tmrHide = new Timer();

        public int ITimer { get; set; }
        public string SMessage { get; set; }

        public ucShowMessage()
        {
            Visible = false;
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = Color.LightYellow;
            lblMessage.Dock = DockStyle.Fill;
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            lblMessage.Click += (s, e) => Visible = false;
            Controls.Add(lblMessage);
            tmrHide.Tick += (s, e) => { tmrHide.Stop(); Visible = false; };
        }

        public void startShow()
        {
            tmrHide.Stop();
            lblMessage.Text = SMessage;
            Visible = true;
            BringToFront();
            if (ITimer > 0)
            {
                tmrHide.Interval = ITimer * 1000;
                tmrHide.Start();
            }
        }
    }
}
