/*
 * Turns a folder type into a path string. Each path comes from one of three sources: a Windows
 * special folder plus a fixed folder name, a value read from the ToolManager section of the INI
 * file through ToolManagerFile, or another folder type with a subfolder appended. Each call reads
 * the INI file again, and the derived types recurse. For example, Pictures reads InstallDir from
 * the INI and appends \images.
 */
namespace ToolManager.FileSystem
{
    using System;

    /// <summary>
    /// define helper functions to access tool managers folders
    /// </summary>
    public class ToolManagerFolder
    {
        /// <summary>
        /// Byte-backed; FolderPath has a case for each value from 0 to 19.
        /// </summary>
        public enum FolderType : byte
        {
            InstallDir = 0,
            AllUserDataPath = 1,
            UserDataPath = 2,
            Pictures = 3,
            Languages = 4,
            LanguagesRoot = 5,
            Temp = 6,
            Help = 7,
            ToolPath = 8,
            HolderPath = 9,
            ComponentPath = 10,
            PicturePath = 11,
            Scripts = 12,
            TemplatePath = 13,
            TempPath = 14,
            ExampleHolder = 15,
            ExampleTool = 16,
            FixturePath = 17,
            DefaultFiles = 18,
            BackupPath = 19
        }

        /// <summary>
        /// gets path of given folder
        /// </summary>
        /// <param name="type">folder type (installdir and userpath)</param>
        /// <returns>path without last backspace</returns>
        public static string FolderPath(FolderType type)
        {
            // hard coded settings of the tool manager
            string TM_DIR_NAME = "FendaVo";
            // Stays empty for a value that matches no case.
            string path = "";

            switch (type)
            {
                case FolderType.InstallDir:
                    // INI key InstDir; ConfigFilePath places the INI under AllUserDataPath, so
                    // this lookup goes through that case first.
                    path = ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "InstDir");
                    break;
                // Common application data folder plus the fixed folder name; ConfigFilePath builds
                // on this path.
                case FolderType.AllUserDataPath:
                    //get common application data path
                    path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

                    //build final shared path
                    path = path + @"\" + TM_DIR_NAME;

                    break;
                // Per-user roaming data folder plus the same fixed name; ColumnInfoManager keeps
                // its column files here.
                case FolderType.UserDataPath:
                    //get user application data path
                    path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

                    //build final shared path
                    path = path + @"\" + TM_DIR_NAME;

                    break;
                case FolderType.Pictures:
                    path = FolderPath(FolderType.InstallDir) + @"\images";

                    break;
                case FolderType.Languages:
                    // Adds the INI's Language value as a subfolder, giving the install folder
                    // followed by \lang\ and that language name.
                    path = FolderPath(FolderType.InstallDir) + @"\lang\"
                             + ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "Language");

                    break;
                case FolderType.LanguagesRoot:
                    // Unlike most results, this one ends with a backslash.
                    path = FolderPath(FolderType.InstallDir) + @"\lang\";

                    break;
                case FolderType.Temp:
                    // Same as TempPath.
                    path = FolderPath(FolderType.TempPath);

                    break;
                case FolderType.Help:
                    path = FolderPath(FolderType.InstallDir) + @"\help\"
                            + ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "Language");

                    break;
                case FolderType.ToolPath:
                    // INI-driven folders return the stored value unchanged, with no separator
                    // added or removed.
                    path = ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "ToolPath");

                    break;
                case FolderType.HolderPath:
                    path = ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "HolderPath");

                    break;
                case FolderType.ComponentPath:
                    path = ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "ComponentPath");

                    break;
                case FolderType.PicturePath:
                    path = ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "PicturePath");

                    break;
                case FolderType.Scripts:
                    path = FolderPath(FolderType.InstallDir) + @"\scripts";

                    break;
                case FolderType.TemplatePath:
                    path = ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "TemplatePath");

                    break;
                case FolderType.TempPath:
                    path = ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "TempPath");

                    break;
                case FolderType.ExampleHolder:
                    path = FolderPath(FolderType.InstallDir) + @"\examples\holder";

                    break;
                case FolderType.ExampleTool:
                    path = FolderPath(FolderType.InstallDir) + @"\examples\tool";

                    break;
                case FolderType.FixturePath:
                    path = ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "FixturePath");

                    break;
                case FolderType.DefaultFiles:
                    // Source of the default column files that ColumnInfoManager copies into the
                    // user data folder.
                    path = FolderPath(FolderType.InstallDir) + @"\default";

                    break;
                case FolderType.BackupPath:
                    // Ends with a backslash, unlike most other results.
                    path = FolderPath(FolderType.AllUserDataPath) + @"\Backup\";
                    break;
            }

            return path;
        }
    }
}
