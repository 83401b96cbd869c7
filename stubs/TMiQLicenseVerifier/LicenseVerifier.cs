// Stand-in for the maker's licence library TMiQLicenseVerifier (not served, not rebuilt).
// ValidateLicense and IsValidLicenseFile never accept a file: the maker's key that signs licence
// files is not here, so no file can be verified. LegacyLicense and GetComputerIdentifier do their
// real work.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using TMiQLicenseVerifierWIN32;

namespace TMiQLicenseVerifier
{
    public class LicenseVerifier
    {
        /// <summary> The product a licence file must be issued for. </summary>
        public enum ProgramType
        {
            Standalone,
            Plugin
        }

        private ProgramType? programType;

        public void SetProgramType(ProgramType type)
        {
            programType = type;
        }

        /// <summary>
        /// A licence file is valid only when its signature verifies with the maker's key, which
        /// this stand-in does not have: no file is ever accepted.
        /// </summary>
        public bool ValidateLicense(string licenseFilePath)
        {
            return false;
        }

        /// <summary> Same check as <see cref="ValidateLicense"/>: never accepts a file. </summary>
        public bool IsValidLicenseFile(string licenseFilePath)
        {
            return ValidateLicense(licenseFilePath);
        }

        /// <summary>
        /// True for a licence file of the old format (encrypted blocks Block1..Block3); a file
        /// that cannot be read as XML is not legacy.
        /// </summary>
        public bool LegacyLicense(string licenseFilePath)
        {
            try
            {
                return XDocument.Load(licenseFilePath).Descendants("Block1").Any();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A stable identifier of this computer: the SHA-256 (lowercase hex) of the machine's
        /// own identity facts, the same on every call and every start.
        /// </summary>
        public static string GetComputerIdentifier()
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                byte[] hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(MachineFacts.Describe()));
                return string.Concat(hash.Select(b => b.ToString("x2")));
            }
        }
    }
}
