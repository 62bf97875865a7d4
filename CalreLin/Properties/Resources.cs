using System.Drawing;

namespace CalreLin.Properties
{
    /// <summary>
    /// The images of frmMainBrilaLor's toolbar and desktop. The art is not in the tree: each one
    /// is a blank placeholder bitmap.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap blank(int width, int height)
        {
            return new Bitmap(width, height);
        }

        internal static Bitmap desktop { get { return blank(1, 1); } }
        internal static Bitmap _47 { get { return blank(20, 20); } }
        internal static Bitmap _72 { get { return blank(20, 20); } }
        internal static Bitmap _051 { get { return blank(20, 20); } }
        internal static Bitmap _70 { get { return blank(20, 20); } }
        internal static Bitmap _141 { get { return blank(20, 20); } }
        internal static Bitmap _05 { get { return blank(20, 20); } }
        internal static Bitmap _061 { get { return blank(20, 20); } }
        internal static Bitmap _151 { get { return blank(20, 20); } }
        internal static Bitmap _14 { get { return blank(20, 20); } }
        internal static Bitmap _44 { get { return blank(20, 20); } }
    }
}
