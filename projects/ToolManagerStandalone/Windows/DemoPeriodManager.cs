using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.Win32;
using NLog;
using TMiQLicenseVerifier;
using ToolManager.Lang;
using bribeTix;
using bribeTix.Properties;
using LogManager = NLog.LogManager;

namespace ToolManager.Windows
{
    /// <summary>
    /// Tracks a trial period for one registry value name. The first-run date is kept twice: as a
    /// DPAPI-encrypted value under HKCU and as an INFO log line. When both exist, the earlier one
    /// wins.
    /// </summary>
    public class DemoPeriodManager
    {
        private readonly string _registryValueName;
        private const string RegistryPath = @"Software\SystemDataService";
        /// <summary>
        /// This single length is shared by the validity check and the remaining-days count.
        /// </summary>
        private const int DemoPeriodDays = 30;
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();
        private static bool IsStandalone = false;

        private string CheckinUrl = bribeTix.Properties.Resources.CheckinUrl;

        private string LogUrl = bribeTix.Properties.Resources.LogUrl;

        public DemoPeriodManager(string registryValueName, bool isStandalone = false)
        {
            _registryValueName = registryValueName;
            IsStandalone = isStandalone;
        }

        public bool IsDemoPeriodValid(DateTime? frd)
        {
            if (frd == null) return false;
            // Because the comparison is <=, exactly 30 elapsed days still counts as valid. A date
            // in the future gives a negative span and stays valid.
            return (DateTime.Now - frd.Value).TotalDays <= DemoPeriodDays;
        }

