using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ToolManager.Extra
{
    /// <summary>
    /// A drop-down item showing a picture file enlarged, for the middle-click zoom of the grids.
    /// The file is read into memory, so it is not kept locked while the pop-up is open. Pictures
    /// larger than the maximum size are shown scaled down, keeping their proportions.
    /// </summary>
    public class ImagePopupControl : ToolStripControlHost
    {
        private const int MaxSize = 400;

        public ImagePopupControl(string path)
            : base(new PictureBox())
        {
            PictureBox pictureBox = (PictureBox)Control;
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox.BackColor = Color.White;

            Image image;
            using (var stream = new MemoryStream(File.ReadAllBytes(path)))
            {
                image = new Bitmap(Image.FromStream(stream));
            }
            pictureBox.Image = image;

            Size size = image.Size;
            if (size.Width > MaxSize || size.Height > MaxSize)
            {
                double factor = System.Math.Min((double)MaxSize / size.Width, (double)MaxSize / size.Height);
                size = new Size((int)(size.Width * factor), (int)(size.Height * factor));
            }
            AutoSize = false;
            Margin = Padding.Empty;
            Padding = Padding.Empty;
            pictureBox.Size = size;
            Size = size;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ((PictureBox)Control).Image?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
