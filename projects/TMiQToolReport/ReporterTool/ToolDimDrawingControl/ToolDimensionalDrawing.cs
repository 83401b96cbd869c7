/*
 * Renders one tool's dimensional drawing: a picture of the tool with borderless text boxes over it
 * showing the tool's measurements. A caller sets XMLFile and ToolName, then calls BuildLayout with
 * a dictionary of tool values. BuildLayout loads the layouts through ConfigurationsLoader, picks
 * the entry keyed by ToolName and passes it to ApplyConfiguration, which loads the PNG and adds
 * one text box per label. Each label's text comes from ToolTextDataValue, which branches on
 * ToolClassID to the milling or lathe formatter; both read the shared dictionary and format
 * numbers by ToolUnitID.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using JalnoVia.PelveTo;
using ToolManager.Tools;

namespace ReporterTool.ToolDimDrawingControl
{
    public class ToolDimensionalDrawing : UserControl
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private System.Windows.Forms.PictureBox pictureBox = null;
        /// <summary>
        /// Tool values for the current layout, shared by every formatter below; set by BuildLayout
        /// and read by keys such as ToolClassID and ToolUnitID.
        /// </summary>
        private Dictionary<string, object> ToolDataDictionary { get; set; }
        /// <summary>
        /// Text boxes added by the last ApplyConfiguration, kept so a later call can remove them
        /// from Controls.
        /// </summary>
        private List<TextBox> labels = null;
        /// <summary>
        /// File name of the layout XML, resolved under the installation's DrawingConfigurations
        /// folder.
        /// </summary>
        public string XMLFile { get; set; }
        /// <summary>
        /// Key used to pick one entry from the loaded layouts; it must match a ToolName in the XML
        /// exactly.
        /// </summary>
        public string ToolName { get; set; }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates no child controls; pictureBox and labels stay null until BuildLayout runs, so
        /// ApplyConfiguration must not be called first.
        /// </summary>
        public ToolDimensionalDrawing()
        {
        }

        /// <summary>
        /// Builds the layout of a tool dimensional drawing user control.
        /// </summary>
        /// <param name="toolDataDictionary">
        /// Default Key       Type          Indicates
        /// ToolClassID         Int         Tool class ID (0 for milling tools, 1 for lathe tools)
        /// MillTool[VariableName]          For milling tools.
        /// LatheTool[VariableName]         For lathe tools.
        /// ToolUnitID          Int         0 for metric, 1 for inches
        /// </param>
        ///
        public void BuildLayout(Dictionary<string, object> toolDataDictionary)
        {
            this.ToolDataDictionary = toolDataDictionary; // Set the tool data dictionary
            labels = new List<TextBox>();
            pictureBox = new PictureBox();

            this.SuspendLayout();

            string xmlFilePath = XMLFile;

            // The loader throws FileNotFoundException when the file is absent; nothing here
            // catches it, so BuildLayout fails before the picture box is added.
            var configurations = ConfigurationsLoader.LoadConfigurations(TMiQToolReport.ReportFileManager.TMiQIniParams()["InstDir"] + "\\Report\\ToolDimDrawingControl\\DrawingConfigurations\\" + xmlFilePath);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.AutoSize = true;
            this.DoubleBuffered = true;
            this.Name = "ToolDimensionalDrawing";
            // AutoSize is on, so this is a starting size that grows to fit the picture and the
            // labels.
            this.Size = new System.Drawing.Size(255, 300); // Set the form size as needed
            this.Controls.Add(pictureBox);

            string lookupKey = ToolName;
            // With no entry for ToolName, the control keeps an empty picture box and no labels.
            if (configurations.ContainsKey(lookupKey))
            {
                ApplyConfiguration(configurations[lookupKey]);
            }

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public void ApplyConfiguration(DrawingImageConfig config)
        {

            // Load image
            // The image name comes from the XML; for example ImageName "EndMill" resolves to
            // EndMill.png in this folder.
            var imagePath = TMiQToolReport.ReportFileManager.TMiQIniParams()["InstDir"] + @"\Report\ToolDimDrawingControl\ToolDwgImages\" + config.Image.ImageName + ".png";
            try
            {
                Image imageNew = null;
                // A missing PNG is replaced by a blank 100 by 100 bitmap so the labels still have
                // a surface to sit on.
                if (!File.Exists(imagePath))
                {
                    imageNew = new Bitmap(100, 100);
                }
                else
                {
                    imageNew = Image.FromFile(imagePath);
                }

                pictureBox.Image = imageNew;
                // Sizing the box to the image means StretchImage draws the picture at its own
                // pixel size.
                pictureBox.Size = imageNew.Size;
                pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                // The XML's ImageLocation places the picture inside this control; an entry without
                // one puts it at the top-left corner.
                pictureBox.Location = config.Image.ImageLocation;


                // Removing the previous labels lets a repeated call replace the overlay instead of
                // stacking text boxes; this runs only when loading the image did not throw.
                foreach (var label in labels)
                {
                    this.Controls.Remove(label);
                }
                labels.Clear();
            }
            catch (FileNotFoundException ex)
            {
                // A file that disappears between the existence check and the load lands here and
                // is logged as a warning.
                _logger.Warn(ex);
            }

            catch (Exception ex)
            {
                _logger.Error(ex);
            }

            // Apply labels
            foreach (var labelConfig in config.Labels)
            {
                // Each label has its own try, so a value that fails conversion or a missing
                // dictionary key logs a warning and skips only that label.
                try
                {
                    var label = new TextBox();

                    // Data is a lookup key, not the text shown; for example Data MillToolRadius
                    // with a stored radius of 6.25 in metric shows "12.5".
                    label.Text = ToolTextDataValue(labelConfig.Data);
                    label.BorderStyle = BorderStyle.None;
                    // Width stays between 50 and 60 pixels and height at 16 while AutoSize grows
                    // the box to fit its text.
                    label.MaximumSize = new System.Drawing.Size(60, 16);
                    label.MinimumSize = new System.Drawing.Size(50, 16);
                    label.Location = labelConfig.Location;
                    label.TextAlign = horizontalAlignment(labelConfig);
                    label.Name = labelConfig.Name;
                    label.AutoSize = true;
                    labels.Add(label);
                    this.Controls.Add(label);
                }
                catch (Exception ex)
                {
                    _logger.Warn(ex.Message);
                }
            }
        }

        /// <summary>
        /// Matching is case-sensitive, so "left" or an empty Alignment from a missing element
        /// centers the text.
        /// </summary>
        private HorizontalAlignment horizontalAlignment(LabelConfig labelConfig)
        {
            switch (labelConfig.Alignment)
            {
                case "Left":
                    return HorizontalAlignment.Left;
                case "Center":
                    return HorizontalAlignment.Center;
                case "Right":
                    return HorizontalAlignment.Right;
                default:
                    return HorizontalAlignment.Center;
            }
        }

        private string ToolTextDataValue(string labelName)
        {
            // The unboxing cast needs a boxed int; a long, a double or a missing key throws, and
            // ApplyConfiguration's per-label catch logs it.
            int toolClassID = (int)ToolDataDictionary["ToolClassID"];
            switch (toolClassID)
            {
                case (int)ToolClass.MillTool:
                    return MillToolTextData(labelName);
                case (int)ToolClass.LatheTool:
                    return LatheToolTextData(labelName);
            }
            // Any other class ID shows the Data string itself as the label text.
            return labelName;
        }

        // Function to handle tool text related to milling tools.
        private string MillToolTextData(string labelName)
        {
            switch (labelName)
            {
                case "MillToolRadius":
                case "MillToolFluteRadius":
                case "MillToolTipRadius":
                case "MillToolHeadRadius":
                case "MillToolNonCuttingRadius":
                case "MillShankRadius":
                case "MillShankNeckRadius":
                case "MillToolPilotRadius":
                    // Inch (unit 1) shows up to four decimals and metric shows up to three, e.g.
                    // 12.34567 becomes "12.3457".
                    if (Convert.ToUInt32(ToolDataDictionary["ToolUnitID"]) == (int)ToolUnits.Inch)
                    {
                        if (ToolDataDictionary.TryGetValue(labelName, out var value) && value != null && value != DBNull.Value)
                        {
                            double radius = Convert.ToDouble(value);
                            // The stored value is a radius but the label shows the diameter; an
                            // inch radius of 0.125 gives "0.25".
                            double diameter = radius * 2;
                            return diameter.ToString("0.0###");
                        }
                        else return "0.0";
                    }
                    else
                    {
                        if (ToolDataDictionary.TryGetValue(labelName, out var value1) && value1 != null && value1 != DBNull.Value)
                        {
                            double radius = Convert.ToDouble(value1);
                            double diameter = radius * 2;
                            return diameter.ToString("0.0##");
                        } else return "0.0";
                    }
                // Pitch always shows at most three decimals, whatever ToolUnitID says; a stored
                // 1.5 shows "1.5".
                case "MillToolPitch":
                    if (ToolDataDictionary.TryGetValue(labelName, out var value2) && value2 != null && value2 != DBNull.Value)
                    {
                        double pitch = Convert.ToDouble(value2);
                        return pitch.ToString("0.0##");
                    }
                    else return "0.0";
                
                case "MillToolNumberOfTeeth":
                    if (ToolDataDictionary.TryGetValue(labelName, out var value3) && value3 != null && value3 != DBNull.Value)
                    {
                        // Convert.ToInt32 rounds a fractional double to the nearest even integer,
                        // so a stored 4.5 shows "4".
                        int NumberOfTeeth = Convert.ToInt32(value3);
                        return NumberOfTeeth.ToString();
                    }
                    else return "0";
                
                // Fixed captions: these keys print text and read nothing from the dictionary.
                case "ThreadPitchLabel":
                    return "Pitch (mm)";
                case "ThreadTPILabel":
                    return "TPI (in)";
                case "NumberOfTeethLabel":
                    return "# of Teeth";
                case "ThreadStyleLabel":
                    return "Style";
                case "ThreadTaperLabel":
                    return "Taper";
                case "MillToolCenterDrillType":
                    return CenterDrillType();
                case "MillToolMillThreadStyle":
                    return MillThreadStyle();
                default:
                    // ToolUnitID is read before the label is looked up, so a missing ToolUnitID
                    // throws even for labels with no value; a missing or null value shows "0.0".
                    bool inch = Convert.ToUInt32(ToolDataDictionary["ToolUnitID"]) == (int)ToolUnits.Inch;
                    if (!ToolDataDictionary.TryGetValue(labelName, out var value11))
                    {
                        return "0.0";
                    }
                    else if (value11 == null || value11 == DBNull.Value)
                    {
                        return "0.0";
                    }
                    else
                    {
                        double inchOrMetericValue = Convert.ToDouble(value11);
                        // For example metric 1.23456 shows "1.235" and inch 0.5 shows "0.5".
                        return inch? inchOrMetericValue.ToString("0.0###") : inchOrMetericValue.ToString("0.0##");
                    }

            }
        }

        // Function to handle tool text related to lathe tools.
        private string LatheToolTextData(string labelName)
        {
            switch (labelName)
            {
                case "LatheToolFaceAngle":
                    return LatheToolFaceAngle(); // LatheToolInsertAngle - LatheToolTipHalfAngle
                default:
                    // Every other lathe label is a plain number formatted by units, with no
                    // doubling into a diameter.
                    return DoubleToUnitsString(labelName);
            }
        }
        /// <summary>
        /// Unlike the milling default, a missing or null ToolUnitID or value returns "0" instead of
        /// throwing or returning "0.0"; a negative unit ID makes Convert.ToUInt32 throw
        /// OverflowException, which the per-label catch logs.
        /// </summary>
        private string DoubleToUnitsString(string labelName)
        {
            // 1) Tool unit ID
            if (!ToolDataDictionary.TryGetValue("ToolUnitID", out var toolUnitIDObj))
            {
                return "0";
            }
            // 2) Null/DBNull check for ToolUnitID
            if (toolUnitIDObj == null || toolUnitIDObj is DBNull)
            {
                return "0";
            }

            // 3) Actual labelName value
            if (!ToolDataDictionary.TryGetValue(labelName, out var valueObj))
            {
                return "0";
            }
            // 4) Null/DBNull check for the label value
            if (valueObj == null || valueObj is DBNull)
            {
                return "0";
            }
            // Convert to uint and double
            uint ToolUnitID = Convert.ToUInt32(toolUnitIDObj);
            double value    = Convert.ToDouble(valueObj);

            // Return string with appropriate format
            if (ToolUnitID == (int)ToolUnits.Inch)
            {
                return value.ToString("0.0###");
            }
            return value.ToString("0.0##");
        }

        /// <summary>
        /// Overload picked by a double argument; it indexes ToolUnitID directly, so a missing key
        /// throws, which LatheToolFaceAngle catches.
        /// </summary>
        private string DoubleToUnitsString(double value)
        {
            if (Convert.ToUInt32(ToolDataDictionary["ToolUnitID"]) == (int)ToolUnits.Inch) // If inch
            {
                return value.ToString("0.0###");
            }
            return value.ToString("0.0##"); // If metric
        }
        private string LatheToolFaceAngle()
        {
            // 1) Grab the two double values
            double insertAngle = 0.0;
            double tipHalfAngle = 0.0;

            if (ToolDataDictionary.TryGetValue("LatheToolInsertAngle", out var insertObj))
            {
                // The is-pattern matches only a boxed double; an int, float or decimal stored here
                // falls through to the error log and an empty label.
                if (insertObj is double insertVal)
                {
                    insertAngle = insertVal;
                    if (ToolDataDictionary.TryGetValue("LatheToolTipHalfAngle", out var tipHalfObj))
                    {
                        if (tipHalfObj is double tipHalfVal)
                        {
                            tipHalfAngle = tipHalfVal;

                            // 2) Calculate
                            double calculatedAngle = insertAngle - tipHalfAngle;

                            // 3) Convert to string
                            try
                            {
                                // For example an insert angle of 80 minus a tip half angle of 40
                                // gives 40, shown as "40.0" in either unit.
                                return DoubleToUnitsString(calculatedAngle);
                            }
                            catch (Exception ex)
                            {
                                // If conversion fails, log the error.
                                _logger.Error($"Error converting lathe face angle to string: {ex}");
                                return string.Empty;
                            }
                        }
                    }
                }
            }

            // If we get here, we couldn't find the needed values properly
            _logger.Error("Could not retrieve valid 'LatheToolInsertAngle' or 'LatheToolTipHalfAngle' from ToolDataDictionary.");
            return string.Empty;
        }


        private string CenterDrillType()
        {
            // Convert.ToInt32 accepts any numeric stored value; unknown codes show "Form A", and a
            // missing key throws and is logged per label.
            switch (Convert.ToInt32(ToolDataDictionary["MillToolCenterDrillType"]))
            {
                case (int)GC_CenterDrill.gc_teCDrillType.gc_CDrill_A:
                    return "Form A";
                case (int)GC_CenterDrill.gc_teCDrillType.gc_CDrill_B:
                    return "Form B";
                case (int)GC_CenterDrill.gc_teCDrillType.gc_CDrill_R:
                    return "Form R";
                default:
                    return "Form A";
            }
        }
        private string MillThreadStyle()
        {
            // Unknown style codes show "UN"; a missing key throws and is logged per label.
            switch (Convert.ToInt32(ToolDataDictionary["MillToolMillThreadStyle"]))
            {
                case (int)FullProfileThreadMill.FullMill_ThreadStyle.UN:
                    return "UN";
                case (int)FullProfileThreadMill.FullMill_ThreadStyle.UNJ:
                    return "UNJ";
                case (int)FullProfileThreadMill.FullMill_ThreadStyle.ISO:
                    return "ISO";
                case (int)FullProfileThreadMill.FullMill_ThreadStyle.NPT:
                    return "NPT";
                case (int)FullProfileThreadMill.FullMill_ThreadStyle.Whitworth55:
                    return "Whitworth 55°C";
                case (int)FullProfileThreadMill.FullMill_ThreadStyle.BSP:
                    return "BSP";
                default:
                    return "UN";
            }
        }
        private Image ImageByteToImage(byte[] imageData)
        {
            using (MemoryStream ms = new MemoryStream(imageData))
            {
                return Image.FromStream(ms);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "ToolDimensionalDrawing";
            this.ResumeLayout(false);
        }
    }
}
