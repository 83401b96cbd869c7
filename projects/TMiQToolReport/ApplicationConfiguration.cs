using System.Windows.Forms;

namespace TMiQToolReport
{
    /// <summary>
    /// The start-up settings that .NET 6 generates under this name; on .NET Framework they are the
    /// two calls every WinForms Main makes before the first form.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
