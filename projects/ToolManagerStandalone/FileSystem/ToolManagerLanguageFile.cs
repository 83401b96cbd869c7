namespace ToolManager.FileSystem
{
    using System;
    using System.IO;

    /// <summary>
    /// defines helper methods for accessing language files
    /// </summary>
    public class ToolManagerLanguageFile
    {
        /// <summary>
        /// gets a string array from the given language file
        /// </summary>
        /// <param name="filename">the file name</param>
        /// <returns>return array or null if file not found</returns>
        public static string[] GetList(string filename)
        {
            // The folder depends on the Language key, so changing it in the INI file switches
            // which file is read.
            string file = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.Languages) + "\\" + filename;
            string[] data = null;

            if (File.Exists(file))
            {
                StreamReader reader;
                string tmp;
                int tmpCounter = 0;

                //count lines
                reader = new StreamReader(file);

                tmpCounter = 0;
                // The first pass only counts lines, so the array in the second pass can be sized
                // exactly.
                while ((tmp = reader.ReadLine()) != null)
                {
                    tmpCounter++;
                }

                reader.Close();

                data = new string[tmpCounter];

                reader = new StreamReader(file);
                tmpCounter = 0;
                while ((tmp = reader.ReadLine()) != null)
                {
                    // The literal two-character sequence backslash-n becomes a real newline, so
                    // one file line can hold a multi-line text.
                    data[tmpCounter++] = tmp.Replace("\\n", "\n");
                }

                reader.Close();
            }

            // Returns null when the file does not exist and an empty array when the file is empty.
            return data;
        }

        /// <summary>
        /// gets a string array from the given language file
        /// </summary>
        /// <param name="filename">the file name</param>
        /// <returns>return array or null if file not found</returns>
        public static string[] GetListNetwork(string filename)
        {
            // This builds on ServerInstDir instead of InstallDir. If that key is empty, the path
            // starts with "\lang\".
            string file = ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "ServerInstDir")
                           + "\\lang\\"
                           + ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "Language")
                           + "\\"
                           + filename;
            string[] data = null;

            if (File.Exists(file))
            {
                StreamReader reader;
                string tmp;
                int tmpCounter = 0;

                //count lines
                reader = new StreamReader(file);

                tmpCounter = 0;
                while ((tmp = reader.ReadLine()) != null)
                {
                    tmpCounter++;
                }

                reader.Close();

                data = new string[tmpCounter];

                reader = new StreamReader(file);
                tmpCounter = 0;
                while ((tmp = reader.ReadLine()) != null)
                {
                    data[tmpCounter++] = tmp.Replace("\\n", "\n");
                }

                reader.Close();
            }

            return data;
        }
    }
}
