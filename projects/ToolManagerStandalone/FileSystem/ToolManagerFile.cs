namespace ToolManager.FileSystem
{
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// class provides functions to read and write data from the tools managers config files
    /// </summary>
    public class ToolManagerFile
    {
        /// <summary>
        /// file name of the tool managers settings file
        /// </summary>
        /// <returns></returns>
        public static string ConfigFileName()
        {
            //Set the Filepath

            return "FendaVo.INI";
        }

        /// <summary>
        /// gets complete path the tool managers settings file
        /// </summary>
        /// <returns></returns>
        public static string ConfigFilePath()
        {
            // Set the SharedPath

            return ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.AllUserDataPath) + @"\" + ConfigFileName();
        }

        /// <summary>
        /// Writes a record into the tool managers config file
        /// </summary>
        /// <param name="file">path of the config file</param>
        /// <param name="key">config key</param>
        /// <param name="value">value</param>
        public static void PutConfigFileRecord(string file, string key, string value)
        {
            // Create INI-Section, key and value

            WritePrivateProfileString("ToolManager", key, value, file);
        }

        /// <summary>
        /// Gets a value from a config entry of the tool managers config file
        /// </summary>
        /// <param name="file">path of the config file</param>
        /// <param name="key">config keyname</param>
        /// <returns>returns value for keyname as string</returns>
        public static string GetConfigFileRecord(string file, string key)
        {
            // Returns the key

            StringBuilder sTemp = new StringBuilder(512);

            // The default is null, so a missing key or file yields an empty string. The buffer
            // holds 512 characters including the terminator, so values longer than 511 characters
            // are cut.
            _ = GetPrivateProfileString("ToolManager", key, null, sTemp, 512, file);

            // Every call reopens the INI file, and nothing is cached between calls.
            return sTemp.ToString();
        }

        /// <summary>
        /// get managers file name
        /// </summary>
        /// <returns></returns>
        public static string ManagerFileName()
        {
            // These methods return bare file names without any folder part.
            return "man.xml";
        }

        /// <summary>
        /// get holders file name
        /// </summary>
        /// <returns></returns>
        public static string HolderlistFileName()
        {
            return "holderlist.xml";
        }

        /// <summary>
        /// get tools file name
        /// </summary>
        /// <returns></returns>
        public static string ToollistFileName()
        {
            return "tollist.xml";
        }

        /// <summary>
        /// get suppliers file name
        /// </summary>
        /// <returns></returns>
        public static string SupplierlistFileName()
        {
            return "supplierlist.xml";
        }

        /// <summary>
        /// get clamps file name
        /// </summary>
        /// <returns></returns>
        public static string ClamplistFileName()
        {
            return "clampcompletelist.xml";
        }

        /// <summary>
        /// get the clamps file name
        /// </summary>
        /// <returns></returns>
        public static string ClampCompleteListFileName()
        {
            return "clamplist.xml";
        }

        /// <summary>
        /// gets the logo file name
        /// </summary>
        /// <returns></returns>
        public static string LogoFileName()
        {
            return "logo.jpg";
        }

        /// <summary>
        /// writes data into config file
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="val"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [DllImport("kernel32")]
        private static extern int WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// gets data from config file
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="defVal"></param>
        /// <param name="retVal"></param>
        /// <param name="size"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string defVal, StringBuilder retVal, int size, string filePath);
    }
}
