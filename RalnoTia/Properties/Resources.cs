// RalnoTia's image resources. The art is not part of the project, so each image is a blank
// placeholder of toolbar size.
using System.Drawing;

namespace RalnoTia.Properties
{
    internal class Resources
    {
        internal static Bitmap _20
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap _21
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
