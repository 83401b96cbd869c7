using System;

namespace ToolManager
{
    public class Application
    {
        public static string Name => "FendaVo™";
        /// <summary>
        /// LicenseFile.IsValid compares only the first two characters of this against the license
        /// version.
        /// </summary>
        public static string Version => "4.0.1.6";
        public static string Copyright => "©2021 NorleTor, Canada";
    }
}
