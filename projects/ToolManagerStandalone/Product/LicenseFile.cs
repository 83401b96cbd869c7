/*
 * Loads, checks and saves a license kept as an XML document whose child elements each hold one
 * encrypted, semicolon-separated text block. GetLicenseFile hands out one shared instance.
 * ReadFromFile or WriteToLicenseFile fills its fields and records FilePath. Update, WriteOther and
 * SaveInFile then write back to that path, so one of the first two must run before them. IsValid
 * checks the version, the clock and the expiry, appends failure notes to Other through WriteOther,
 * and on success stamps the open time and checksum through Update. ReadRequestFromFile parses a
 * request file into the same fields, starting from a fourteen-day demo.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ToolManager.Lang;
using ToolManager.Security;

namespace ToolManager.Product
{
    public class LicenseFile
    {
        /// <summary>
        /// Cached instance behind GetLicenseFile; every caller shares its fields.
        /// </summary>
        private static LicenseFile lf;
        /// <summary>
        /// Key string passed to every EncryptString and DecryptString call in this class, so files
        /// written by SaveInFile are read back with the same key.
        /// </summary>
        private string p => "bla";

        /// <summary>
        /// Set by ReadFromFile and WriteToLicenseFile, but not by ReadRequestFromFile; Update and
        /// WriteOther read and save through it.
        /// </summary>
        private string FilePath { get; set; }

        //Information from user
        public string LicenseNumber { get; private set; } //When user sends the request file, the field for the request number. When company sends them the license file, the field for the serial number (License Number)
        public string Version { get; private set; }
        public string Company { get; private set; }
        public string ContactPerson { get; private set; }
        public string Email { get; private set; }
        public string City { get; private set; }
        public string State { get; private set; }
        public string ZipCode { get; private set; }
        public string Country { get; private set; }
        public string PhoneNum { get; private set; }
        /// <summary>
        /// Read from the seventh Block2 field; if that field is not an integer, ReadFromFile leaves
        /// it at 0.
        /// </summary>
        public int PyramidOrderNumber { get; private set; }

        //License information
        public LicenseTypes LicenseType { get; private set; }
        /// <summary>
        /// The enum member's name, for example "NETWORK" for type 3.
        /// </summary>
        public string LicenseTypeText => Enum.GetName(typeof(LicenseTypes), LicenseType);
        /// <summary>
        /// One entry per number in the stored comma list. IsValid walks it, so it must be set
        /// before validation.
        /// </summary>
        public Options[] LicenseOptions { get; private set; }
        /// <summary>
        /// Its length is the number of Options names minus two, so 4 - 2 = 2 flags. Index 0 is set
        /// for IMPORT.
        /// </summary>
        public bool[] OptionArray { get; private set; }
        public bool IsStandAlone { get; private set; }
        /// <summary>
        /// Every parser sets the time part to 23:59:59, so a license runs to the end of its last
        /// day.
        /// </summary>
        public DateTime ExpiryDate { get; private set; }
        /// <summary>
        /// Ticks of the last successful open. IsValid compares it with the current UTC ticks to
        /// detect a clock set backwards.
        /// </summary>
        private long LastUtcTimeOpenedInTicks { get; set; }

        /// <summary>
        /// Year, month and day without zero padding, unlike ExpiryDateDbText, which uses
        /// yyyy-MM-dd.
        /// </summary>
        public string ExpiryDateText => ExpiryDate.Year + "/" + ExpiryDate.Month + "/" + ExpiryDate.Day;
        public string ExpiryDateDbText => ExpiryDate.Date.ToString("yyyy-MM-dd");

        /// <summary>
        /// A fractional count that turns negative after expiry; at noon UTC on the expiry day it is
        /// about 0.5.
        /// </summary>
        public double DaysLeft => ExpiryDate.Subtract(DateTime.UtcNow).TotalDays;

        public string LastTimeOpened
        {
            get
            {
                // Rebuilds a date from the stored ticks, which Update sets from DateTime.UtcNow.
                var lastOpenDate = new DateTime(LastUtcTimeOpenedInTicks);
                return lastOpenDate.Year + "/" + lastOpenDate.Month + "/" + lastOpenDate.Day;
            }
        }

        public string LastTimeOpenedDb
        {
            get
            {
                var lastOpenDate = new DateTime(LastUtcTimeOpenedInTicks);
                return lastOpenDate.Date.ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// Serialised through ToString into Block3 and into the checksum.
        /// </summary>
        private HardwareInfo LicenseHardwareInfo { get; set; }

        public string LicenseHardwareInfoText => LicenseHardwareInfo.ToString();

        public string Other { get; private set; } //comment from the User when sending the request, comment field when sending the license file to the user from the Software Developer side
        /// <summary>
        /// Produced by CalculateChecksum and stored in Block3.
        /// </summary>
        public long Checksum { get; private set; }

        //additional Internal Informations
        private int New { get; set; }
        public DateTime DateGenerated { get; private set; }
        /// <summary>
        /// Set only by IsValid, for a NETWORK license that reaches the time checks.
        /// </summary>
        public bool IsNetworkLicense { get; private set; }
        /// <summary>
        /// Read and written only for NETWORK licenses, as the first number of the "count,count"
        /// field.
        /// </summary>
        public int NumberofGibbsLicenses { get; private set; }

        public int NumberofStandaloneLicenses { get; private set; }

        /// <summary>
        /// SaveInFile loops over this for a NETWORK license, so it must be set whenever LicenseType
        /// is NETWORK.
        /// </summary>
        public int[] NumberofNetworkOptions { get; private set; }

        /// <summary>
        /// Creates the instance on first call and then returns the same one.
        /// </summary>
        public static LicenseFile GetLicenseFile()
        {
            return lf ?? (lf = new LicenseFile());
        }
        
        /// <summary>
        /// The integer values are the digits stored in the files. ERROR marks a type digit the
        /// parsers do not recognise.
        /// </summary>
        public enum LicenseTypes
        {
            ERROR = -1,
            DEMO = 0,
            FULL = 1,
            RESELLER = 2,
            NETWORK = 3
        }

        /// <summary>
        /// The integer values are the digits in the stored comma list. ERROR is assigned only by
        /// WriteToLicenseFile, for an unknown digit.
        /// </summary>
        public enum Options
        {
            ERROR = -1,
            NONE = 0,
            STANDALONE = 1,
            IMPORT = 2
        }


        /// <summary>
        /// This method validates the license file. It also handles time errors and expiry dates.
        /// </summary>
        public bool IsValid(bool showErrorMsg = true)
        {
            // If all five stored hardware strings are a single space, the hardware info is swapped
            // for a freshly built HardwareInfo. Update then saves that at the end of a successful
            // check.
            var emptyHardwareInfo = new HardwareInfo();
            if (LicenseHardwareInfo.ProcessorInfo[0] == " " && LicenseHardwareInfo.ProcessorInfo[1] == " " &&
                LicenseHardwareInfo.ProcessorInfo[2] == " " && LicenseHardwareInfo.BIOSInfo[0] == " " &&
                LicenseHardwareInfo.BIOSInfo[1] == " ")
            {
                LicenseHardwareInfo = emptyHardwareInfo;
            }

            // Convert.ToInt32 throws FormatException when the major part is not numeric. A major
            // part below 2 becomes "2.0.1" before the comparison.
            if (Convert.ToInt32(Version.Split('.')[0]) < 2) Version = "2.0.1";
            if (string.Compare(Version, 0, global::ToolManager.Application.Version, 0, 2) != 0)
            {
                if (showErrorMsg)
                {
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 44), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 0)
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // WriteOther reloads the file before appending, so in-memory changes that were
                // never saved, such as the version reset above, are replaced by the file's
                // contents.
                WriteOther(DateTime.UtcNow.ToString("d MMM yyyy") + ": Version Error");
                return false;
            }

            // FULL licenses skip the clock and expiry checks.
            if (LicenseType != LicenseTypes.FULL)
            {
                if (LicenseType == LicenseTypes.NETWORK) IsNetworkLicense = true;
                // A current time earlier than the last recorded open means the system clock was
                // moved back.
                if (DateTime.UtcNow.Ticks < LastUtcTimeOpenedInTicks)
                {
                    if (showErrorMsg)
                    {
                        MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 45), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 0)
                            , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }


                    WriteOther(DateTime.UtcNow.ToString("d MMM yyyy") + ": Time Error");
                    return false;
                }

                if (DaysLeft <= 0)
                {
                    if (showErrorMsg)
                    {
                        MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 46), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 0)
                            , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    WriteOther(DateTime.UtcNow.ToString("d MMM yyyy") + ": License Expired Error");
                    return false;
                }

                // Warns at 30 days or fewer without failing. Convert.ToInt32 rounds to the nearest
                // integer, so 12.6 days shows as 13 in place of $DAYS.
                if (DaysLeft <= 30 && showErrorMsg)
                {
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 47).Replace("$DAYS", Convert.ToInt32(DaysLeft).ToString()), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 1)
                        , MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            // STANDALONE sets IsStandAlone and IMPORT sets OptionArray[0]; NONE changes nothing.
            // OptionArray must already be allocated.
            foreach (var t in LicenseOptions)
            {
                switch (t)
                {
                    case Options.STANDALONE:
                        IsStandAlone = true;
                        break;
                    case Options.IMPORT:
                        OptionArray[0] = true;
                        break;
                }
            }

            // Every successful check stamps the current time, recomputes the checksum and rewrites
            // the file at FilePath.
            Update();
            return true;
        }

        /// <summary>
        /// The first child decrypts to version; generation ticks; hardware; contact; company;
        /// email. Optional address fields and two licence counts may follow. Any parse failure
        /// inside the try shows a message and returns false. FilePath is left as it was.
        /// </summary>
        public bool ReadRequestFromFile(string file)
        {
            var docXml = new XmlDocument();
            try
            {
                docXml.Load(file);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                MessageBox.Show("Can not open request file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // This sits outside the try, so a root element without children throws to the caller
            // instead of returning false.
            var esd = docXml.DocumentElement.ChildNodes[0].InnerText;
            try
            {
                var line = Encryption.DecryptString(esd, p).Split(';');
                LicenseNumber = @"TMDEMO";
                Version = line[0];
                DateGenerated = new DateTime(Convert.ToInt64(line[1]));
                ContactPerson = line[3];
                Company = line[4];
                Email = line[5];
                LicenseType = LicenseTypes.DEMO;
                // More than seven fields means the address block is present. Fields 6 to 10 are
                // read, so a line of 8 to 10 fields ends in the catch and returns false.
                if (line.Length > 7)
                {
                    Country = line[6];
                    State = line[7];
                    City = line[8];
                    ZipCode = line[9];
                    PhoneNum = line[10];
                    // Two extra numeric fields, 11 and 12, carry the licence counts and make the
                    // request a NETWORK one.
                    if (line.Length > 12)
                    {
                        NumberofGibbsLicenses = Convert.ToInt16(line[11]);
                        NumberofStandaloneLicenses = Convert.ToInt16(line[12]);
                        LicenseType = LicenseTypes.NETWORK;
                    }
                    else
                    {
                        NumberofGibbsLicenses = 0;
                        NumberofStandaloneLicenses = 0;
                    }
                }
                else
                {
                    Country = "";
                    State = "";
                    City = "";
                    ZipCode = "";
                    PhoneNum = "";
                    NumberofGibbsLicenses = 0;
                    NumberofStandaloneLicenses = 0;
                }
                PyramidOrderNumber = 0;
                LicenseOptions = new[] { Options.NONE };
                // Expiry is the end of the day fourteen days from now in UTC. At 08:00 UTC it
                // becomes 23:59:59 of the day two weeks ahead.
                var t = DateTime.UtcNow.AddDays(14);
                ExpiryDate = new DateTime(t.Year, t.Month, t.Day, 23, 59, 59);
                // The last-open time starts as the request's generation ticks.
                LastUtcTimeOpenedInTicks = Convert.ToInt64(line[1]);
                LicenseHardwareInfo = new HardwareInfo(line[2]);
                Other = " ";
                Checksum = 0;
                // A second child element overrides the demo defaults with the type, options,
                // expiry, last-open date, comment and checksum.
                if (docXml.DocumentElement.ChildNodes.Count > 1)
                {
                    esd = docXml.DocumentElement.ChildNodes[1].InnerText;
                    var line2 = Encryption.DecryptString(esd, p).Split(';');
                    LicenseNumber = line[0];
                    switch (line2[1])
                    {
                        case "0":
                            LicenseType = LicenseTypes.DEMO;
                            break;
                        case "1":
                            LicenseType = LicenseTypes.FULL;
                            break;
                        case "2":
                            LicenseType = LicenseTypes.RESELLER;
                            break;
                        case "3":
                            LicenseType = LicenseTypes.NETWORK;
                            break;
                        default:
                            LicenseType = LicenseTypes.ERROR;
                            break;
                    }
                    // A trailing comma leaves an empty last entry, which maps to NONE. An unknown
                    // digit keeps the array default of 0, which is also NONE.
                    var temp = line2[2].Split(',');
                    LicenseOptions = new Options[temp.Length];
                    OptionArray = new bool[Enum.GetNames(typeof(Options)).Length - 2];
                    for (var i = 0; i < temp.Length; i++)
                    {
                        switch (temp[i])
                        {
                            case "0":
                                LicenseOptions[i] = Options.NONE;
                                break;
                            case "1":
                                LicenseOptions[i] = Options.STANDALONE;
                                break;
                            case "2":
                                LicenseOptions[i] = Options.IMPORT;
                                break;
                            case "":
                                LicenseOptions[i] = Options.NONE;
                                break;
                        }
                    }
                    ExpiryDate = new DateTime(Convert.ToInt32(line[3]), Convert.ToInt32(line[4]),
                        Convert.ToInt32(line[5]), 23, 59, 59);
                    LastUtcTimeOpenedInTicks = new DateTime(Convert.ToInt32(line[6]), Convert.ToInt32(line[7]),
                        Convert.ToInt32(line[8])).Ticks;
                    Other = line[9];
                    Checksum = Convert.ToInt64(line[10]);
                }

                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("Can not read request file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Records FilePath even when the file is missing, and returns false in that case. The root
        /// must have at least three children: Block1, Block2 and Block3.
        /// </summary>
        public bool ReadFromFile(string file)
        {
            FilePath = file;
            if (File.Exists(file))
            {
                var docXml = new XmlDocument();
                try
                {
                    docXml.Load(file);
                }
                catch (Exception)
                {
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 48), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 0)
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // These three reads are outside the try, so fewer than three children throws to
                // the caller.
                var esd1 = docXml.DocumentElement.ChildNodes[0].InnerText;
                var esd2 = docXml.DocumentElement.ChildNodes[1].InnerText;
                var esd3 = docXml.DocumentElement.ChildNodes[2].InnerText;
                try
                {
                    var line = Encryption.DecryptString(esd1, p).Split(';');
                    // SaveInFile ends Block1 with ";", so its seven fields split into 8 entries.
                    // Any other count leaves the identity fields unchanged.
                    if (line.Length == 8)
                    {
                        LicenseNumber = line[0];
                        Version = line[1];
                        Company = line[2];
                        ContactPerson = line[3];
                        Email = line[4];
                        DateGenerated = new DateTime(Convert.ToInt64(line[5]));
                        New = Convert.ToInt32(line[6]);
                    }

                    line = Encryption.DecryptString(esd2, p).Split(';');
                    // SaveInFile writes eight entries for a non-network license, because of the
                    // trailing ";". A NETWORK license adds "count,count;options,;", which gives 10
                    // entries.
                    if (line.Length >= 7)
                    {
                        switch (line[0])
                        {
                            case "0":
                                LicenseType = LicenseTypes.DEMO;
                                break;
                            case "1":
                                LicenseType = LicenseTypes.FULL;
                                break;
                            case "2":
                                LicenseType = LicenseTypes.RESELLER;
                                break;
                            case "3":
                                LicenseType = LicenseTypes.NETWORK;
                                break;
                            default:
                                LicenseType = LicenseTypes.ERROR;
                                break;
                        }
                        var split = new[] { "," };
                        // Options are saved with a trailing comma, for example "1,2,".
                        // RemoveEmptyEntries turns that into ["1","2"].
                        var temp = line[1].Split(split, StringSplitOptions.RemoveEmptyEntries);
                        LicenseOptions = new Options[temp.Length];
                        OptionArray = new bool[Enum.GetNames(typeof(Options)).Length - 2];
                        for (var i = 0; i < temp.Length; i++)
                        {
                            switch (temp[i])
                            {
                                case "0":
                                    LicenseOptions[i] = Options.NONE;
                                    break;
                                case "1":
                                    LicenseOptions[i] = Options.STANDALONE;
                                    break;
                                case "2":
                                    LicenseOptions[i] = Options.IMPORT;
                                    OptionArray[0] = true;
                                    break;
                                case "":
                                    LicenseOptions[i] = Options.NONE;
                                    break;
                            }
                        }
                        ExpiryDate = new DateTime(Convert.ToInt32(line[2]), Convert.ToInt32(line[3]),
                            Convert.ToInt32(line[4]), 23, 59, 59);
                        LastUtcTimeOpenedInTicks = Convert.ToInt64(line[5]);
                        PyramidOrderNumber = 0;
                        // A missing or non-numeric order number leaves it at 0 instead of failing
                        // the whole read.
                        try
                        {
                            PyramidOrderNumber = Convert.ToInt32(line[6]);
                        }
                        catch (Exception)
                        {
                        }
                        // Field 7 holds the two licence counts ("5,2" gives 5 and 2) and field 8
                        // holds the per-option counts.
                        if (LicenseType == LicenseTypes.NETWORK && line.Length >= 8)
                        {
                            temp = line[7].Split(split, StringSplitOptions.RemoveEmptyEntries);
                            NumberofGibbsLicenses = Convert.ToInt16(temp[0]);
                            NumberofStandaloneLicenses = Convert.ToInt16(temp[1]);
                            temp = line[8].Split(split, StringSplitOptions.RemoveEmptyEntries);
                            NumberofNetworkOptions = new int[temp.Length];
                            for (var i = 0; i < temp.Length; i++)
                            {
                                NumberofNetworkOptions[i] = Convert.ToInt16(temp[i]);
                            }
                        }
                    }

                    line = Encryption.DecryptString(esd3, p).Split(';');
                    // Block3 is saved as hardware;comment;checksum;, which splits into 4 entries.
                    // Any other count leaves those three fields unchanged.
                    if (line.Length == 4)
                    {
                        LicenseHardwareInfo = new HardwareInfo(line[0]);
                        Other = line[1];
                        Checksum = Convert.ToInt64(line[2]);
                    }

                    // Returns true even when a block's field count did not match and its fields
                    // were left as they were.
                    return true;
                }
                catch (Exception)
                {
                    MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 49), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, 0)
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Overwrites the file with a Data root holding three encrypted text blocks in the order
        /// ReadFromFile expects.
        /// </summary>
        public void SaveInFile(string file)
        {
            var docXml = new XmlDocument();
            var docNode = docXml.CreateXmlDeclaration("1.0", "utf-8", "yes");
            docXml.AppendChild(docNode);
            var data = docXml.CreateElement("Data");
            docXml.AppendChild(data);
            var block1 = docXml.CreateElement("Block1");
            var text = docXml.CreateTextNode(Encryption.EncryptString(
                LicenseNumber + ";" + Version + ";" + Company + ";" + ContactPerson + ";" + Email + ";" +
                DateGenerated.Ticks + ";" + New + ";", p));
            docXml.DocumentElement.AppendChild(block1);
            block1.AppendChild(text);

            // Builds the comma list with a trailing comma, for example STANDALONE and IMPORT give
            // "1,2,".
            var options = new StringBuilder("");
            for (var i = 0; i < LicenseOptions.Length; i++)
            {
                options.Append(Convert.ToInt32(LicenseOptions[i]) + ",");
            }

            var moreLicenseOptions = "";
            // For NETWORK this appends "gibbs,standalone;opt1,opt2,;", so the plain text of Block2
            // ends in two more fields.
            if (LicenseType == LicenseTypes.NETWORK)
            {
                var moreLicenseOptionsTemp = new StringBuilder("");
                moreLicenseOptionsTemp.Append(NumberofGibbsLicenses + "," + NumberofStandaloneLicenses + ";");
                for (var i = 0; i < NumberofNetworkOptions.Length; i++)
                {
                    moreLicenseOptionsTemp.Append(NumberofNetworkOptions[i] + ",");
                }
                moreLicenseOptionsTemp.Append(";");
                moreLicenseOptions = moreLicenseOptionsTemp.ToString();
            }

            var block2 = docXml.CreateElement("Block2");
            text = docXml.CreateTextNode(Encryption.EncryptString(
                Convert.ToInt32(LicenseType) + ";" + options + ";" +
                ExpiryDate.Year + ";" + ExpiryDate.Month + ";" + ExpiryDate.Day + ";" +
                LastUtcTimeOpenedInTicks + ";" + PyramidOrderNumber + ";" + moreLicenseOptions, p));
            docXml.DocumentElement.AppendChild(block2);
            block2.AppendChild(text);

            var block3 = docXml.CreateElement("Block3");
            text = docXml.CreateTextNode(
                Encryption.EncryptString(LicenseHardwareInfo + ";" + Other + ";" + Checksum + ";", p));
            docXml.DocumentElement.AppendChild(block3);
            block3.AppendChild(text);

            var xmlWriter1 = new XmlTextWriter(file, Encoding.UTF8);
            docXml.Save(xmlWriter1);
            xmlWriter1.Close();
        }

        /// <summary>
        /// Parses a flat list of at least 18 semicolon fields, 20 for NETWORK, and saves it through
        /// Update. Nothing is caught, so malformed numbers or too few fields throw to the caller.
        /// </summary>
        public bool WriteToLicenseFile(string input, string file)
        {
            FilePath = file;
            var line = input.Split(';');
            LicenseNumber = line[0];
            Version = line[1];
            Company = line[2];
            ContactPerson = line[3];
            Email = line[4];
            DateGenerated = new DateTime(Convert.ToInt64(line[5]));
            New = Convert.ToInt32(line[6]);
            // A type digit other than 0 to 3 leaves LicenseType at its previous value.
            if (line[7].Equals("0"))
            {
                LicenseType = LicenseTypes.DEMO;
            }
            else if (line[7].Equals("1"))
            {
                LicenseType = LicenseTypes.FULL;
            }
            else if (line[7].Equals("2"))
            {
                LicenseType = LicenseTypes.RESELLER;
            }
            else if (line[7].Equals("3"))
            {
                LicenseType = LicenseTypes.NETWORK;
            }
            var myObjSplit = new[] { "," };
            var temp = line[8].Split(myObjSplit, StringSplitOptions.RemoveEmptyEntries);
            LicenseOptions = new Options[temp.Length];
            for (var i = 0; i < temp.Length; i++)
            {
                switch (temp[i])
                {
                    case "0":
                        LicenseOptions[i] = Options.NONE;
                        break;
                    case "1":
                        LicenseOptions[i] = Options.STANDALONE;
                        break;
                    case "2":
                        LicenseOptions[i] = Options.IMPORT;
                        break;
                    case "":
                        break;
                    default:
                        LicenseOptions[i] = Options.ERROR;
                        break;
                }
            }
            ExpiryDate = new DateTime(Convert.ToInt32(line[9]), Convert.ToInt32(line[10]), Convert.ToInt32(line[11]),
                23, 59, 59);
            // Update overwrites this last-open value with the current time before saving.
            LastUtcTimeOpenedInTicks = new DateTime(Convert.ToInt32(line[12]), Convert.ToInt32(line[13]),
                Convert.ToInt32(line[14])).Ticks;
            LicenseHardwareInfo = new HardwareInfo(line[15]);
            Other = line[16];
            PyramidOrderNumber = Convert.ToInt32(line[17]);
            if (LicenseType == LicenseTypes.NETWORK)
            {
                temp = line[18].Split(myObjSplit, StringSplitOptions.RemoveEmptyEntries);
                NumberofGibbsLicenses = Convert.ToInt16(temp[0]);
                NumberofStandaloneLicenses = Convert.ToInt16(temp[1]);
                temp = line[19].Split(myObjSplit, StringSplitOptions.RemoveEmptyEntries);
                NumberofNetworkOptions = new int[temp.Length];
                for (var i = 0; i < temp.Length; i++)
                {
                    NumberofNetworkOptions[i] = Convert.ToInt16(temp[i]);
                }
            }
            // CalculateChecksum does not use the time fields, so Update's recalculation gives the
            // same value.
            Checksum = CalculateChecksum();
            Update();
            return true;
        }

        /// <summary>
        /// Requires FilePath to be set, because it finishes by saving there.
        /// </summary>
        public void Update()
        {
            LastUtcTimeOpenedInTicks = DateTime.UtcNow.Ticks;
            Checksum = CalculateChecksum();

            SaveInFile(FilePath);
        }

        /// <summary>
        /// Reloads from FilePath, appends the note plus CR/LF to Other, and saves again. If the
        /// reload fails, the in-memory fields are saved instead.
        /// </summary>
        public void WriteOther(string s)
        {
            ReadFromFile(FilePath);
            Other = Other + s + "\r\n";
            SaveInFile(FilePath);
        }


        /// <summary>
        /// GetHashCode returns int, so the sums and products wrap in 32-bit arithmetic before the
        /// result widens to long. The result covers the licence number, version, company, contact,
        /// email, type, hardware text and comment, but not the dates, options or counts.
        /// </summary>
        private long CalculateChecksum()
        {
            return (LicenseNumber.GetHashCode() + Version.GetHashCode()) *
                   (Company.GetHashCode() * (ContactPerson.GetHashCode() + Email.GetHashCode()))
                  + Convert.ToInt32(LicenseType) -
                   (LicenseHardwareInfo.ToString().GetHashCode() + Other.GetHashCode());
        }

        /// <summary>
        /// True when the stored checksum equals a fresh calculation over the current fields.
        /// </summary>
        private bool ValidCheksum()
        {
            return Checksum == CalculateChecksum();
        }
    }
}
