/*
 * Provides the library's embedded images by name through one ResourceManager created on first use.
 * Each image property asks for the current UI culture and casts the stored object to Bitmap.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace SelroTro.FormatkiOgolne.Properties
{
    /// <summary>
    /// Obrazy biblioteki z Properties/Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // Created on the first call and reused afterwards.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("SelroTro.FormatkiOgolne.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap tick { get { return (Bitmap)ResourceManager.GetObject("tick", CultureInfo.CurrentUICulture); } }
        internal static Bitmap cross { get { return (Bitmap)ResourceManager.GetObject("cross", CultureInfo.CurrentUICulture); } }
    }
}
