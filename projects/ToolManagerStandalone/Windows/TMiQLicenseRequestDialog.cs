/*
 * Collects a user's contact details into a license request, and installs a license file the user
 * already has. On a request, RequestLicenseButton_Click validates the form. CreateRequest then
 * builds a LicenseRequestDataInfo, writes it as an XML .req file and stores that path in
 * reqFilePath. BuildMultipartContent packs the request as JSON together with that file, and
 * TryPostAsync posts it. Any false result from the post hands the path to SaveRequestOffline,
 * which asks the user to e-mail the file and shows it in Explorer. On the load path, a chosen .lic
 * file is checked by LicenseVerifier and copied into the all-users data folder, and the dialog
 * closes with Retry. The program type given to the constructor chooses the logo, the verifier's
 * program type and which machine identifier a request carries.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Net.Http;
using System.Diagnostics;
using System.Threading.Tasks;
using Newtonsoft.Json;
using TMiQLicenseVerifier;
using System.IO;
using System.Net;
using System.Text;
using bribeTix;

namespace ToolManager.Windows
{
    /// <summary>
    /// DialogResult is the only result this form hands back. It is Retry after a license file is
    /// installed and Cancel otherwise, because the request path never changes it.
    /// </summary>
    public class TMiQLicenseRequestDialog : Form
    {
        // -------------------------------------------------
        //  Константы и поля
        // -------------------------------------------------
        private const string SupportEmail = "support@licensing.example";
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Load fills this read-only, borderless box with four localized paragraphs, replacing the
        /// designer's placeholder text.
        /// </summary>
        private TextBox InfoTextBox;
        /// <summary>
        /// InitializeComponent wires this button's Click to RequestLicenseButton_Click, so this is
        /// the button that starts a license request.
        /// </summary>
        private Button SaveButton;
        private Label RequiredLabel;
        private PictureBox Picture;
        /// <summary>
        /// InitializeComponent hides this button, so requests start only from SaveButton.
        /// </summary>
        private Button SendButton;
        private TextBox PhoneNumberTextBox;
        private Label PhoneNumberLabel;
        private TextBox EmailTextBox;
        private Label EmailLabel;
        private TextBox ZipCodeTextBox;
        private Label ZipCodeLabel;
        private TextBox CityTextBox;
        private Label CityLabel;
        private TextBox StateTextBox;
        private Label StateLabel;
        private TextBox CountryTextBox;
        private Label CountryLabel;
        private TextBox CompanyTextBox;
        private Label CompanyLabel;
        private TextBox NameTextBox;
        private Label NameLabel;

        /// <summary>
        /// CreateRequest sets this on every request: from GetGibbsID for a plug-in, and empty for
        /// standalone. As a public property it stays readable from outside after a request has set
        /// it.
        /// </summary>
        public string GibbsID { get; set; } = string.Empty;
        /// <summary>
        /// Request files are written into this folder under the all-users application data
        /// directory. CreateRequest creates the folder when it is missing.
        /// </summary>
        private static readonly string ProgramDataDir = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "FendaVo");

        /// <summary>
        /// The logger is static, so every instance of the dialog writes through the same one.
        /// </summary>
        private static readonly NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The value is compared by exact string equality against the PLUGIN and STANDALONE
        /// resource strings. Any other value keeps the default logo in Load, leaves the verifier
        /// unset in HandleLicenseFile and throws in CreateRequest.
        /// </summary>
        private string _progType = string.Empty;

        // permanent static HttpClient to avoid socket exhaustion
        private static readonly HttpClient _httpClient = new HttpClient(new HttpClientHandler());
        /// <summary>
        /// This stays empty until CreateRequest sets it. The request click reads it only after
        /// CreateRequest returns, so that call must come first.
        /// </summary>
        private string reqFilePath = string.Empty;
        private Button buttonLoadLicense;

        // -------------------------------------------------
        //  Конструктор
        // -------------------------------------------------
        public TMiQLicenseRequestDialog(string progType)
        {
            _progType = progType;
            InitializeComponent();
            // The default is Cancel, so closing the window any other way reports Cancel to the
            // caller.
            this.DialogResult = DialogResult.Cancel;
        }

        // -------------------------------------------------
        //  Load
        // -------------------------------------------------
        private void LicenseRequestDialog_Load(object sender, EventArgs e)
        {
            // Each caption comes from the LICENSE_REQUEST label group by index. Index 0 is the
            // window title, 1 to 8 are the field labels, 9 is the required-fields note, and 10 and
            // 11 are the two request buttons.
            Text = Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LICENSE_REQUEST, 0);
            NameLabel.Text = Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LICENSE_REQUEST, 1);
            CompanyLabel.Text = Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LICENSE_REQUEST, 2);
            CountryLabel.Text = Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LICENSE_REQUEST, 3);
            StateLabel.Text = Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LICENSE_REQUEST, 4);
            CityLabel.Text = Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LICENSE_REQUEST, 5);
            ZipCodeLabel.Text = Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LICENSE_REQUEST, 6);
            EmailLabel.Text = Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LICENSE_REQUEST, 7);
            PhoneNumberLabel.Text = Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LICENSE_REQUEST, 8);
            RequiredLabel.Text = Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LICENSE_REQUEST, 9);
            SaveButton.Text = Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LICENSE_REQUEST, 10);
            SendButton.Text = Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LICENSE_REQUEST, 11);
            // Indices 12 to 15 form four paragraphs separated by blank lines, and the last
            // paragraph has no trailing break.
            InfoTextBox.Text = Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LICENSE_REQUEST, 12) + "\r\n\r\n";
            InfoTextBox.Text += Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LICENSE_REQUEST, 13) + "\r\n\r\n";
            InfoTextBox.Text += Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LICENSE_REQUEST, 14) + "\r\n\r\n";
            InfoTextBox.Text += Lang.Languages.GetString(Lang.Languages.StringTypes.LABELS, Lang.Languages.LabelTypes.LICENSE_REQUEST, 15);
            // This caption comes from the BUTTONS group rather than the LICENSE_REQUEST labels.
            buttonLoadLicense.Text = Lang.Languages.GetString(Lang.Languages.StringTypes.BUTTONS, 53);
            // An unrecognised program type keeps the designer's default image.
            if (_progType == bribeTix.Properties.Resources.PLUGIN)
            {
                // The designer already sets Logo2Plugin, so only the standalone branch visibly
                // changes the picture.
                Picture.BackgroundImage = bribeTix.Properties.Resources.Logo2Plugin;
            }
            else if (_progType == bribeTix.Properties.Resources.STANDALONE)
            {
                Picture.BackgroundImage = bribeTix.Properties.Resources.Logo2Standalone;
            }
        }

        // -------------------------------------------------
        //  Load License button
        // -------------------------------------------------
        private void LoadLicenseFile()
        {
            // Any exception from the picker or from HandleLicenseFile, including the
            // invalid-license exception, ends in HandleError. The dialog stays open afterwards.
            try
            {
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    // The first filter shows only .lic files. A user can switch to All files, but
                    // HandleLicenseFile still rejects any name not ending in ".lic".
                    ofd.Filter = "License files (*.lic)|*.lic|All files (*.*)|*.*";
                    ofd.FilterIndex = 1;
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        // Cancelling the picker returns without any message or change.
                        HandleLicenseFile(ofd.FileName);
                    }
                }
            }
            catch (System.Exception ex)
            {
                HandleError(ex);
            }
        }

        private void HandleLicenseFile(string filePath)
        {
            // A fresh verifier is created for each chosen file, so no verifier state carries over
            // between attempts.
            var verifier = new LicenseVerifier();
            // An unrecognised program type leaves the verifier's program type unset.
            if (_progType == bribeTix.Properties.Resources.PLUGIN)
            {
                verifier.SetProgramType(LicenseVerifier.ProgramType.Plugin);
            }
            else if (_progType == bribeTix.Properties.Resources.STANDALONE)
            {
                verifier.SetProgramType(LicenseVerifier.ProgramType.Standalone);
            }

            // EndsWith is case-sensitive here, so ".LIC" is rejected before the verifier runs. Any
            // failure throws and is reported by HandleError, and the dialog stays open.
            if (!filePath.EndsWith(".lic") || !verifier.ValidateLicense(filePath))
            {
                // The message includes the full path, and HandleError appends ex.Message to its
                // popup, so the user sees which file was rejected.
                throw new System.Exception("License file is not valid. " + filePath + " ");
            }

            // Legacy licences are re-saved under the fixed name license.lic. Other licences keep
            // their own file name.
            string destinationPath = GetDestinationPath(filePath, verifier.LegacyLicense(filePath));
            // The copy runs before the success message. A copy failure therefore throws back to
            // LoadLicenseFile, and no success is shown.
            CopyLicenseFile(filePath, destinationPath, verifier.LegacyLicense(filePath));

            ShowSuccessMessage();
            // Retry distinguishes a successful install from the Cancel set in the constructor.
            this.DialogResult = DialogResult.Retry;
            // Closing after DialogResult is set ends a modal ShowDialog with Retry.
            this.Close();
        }

        private string GetDestinationPath(string sourceFilePath, bool isLegacyLicense)
        {
            // For a non-legacy licence, a source file at D:\x\abc.lic becomes abc.lic in this
            // folder. For a legacy licence the same source becomes license.lic.
            string destinationFolder = FileSystem.ToolManagerFolder.FolderPath(FileSystem.ToolManagerFolder.FolderType.AllUserDataPath);
            if (!isLegacyLicense)
            {
                string fileName = Path.GetFileName(sourceFilePath);
                return Path.Combine(destinationFolder, fileName);
            }
            else
            {
                return Path.Combine(destinationFolder, "license.lic");
            }
        }

        private void CopyLicenseFile(string sourcePath, string destinationPath, bool isLegacyLicense)
        {
            if (isLegacyLicense)
            {
                // A legacy file is read and rewritten through LicenseFile rather than copied byte
                // for byte.
                Product.LicenseFile.GetLicenseFile().ReadFromFile(sourcePath);
                Product.LicenseFile.GetLicenseFile().SaveInFile(destinationPath);
            }
            else
            {
                // The copy overwrites an existing file with the same name.
                File.Copy(sourcePath, destinationPath, true);
            }
        }

        private void ShowSuccessMessage()
        {
            // Index 73 of the popup messages is the body and index 77 is the caption.
            MessageBox.Show(Lang.Languages.GetString(Lang.Languages.StringTypes.POPUP_MESSAGES, 73), Lang.Languages.GetString(Lang.Languages.StringTypes.POPUP_MESSAGES, 77), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void HandleError(System.Exception ex)
        {
            // The log gets the full exception text including the stack trace, while the user sees
            // only ex.Message.
            _logger.Error(ex.ToString());
            // The body is message 74, then a blank line, then the exception message. The caption
            // is popup message 0.
            MessageBox.Show(Lang.Languages.GetString(Lang.Languages.StringTypes.POPUP_MESSAGES, 74) + "\r\n\n" + ex.Message, Lang.Languages.GetString(Lang.Languages.StringTypes.POPUP_MESSAGES, 0), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void buttonLoadLicense_Click(object sender, EventArgs e)
        {
            LoadLicenseFile();
        }

        // -------------------------------------------------
        //  Основные методы
        // -------------------------------------------------
        private bool RequiredFieldsFilled()
        {
            // Only exact empty strings are rejected; a field holding only spaces passes. State,
            // city, zip code and phone number are optional.
            if (NameTextBox.Text == "" ||
                CompanyTextBox.Text == "" ||
                CountryTextBox.Text == "" ||
                EmailTextBox.Text == "")
            {
                // Message 50 is shown under caption 2, and the false return stops the request
                // before IsEmailValid runs.
                MessageBox.Show(Lang.Languages.GetString(Lang.Languages.StringTypes.POPUP_MESSAGES, 50), Lang.Languages.GetString(Lang.Languages.StringTypes.POPUP_MESSAGES, 2), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Because of short-circuiting, this runs only after RequiredFieldsFilled passed, so the
        /// e-mail field is never empty here. The name field is used as the display name.
        /// </summary>
        private bool IsEmailValid()
        {
            try
            {
                // MailAddress throws on an address it cannot parse, and that exception is the
                // validity test. The object itself is not used.
                var addr = new System.Net.Mail.MailMessage
                {
                    From = new System.Net.Mail.MailAddress(EmailTextBox.Text, NameTextBox.Text)
                };
                return true;
            }
            catch (System.Exception ex)
            {
                _logger.Error(ex.ToString());
                // Message 51 is shown under the same caption 2 as the required-fields warning.
                MessageBox.Show(Lang.Languages.GetString(Lang.Languages.StringTypes.POPUP_MESSAGES, 51), Lang.Languages.GetString(Lang.Languages.StringTypes.POPUP_MESSAGES, 2), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        private string LicenseString()
        {
            // The hardware description goes into the string as plain text here, whereas
            // GetComputerIdentifier hashes a string from the same class.
            var hw = new ToolManager.Security.HardwareInfo();

            var sb = new System.Text.StringBuilder();
            // Fields are joined with ';', including a trailing one, so a ';' typed into a field
            // shifts every later field. The UTC tick count makes each string unique.
            sb.Append(Application.Version + ";");
            sb.Append(System.DateTime.UtcNow.Ticks.ToString() + ";");
            sb.Append(hw.ToString() + ";");
            sb.Append(NameTextBox.Text + ";");
            sb.Append(CompanyTextBox.Text + ";");
            sb.Append(EmailTextBox.Text + ";");
            sb.Append(CountryTextBox.Text + ";");
            sb.Append(StateTextBox.Text + ";");
            sb.Append(CityTextBox.Text + ";");
            sb.Append(ZipCodeTextBox.Text + ";");
            sb.Append(PhoneNumberTextBox.Text + ";");
            return sb.ToString();
        }

        private XmlDocument CreateLicenseFile(string licenseString)
        {
            // The whole joined string is encrypted as one value, so no field appears in plain text
            // in the resulting XML.
            string encrypted = ToolManager.Security.Encryption.EncryptString(licenseString, "<encryption-key>");

            var xmlDocument = new System.Xml.XmlDocument();
            var xmlDeclaration = xmlDocument.CreateXmlDeclaration("1.0", "utf-8", "yes");
            xmlDocument.AppendChild(xmlDeclaration);
            var rootData = xmlDocument.CreateElement("Data");
            xmlDocument.AppendChild(rootData);
            var block = xmlDocument.CreateElement("Block");
            var data = xmlDocument.CreateTextNode(encrypted);
            // After the declaration, the document is a Data root holding one Block element whose
            // text is the encrypted string.
            xmlDocument.DocumentElement.AppendChild(block);
            block.AppendChild(data);
            return xmlDocument;
        }

        // -------------------------------------------------
        //  Отправка запроса лицензии
        // -------------------------------------------------
        private async void RequestLicenseButton_Click(object sender, EventArgs e)
        {
            // Validation runs before anything is written, so a rejected form leaves no request
            // file behind.
            if (!RequiredFieldsFilled() || !IsEmailValid())
                return;

            // 1. создаём объект запроса (запись на диск)
            var request = CreateRequest(
                CompanyTextBox.Text,
                CountryTextBox.Text,
                CityTextBox.Text,
                StateTextBox.Text,
                ZipCodeTextBox.Text,
                NameTextBox.Text,
                EmailTextBox.Text,
                PhoneNumberTextBox.Text);

            // 2. формируем multipart-содержимое
            var content = BuildMultipartContent(request, reqFilePath);

            // 3. пробуем отправить
            if (await TryPostAsync(content))
            {
                // On success the user has seen two messages: the save notice from CreateRequest,
                // then this one.
                MessageBox.Show(
                    "Thank you for your request.\n\n" +
                    "Your license request was sent successfully. " +
                    "Our representative will contact you shortly.",
                    "License Request Sent",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else
            {
                // This is reached on any false from TryPostAsync, whether the server refused or
                // could not be reached.
                SaveRequestOffline(reqFilePath);
            }
        }

        // -------------------------------------------------
        //  Построение multipart-запроса
        // -------------------------------------------------
        private MultipartFormDataContent BuildMultipartContent(LicenseRequestDataInfo request,
                                                               string reqPath)
        {
            // The request reaches the server as at most two parts: a JSON part and, when the .req
            // file exists, the file itself.
            var content = new MultipartFormDataContent();

            // JSON-часть
            string json = JsonConvert.SerializeObject(request);
            // The part named requestData holds the same request the .req file stores as XML, but
            // serialized as UTF-8 JSON.
            content.Add(new StringContent(json, Encoding.UTF8, "application/json"), "requestData");

            // файл .req (если есть)
            if (File.Exists(reqPath))
            {
                var fileContent = new StreamContent(File.OpenRead(reqPath));
                fileContent.Headers.ContentType =
                    new System.Net.Http.Headers.MediaTypeHeaderValue("application/octet-stream");
                // The part is named "file" and carries the .req file's own name. If CreateRequest
                // failed to write the file, only the JSON part is sent.
                content.Add(fileContent, "file", Path.GetFileName(reqPath));
            }

            return content;
        }

        // -------------------------------------------------
        //  Попытка отправки (сентрализованный try/catch)
        // -------------------------------------------------
        private async Task<bool> TryPostAsync(MultipartFormDataContent content)
        {
            // The target URL comes from the project resources, not from this class.
            string url = bribeTix.Properties.Resources.LicReqUrl;

            // Basic-auth
            string authHeader = Convert.ToBase64String(
                Encoding.ASCII.GetBytes("<user>:<password>"));
            // This sets the header on the shared static client, so it applies to every later
            // request made through _httpClient, not only this one.
            _httpClient.DefaultRequestHeaders.Authorization =
                new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", authHeader);

            try
            {
                // A timeout surfaces as TaskCanceledException, which the filter below turns into
                // false.
                var resp = await _httpClient.PostAsync(url, content);

                // A non-success status also returns false and leads to the offline fallback. The
                // status code and response body are logged first.
                if (!resp.IsSuccessStatusCode)
                {
                    // The body is read only so it can be logged with the failure.
                    string body = await resp.Content.ReadAsStringAsync();
                    // A 500 response with body "err" is logged as "License Request failed: 500
                    // err".
                    await _logger.CheckinAsync(
                        String.Format("License Request failed: {0} {1}", (int)resp.StatusCode, body));
                    return false;
                }
                return true;
            }
            catch (Exception ex) when (ex is HttpRequestException ||
                                       ex is TaskCanceledException)
            {
                // Only network errors and cancellations are caught here. Other exception types
                // propagate out of TryPostAsync into the click handler.
                _logger.Warn(ex, "License request offline fallback");
                return false;
            }
        }

        // -------------------------------------------------
        //  Сохранить и открыть Explorer
        // -------------------------------------------------
        private void SaveRequestOffline(string srcPath)
        {
            // Both the message and the Explorer launch sit inside this try, so a failure in either
            // is only logged.
            try
            {
                // сообщаем пользователю
                MessageBox.Show(
                    "Automatic sending is unavailable.\n\n" +
                    "Please e‑mail the file shown below to " + SupportEmail + ".\n\n" +
                    srcPath,
                    "License Request Saved",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                // открываем Explorer с выбранным файлом
                if (File.Exists(srcPath))
                    Process.Start("explorer.exe", "/select,\"" + srcPath + "\"");
                else
                {
                    // If the file is missing, Explorer opens the folder instead. Nothing opens if
                    // the folder is also gone.
                    string folder = Path.GetDirectoryName(srcPath);
                    if (Directory.Exists(folder))
                        Process.Start("explorer.exe", folder);
                }
            }
            catch (Exception ex)
            {
                // A failure here is logged but not shown, since the user has already seen the
                // saved file path.
                _logger.Error(ex, "Failed to open Explorer");
            }
        }

        private void SendButton_Click(object sender, EventArgs e)
        {

        }

        private void WriteToXml(string filePath, XmlDocument doc)
        {
            // The old file is deleted first so the writer always starts from an empty file.
            if (File.Exists(filePath))
                File.Delete(filePath);

            // CloseOutput makes Close release the underlying file handle as well.
            var settings = new XmlWriterSettings { CloseOutput = true };
            XmlWriter xw = XmlWriter.Create(filePath, settings);
            doc.Save(xw);
            xw.Flush();
            xw.Close();
        }

        /// <summary>
        /// On .NET Framework 4 and later, an AccessViolationException from native code reaches a
        /// catch only when the method carries this attribute.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        [SecurityCritical]
        private string GetGibbsID()
        {
            try
            {
                uint[] nodeId = new uint[4];
                int count = 1;
                // A four-slot array is passed by its first element, and count is set to 1 before
                // the call.
                JalnoVia.GCAPI.gc_GetNodeId(ref count, ref nodeId[0]);
                // Each word is printed as lowercase hex and left-padded to at least four digits,
                // so 0x1a gives "001a". A value above 0xFFFF yields more digits, so the result is
                // at least 16 characters.
                string tmp0Str = nodeId[0].ToString("x").PadLeft(4, '0');
                string tmp1Str = nodeId[1].ToString("x").PadLeft(4, '0');
                string tmp2Str = nodeId[2].ToString("x").PadLeft(4, '0');
                string tmp3Str = nodeId[3].ToString("x").PadLeft(4, '0');
                // Words 0x1a, 0x2b3c, 0 and 0xffff give "001a", "2b3c", "0000" and "ffff", joined
                // as "001a2b3c0000ffff".
                return tmp0Str + tmp1Str + tmp2Str + tmp3Str;
            }
            catch (System.AccessViolationException avEx)
            {
                // An access violation returns an empty ID without being logged. The other two
                // cases log first.
                return string.Empty;
            }
            catch (System.DllNotFoundException dllNotFoundEx)
            {
                // A missing native library is logged and treated like any other failure, returning
                // an empty ID.
                _logger.Error(dllNotFoundEx.ToString());
                return string.Empty;
            }
            catch (System.Exception ex)
            {
                _logger.Error(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// The request object is returned even when saving the file fails. The caller learns of a
        /// failed save only through the message box shown below.
        /// </summary>
        public LicenseRequestDataInfo CreateRequest(string CompanyName, string Country, string City, string State, string ZipCode, string UserName, string Email, string PhoneNum)
        {
            // Windows paths are case-insensitive, so this is the same folder as ProgramDataDir.
            // CreateDirectory does nothing if the folder already exists.
            string folderPath = ProgramDataDir;
            Directory.CreateDirectory(folderPath);
            string uniqueIdentifier = string.Empty;

            // Only one of GibbsID and uniqueIdentifier is filled, depending on program type; the
            // other is sent empty. Any other type shows a message and throws.
            if (_progType == bribeTix.Properties.Resources.PLUGIN)
            {
                // GetGibbsID catches every exception itself and returns an empty string on
                // failure, so a plug-in request can still go out with an empty GibbsID.
                GibbsID = GetGibbsID();
                uniqueIdentifier = string.Empty;
            }
            else if (_progType == bribeTix.Properties.Resources.STANDALONE)
            {
                GibbsID = string.Empty;
                uniqueIdentifier = GetComputerIdentifier();
            }
            else
            {
                string message = "Program type " + _progType + " is unknown!";
                MessageBox.Show(message);
                // This throws out of the async void click handler without a catch there, so it is
                // not turned into an offline fallback.
                throw new System.Exception(message);
            }

            // The machine name appears in the request data and in the file name.
            string computerName = Environment.MachineName;

            var newRequest = new LicenseRequestDataInfo()
            {
                UserName = UserName,
                CompanyName = CompanyName,
                Country = Country,
                City = City,
                State = State,
                ZipCode = ZipCode,
                Email = Email,
                PhoneNum = PhoneNum,
                ComputerName = computerName,
                UniqueIdentifier = uniqueIdentifier,
                Program = _progType,
                GibbsID = GibbsID
            };

            // The file name is built from user input and the machine name, so a repeat request for
            // the same user, company and computer overwrites the earlier file. Spaces are kept, so
            // the path must stay quoted wherever it is passed on.
            string tmp_reqFileName = "TMiQ4 " + _progType + " License Request for " + UserName + " " + CompanyName + " " + computerName + ".req";
            // Program type "X", user "Ann", company "Acme" and machine "PC1" give "TMiQ4 X License
            // Request for Ann Acme PC1.req" in ProgramDataDir.
            string tmp_reqFilePath = Path.Combine(folderPath, tmp_reqFileName);

            // The path is stored before the file is written, so even if the write below fails it
            // still names the expected file. BuildMultipartContent and SaveRequestOffline both
            // check File.Exists before they use it.
            reqFilePath = tmp_reqFilePath; // Сохраняем путь




            // write the xml to disk
            // this writes out the object graph to an xml document
            try
            {
                // The argument types select the static overload that serializes the request
                // object, not the one that saves an XmlDocument.
                WriteToXml(newRequest, tmp_reqFilePath);
                // The message shows only the file name, not the folder.
                MessageBox.Show("Request file was saved to: " + tmp_reqFileName, "Request saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // After a failed save the method still returns the request, so the send that
                // follows carries only the JSON part.
                MessageBox.Show("Request file saving error. File path: " + tmp_reqFilePath + ". Error: " + ex.ToString());
            }
            return newRequest;
        }

        /// <summary>
        /// Being public and static, this can be called without a dialog instance.
        /// </summary>
        public static string GetComputerIdentifier()
        {
            try
            {
                var hardware = new ToolManager.Security.HardwareInfo();
                // SHA-256 rendered as two lowercase hex digits per byte always gives 64 characters,
                // and equal hardware strings always give the same identifier.
                return ComputeSHA256Hash(hardware.ToString());
            }
            catch (System.Exception ex)
            {
                // Without WMI (Mono) there is no hardware to read: the request goes without the
                // identifier, as a plug-in request goes without its Gibbs ID (GetGibbsID).
                _logger.Error(ex.ToString());
                return string.Empty;
            }
        }

        private static string ComputeSHA256Hash(string input)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                // The hardware string is encoded as UTF-8 before hashing, so the same text always
                // gives the same bytes and therefore the same hash.
                byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(input);
                byte[] hashBytes = sha256.ComputeHash(inputBytes);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                for (int i = 0; i < hashBytes.Length; i++)
                {
                    // Each byte becomes two lowercase hex digits: 0x0A gives "0a" and 0xFF gives
                    // "ff".
                    sb.Append(hashBytes[i].ToString("x2"));
                }
                return sb.ToString();
            }
        }
        private static void WriteToXml(LicenseRequestDataInfo data, string filePath)
        {
            // XmlSerializer writes the public read/write members of LicenseRequestDataInfo as XML
            // elements.
            XmlSerializer serializer = new XmlSerializer(typeof(LicenseRequestDataInfo));

            // StreamWriter replaces any existing file at this path.
            using (StreamWriter writer = new StreamWriter(filePath))
            {
                // The using block disposes the writer, which closes the file, even if
                // serialization throws.
                serializer.Serialize(writer, data);
            }
        }

        // -------------------------------------------------
        //  Dispose / InitializeComponent
        // -------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here. The static HttpClient is shared by
            // every instance and is not disposed with the form.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The input fields sit in the right column at x 427 with their captions at x 338. Their
        /// tab order runs 23 to 30 from Name down to Phone. Only SaveButton and buttonLoadLicense
        /// get Click handlers, and the form's Load event goes to LicenseRequestDialog_Load, which
        /// replaces the placeholder texts set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.InfoTextBox = new System.Windows.Forms.TextBox();
            this.SaveButton = new System.Windows.Forms.Button();
            this.RequiredLabel = new System.Windows.Forms.Label();
            this.SendButton = new System.Windows.Forms.Button();
            this.PhoneNumberTextBox = new System.Windows.Forms.TextBox();
            this.PhoneNumberLabel = new System.Windows.Forms.Label();
            this.EmailTextBox = new System.Windows.Forms.TextBox();
            this.EmailLabel = new System.Windows.Forms.Label();
            this.ZipCodeTextBox = new System.Windows.Forms.TextBox();
            this.ZipCodeLabel = new System.Windows.Forms.Label();
            this.CityTextBox = new System.Windows.Forms.TextBox();
            this.CityLabel = new System.Windows.Forms.Label();
            this.StateTextBox = new System.Windows.Forms.TextBox();
            this.StateLabel = new System.Windows.Forms.Label();
            this.CountryTextBox = new System.Windows.Forms.TextBox();
            this.CountryLabel = new System.Windows.Forms.Label();
            this.CompanyTextBox = new System.Windows.Forms.TextBox();
            this.CompanyLabel = new System.Windows.Forms.Label();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.NameLabel = new System.Windows.Forms.Label();
            this.Picture = new System.Windows.Forms.PictureBox();
            this.buttonLoadLicense = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Picture)).BeginInit();
            this.SuspendLayout();
            // 
            // InfoTextBox
            // 
            this.InfoTextBox.BackColor = System.Drawing.Color.White;
            this.InfoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.InfoTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.InfoTextBox.Location = new System.Drawing.Point(12, 12);
            this.InfoTextBox.Multiline = true;
            this.InfoTextBox.Name = "InfoTextBox";
            this.InfoTextBox.ReadOnly = true;
            this.InfoTextBox.Size = new System.Drawing.Size(320, 182);
            this.InfoTextBox.TabIndex = 35;
            this.InfoTextBox.Text = "Text";
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveButton.Location = new System.Drawing.Point(427, 332);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(187, 25);
            this.SaveButton.TabIndex = 34;
            this.SaveButton.Text = "Save Request File";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.RequestLicenseButton_Click);
            // 
            // RequiredLabel
            // 
            this.RequiredLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.RequiredLabel.Location = new System.Drawing.Point(424, 220);
            this.RequiredLabel.Name = "RequiredLabel";
            this.RequiredLabel.Size = new System.Drawing.Size(190, 18);
            this.RequiredLabel.TabIndex = 33;
            this.RequiredLabel.Text = "Required Fields ";
            // 
            // SendButton
            // 
            this.SendButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SendButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SendButton.Location = new System.Drawing.Point(427, 300);
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(187, 25);
            this.SendButton.TabIndex = 31;
            this.SendButton.Text = "Send License Request";
            this.SendButton.UseVisualStyleBackColor = true;
            this.SendButton.Visible = false;
            // 
            // PhoneNumberTextBox
            // 
            this.PhoneNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PhoneNumberTextBox.Location = new System.Drawing.Point(427, 194);
            this.PhoneNumberTextBox.Name = "PhoneNumberTextBox";
            this.PhoneNumberTextBox.Size = new System.Drawing.Size(187, 23);
            this.PhoneNumberTextBox.TabIndex = 30;
            // 
            // PhoneNumberLabel
            // 
            this.PhoneNumberLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PhoneNumberLabel.Location = new System.Drawing.Point(338, 195);
            this.PhoneNumberLabel.Name = "PhoneNumberLabel";
            this.PhoneNumberLabel.Size = new System.Drawing.Size(83, 20);
            this.PhoneNumberLabel.TabIndex = 22;
            this.PhoneNumberLabel.Text = "Phone #:";
            this.PhoneNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EmailTextBox
            // 
            this.EmailTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EmailTextBox.Location = new System.Drawing.Point(427, 168);
            this.EmailTextBox.Name = "EmailTextBox";
            this.EmailTextBox.Size = new System.Drawing.Size(187, 23);
            this.EmailTextBox.TabIndex = 29;
            // 
            // EmailLabel
            // 
            this.EmailLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EmailLabel.Location = new System.Drawing.Point(338, 169);
            this.EmailLabel.Name = "EmailLabel";
            this.EmailLabel.Size = new System.Drawing.Size(83, 20);
            this.EmailLabel.TabIndex = 20;
            this.EmailLabel.Text = "Email:";
            this.EmailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ZipCodeTextBox
            // 
            this.ZipCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ZipCodeTextBox.Location = new System.Drawing.Point(427, 142);
            this.ZipCodeTextBox.Name = "ZipCodeTextBox";
            this.ZipCodeTextBox.Size = new System.Drawing.Size(187, 23);
            this.ZipCodeTextBox.TabIndex = 28;
            // 
            // ZipCodeLabel
            // 
            this.ZipCodeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ZipCodeLabel.Location = new System.Drawing.Point(338, 143);
            this.ZipCodeLabel.Name = "ZipCodeLabel";
            this.ZipCodeLabel.Size = new System.Drawing.Size(83, 20);
            this.ZipCodeLabel.TabIndex = 15;
            this.ZipCodeLabel.Text = " Zip Code:";
            this.ZipCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CityTextBox
            // 
            this.CityTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CityTextBox.Location = new System.Drawing.Point(427, 116);
            this.CityTextBox.Name = "CityTextBox";
            this.CityTextBox.Size = new System.Drawing.Size(187, 23);
            this.CityTextBox.TabIndex = 27;
            // 
            // CityLabel
            // 
            this.CityLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CityLabel.Location = new System.Drawing.Point(338, 117);
            this.CityLabel.Name = "CityLabel";
            this.CityLabel.Size = new System.Drawing.Size(83, 20);
            this.CityLabel.TabIndex = 19;
            this.CityLabel.Text = "City:";
            this.CityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StateTextBox
            // 
            this.StateTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StateTextBox.Location = new System.Drawing.Point(427, 90);
            this.StateTextBox.Name = "StateTextBox";
            this.StateTextBox.Size = new System.Drawing.Size(187, 23);
            this.StateTextBox.TabIndex = 26;
            // 
            // StateLabel
            // 
            this.StateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.StateLabel.Location = new System.Drawing.Point(338, 91);
            this.StateLabel.Name = "StateLabel";
            this.StateLabel.Size = new System.Drawing.Size(83, 20);
            this.StateLabel.TabIndex = 18;
            this.StateLabel.Text = "State:";
            this.StateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CountryTextBox
            // 
            this.CountryTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CountryTextBox.Location = new System.Drawing.Point(427, 64);
            this.CountryTextBox.Name = "CountryTextBox";
            this.CountryTextBox.Size = new System.Drawing.Size(187, 23);
            this.CountryTextBox.TabIndex = 25;
            // 
            // CountryLabel
            // 
            this.CountryLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CountryLabel.Location = new System.Drawing.Point(338, 65);
            this.CountryLabel.Name = "CountryLabel";
            this.CountryLabel.Size = new System.Drawing.Size(83, 20);
            this.CountryLabel.TabIndex = 17;
            this.CountryLabel.Text = "Country:";
            this.CountryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CompanyTextBox
            // 
            this.CompanyTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CompanyTextBox.Location = new System.Drawing.Point(427, 38);
            this.CompanyTextBox.Name = "CompanyTextBox";
            this.CompanyTextBox.Size = new System.Drawing.Size(187, 23);
            this.CompanyTextBox.TabIndex = 24;
            // 
            // CompanyLabel
            // 
            this.CompanyLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CompanyLabel.Location = new System.Drawing.Point(338, 39);
            this.CompanyLabel.Name = "CompanyLabel";
            this.CompanyLabel.Size = new System.Drawing.Size(83, 20);
            this.CompanyLabel.TabIndex = 16;
            this.CompanyLabel.Text = "Company:";
            this.CompanyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NameTextBox
            // 
            this.NameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NameTextBox.Location = new System.Drawing.Point(427, 12);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(187, 23);
            this.NameTextBox.TabIndex = 23;
            // 
            // NameLabel
            // 
            this.NameLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.NameLabel.Location = new System.Drawing.Point(338, 13);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(83, 20);
            this.NameLabel.TabIndex = 21;
            this.NameLabel.Text = "Name:";
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Picture
            // 
            this.Picture.BackgroundImage = global::bribeTix.Properties.Resources.Logo2Plugin;
            this.Picture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Picture.Location = new System.Drawing.Point(12, 200);
            this.Picture.Name = "Picture";
            this.Picture.Size = new System.Drawing.Size(320, 125);
            this.Picture.TabIndex = 32;
            this.Picture.TabStop = false;
            // 
            // buttonLoadLicense
            // 
            this.buttonLoadLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLoadLicense.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLoadLicense.Location = new System.Drawing.Point(427, 363);
            this.buttonLoadLicense.Name = "buttonLoadLicense";
            this.buttonLoadLicense.Size = new System.Drawing.Size(187, 25);
            this.buttonLoadLicense.TabIndex = 36;
            this.buttonLoadLicense.Text = "Load License File";
            this.buttonLoadLicense.UseVisualStyleBackColor = true;
            this.buttonLoadLicense.Click += new System.EventHandler(this.buttonLoadLicense_Click);
            // 
            // TMiQLicenseRequestDialog
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 399);
            this.Controls.Add(this.buttonLoadLicense);
            this.Controls.Add(this.InfoTextBox);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.RequiredLabel);
            this.Controls.Add(this.Picture);
            this.Controls.Add(this.SendButton);
            this.Controls.Add(this.PhoneNumberTextBox);
            this.Controls.Add(this.PhoneNumberLabel);
            this.Controls.Add(this.EmailTextBox);
            this.Controls.Add(this.EmailLabel);
            this.Controls.Add(this.ZipCodeTextBox);
            this.Controls.Add(this.ZipCodeLabel);
            this.Controls.Add(this.CityTextBox);
            this.Controls.Add(this.CityLabel);
            this.Controls.Add(this.StateTextBox);
            this.Controls.Add(this.StateLabel);
            this.Controls.Add(this.CountryTextBox);
            this.Controls.Add(this.CountryLabel);
            this.Controls.Add(this.CompanyTextBox);
            this.Controls.Add(this.CompanyLabel);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.NameLabel);
            this.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "TMiQLicenseRequestDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TMiQ_LicenseRequestDialog";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.LicenseRequestDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Picture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
