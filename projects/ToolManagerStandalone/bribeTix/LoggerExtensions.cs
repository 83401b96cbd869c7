/*
 * Writes errors to an NLog logger and also posts them as plain text to a configured URL, and
 * announces a check-in that carries machine, user and license details. Both paths share one static
 * HttpClient, and its Basic authorization header is set from resources before each post. Check-in
 * gets its license identifiers from ReadLicenseInfo, which searches two license directories in
 * turn and pulls two digit runs out of the first matching file. Any exception during a check-in
 * goes back through ErrorWithHttpPost, so it is both logged and posted.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using NLog;


namespace bribeTix
{
    public static class LoggerExtensions
    {
        /// <summary>
        /// One client serves every call, so its DefaultRequestHeaders are shared state: the
        /// Authorization value set by one method stays in place for the next request.
        /// </summary>
        private static readonly HttpClient _httpClient = new HttpClient(
            new HttpClientHandler());


        /// <summary>
        /// ex.ToString() includes the exception type, message and stack trace, so the posted text
        /// matches what the logger records.
        /// </summary>
        public static void ErrorWithHttpPost(this ILogger logger, Exception ex)
        {
            logger.Error(ex);
            SendErrorLog(logger, ex.ToString());
        }

        public static void ErrorWithHttpPost(this ILogger logger, string message)
        {
            logger.Error(message);
            SendErrorLog(logger, message);
        }

        /// <summary>
        /// Returns without sending when the LogUrl resource is null or empty. A failure here is
        /// logged with plain Error rather than ErrorWithHttpPost, so a failing post cannot trigger
        /// another post.
        /// </summary>
        private static void SendErrorLog(ILogger logger, string logMessage)
        {
            try
            {
                var logUrl = bribeTix.Properties.Resources.LogUrl;
                var basicAuthToken = bribeTix.Properties.Resources.basicAuthToken;

                if (string.IsNullOrEmpty(logUrl))
                    return;

                var content = new StringContent(logMessage, Encoding.UTF8, "text/plain");

                _httpClient.DefaultRequestHeaders.Authorization =
                    new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", basicAuthToken);

                // The returned task is not awaited, so this method returns without waiting for the
                // server's reply.
                _httpClient.PostAsync(logUrl, content);
            }
            catch (Exception sendEx)
            {
                logger.Error($"Failed to send error log: {sendEx}");
            }
        }

        /// <summary>
        /// Sends the fixed message "DemoPeriod started". The other overload takes the message from
        /// the caller.
        /// </summary>
        public static async Task CheckinAsync(this ILogger logger, string app)
        {
            string url = null;
            try
            {
                var licInfo = ReadLicenseInfo();

                var pcName = Environment.UserDomainName;
                var userName = Environment.UserName;
                var msg = "DemoPeriod started";
                // When no license is found, the literal placeholders "No GcCID" and "No SeatID"
                // are sent instead of identifiers.
                var cid = licInfo?.GcCID ?? "No GcCID";
                var gibsId = licInfo?.SeatID.ToString() ?? "No SeatID";
                // Every check-in sends licInf as "0".
                var licInf = "0";  

                // Each value is escaped so that spaces or '&' cannot split the query string. For
                // example, msg becomes "DemoPeriod%20started".
                url = bribeTix.Properties.Resources.CheckinUrl
                      + "?app=" + Uri.EscapeDataString(app)
                      + "&pcName=" + Uri.EscapeDataString(pcName)
                      + "&userName=" + Uri.EscapeDataString(userName)
                      + "&msg=" + Uri.EscapeDataString(msg)
                      + "&cid=" + Uri.EscapeDataString(cid)
                      + "&gibsId=" + Uri.EscapeDataString(gibsId)
                      + "&licInf=" + Uri.EscapeDataString(licInf);
                if (string.IsNullOrEmpty(url)) return;

                _httpClient.DefaultRequestHeaders.Authorization =
                    new System.Net.Http.Headers.AuthenticationHeaderValue("Basic",
                        bribeTix.Properties.Resources.basicAuthToken);

                // The body is null because all the data travels in the query string.
                var response = await _httpClient.PostAsync(url, null);

                // A non-success status is logged locally, with the status and the response body,
                // and is not posted. Network errors arrive as exceptions in the catch block below.
                if (!response.IsSuccessStatusCode)
                {
                    var responseBody = await response.Content.ReadAsStringAsync();
                    logger.Error($"Checkin failed with status {response.StatusCode}: {responseBody}");
                }
            }
            catch (Exception ex)
            {
                logger.ErrorWithHttpPost(ex);
            }
        }


        /// <summary>
        /// A null msg makes Uri.EscapeDataString throw ArgumentNullException, which the catch below
        /// logs and posts.
        /// </summary>
        public static async Task CheckinAsync(this ILogger logger, string app, string msg)
        {
            string url = null;
            try
            {
                var licInfo = ReadLicenseInfo();

                var pcName = Environment.UserDomainName;
                var userName = Environment.UserName;
                var cid = licInfo?.GcCID ?? "No GcCID";
                var gibsId = licInfo?.SeatID.ToString() ?? "No SeatID";
                var licInf = "0";      

                url = bribeTix.Properties.Resources.CheckinUrl
                      + "?app=" + Uri.EscapeDataString(app)
                      + "&pcName=" + Uri.EscapeDataString(pcName)
                      + "&userName=" + Uri.EscapeDataString(userName)
                      + "&msg=" + Uri.EscapeDataString(msg)
                      + "&cid=" + Uri.EscapeDataString(cid)
                      + "&gibsId=" + Uri.EscapeDataString(gibsId)
                      + "&licInf=" + Uri.EscapeDataString(licInf);

                if (string.IsNullOrEmpty(url)) return;

                _httpClient.DefaultRequestHeaders.Authorization =
                    new System.Net.Http.Headers.AuthenticationHeaderValue("Basic",
                        bribeTix.Properties.Resources.basicAuthToken);

                var response = await _httpClient.PostAsync(url, null);

                if (!response.IsSuccessStatusCode)
                {
                    var responseBody = await response.Content.ReadAsStringAsync();
                    logger.Error($"Checkin failed with status {response.StatusCode}: {responseBody}");
                }
            }
            catch (Exception ex)
            {
                logger.ErrorWithHttpPost(ex);
            }
        }



        /// <summary>
        /// Returns null when neither directory holds a license file, when the file cannot be read,
        /// or when no PCODE line matches.
        /// </summary>
        internal static (string GcCID, string SeatID)? ReadLicenseInfo()
        {
            // The 250.0 directory is searched first. The 240.0 directory is checked only when the
            // first search finds no file.
            string licenseDir = @"C:\ProgramData\CAMBRIO\JalnoVia\LicenseData\250.0";

            string[] licenseFiles = null;
            string licFilePath = null;

            if (Directory.Exists(licenseDir))
            {
                licenseFiles =
                    Directory.GetFiles(licenseDir, "license-*.lic");

                // Only the first path returned by GetFiles is used, even when several license
                // files exist.
                if (licenseFiles?.Length > 0)
                    licFilePath = licenseFiles[0];
            }

            if (licFilePath == null)
            {
                licenseDir = @"C:\ProgramData\CAMBRIO\JalnoVia\LicenseData\240.0";

                if (Directory.Exists(licenseDir))
                {
                    licenseFiles =
                        Directory.GetFiles(licenseDir, "license-*.lic");

                    if (licenseFiles?.Length > 0)
                        licFilePath = licenseFiles[0];
                }
            }


            if (string.IsNullOrEmpty(licFilePath))
                return null;

            string fileContent;
            try
            {
                fileContent = File.ReadAllText(licFilePath);
            }
            catch (Exception)
            {
                return null;
            }

            // The greedy .* makes the second group the last digit run that follows a hyphen on the
            // same line. For example, "#PCODE=123-AB-9-456" gives "123" and "456".
            var match = Regex.Match(
                fileContent, @"#PCODE=(\d+)-.*-(\d+)", RegexOptions.Multiline);

            if (match.Success)
            {
                var GcCid = match.Groups[1].Value;
                var SeatID  = match.Groups[2].Value;
                return (GcCid, SeatID);
            }

            return null;
        }




    }
}
