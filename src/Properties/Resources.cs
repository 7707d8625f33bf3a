using System.Drawing;

namespace Quatevex.ODBC.Properties
{
    // The program's images. The search icon's art is missing: a blank 16x16 placeholder stands for it.
    internal class Resources
    {
        internal static Bitmap SEARCH_ICON_16
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
