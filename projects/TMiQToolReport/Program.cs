/*
 * Entry point: applies the application configuration, then runs the report user form on an STA
 * thread until that form closes.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace TMiQToolReport
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            ApplicationConfiguration.Initialize();
            Application.Run(new ReportUserForm());
        }
    }
}
