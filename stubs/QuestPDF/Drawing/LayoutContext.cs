// Stands in for QuestPDF (not served here): what the elements need while they are measured and drawn: text
// metrics, fonts, images, the page being drawn and its number.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using PdfSharp.Drawing;
using QuestPDF.Elements;
using QuestPDF.Infrastructure;

namespace QuestPDF.Drawing
{
    internal class LayoutContext : IDisposable
    {
        private readonly XGraphics _measure;
        private readonly Dictionary<string, XFont> _fonts = new Dictionary<string, XFont>();
        private readonly Dictionary<Image, XImage> _images = new Dictionary<Image, XImage>();

        /// <summary>
        /// The page being drawn; null while only measuring.
        /// </summary>
        public XGraphics Graphics { get; set; }

        public int PageNumber { get; set; }
        public int TotalPages { get; set; }

        /// <summary>
        /// Set for a page whose content does not fit even when the page is empty: the first item is placed anyway.
        /// </summary>
        public bool Force { get; set; }

        public LayoutContext()
        {
            FontResolver.Install();
            _measure = XGraphics.CreateMeasureContext(new XSize(2000, 2000), XGraphicsUnit.Point, XPageDirection.Downwards);
        }

        public XFont Font(TextStyle style)
        {
            // Only size and boldness choose the font, and the family is always DejaVu Sans through
            // FontResolver, whereas QuestPDF takes the family, italics and other properties from
            // the text style.
            string key = style.Size.ToString(CultureInfo.InvariantCulture) + (style.Bold ? "b" : "");
            if (!_fonts.TryGetValue(key, out XFont font))
            {
                font = new XFont(FontResolver.FamilyName, style.Size, style.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular);
                _fonts[key] = font;
            }
            return font;
        }

        public float MeasureText(string text, XFont font) => (float)_measure.MeasureString(text, font).Width;

        public float Ascent(XFont font) => (float)(font.Size * font.Metrics.Ascent / font.Metrics.UnitsPerEm);

        public float LineHeight(XFont font) => (float)(font.Size * font.Metrics.LineSpacing / font.Metrics.UnitsPerEm);

        private XImage XImageOf(Image image)
        {
            if (!_images.TryGetValue(image, out XImage ximage))
            {
                try
                {
                    ximage = XImage.FromStream(new MemoryStream(image.Data));
                }
                catch (InvalidOperationException)
                {
                    // PDFsharp reads only some PNG kinds (not palette PNGs) and JPEG: let GDI+ re-encode the rest.
                    using (var bitmap = new System.Drawing.Bitmap(new MemoryStream(image.Data)))
                    using (var argb = new System.Drawing.Bitmap(bitmap.Width, bitmap.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                    {
                        using (var g = System.Drawing.Graphics.FromImage(argb))
                            g.DrawImage(bitmap, 0, 0, bitmap.Width, bitmap.Height);
                        var png = new MemoryStream();
                        argb.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                        png.Position = 0;
                        ximage = XImage.FromStream(png);
                    }
                }
                _images[image] = ximage;
            }
            return ximage;
        }

        /// <summary>
        /// Height divided by width.
        /// </summary>
        public float AspectRatio(Image image)
        {
            XImage ximage = XImageOf(image);
            return ximage.PixelWidth == 0 ? 0 : (float)ximage.PixelHeight / ximage.PixelWidth;
        }

        public void DrawImage(Image image, float x, float y, float width, float height)
        {
            Graphics?.DrawImage(XImageOf(image), x, y, width, height);
        }

        public void DrawText(string text, XFont font, string color, float x, float baseline)
        {
            Graphics?.DrawString(text, font, new XSolidBrush(ParseColor(color)), x, baseline, XStringFormats.BaseLineLeft);
        }

        public void FillRectangle(string color, float x, float y, float width, float height)
        {
            if (width <= 0 || height <= 0)
                return;
            Graphics?.DrawRectangle(new XSolidBrush(ParseColor(color)), x, y, width, height);
        }

        /// <summary>
        /// "#RRGGBB" or "#AARRGGBB".
        /// </summary>
        private static XColor ParseColor(string color)
        {
            string hex = (color ?? "#000000").TrimStart('#');
            uint value = uint.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            if (hex.Length <= 6)
                value |= 0xFF000000;
            return XColor.FromArgb((int)((value >> 24) & 0xFF), (int)((value >> 16) & 0xFF), (int)((value >> 8) & 0xFF), (int)(value & 0xFF));
        }

        public void Dispose()
        {
            _measure.Dispose();
        }
    }
}
