/*
 * Collects intermediate tooling block names, either from a part's .ITD text file or from a tool
 * block XML file. The constructor asks the host API once for the intermediate tooling folder.
 * IntToolMDD must be set before ReadITDFile, which takes that file's name, swaps its extension for
 * .ITD and reads the file from that folder.
 */
using JalnoVia;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using static JalnoVia.GCAPI;

namespace bribeTix
{
    internal class TMiQIntTooling
    {
        public string IntToolMDD
        {
            get; set;
        }

        private string IntToolDir
        {
            get; set;
        }

        /// <summary>
        /// Filled by ReadITDFile, which appends without clearing, so reading the same file twice
        /// lists each block twice.
        /// </summary>
        public List<string> IntToolLibList = new List<string>();

        public TMiQIntTooling()
        {
            // 1200 is both the buffer's capacity and the length passed to the host call.
            System.Text.StringBuilder TempSrcFolder = new StringBuilder(1200);
            int TempFolderPathLength = 1200;
            gc_GetFolderPath(teFolderPaths.gc_eIntermediateTooling_PD_Path,TempSrcFolder,TempFolderPathLength);
            IntToolDir = TempSrcFolder.ToString();
            IntToolLibList.Clear(); //ensure empty //
        }

        public void ReadITDFile()
        {
            var PartNameOnly = Path.GetFileNameWithoutExtension(IntToolMDD);

            // Plain concatenation means IntToolDir must end with a separator: folder C:\T\ and
            // part A.mdd give C:\T\A.ITD.
            foreach(string Line in File.ReadLines(IntToolDir + PartNameOnly + ".ITD"))
            {
                if(Line.Contains("BLOCK_MAKE"))
                {
                    // Takes the first two quoted strings on the line; for BLOCK_MAKE "lib1"
                    // "blk2", group 1 is lib1 and group 2 is blk2, and only the second is stored.
                    var matches = Regex.Match(Line,"\"([^\"]*)\" \"([^\"]*)\"");

                    if(matches.Success)
                    {
                        var LibraryTool = matches.Groups[1].Value;
                        var ITblockName = matches.Groups[2].Value;

                        IntToolLibList.Add(ITblockName);
                    }
                }
            }
        }

        /// <summary>
        /// Returns one (folder, block name) pair for each GC_ITBlock that has a non-empty name
        /// child; the folder is the file's immediate parent, so .../Mill/t.xml gives Mill.
        /// </summary>
        public List<Tuple<string,string>> ReadToolBlockXMLFile(string xmlFilePath)
        {
            var blockNamesWithDirectory = new List<Tuple<string,string>>();

            var dirName = Path.GetFileName(Path.GetDirectoryName(xmlFilePath));

            // XDocument.Parse throws on malformed XML, and nothing here catches it.
            var blockNames = XDocument.Parse(File.ReadAllText(xmlFilePath))
                                      .Descendants("GC_ITBlock")
                                      .Select(block => block.Element("name")?.Value)
                                      .Where(name => !string.IsNullOrEmpty(name));

            var totalBlocks = 0;

            foreach(var name in blockNames)
            {
                totalBlocks++;

                blockNamesWithDirectory.Add(Tuple.Create(dirName,name));
            }

            return blockNamesWithDirectory;
        }
    }
}
