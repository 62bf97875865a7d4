using System.Windows.Forms;
using System.Xml.Serialization;


namespace FaceLibrary
{
    public partial class frmFaceServePelvobex : Form
    {
        /// <summary>
        /// Same signature as System.Threading.TimerCallback: one untyped state argument, no result.
        /// </summary>
        public delegate void SchCallBack(object state);
    }
}
