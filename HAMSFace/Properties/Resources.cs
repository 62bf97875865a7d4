using System.Drawing;

namespace HAMSFace.Properties
{
    /// <summary>
    /// The toolbar images of the default brand's screens. The art is not part of the sources:
    /// each image is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(32, 32);
        }

        internal static Bitmap _06 { get { return Blank(); } }
        internal static Bitmap _10 { get { return Blank(); } }
        internal static Bitmap _20 { get { return Blank(); } }
        internal static Bitmap _21 { get { return Blank(); } }
        internal static Bitmap _46 { get { return Blank(); } }
        internal static Bitmap _63 { get { return Blank(); } }
        internal static Bitmap _64 { get { return Blank(); } }
    }
}
