using System.IO;
using System.Windows.Forms;
using ToolManager.FileSystem;

namespace bribeTix
{
    /// <summary>
    /// Lets the user pick a tool picture. The forms keep only the file name and look it up in the
    /// picture folder (PicturePath), so a picture from elsewhere is copied there first.
    /// </summary>
    public class GetImageFile
    {
        /// <summary>
        /// Shows the file dialog in the picture folder and returns the chosen picture's file name,
        /// or an empty string when the dialog is cancelled. A picture of the same name already in
        /// the folder is kept and used.
        /// </summary>
        public string BrowseToImage()
        {
            string picturePath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath);

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                if (Directory.Exists(picturePath))
                    openFileDialog.InitialDirectory = picturePath;
                openFileDialog.Multiselect = false;
                openFileDialog.Filter = "Image | *.bmp; *.jpeg; *.jpg; *.png" +
                                   "| All Files (*.*)|*.*";
                openFileDialog.FilterIndex = 1;

                if (openFileDialog.ShowDialog() != DialogResult.OK)
                    return "";

                string fileName = Path.GetFileName(openFileDialog.FileName);
                string folderFile = Path.Combine(picturePath, fileName);
                if (Directory.Exists(picturePath) && !File.Exists(folderFile))
                    File.Copy(openFileDialog.FileName, folderFile);

                return fileName;
            }
        }
    }
}
