// Stand-in for the maker's licence library TMiQLicenseVerifier (not served): the machine facts
// behind the computer identifier, read from the operating system.
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using Microsoft.Win32;

namespace TMiQLicenseVerifierWIN32
{
    public static class MachineFacts
    {
        /// <summary>
        /// The facts that stay the same across starts: the operating system's machine id
        /// (Windows MachineGuid, or /etc/machine-id elsewhere), the computer name and the
        /// hardware addresses of the network adapters, sorted.
        /// </summary>
        public static string Describe()
        {
            string macs = string.Join(",", NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetPhysicalAddress().ToString())
                .Where(a => a.Length > 0 && a.Trim('0').Length > 0)
                .OrderBy(a => a, StringComparer.Ordinal));
            return MachineId() + ";" + Environment.MachineName + ";" + macs;
        }

        private static string MachineId()
        {
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64)
                                                        .OpenSubKey(@"SOFTWARE\Microsoft\Cryptography"))
                    {
                        return key?.GetValue("MachineGuid")?.ToString() ?? string.Empty;
                    }
                }
                foreach (string path in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
                {
                    if (File.Exists(path))
                    {
                        return File.ReadAllText(path).Trim();
                    }
                }
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }
    }
}
