using System.Drawing;

namespace RenmeLia.Properties
{
    /// <summary>
    /// The toolbar images of 009, whose art the tree lacks: blank placeholders.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap _06 { get { return new Bitmap(16, 16); } }
        internal static Bitmap _10 { get { return new Bitmap(16, 16); } }
        internal static Bitmap _46 { get { return new Bitmap(16, 16); } }
        internal static Bitmap _63 { get { return new Bitmap(16, 16); } }
    }
}
