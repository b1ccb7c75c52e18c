using System.Drawing;

namespace SelvaRa.Properties
{
    /// <summary>
    /// The project's bitmaps for the PmtMenuButton images; blank placeholders for the icons the
    /// source does not hold.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap printer => new Bitmap(16, 16);

        internal static Bitmap save => new Bitmap(16, 16);

        internal static Bitmap undo => new Bitmap(16, 16);
    }
}
