// Stands in for QuestPDF (not served here): an image loaded once and placed in the document.
using System.IO;

namespace QuestPDF.Infrastructure
{
    /// <summary>
    /// Image data read from a file; it can be placed any number of times.
    /// </summary>
    public class Image
    {
        internal byte[] Data { get; }

        private Image(byte[] data)
        {
            Data = data;
        }

        /// <summary>
        /// Reads the whole file now, so a missing or unreadable file throws here.
        /// </summary>
        public static Image FromFile(string filePath)
        {
            return new Image(File.ReadAllBytes(filePath));
        }
    }
}