        public bool IsFirstRunDateRecorded()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(RegistryPath))
            {
                // This only checks that the value exists. It may still fail to decrypt, and then
                // GetFirstRunDate relies on the log.
                return key?.GetValue(_registryValueName) != null;
            }
        }

        public DateTime? RecordFirstRunDate(string app)
        {
            var firstRunDate = DateTime.Now;
            // The "o" round-trip format keeps the DateTime kind, so GetFirstRunDate can parse it
            // back with RoundtripKind.
            var dateString = firstRunDate.ToString("o");

            // Encrypt the date string to store it more securely
            var encryptedDate = Convert.ToBase64String(ProtectedData.Protect(
                System.Text.Encoding.UTF8.GetBytes(dateString), null, DataProtectionScope.CurrentUser));

            using (var key = Registry.CurrentUser.CreateSubKey(RegistryPath))
            {
                // Any earlier value is overwritten. The log keeps the older date, and
                // GetFirstRunDate prefers that one.
                key.SetValue(_registryValueName, encryptedDate, RegistryValueKind.String);
            }

            // This line is the second copy of the date. GetFirstRunDateFromLog matches INFO lines
            // whose message contains the value name, so keep both the name and the Info level.
            _logger.Info($@"{_registryValueName}: {DateTime.Now}");

            _logger.CheckinAsync(app);

            return firstRunDate;
        }

        private (string ProductCode, string ClientId)? ReadLicenseInfo()
        {
            string licensePath = null;

            // Check for 2025
            if (Directory.Exists(@"C:\ProgramData\CAMBRIO\JalnoVia\LicenseData\250.0"))
            {
                var files = Directory.GetFiles(@"C:\ProgramData\CAMBRIO\JalnoVia\LicenseData\250.0",
                    "license-*.lic");
                if (files.Length > 0)
                {
                    licensePath = files[0];
                }
            }

            // If 2025 not found, check for 2024
            if (licensePath == null &&
                Directory.Exists(@"C:\ProgramData\CAMBRIO\JalnoVia\LicenseData\240.0"))
            {
                var files = Directory.GetFiles(@"C:\ProgramData\CAMBRIO\JalnoVia\LicenseData\240.0",
                    "license-*.lic");
                if (files.Length > 0)
                {
                    licensePath = files[0];
                }
            }

            if (string.IsNullOrEmpty(licensePath))
                return null;

            string content;
            try
            {
                content = File.ReadAllText(licensePath);
            }
            catch (Exception ex)
            {
                _logger.Warn("Error reading license file: " + ex.Message);
                return null;
            }

            var match = System.Text.RegularExpressions.Regex.Match(
                content,
                @"#PCODE=(\d+)-.*-(\d+)", System.Text.RegularExpressions.RegexOptions.Multiline);

            if (match.Success)
            {
                var productCode = match.Groups[1].Value;
                var clientId = match.Groups[2].Value;
                return (productCode, clientId);
            }

            return null;
        }

        public static string GetComputerIdentifier()
        {
            return LicenseVerifier.GetComputerIdentifier();
        }

        public DateTime? GetFirstRunDate()
        {
            DateTime? registryDate = null;
            DateTime? logDate = null;

            // Try registry first (will be null if key doesn't exist)
            using (var key = Registry.CurrentUser.OpenSubKey(RegistryPath))
            {
                if (key != null)
                {
                    var obj = key.GetValue(_registryValueName);
                    if (obj != null)
                    {
                        var encrypted = obj.ToString();
                        // With CurrentUser scope, only the Windows user who wrote the value can
                        // decrypt it. Other users get a CryptographicException and the registry
                        // copy is ignored. An unparsable date fails TryParse and also leaves the
                        // copy null.
                        try
                        {
                            var data = ProtectedData.Unprotect(
                                Convert.FromBase64String(encrypted), null, DataProtectionScope.CurrentUser);
                            if (DateTime.TryParse(System.Text.Encoding.UTF8.GetString(data), null,
                                System.Globalization.DateTimeStyles.RoundtripKind, out var p))
                            {
                                registryDate = p;
                            }
                        }
                        catch (CryptographicException)
                        {
                            registryDate = null;
                        }
                        catch (FormatException)
                        {
                            registryDate = null;
                        }
                    }
                }
            }

            // Get date from log file
            logDate = GetFirstRunDateFromLog();

            // Choose earliest date between registry and log
            if (registryDate.HasValue && logDate.HasValue)
            {
                // Taking the earlier date means that resetting only one copy does not restart the
                // period.
                return registryDate.Value < logDate.Value ? registryDate : logDate;
            }

            // Return whichever one exists, or null if neither exists
            return registryDate ?? logDate;
        }

        /// <summary>
        /// Scans the whole log for the earliest matching line. Any read error returns null, even if
        /// earlier lines had already matched.
        /// </summary>
        public DateTime? GetFirstRunDateFromLog()
        {
            // Construct log path
            var logPath = Path.Combine(
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    "FendaVo"), "Log.txt");

            if (!File.Exists(logPath))
                return null;

            DateTime? earliestFirstRunDate = null;

            try
            {
                // FileShare.ReadWrite allows reading while the logger still holds the file open
                // for writing.
                using (var stream = new FileStream(logPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var reader = new StreamReader(stream))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Parse log line: DateTime|Level|Class|Message
                        var parts = line.Split('|');
                        // Lines with fewer than four '|' fields are skipped.
                        if (parts.Length < 4)
                            continue;

                        var dateTimeStr = parts[0];
                        var logLevel = parts[1];
                        var message = parts[3];

                        // Check if message contains the registry value name and log level is INFO
                        if (!logLevel.Contains("INFO") ||
                            !message.Contains(_registryValueName))
                            continue;

                        // Parse the DateTime from log (format: yyyy-MM-dd HH:mm:ss.ffff)
                        var logDateFormat = "yyyy-MM-dd HH:mm:ss.ffff";
                        // The timestamp must match exactly, with four digits of fractional
                        // seconds. Any other layout is skipped silently, so a changed log layout
                        // disables this source.
                        if (DateTime.TryParseExact(dateTimeStr, logDateFormat,
                            System.Globalization.CultureInfo.InvariantCulture,
                            System.Globalization.DateTimeStyles.None,
                            out var logDateTime))
                        {
                            // Keep the earliest date found for this registry key
                            if (!earliestFirstRunDate.HasValue || logDateTime < earliestFirstRunDate.Value)
                            {
                                earliestFirstRunDate = logDateTime;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // If there's any error reading or parsing the log file, return null
                return null;
            }

            return earliestFirstRunDate;
        }

        public void ShowDemoExpiredMessage()
        {
            var message = Languages.GetString(Languages.StringTypes.POPUP_MESSAGES,
                (int)Languages.PopupMessages.DemoExpMsg);
            var title = Languages.GetString(Languages.StringTypes.POPUP_MESSAGES,
                (int)Languages.PopupMessages.DemoExpCapt);

            var buttonType = MessageBoxButtons.OK;
            var iconType = MessageBoxIcon.Asterisk;

            string checkinMessage = string.Empty;
            // Both the check-in label and the licence request dialog follow the standalone or
            // plugin mode.
            if(IsStandalone)
            {
                checkinMessage = bribeTix.Properties.Resources.STANDALONE;
            }
            else if(!IsStandalone)
            {
                checkinMessage = bribeTix.Properties.Resources.PLUGIN;
            }

            _logger.CheckinAsync(checkinMessage, "DemoPeriod " + message);

            // The expiry box is shown first, then the modal licence request dialog. This method
            // returns only after both are closed.
            MessageBox.Show(message, title, buttonType, iconType);

            if (IsStandalone)
            {
                var form = new TMiQLicenseRequestDialog(bribeTix.Properties.Resources.STANDALONE);
                form.ShowDialog();
            }
            else if (!IsStandalone)
            {
                var form = new TMiQLicenseRequestDialog(bribeTix.Properties.Resources.PLUGIN);
                form.ShowDialog();
            }
        }

        public int GetDemoDaysRemaining(DateTime? firstRunDate)
        {
            if (firstRunDate == null) return 0;
            // The cast truncates the elapsed days. After 29.9 days, 30 - 29 = 1 day remains; after
            // 31 days the result is -1.
            return DemoPeriodDays - (int)(DateTime.Now - firstRunDate.Value).TotalDays;
        }

        public void ShowDemoDaysRemaining(DateTime? firstRunDate)
        {
            if (firstRunDate == null) return;

            var days = GetDemoDaysRemaining(firstRunDate);
            // On the last partial day and afterwards, the result is 0 or less and no notice is
            // shown.
            if (days <= 0) return;

            var message = string.Format(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES,
                    (int)Languages.PopupMessages.DemoRemMsg),
                days);

            var checkInMessage = string.Empty;
            if (IsStandalone)
            {
                checkInMessage = bribeTix.Properties.Resources.STANDALONE;
            }
            else if (!IsStandalone)
            {
                checkInMessage = bribeTix.Properties.Resources.PLUGIN;
            }

            _logger.CheckinAsync(checkInMessage, "DemoPeriod remaining: " + message);

            var title = Languages.GetString(Languages.StringTypes.POPUP_MESSAGES,
                (int)Languages.PopupMessages.DemoRemCapt);

            string fullMessage = message + "\n\n" +
                                 Languages.GetString(Languages.StringTypes.POPUP_MESSAGES,
                                     (int)Languages.PopupMessages.DemoRemTxt);

            // ServiceNotification shows the box on the active desktop even without an owner
            // window. Only OK opens the licence request dialog.
            var result = MessageBox.Show(fullMessage, title,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, 
                MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);

            if (result == DialogResult.OK)
            {
                if (IsStandalone)
                {
                    var form = new TMiQLicenseRequestDialog(bribeTix.Properties.Resources.STANDALONE);
                    form.ShowDialog();
                }
                else if (!IsStandalone)
                {
                    var form = new TMiQLicenseRequestDialog(bribeTix.Properties.Resources.PLUGIN);
                    form.ShowDialog();
                }
            }
        }

        public bool StartDemoPeriod(SplashScreen splash)
        {
            try
            {
                // The splash is closed before the modal start form is shown. The method returns
                // true only when that form closes with Yes. Any exception is logged, shown to the
                // user and treated as declined.
                splash.Close();
                var f = new StartDemoForm(IsStandalone);
                f.ShowDialog();
                return f.DialogResult == DialogResult.Yes;
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);
                MessageBox.Show(ex.Message);
                return false;
            }
        }
    }
}
