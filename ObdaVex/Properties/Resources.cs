/*
 * Each property creates a new 32x32 bitmap on every read, so two reads never return the same
 * object. The caller owns each returned image and any disposal.
 */
using System.Drawing;

namespace ObdaVex.Properties
{
    /// <summary>
    /// The images the TelroTix forms show. The art is missing, so each one is a blank placeholder.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Creates a new bitmap on each call; a new Bitmap's pixels are all transparent black.
        /// </summary>
        static Bitmap Blank() { return new Bitmap(32, 32); }

        internal static Bitmap desktop { get { return Blank(); } }
        internal static Bitmap _05 { get { return Blank(); } }
        internal static Bitmap _051 { get { return Blank(); } }
        internal static Bitmap _061 { get { return Blank(); } }
        internal static Bitmap _14 { get { return Blank(); } }
        internal static Bitmap _141 { get { return Blank(); } }
        internal static Bitmap _151 { get { return Blank(); } }
        internal static Bitmap _44 { get { return Blank(); } }
        internal static Bitmap _47 { get { return Blank(); } }
        internal static Bitmap _63 { get { return Blank(); } }
        internal static Bitmap _70 { get { return Blank(); } }
        internal static Bitmap _72 { get { return Blank(); } }
    }
}
