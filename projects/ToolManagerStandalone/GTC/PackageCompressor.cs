/*
 * Zips a folder into a package and unzips a package for import. CompressPackage stores the root
 * folder in rootFolder, and CompressFiles names each entry by its path relative to that root.
 * rootFolder must therefore be set before compression starts, and it stays shared across the
 * recursion. DecompressPackage extracts into an emptied folder. It then picks the GTC parser when
 * a .p21 file exists under product_data_files and the MachiningCloud parser otherwise, and returns
 * that parser's result.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace ToolManager.GTC
{
    public class PackageCompressor
    {        
        /// <summary>
        /// The full path without a trailing separator, so "C:\pkg\" and "C:\pkg" both give
        /// "C:\pkg". The Substring(Length + 1) call in CompressFiles relies on this to skip exactly
        /// one separator.
        /// </summary>
        private string rootFolder;
        /// <summary>
        /// Throws ArgumentException when either argument is null or the folder does not exist. An
        /// existing zip at the target path is replaced, and any exception is rethrown to the
        /// caller.
        /// </summary>
        public void CompressPackage(string folder, string compressedFilePath)
        {
            try
            {
                if (folder == null)
                    throw new ArgumentException("The folder name must not be null or empty");

                if (compressedFilePath == null)
                    throw new ArgumentException("The file name must not be null or empty");

                if (Directory.Exists(folder))
                {
                    using (FileStream fsOut = File.Create(compressedFilePath))
                    {
                        using (ZipArchive archive = new ZipArchive(fsOut, ZipArchiveMode.Create))
                        {
                            rootFolder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                            CompressDirectory(archive, folder);
                        }
                    }
                }

                else
                {
                    throw new ArgumentException("The given folder path does not exist '" + folder + "'");
                }

                MessageBox.Show("File sucessfully compressed '" + compressedFilePath + "'");
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Entries are named by their path relative to the package folder, so nested folders keep
        /// their full structure.
        /// </summary>
        private void CompressFiles(ZipArchive archive, string folderToBeCompressed, bool rootLevel = true)
        {
            var dir = new DirectoryInfo(folderToBeCompressed);
            var files = Directory.GetFiles(folderToBeCompressed);
            
            if (files.Count() > 0)
            {
                foreach (var file in files)
                {
                    var fI = new FileInfo(file);

                    // With root "C:\pkg" and the file "C:\pkg\a\b.jpg", the entry is named
                    // "a/b.jpg". Backslashes become the forward slashes that zip entry names use.
                    var entry = archive.CreateEntryFromFile(fI.FullName,
                            fI.FullName.Substring(rootFolder.Length + 1).Replace('\\', '/'), CompressionLevel.Optimal);
                    System.Diagnostics.Debug.WriteLine("$"+folderToBeCompressed+" - " +  fI.Name);
                }
            }
        }

        /// <summary>
        /// Files of the given folder and its child folders are stored under their path relative
        /// to the package folder, and deeper folders recurse.
        /// </summary>
        private void CompressDirectory(ZipArchive archive, string folderToBeCompressed)
        {
            // First compress the current folder
            CompressFiles(archive, folderToBeCompressed, true);

            var folders = Directory.GetDirectories(folderToBeCompressed);
            foreach (var folder in folders)
            {
                CompressFiles(archive, folder, false);

                // Each folder's files are added exactly once: the root and its children here, and
                // deeper levels through the recursive call, which restarts the same pattern.
                var subFolders = Directory.GetDirectories(folder);
                if (subFolders.Count() > 0)
                {
                    foreach (var subFolder in subFolders)
                    {
                        // It's a folder within a folder - call again
                        CompressDirectory(archive, subFolder);
                    }
                }
            }
        }

        /// <summary>
        /// Deleting and recreating the target leaves only this package's files in it. IsGTC is set
        /// on both branches before the parser runs.
        /// </summary>
        public PackageResult DecompressPackage(string fileToBeDecompressed, string extractedFolderPath, out bool IsGTC)
        {
            // Ensure the directory is newly created - temp

            if (Directory.Exists(extractedFolderPath))
            {
                Directory.Delete(extractedFolderPath, true);
            }

            Directory.CreateDirectory(extractedFolderPath);
            ZipFile.ExtractToDirectory(fileToBeDecompressed, extractedFolderPath);

            IAbstractFactory mgr = new Factory_Manager();
            IFactory factory = null;
            var pathName = GetP21FilePath(extractedFolderPath);
            if (pathName != null)
            {
                IsGTC = true;
                factory = mgr.CreateFactoryForGTC();
            }                
            else
            {
                IsGTC = false;
                factory = mgr.CreateFactoryForMachining();
            }

               
            // On the MachiningCloud branch pathName is null, which is the case
            // Factory_MachiningCloud needs before it looks for Report.xml.
            return factory.Parse(pathName, extractedFolderPath);
        }

        /// <summary>
        /// Searches product_data_files and all its subfolders, and returns the first path GetFiles
        /// gives when several .p21 files exist.
        /// </summary>
        private string GetP21FilePath(string extractedFolderPath)
        {
            if(Directory.Exists(extractedFolderPath + "\\" + "product_data_files")){
                var files = Directory.GetFiles(extractedFolderPath + "\\" + "product_data_files", "*.p21", SearchOption.AllDirectories);
                if (files.Count() > 0)
                {
                    return files.First();
                }
            }

            return null;
        }
    }
}
