/*
 * A window that only hosts the one ActiveX control its designer code creates.
 */
using System.Windows.Forms;

namespace FaceLibrary
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
