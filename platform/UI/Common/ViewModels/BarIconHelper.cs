using System.Collections.Generic;
using System.Drawing;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Значки кнопок панели инструментов. Значки лежат в сборке платформы под своими путями
    /// ("/Images/Icons16/add2_16.png"); каждый загружается один раз.
    /// </summary>
    public static class BarIconHelper
    {
        private static readonly Dictionary<string, Image> Glyphs = new Dictionary<string, Image>();

        /// <summary>
        /// Значок по пути; null, если такого значка нет
        /// </summary>
        public static Image GetGlyph(string path)
        {
            lock (Glyphs)
            {
                Image glyph;
                if (!Glyphs.TryGetValue(path, out glyph))
                {
                    var stream = typeof(BarIconHelper).Assembly.GetManifestResourceStream(path.TrimStart('/'));
                    glyph = stream == null ? null : Image.FromStream(stream);
                    Glyphs[path] = glyph;
                }
                return glyph;
            }
        }
    }
}
