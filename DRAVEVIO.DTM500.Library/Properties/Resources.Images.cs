/*
 * Supplies the status bar's images as blank 16 by 16 bitmaps, and every read of a property builds
 * a new one.
 */
using System.Drawing;

namespace DRAVEVIO.DTM500.Library.Properties
{
    /// <summary>The status bar's images: blank placeholders.</summary>
    internal partial class Resources
    {
        internal static Bitmap Cancel_INACTIVE
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap CommunicationInProgress
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
