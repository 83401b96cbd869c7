/*
 * Lets the user pick a .zip package, unpacks it into a fixed folder under ProgramData and keeps
 * the outcome in PackageResult.
 */
using System.Windows.Forms;
using ToolManager.GTC;

namespace bribeTix
{
    public class tmGTC
    {
        public PackageResult PackageResult
        {
            get; set;
        }

        public void ImportGTC()
        {
            var dialog = new OpenFileDialog
            {
                DefaultExt = ".zip",
                Filter = "ZIP Folder (.zip)|*.zip",
            };

            // If the dialog is cancelled, PackageResult keeps its previous value.
            if(dialog.ShowDialog() == DialogResult.OK)
            {
                string outputFolder = "C:\\ProgramData\\FendaVo\\GTC_Packages\\";

                var compressor = new PackageCompressor();

                PackageResult = compressor.DecompressPackage(dialog.FileName,outputFolder,out bool isDuplicate);
            }
        }
    }
}
