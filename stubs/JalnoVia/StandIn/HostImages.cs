// Stand-in for the CAM host's (virtual.exe) renderer: the picture of a tool, holder or solid is a
// plain placeholder image with its name, in the format the file name asks for.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace JalnoVia.StandIn
{
    internal static class HostImages
    {
        public static bool Save(string path, string caption)
        {
            try
            {
                using (var bmp = new Bitmap(128, 128))
                using (var g = Graphics.FromImage(bmp))
                using (var font = new Font(FontFamily.GenericSansSerif, 9f))
                {
                    g.Clear(Color.White);
                    g.DrawRectangle(Pens.Gray, 0, 0, 127, 127);
                    g.DrawString(caption ?? "", font, Brushes.Black, new RectangleF(4, 4, 120, 120));
                    bmp.Save(path, Format(path));
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static ImageFormat Format(string path)
        {
            switch ((Path.GetExtension(path) ?? "").ToLowerInvariant())
            {
                case ".bmp": return ImageFormat.Bmp;
                case ".jpg":
                case ".jpeg": return ImageFormat.Jpeg;
                case ".gif": return ImageFormat.Gif;
                default: return ImageFormat.Png;
            }
        }
    }
}
