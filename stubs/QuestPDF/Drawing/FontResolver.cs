// Stands in for QuestPDF (not served here): PDFsharp 6 finds no fonts by itself off Windows, so this resolver
// hands it the DejaVu Sans faces (Debian package fonts-dejavu-core), or Arial from the Windows fonts folder.
using System;
using System.IO;
using PdfSharp.Fonts;

namespace QuestPDF.Drawing
{
    internal class FontResolver : IFontResolver
    {
        internal const string FamilyName = "DejaVu Sans";

        private static readonly string[] Folders =
        {
            "/usr/share/fonts/truetype/dejavu",
            Environment.GetFolderPath(Environment.SpecialFolder.Fonts)
        };

        private static readonly object Lock = new object();

        /// <summary>
        /// Installs the resolver once, unless the program set one of its own.
        /// </summary>
        internal static void Install()
        {
            lock (Lock)
            {
                if (GlobalFontSettings.FontResolver == null)
                    GlobalFontSettings.FontResolver = new FontResolver();
            }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            string face = isBold ? (isItalic ? "DejaVuSans-BoldOblique" : "DejaVuSans-Bold")
                                 : (isItalic ? "DejaVuSans-Oblique" : "DejaVuSans");
            return new FontResolverInfo(face);
        }

        public byte[] GetFont(string faceName)
        {
            foreach (string folder in Folders)
            {
                string file = Path.Combine(folder ?? string.Empty, faceName + ".ttf");
                if (File.Exists(file))
                    return File.ReadAllBytes(file);
            }
            // Windows: Arial in the same four faces.
            string arial = faceName.EndsWith("-BoldOblique") ? "arialbi.ttf" : faceName.EndsWith("-Bold") ? "arialbd.ttf"
                         : faceName.EndsWith("-Oblique") ? "ariali.ttf" : "arial.ttf";
            string arialFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), arial);
            if (File.Exists(arialFile))
                return File.ReadAllBytes(arialFile);
            throw new FileNotFoundException("Font " + faceName + " not found (install fonts-dejavu-core).");
        }
    }
}
