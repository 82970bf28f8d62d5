/*
 * Looks up texts in the library's resource table under a culture that SetCulture can replace; the
 * culture starts as the thread's UI culture at construction. Icon and image requests return new 16
 * by 16 bitmaps whatever the key.
 */
using System.Drawing;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Texts and pictures of the library's own controls.</summary>
    public interface IResourceServer
    {
        string GetString(string key);
        Icon GetIcon(string key);
        Image GetImage(string key);
        void SetCulture(int lcid);
    }

    /// <summary>Serves the library's texts from its resources; icons and images are blank placeholders.</summary>
    public class ResourceServer : IResourceServer
    {
        private CultureInfo culture = CultureInfo.CurrentUICulture;

        public string GetString(string key)
        {
            string text = Properties.Resources.ResourceManager.GetString(key, culture);
            // A key missing from the resources comes back unchanged, so a missing text shows its
            // id instead of null.
            return text ?? key;
        }

        public Icon GetIcon(string key)
        {
            using (Bitmap blank = new Bitmap(16, 16))
            {
                return Icon.FromHandle(blank.GetHicon());
            }
        }

        public Image GetImage(string key)
        {
            return new Bitmap(16, 16);
        }

        public void SetCulture(int lcid)
        {
            culture = new CultureInfo(lcid);
        }
    }
}
