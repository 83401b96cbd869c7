using System;
using System.Collections.Generic;
using System.IO;

namespace TMiQToolReport
{
    public static class ReportSettings
    {
        /// <summary>
        /// Fixed install location; if the file is absent the settings dictionary is simply empty.
        /// </summary>
        private static string IniPath = ReportFileManager.TMiQIniParams()["InstDir"] + @"\Report\ReportSettings.ini";

        public static Dictionary<string, object> Settings()
        {
            Dictionary<string, object> retVal = new Dictionary<string, object>();
            string pathToken = "Path";

            // Check if the INI file exists
            if (File.Exists(IniPath))
            {
                // Read all lines from the file
                string[] lines = File.ReadAllLines(IniPath);

                // Once the logo header is seen the flag is never cleared, so a Path line in any
                // later section is also taken.
                bool isLogoSection = false;

                foreach (var line in lines)
                {
                    // Trim any whitespace from the line
                    string trimmedLine = line.Trim();

                    // Check if this is the [LogoFilePath] header
                    if (trimmedLine.Equals("[LogoFilePath]"))
                    {
                        isLogoSection = true;
                    }
                    // If we're in the [LogoFilePath] section, look for the Path line
                    else if (isLogoSection && line.StartsWith(pathToken))
                    {
                        // Extract the path after the "Path = " part
                        int equalsIndex = line.IndexOf('=');
                        string logoPath = equalsIndex >= 0 ? line.Substring(equalsIndex + 1).TrimStart() : string.Empty;
                        retVal["LogoPath"] = logoPath;
                    }
                }
            }
            return retVal;

        }
    }

}
