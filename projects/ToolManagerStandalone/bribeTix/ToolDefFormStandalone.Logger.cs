/*
 * Gives the form a static NLog logger, named after the class and shared by all instances.
 */
using System.Windows.Forms;
using ToolManager.FileSystem;
using ToolManager.Lang;
using NLog;
using TMiQLicenseVerifier;
using ToolManager;
using JalnoVia;

namespace bribeTix
{
    public partial class ToolDefFormStandalone : Form
    {
        static readonly ILogger _logger = LogManager.GetCurrentClassLogger();
    }
}
