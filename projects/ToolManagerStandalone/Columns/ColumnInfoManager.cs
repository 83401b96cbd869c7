/*
 * Keeps per-user column layouts (display index, width, visibility) for five list kinds in XML
 * files and applies them to the ColumnInfo entries supplied by Languages. InitColumnInfoManager
 * creates the single shared instance. For each kind it copies a default file into the user data
 * folder when none is there, then reads that file into those entries. Save queues a kind, and a
 * BackgroundWorker drains the queue, rewriting each queued kind's file from the current ColumnInfo
 * values. The getters make sure Languages and the instance are initialized before they return
 * entries.
 */
namespace ToolManager.Columns
{
    using NLog;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;
    using ToolManager.FileSystem;
    using ToolManager.Lang;

    public class ColumnInfoManager : IDisposable
    {
        /// <summary>
        /// Single shared instance, created lazily by InitColumnInfoManager; the static members
        /// reach the file names, queue and worker through it.
        /// </summary>
        private static ColumnInfoManager infoManager;
        /// <summary>
        /// Kinds waiting to be written; several Save calls for the same kind queue duplicates, and
        /// each one rewrites the whole file again.
        /// </summary>
        private readonly Queue<ColumnTypes> _saveQueue = new Queue<ColumnTypes>();
        /// <summary>
        /// Guards _saveQueue, which Save fills on the caller's thread and SaveXml drains on the
        /// worker thread.
        /// </summary>
        private readonly object _queueLock = new object();
        private readonly BackgroundWorker bgWorker;
        /// <summary>
        /// File names indexed by the integer value of ColumnTypes; ERROR has no slot.
        /// </summary>
        protected string[] fileNames;
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        public enum ColumnTypes : int
        {
            /// <summary>
            /// ERROR is -1 and the rest count up from 0, so TOOL through SUPPLIER map onto
            /// fileNames indexes 0 to 4.
            /// </summary>
            ERROR = -1,
            TOOL = 0,
            HOLDER,
            FIXTURE,
            FIXTURE_ASSEMBLY,
            SUPPLIER
        }

        private ColumnInfoManager()
        {
            // Six enum names minus ERROR gives a length of 5.
            fileNames = new string[Enum.GetNames(typeof(ColumnTypes)).Length - 1];
            fileNames[(int)ColumnTypes.TOOL] = "Tool_List.xml";
            fileNames[(int)ColumnTypes.HOLDER] = "Hldr_List.xml";
            fileNames[(int)ColumnTypes.FIXTURE] = "Fix_List.xml";
            fileNames[(int)ColumnTypes.FIXTURE_ASSEMBLY] = "Fix_Ass_List.xml";
            fileNames[(int)ColumnTypes.SUPPLIER] = "Sup_List.xml";

            bgWorker = new BackgroundWorker();
            bgWorker.DoWork += new DoWorkEventHandler(SaveXml);
            // Runs after DoWork ends, to pick up kinds queued while the worker was finishing.
            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BgWorker_RunWorkerCompleted);
        }

