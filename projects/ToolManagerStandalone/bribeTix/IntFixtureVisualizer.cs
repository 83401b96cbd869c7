/*
 * Shows a read-only grid of intermediate fixture blocks, one row per bitmap. The constructor gets
 * the intermediate tooling root from the native GCAPI and then scans its Fixtures subfolder. Each
 * subfolder there is a library, and each .bmp file in it becomes a row with the library name, the
 * file name without extension and a 30% thumbnail. Failures are logged rather than shown, and the
 * grid keeps whatever rows were added before the failure.
 */
using ToolManager.Lang;
using JalnoVia.ManagedUI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NLog;
using ToolManager.Database;
using System.Windows.Forms;
using System.Data;

namespace bribeTix
{
    public partial class IntFixtureVisualizer : ManagedForm
    {
        static private readonly NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

        string _MDDFolderPath = string.Empty;

        string _IntFixtFolderPath = string.Empty;
        /// <summary>
        /// Collects a (full path, folder name) pair for every library folder found during
        /// population.
        /// </summary>
        List<Tuple<string, string>> _IntFixtFolderPathList = new List<Tuple<string, string>>();

        public IntFixtureVisualizer()
        {
            InitializeComponent();
            PopulateIntFixtLibList();
        }

        private void PopulateIntFixtLibList()
        {
            // Must run first, because the scan below is rooted at the path it stores.
            GetIntFixtFolderPath();

            try
            {
                string intFixturesPath = Path.Combine(_IntFixtFolderPath, "Fixtures");

                if (Directory.Exists(intFixturesPath))
                {
                    foreach (var libFolderPath in Directory.GetDirectories(intFixturesPath))
                    {
                        string libFolderName = Path.GetFileName(libFolderPath);
                        _IntFixtFolderPathList.Add(Tuple.Create(libFolderPath, libFolderName));

                        var directory = new DirectoryInfo(libFolderPath);
                        // The extension check ignores case, so .BMP files count too; other files
                        // are skipped.
                        foreach (var imgFile in directory.GetFiles()
                            .Where(file => file.Extension.Equals(".bmp", StringComparison.OrdinalIgnoreCase))
                            .Select(file => file.FullName).ToList())
                        {
                            string imgFileName = Path.GetFileName(imgFile);

                            System.Drawing.Bitmap bitmapImage = new System.Drawing.Bitmap(imgFile);
                            string imgTitle = Path.GetFileNameWithoutExtension(imgFileName);
                            int rowNum = dgvIntToolList.Rows.Add();

                            //resize for image thumbnail
                            float scaleFactor = 0.30f;
                            // Both sides are scaled by 0.30 and truncated: a 400×250 bitmap gives
                            // a 120×75 thumbnail, and the row height is then set to 75 to fit it.
                            System.Drawing.Bitmap thumbnail = new System.Drawing.Bitmap(bitmapImage, new System.Drawing.Size((int)(bitmapImage.Width * scaleFactor), (int)(bitmapImage.Height * scaleFactor)));

                            dgvIntToolList.Rows[rowNum].Height = thumbnail.Height;
                            dgvIntToolList.Rows[rowNum].Cells["LibraryName"].Value = libFolderName;
                            dgvIntToolList.Rows[rowNum].Cells["ToolBlockName"].Value = imgTitle;
                            dgvIntToolList.Rows[rowNum].Cells["ToolBlockImage"].Value = thumbnail;
                        }
                    }
                }
                else
                {
                    _logger.Error($"Fixtures directory does not exist: {intFixturesPath}");
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex.ToString());
            }
        }

        private void GetIntFixtFolderPath()
        {
            // The native call writes the path into this buffer, and size tells it the
            // 1200-character capacity.
            System.Text.StringBuilder buff = new System.Text.StringBuilder(1200);
            int size = 1200;
            JalnoVia.GCAPI.gc_GetFolderPath(JalnoVia.GCAPI.teFolderPaths.gc_eIntermediateTooling_PD_Path, buff, size);
            _IntFixtFolderPath = buff.ToString();
        }
    }
}
