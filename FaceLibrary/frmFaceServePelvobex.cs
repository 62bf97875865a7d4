using System.Windows.Forms;
using System.Xml.Serialization;


namespace FaceLibrary
{
    public partial class frmFaceServePelvobex : Form
    {
        public frmFaceServePelvobex()
        {
            // Creates and places the ActiveX face-server control, as Form1 does.
            InitializeComponent();
        }

        /// <summary>
        /// Same signature as System.Threading.TimerCallback: one untyped state argument, no result.
        /// </summary>
        public delegate void SchCallBack(object state);
    }
}
