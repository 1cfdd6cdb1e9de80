using System.Drawing;

namespace GestioneMezziDX.Properties
{
    /// <summary>
    /// The program's images. The original art (company logo, unlock icon) is not in the repository:
    /// both are blank placeholder bitmaps of the size they are drawn at, a new one on each read (as
    /// a resource read gives), so a form disposing its glyph does not spoil the next form's.
    /// </summary>
    internal static class Resources
    {
        /// <summary>Logo in the print header of the lists (blank placeholder).</summary>
        internal static Image logoLannobex { get { return Vuota(120, 45); } }

        /// <summary>Large glyph of the Sblocca buttons (blank placeholder).</summary>
        internal static Image Actions_document_decrypt_icon { get { return Vuota(32, 32); } }

        private static Image Vuota(int larghezza, int altezza)
        {
            Bitmap b = new Bitmap(larghezza, altezza);
            using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.White);
            return b;
        }
    }
}
