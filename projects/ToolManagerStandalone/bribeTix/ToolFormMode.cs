/*
 * Declares a three-value enum for choosing between create-new, edit and import modes.
 */
using System.Windows.Forms;
using TMiQLicenseVerifier;
using NLog;
using LORLEVEX.Controls.Library;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.CompilerServices;


namespace bribeTix
{
    public enum ToolFormMode
    {
        /// <summary>
        /// As the first member it has value 0, so it is the enum's default.
        /// </summary>
        CreateNew,
        Edit,
        Import
    }
}
