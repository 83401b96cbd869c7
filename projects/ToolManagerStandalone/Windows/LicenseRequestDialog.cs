/*
 * Collects a user's contact details on a localized form and combines them with the application
 * version, a UTC timestamp and a hardware description into a semicolon-delimited record, which is
 * encrypted and wrapped in a small XML document. The save path writes that document to a .req file
 * the user picks. The send path writes it to the temp folder and mails it as an attachment. Both
 * paths first check the required fields and then the email address, stopping at the first failure.
 * Dropping a .lic file on the form instead copies the license into the all-users data folder and
 * closes the form with DialogResult.Retry.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ToolManager.FileSystem;
using ToolManager.Lang;
using ToolManager.Product;
using ToolManager.Security;

namespace ToolManager.Windows
{
    public partial class LicenseRequestDialog : Form
    {
        string _progType = String.Empty;

        public LicenseRequestDialog(string progType)
        {
            _progType = progType;
            InitializeComponent();
            // Cancel stays the result for a plain close and for a successful send; only the drop
            // handler changes it, to Retry.
            base.DialogResult = DialogResult.Cancel;
        }
        private void LicenseRequestDialog_Load(object sender, EventArgs e)
        {
            // Every caption is replaced at load from the language table, so the designer texts,
            // including the required-field asterisks, only show if these lookups are removed.
            this.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.LICENSE_REQUEST, (int)Languages.LicReqLabels.Lic_Req);
            this.NameLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.LICENSE_REQUEST, (int)Languages.LicReqLabels.Name);
            this.CompanyLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.LICENSE_REQUEST, (int)Languages.LicReqLabels.Company);
            this.CountryLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.LICENSE_REQUEST, (int)Languages.LicReqLabels.Country);
            this.StateLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.LICENSE_REQUEST, (int)Languages.LicReqLabels.State);
            this.CityLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.LICENSE_REQUEST, (int)Languages.LicReqLabels.City);
            this.ZipCodeLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.LICENSE_REQUEST, (int)Languages.LicReqLabels.Zip_Code);
            this.EmailLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.LICENSE_REQUEST, (int)Languages.LicReqLabels.Email);
            this.PhoneNumberLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.LICENSE_REQUEST, (int)Languages.LicReqLabels.Phone);
            this.RequiredLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.LICENSE_REQUEST, (int)Languages.LicReqLabels.Req_Fields);
            this.SaveButton.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.LICENSE_REQUEST, (int)Languages.LicReqLabels.Save);
            this.SendButton.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.LICENSE_REQUEST, (int)Languages.LicReqLabels.Send);
            // The four info paragraphs are joined with CRLF CRLF, giving one blank line between
            // each in the multiline read-only box.
            this.InfoTextBox.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.LICENSE_REQUEST, (int)Languages.LicReqLabels.Text_1) +
                                    "\r\n\r\n" +
                                    Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.LICENSE_REQUEST, (int)Languages.LicReqLabels.Text_2) +
                                    "\r\n\r\n" +
                                    Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.LICENSE_REQUEST, (int)Languages.LicReqLabels.Text_3) +
                                    "\r\n\r\n" +
                                    Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.LICENSE_REQUEST, (int)Languages.LicReqLabels.Text_4);
        }

        private void LicenseRequestDialog_DragDrop(object sender, DragEventArgs e)
        {
            TMiQLicenseVerifier.LicenseVerifier licVerifier = new TMiQLicenseVerifier.LicenseVerifier();

            try
            {
                // Only the first dropped path is used; any further files in the same drop are
                // ignored.
                string[] dragFiles = (string[])e.Data.GetData(DataFormats.FileDrop); // File path of what was dragged in 

                // The extension test is case-sensitive, so "KEY.LIC" fails it. Because of &&, the
                // verifier only runs on names ending in ".lic".
                if (dragFiles[0].EndsWith(".lic") && licVerifier.IsValidLicenseFile(dragFiles[0]))
                {
                    // A legacy license is parsed through the LicenseFile instance and written back
                    // out under the fixed name license.lic, so its dropped file name is not kept.
                    if (licVerifier.LegacyLicense(dragFiles[0]))
                    {
                        //legacy license, save file with old name format
                        string licenseFilePath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.AllUserDataPath) + "\\license.lic";
                        LicenseFile.GetLicenseFile().ReadFromFile(dragFiles[0]);
                        LicenseFile.GetLicenseFile().SaveInFile(licenseFilePath);
                    }
                    else
                    {
                        // A newer license keeps its own file name. File.Copy without the overwrite
                        // flag throws if that name already exists in the folder, and the catch
                        // reports that as a saving error.
                        string fileName = System.IO.Path.GetFileName(dragFiles[0]);
                        string savePath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.AllUserDataPath) + "\\" + fileName;
                        System.IO.File.Copy(dragFiles[0], savePath);
                    }
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 73), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 77), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Retry lets the caller tell an installed license apart from the Cancel set in
                    // the constructor.
                    base.DialogResult = DialogResult.Retry; //Retry signals the dialog that a license has been drag & dropped
                    this.Close();
                }
                else
                {
                    // Raising here sends invalid files to the same error box as I/O failures, with
                    // this text appended after popup message 74.
                    throw new Exception(".lic file is not a valid license file");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 74) + "\r\n\n" + ex.Message, Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 0), MessageBoxButtons.OK, MessageBoxIcon.Error); //License Saving Error
            }
        }

        /// <summary>
        /// Without the Copy effect the drop is refused and DragDrop never fires, even with
        /// AllowDrop set.
        /// </summary>
        private void LicenseRequestDialog_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        private Boolean RequiredFieldsFilled()
        {
            // Exactly four fields are checked: name, company, zip code and email. The comparison
            // is against "" only, so text made only of spaces passes.
            if (NameTextBox.Text == "" || CompanyTextBox.Text == "" || ZipCodeTextBox.Text == "" || EmailTextBox.Text == "")
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 50), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 2), MessageBoxButtons.OK, MessageBoxIcon.Warning); //Required Fields
                return false;
            }
            return true;
        }
        /// <summary>
        /// Validity means only that MailAddress's constructor accepts the text. For example, "a@b"
        /// passes, while "a b" has no '@', throws, and shows popup 51. Empty input never gets here
        /// when RequiredFieldsFilled runs first.
        /// </summary>
        private Boolean IsEmailValid()
        {
            try
            {
                MailMessage Mail = new MailMessage();
                Mail.From = new MailAddress(EmailTextBox.Text, NameTextBox.Text);
            }
            catch (Exception)
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 51), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 2), MessageBoxButtons.OK, MessageBoxIcon.Warning); //Invalid Email
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fields go in a fixed order: version, UTC ticks, hardware string, name, company, email,
        /// country, state, city, zip, phone. Each is followed by ';', including the last, so 11
        /// values give 11 separators. Values are appended unescaped.
        /// </summary>
        private string LicenseString()
        {
            HardwareInfo hwInfo = new HardwareInfo();
            StringBuilder sb = new StringBuilder();
            sb.Append(Application.Version + ";");
            // The tick count makes two requests built from identical form input produce different
            // records.
            sb.Append(DateTime.UtcNow.Ticks.ToString() + ";");
            sb.Append(hwInfo.ToString() + ";");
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

        /// <summary>
        /// The whole record is encrypted as one string, and the result becomes the text of a single
        /// Block element under the root Data, after a standalone UTF-8 declaration:
        /// &lt;Data&gt;&lt;Block&gt;ciphertext&lt;/Block&gt;&lt;/Data&gt;.
        /// </summary>
        private XmlDocument CreateLicenseFile(string licenseString)
        {
            string encryptedString = Encryption.EncryptString(licenseString, "ENCRYPTION_KEY_PLACEHOLDER");

            XmlDocument xmlLicenseDoc = new XmlDocument();
            XmlDeclaration xmldecl;

            xmldecl = xmlLicenseDoc.CreateXmlDeclaration("1.0", "utf-8", "yes"); //create the xml declaration
            xmlLicenseDoc.AppendChild(xmldecl); //add to doument

            //Create the root element.
            XmlElement rootNode = xmlLicenseDoc.CreateElement("Data");
            xmlLicenseDoc.AppendChild(rootNode);

            XmlElement licenseBlockNode = xmlLicenseDoc.CreateElement("Block");
            XmlText licenseText = xmlLicenseDoc.CreateTextNode(encryptedString); //create text

            // DocumentElement is rootNode at this point, because it is the only element appended
            // to the document.
            xmlLicenseDoc.DocumentElement.AppendChild(licenseBlockNode);
            licenseBlockNode.AppendChild(licenseText); //add text inside the block node

            return xmlLicenseDoc;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (!RequiredFieldsFilled())
            {
                return;
            }
            if (!IsEmailValid())
            {
                return;
            }
            string licenseString = this.LicenseString();
            // The document is built before the file dialog opens, so its timestamp is the time of
            // the click, not of the save.
            XmlDocument isocLicenseDoc = this.CreateLicenseFile(licenseString);

            SaveFileDialog saveDialog = new SaveFileDialog();

            // The suggested name combines the company text as typed with the machine name; the
            // filter limits the choice to .req.
            saveDialog.FileName = "TM License Request for " + CompanyTextBox.Text + " (" + System.Environment.MachineName + ")";
            saveDialog.Filter = "License File Request (*.req)|*.req";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                // Encoding.UTF8 writes a byte-order mark. Canceling the dialog writes nothing, and
                // the form stays open.
                XmlTextWriter writer = new XmlTextWriter(saveDialog.FileName, Encoding.UTF8);
                isocLicenseDoc.Save(writer);
                writer.Close();
            }
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            if (!RequiredFieldsFilled())
            {
                return;
            }
            if (!IsEmailValid())
            {
                return;
            }
            // The same validation and document-building steps as the save handler run first, so
            // both paths produce identical files for the same input.
            string licenseString = this.LicenseString();
            XmlDocument isocLicenseDoc = this.CreateLicenseFile(licenseString);

            String tempDir = System.IO.Path.GetTempPath();

            // The temp file name puts company and machine name in a different pattern from the
            // save dialog. The file is written before the try, so the mail error box covers only
            // building and sending the message.
            string savePath = tempDir + CompanyTextBox.Text + "(" + Environment.MachineName + ") - License Request.req";

            /****Writing file to disk******/
            WriteToXml(savePath, isocLicenseDoc);


            try
            {
                MailMessage Mail = new MailMessage();
                SmtpClient SmtpServer = new SmtpClient("smtp.mailhost.example");

                Mail.From = new MailAddress(EmailTextBox.Text, NameTextBox.Text);
                Mail.To.Add("support@supportdesk.example");
                Mail.Subject = "License Request Mail";
                // The email address travels as the From address and is not repeated in the body;
                // the timestamp and hardware data are only in the encrypted attachment.
                Mail.Body = "Name: " + NameTextBox.Text +
                "\r\nCompany: " + CompanyTextBox.Text +
                "\r\nCountry: " + CountryTextBox.Text +
                "\r\nState: " + StateTextBox.Text +
                "\r\nCity: " + CityTextBox.Text +
                "\r\nZip Code: " + ZipCodeTextBox.Text +
                "\r\nPhone #: " + PhoneNumberTextBox.Text + "\r\n";


                // The attachment reads the temp file written above, so that write must finish
                // before this point.
                Attachment attachment = new Attachment(savePath, "application/octet-stream");
                Mail.Attachments.Add(attachment);


                // Port 587 is set with SSL disabled on this client.
                SmtpServer.Port = 587;
                SmtpServer.Credentials = new System.Net.NetworkCredential("", "");
                SmtpServer.EnableSsl = false;

                // On success, popup 52 is shown and the form closes, leaving Cancel as its result.
                SmtpServer.Send(Mail);

                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 52), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 1), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            catch (Exception)
            {
                // Any exception from building or sending the mail shows messages 53 and 54, and
                // the form stays open.
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 53) + "\r\n\r\n" + Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 54), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 0), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void WriteToXml(string filePath, XmlDocument doc)
        {
            // An existing file at the path is deleted first, so each send replaces an earlier
            // request for the same company and machine.
            if (System.IO.File.Exists(filePath))
            {
                System.IO.File.Delete(filePath);
            }
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.CloseOutput = true;

            // The writer is flushed and closed before the method returns, so the file is complete
            // when the mail attaches it.
            XmlWriter writer = XmlWriter.Create(filePath, settings);
            doc.Save(writer);
            writer.Flush();
            writer.Close();

            return;
        }


    }
}