        public static void InitColumnInfoManager()
        {
            // Without Languages initialized nothing happens, and infoManager keeps its previous
            // value, which may be null.
            if (Languages.IsInitialized)
            {
                if (infoManager == null)
                {
                    infoManager = new ColumnInfoManager();
                }

                for (int i = 0; i < infoManager.fileNames.Length; i++)
                {
                    // User data folder plus the file name, e.g. index 0 gives the user data folder
                    // followed by \Tool_List.xml.
                    string file = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.UserDataPath) + "\\" + infoManager.fileNames[i];

                    // A missing user file is seeded from the default folder first; if the default
                    // is missing too, the read below fails and is logged.
                    if (!File.Exists(file))
                    {
                        CopyColumnInfoFile(file, i);
                    }

                    ReadColumnInfoFile(file, i);
                }
            }
        }

        private static void CopyColumnInfoFile(string file, int type)
        {
            // Same file name under the install's default folder; the copy overwrites the user
            // file, which is how a reset discards the saved layout.
            string origin = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.DefaultFiles) + "\\" + infoManager.fileNames[type];

            // When no default exists nothing is copied and the user file is left as it is.
            if (File.Exists(origin))
            {
                File.Copy(origin, file, true);
            }
        }

        private static void ReadColumnInfoFile(string file, int type, bool resetOnError = true)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(file);

                // Index 0 is the XML declaration and index 1 the root element, the same order
                // SaveXml writes.
                XmlNode columnsNode = doc.ChildNodes[1];

                // The enum value is cast across to Languages.ColumnTypes, so both enums must keep
                // the same numbering.
                ColumnInfo[] colsInfo = Languages.GetStrings(Languages.StringTypes.COLUMNS, (Languages.ColumnTypes)type);

                // in that case our file has to be reseted! some changes were taken for the struture of the columns xml file,
                // therefor we need to update all columns xml files!
                if (columnsNode.ChildNodes.Count != colsInfo.Length - 1)
                {
                    // The copy overwrites the user file, so saved widths and order for this kind
                    // are lost when the column count no longer matches.
                    CopyColumnInfoFile(file, type);
                    doc.Load(file);
                    columnsNode = doc.ChildNodes[1];
                }

                // Maps column id to (display index, width, visible text); a repeated id makes Add
                // throw, which lands in the catch and resets the file.
                Dictionary<string, Tuple<int, int, string>> dict = new Dictionary<string, Tuple<int, int, string>>();

                foreach (XmlNode colNode in columnsNode.ChildNodes)
                {
                    // A missing attribute or a non-integer displayindex or width also throws into
                    // the catch.
                    dict.Add(colNode.Attributes["id"].Value, new Tuple<int, int, string>(int.Parse(colNode.Attributes["displayindex"].Value), int.Parse(colNode.Attributes["width"].Value), colNode.Attributes["visible"].Value));
                }

                // The last entry of colsInfo is left out here, as in the count check above.
                for (int i = 0; i < colsInfo.Length - 1; i++)
                {
                    if (dict.ContainsKey(colsInfo[i].Id))
                    {
                        colsInfo[i].DisplayIndex = dict[colsInfo[i].Id].Item1;
                        colsInfo[i].Width = dict[colsInfo[i].Id].Item2;
                        // Only the exact text "True" counts as visible, matching what
                        // bool.ToString writes in SaveXml.
                        colsInfo[i].Visible = dict[colsInfo[i].Id].Item3 == "True";
                    }
                    else
                    {
                        // An entry with no saved layout keeps whatever values it already had.
                        MessageBox.Show("Attention: Application is missing information about the column \"" + colsInfo[i].Id + "\" in Tool_List.xml", "Columns x Tool_List", MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception e)
            {
                _logger.Error(e);

                // if an fatal error was occoured, we need to make a reset of the columninfomanager.
                if (resetOnError)
                {
                    // One retry from the default file; passing false stops a second failure from
                    // recursing again.
                    CopyColumnInfoFile(file, type);
                    ReadColumnInfoFile(file, type, false);
                }
            }
        }

        /// <summary>
        /// Returns at once; the file is written later on the worker thread.
        /// </summary>
        public static void Save(ColumnTypes type)
        {
            if (infoManager == null)
            {
                InitColumnInfoManager();
            }

            lock (infoManager._queueLock)
            {
                infoManager._saveQueue.Enqueue(type);
            }

            // If the worker is busy, either the running SaveXml loop dequeues this entry or the
            // completion handler restarts the worker.
            if (!infoManager.bgWorker.IsBusy)
            {
                infoManager.bgWorker.RunWorkerAsync();
            }
        }

        private void SaveXml(object sender, DoWorkEventArgs e)
        {
            // Takes one kind per pass under the lock and writes its file outside the lock, ending
            // once the queue is empty.
            while (true)
            {
                ColumnTypes? colType = null;

                lock (_queueLock)
                {
                    if (_saveQueue.Count > 0)
                    {
                        colType = _saveQueue.Dequeue();
                    }
                }

                if (colType == null)
                {
                    break;
                }

                ColumnTypes type = (ColumnTypes) colType;

                string file = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.UserDataPath) + "\\" + fileNames[(int)type];

                XmlDocument doc = new XmlDocument();
                // Declaration first, then the root, so ReadColumnInfoFile finds the root at
                // ChildNodes[1].
                XmlDeclaration decNode = doc.CreateXmlDeclaration("1.0", "ISO-8859-1", "yes");

                _ = doc.AppendChild(decNode);

                XmlElement columnsNode = doc.CreateElement("Columns");

                _ = doc.AppendChild(columnsNode);

                // Reads the values current at write time, not at the time Save was called.
                ColumnInfo[] infoArray = GetColumnInfoArray(type);

                foreach (ColumnInfo info in infoArray)
                {
                    // Entries with Id ERROR are not written.
                    if (info.Id != "ERROR")
                    {
                        XmlElement colNode = doc.CreateElement("Column");
                        XmlAttribute id = doc.CreateAttribute("id");

                        id.Value = info.Id;
                        _ = colNode.Attributes.Append(id);

                        XmlAttribute visible = doc.CreateAttribute("visible");

                        visible.Value = info.Visible.ToString();
                        _ = colNode.Attributes.Append(visible);

                        XmlAttribute displayIndex = doc.CreateAttribute("displayindex");

                        displayIndex.Value = info.DisplayIndex.ToString();
                        _ = colNode.Attributes.Append(displayIndex);

                        XmlAttribute width = doc.CreateAttribute("width");

                        width.Value = info.Width.ToString();
                        _ = colNode.Attributes.Append(width);

                        _ = columnsNode.AppendChild(colNode);
                    }
                }

                // Overwrites the whole file; an exception here ends DoWork and is passed to the
                // completion handler in its event args.
                doc.Save(file);
            }
        }

        private void BgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Covers the gap where Save enqueued after SaveXml saw an empty queue but before
            // IsBusy turned false, so Save did not start the worker.
            lock (_queueLock)
            {
                if (_saveQueue.Count > 0)
                {
                    if (!bgWorker.IsBusy)
                    {
                        bgWorker.RunWorkerAsync();
                    }
                }
            }
        }

        public static ColumnInfo[] GetColumnInfoArray(ColumnTypes type)
        {
            // Falls back to en-US so the lookup works before a language has been chosen.
            if (!Languages.IsInitialized)
            {
                Languages.InitLanguage("en-US");
            }

            if (infoManager == null)
            {
                InitColumnInfoManager();
            }

            return Languages.GetStrings(Languages.StringTypes.COLUMNS, (Languages.ColumnTypes)type);
        }

        public static ColumnInfo GetColumnInfo(ColumnTypes type, string id)
        {
            if (!Languages.IsInitialized)
            {
                Languages.InitLanguage("en-US");
            }

            if (infoManager == null)
            {
                InitColumnInfoManager();
            }

            ColumnInfo[] infoArray = Languages.GetStrings(Languages.StringTypes.COLUMNS, (Languages.ColumnTypes)type);

            // Linear search by exact Id; the first match wins, and null means no entry has that
            // id.
            foreach (ColumnInfo info in infoArray)
            {
                if (info.Id == id)
                {
                    return info;
                }
            }

            return null;
        }

        public void Dispose()
        {
            bgWorker.Dispose();
        }
    }
}
