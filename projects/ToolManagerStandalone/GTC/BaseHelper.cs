/*
 * Base for the package parsers: a subclass implements Parse and fills the shared GTC and Lines
 * state. The extension check is case-sensitive and accepts only ".p21" for GTC and ".xml" for any
 * other type.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ToolManager.GTC
{
    public abstract class BaseHelper : IFactory
    {
        protected GTC_Package GTC { get; set; }
        protected List<string> Lines { get; set; }

        public abstract PackageResult Parse(string filePath, string extractedFolderPath);

        protected bool IsFileExtensionOkay(string filePath, GTCImport.FileType fileType)
        {
            var fi = (new FileInfo(filePath));

            if (fileType == GTCImport.FileType.GTC) return fi.Extension.Equals(".p21");

            else return fi.Extension.Equals(".xml");
        }
    }
}
