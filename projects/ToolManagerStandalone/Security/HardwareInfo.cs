/*
 * Describes a machine by three processor fields, two BIOS fields and its name. The values are
 * either read live through WMI or parsed back from the comma-separated text that ToString writes.
 * Equals compares only the processor and BIOS fields, so the same hardware matches even under a
 * different computer name.
 */
namespace ToolManager.Security
{
    using System;
    using System.Management;

    public class HardwareInfo : IEquatable<HardwareInfo>
    {
        public HardwareInfo()
        {
            ProcessorInfo = new string[3];
            BIOSInfo = new string[2];
            ComputerName = Environment.MachineName;

            //--------------------------------
            //Processor
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
            if (searcher != null)
            {
                // With several processors each pass overwrites the slots, so the last one returned
                // wins; a property that is missing leaves its slot null.
                foreach (ManagementObject mo in searcher.Get())
                {
                    if (mo["ProcessorId"] != null)
                    {
                        ProcessorInfo[0] = mo["ProcessorId"].ToString();
                    }

                    if (mo["Revision"] != null)
                    {
                        ProcessorInfo[1] = mo["Revision"].ToString();
                    }

                    if (mo["Architecture"] != null)
                    {
                        ProcessorInfo[2] = mo["Architecture"].ToString();
                    }
                }
            }

            //------------------------------------
            //BIOS
            searcher = new ManagementObjectSearcher("SELECT * FROM Win32_BIOS");
            if (searcher != null)
            {
                // Same pattern for the BIOS: the last object returned wins, and missing properties
                // stay null.
                foreach (ManagementObject mo in searcher.Get())
                {
                    if (mo["SerialNumber"] != null)
                    {
                        BIOSInfo[0] = mo["SerialNumber"].ToString();
                    }

                    if (mo["Version"] != null)
                    {
                        BIOSInfo[1] = mo["Version"].ToString();
                    }
                }
            }
        }

        public HardwareInfo(String s)
        {
            ProcessorInfo = new string[3];
            BIOSInfo = new string[2];
            ComputerName = null;

            char[] delimiterChars = { ',' };
            // Empty fields are dropped, so the trailing comma from ToString is ignored, but an
            // empty field in the middle shifts every later value one slot to the left.
            string[] words = s.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
            int counter = 0;

            for (int i = 0; i < ProcessorInfo.Length; i++)
            {
                // Fewer than five non-empty fields makes this index throw IndexOutOfRangeException
                // out of the constructor.
                ProcessorInfo[i] = words[counter];
                counter++;
            }

            for (int i = 0; i < BIOSInfo.Length; i++)
            {
                BIOSInfo[i] = words[counter];
                counter++;
            }

            try
            {
                // Example: "A,B,C,D,E,PC," gives ProcessorInfo A,B,C, BIOSInfo D,E and name PC;
                // with only five fields this index throws, and the catch supplies the fallback
                // name.
                ComputerName = words[counter];
            }
            catch (Exception)
            {
                ComputerName = "NO NAME FOUND";
            }
        }

        public string ComputerName { get; private set; }

        public string[] ProcessorInfo { get; private set; }

        public string[] BIOSInfo { get; private set; }

        /// <summary>
        /// Compares field by field, in order; ComputerName takes no part.
        /// </summary>
        public bool Equals(HardwareInfo info)
        {
            if (info == null)
            {
                return false;
            }

            for (int i = 0; i < ProcessorInfo.Length; i++)
            {
                if (!ProcessorInfo[i].Equals(info.ProcessorInfo[i]))
                {
                    return false;
                }
            }

            for (int i = 0; i < BIOSInfo.Length; i++)
            {
                if (!BIOSInfo[i].Equals(info.BIOSInfo[i]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Writes the five hardware fields and then the name, each followed by a comma, in the
        /// format the string constructor reads.
        /// </summary>
        public override string ToString()
        {
            string s = "";
            for (int i = 0; i < ProcessorInfo.Length; i++)
            {
                s += ProcessorInfo[i] + ",";
            }

            for (int i = 0; i < BIOSInfo.Length; i++)
            {
                s += BIOSInfo[i] + ",";
            }

            s += ComputerName + ",";

            return s;
        }
    }
}
