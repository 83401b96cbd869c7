using JalnoVia.IntermediateTooling;
using JalnoVia.ManagedUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ToolManager.FileSystem;
using ToolManager.Lang;
using JalnoVia;
using ConfigFile = ToolManager.FileSystem.ToolManagerFile;
using System.Data;
using ToolManager;


namespace bribeTix
{
    public partial class ToolSetupDataForm : ManagedForm
    {
        private string _MDDFolderPath = string.Empty;
        /// <summary>
        /// Pairs of file name (Item1) and full path (Item2); the MDD list box shows only the names.
        /// </summary>
        private List<Tuple<string, string>> _MDDPathList = new List<Tuple<string, string>>();


        private List<string> _FileList = new List<string>();
        private ToolDefForm _ToolDefForm;


        /// <summary>
        /// Creates the form and fills the MDD list
        /// </summary>
        /// <param name="toolDefForm">Form that receives the offset values when this form closes</param>
        public ToolSetupDataForm(ToolDefForm toolDefForm)
        {
            // Must run before PopulateMDDListBox, which fills lstBoxMDDList created here.
            InitializeComponent();

            // sets language appropriately
            Languages.InitLanguage(ConfigFile.GetConfigFileRecord(ConfigFile.ConfigFilePath()
                , "Language"));
            PopulateMDDListBox();

            _ToolDefForm = toolDefForm;
        }

        /// <summary>
        /// Returns .mdd paths from the main tool PD and, when available, the secondary one. The
        /// case-insensitive set keeps a path found twice only once; the order is not sorted.
        /// </summary>
        private List<string> UserMDDList()
        {
            var set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            // 1) Main machine PD (required part)
            var gibbsToolPD = new StringBuilder(1024);
            // The return code is not checked here; an empty or absent folder simply adds nothing
            // in ScanMdds.
            GCAPI.gc_GetFolderPath(GCAPI.teFolderPaths.gc_eMDD_PD_Path, gibbsToolPD, gibbsToolPD.Capacity);
            ScanMdds(gibbsToolPD.ToString(), set);

            // 2) Secondary machine PD (optional)
            var gibbs2ndPD = new StringBuilder(1024);
            int rc = GCAPI.gc_GetFolderPath(GCAPI.teFolderPaths.gc_eGlobalMDDPath, gibbs2ndPD, gibbs2ndPD.Capacity);
            // The secondary folder is scanned only when the call returns 0.
            if (rc == 0) ScanMdds(gibbs2ndPD.ToString(), set);

            return set.ToList();
        }

        /// <summary>
        /// Any exception while listing is swallowed, so an unreadable folder adds nothing, or only
        /// the files read before the failure. With a three-letter extension the pattern also
        /// matches longer extensions that start with it.
        /// </summary>
        private static void ScanMdds(string dir, HashSet<string> dst)
        {
            try
            {
                if (Directory.Exists(dir))
                    dst.UnionWith(Directory.EnumerateFiles(dir, "*.mdd"));
            }
            catch { /* ignore unreadable folders */ }
        }

        /// <summary>
        /// Fills the MDD list box with the MDD files found in the tool PD folders
        /// </summary>
        private void PopulateMDDListBox()
        {
            // do not add duplicates
            lstBoxMDDList.Items.Clear();

            // UserMDDList gets the list of MDD files on the local PD
            foreach (var path in UserMDDList())
            {
                // get only the file name from the path
                var fileName = System.IO.Path.GetFileName(path);

                // add the filename and path to the tuple list
                _MDDPathList.Add(Tuple.Create(fileName, path));

                lstBoxMDDList.Items.Add(fileName);
            }
            // Selecting the first entry gives btnSelectMDD_Click a SelectedItem to read.
            if (lstBoxMDDList.Items.Count > 0)
            {
                lstBoxMDDList.SelectedItems.Clear();
                lstBoxMDDList.SetSelected(0, true);
            }
        }
        /// <summary>
        /// Libraries must be listed first: PopulateImageFlowPanel reads its tool blocks from
        /// lstBoxAvailableLibs.
        /// </summary>
        private void btnSelectMDD_Click(object sender, EventArgs e)
        {
            // this adds all the available toolblock libraries to the second list box

            PopulateAvailLibsLstBox();

            // this adds the toolblock images to the image flow panel
            PopulateImageFlowPanel();
        }

        private List<string> AvailableToolblockLibs()
        {
            var classIntTool = new TMiQIntTooling();

            var toolblockLibs = new List<string>(); ;
            //  look in the selected MDD
            try
            {
                // A null SelectedItem throws here; the catch below shows a message and an empty
                // list is returned. Only the file name is passed, not the full path.
                var selectedMDD = lstBoxMDDList.SelectedItem.ToString();
                classIntTool.IntToolMDD = selectedMDD;

                // read the ITP.Dat file found in the int. tooling PD pool directory
                classIntTool.ReadITDFile();

                // get the list of available toolblock libraries from the (tuple) ITP.DAT file
                foreach (var libName in classIntTool.IntToolLibList)
                {
                    toolblockLibs.Add(libName);
                }
            }
            catch (Exception)
            {
                // This text is shown for any failure in the block, including errors while reading
                // the file.
                ExceptionErrorMessage("MDD is not selected");
            }


            return toolblockLibs;
        }
        private void PopulateAvailLibsLstBox()
        {
            lstBoxAvailableLibs.Items.Clear();
            try
            {
                foreach (var libName in AvailableToolblockLibs())
                {
                    lstBoxAvailableLibs.Items.Add(libName);
                }
            }
            catch (Exception ex)
            {
                ExceptionErrorMessage(ex.ToString());
            }

        }


        /// <summary>
        /// The caption comes from the localized strings, so it follows the language set in the
        /// constructor.
        /// </summary>
        private void ExceptionErrorMessage(string message)
        {
            string caption = Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Error);

            MessageBox.Show(message, caption, MessageBoxButtons.OK
                , MessageBoxIcon.Hand);
        }

        private void PopulateITPNL()
        {
        }


        /// <summary>
        /// Looks in the Toolblock.xml file found in the folder 
        /// for the designated toolblock library
        /// </summary>
        /// <param name="libName">Name of the Toolblock Library</param>
        /// <returns></returns>
        private List<Tuple<string, string>> AvailableToolblocksInLib(string libName)
        {
            var listBlocks = new List<Tuple<string, string>>();

            // Plain concatenation, so the PD path must end with a separator, giving
            // "<PD>\Toolblocks\<lib>\Toolblocks.xml".
            var toolBlocksXmlFilePath = $@"{IntToolingPDPath()}Toolblocks\{libName}\Toolblocks.xml";
            var classIntTool = new TMiQIntTooling();

            var tupleList = classIntTool.ReadToolBlockXMLFile(toolBlocksXmlFilePath);

            foreach (var tuple in tupleList)
            {
                listBlocks.Add(Tuple.Create(tuple.Item1, tuple.Item2));
            }

            return listBlocks;
        }

        private string IntToolingPDPath()
        {
            var curPDPath = new StringBuilder(1200);
            var BUFF_SIZE = 1200;

            GCAPI.gc_GetFolderPath(GCAPI.teFolderPaths.gc_eIntermediateTooling_PD_Path, curPDPath, BUFF_SIZE);

            return curPDPath.ToString();
        }

        /// <summary>
        /// Collects blocks from every library in the list box, not only a selected one.
        /// </summary>
        private List<Tuple<string, string>> AvailableToolBlocks()
        {
            var tupleList = new List<Tuple<string, string>>();

            var classIntTool = new TMiQIntTooling();

            if (lstBoxAvailableLibs.Items.Count > 0)
            {
                foreach (var lib in lstBoxAvailableLibs.Items)
                {
                    var toolBlocksXmlFilePath = $@"{IntToolingPDPath()}Toolblocks\{lib}\Toolblocks.xml";

                    var tupleTBList = classIntTool.ReadToolBlockXMLFile(toolBlocksXmlFilePath);

                    foreach (var item in tupleTBList)
                    {
                        tupleList.Add(Tuple.Create(item.Item1, item.Item2));
                    }
                }
            }

            return tupleList;
        }

        /// <summary>
        /// Every call rebuilds the panel from scratch.
        /// </summary>
        private void PopulateImageFlowPanel()
        {
            flowPnlIntTools.Controls.Clear();
            var controlCount = 0;

            foreach (var availableToolBlockTuple in AvailableToolBlocks())
            {
                // create a file path to confirm the file exist in the associated directory
                var bmpFilePath = $@"{IntToolingPDPath()}Toolblocks\{availableToolBlockTuple.Item1}" +
                                  $@"\{availableToolBlockTuple.Item2}.bmp";


                // create a button and attach the image
                var btnImage = new Button();

                // create the bitmap image to display or use the placeholder image
                if (File.Exists(bmpFilePath))
                {
                    var bmpImage = new Bitmap(bmpFilePath);
                    // Shown at a quarter of the file size, e.g. 400x320 becomes 100x80.
                    btnImage.Image = ScaledImage(bmpImage, 0.25);
                }
                else
                {
                    btnImage.Image = Properties.Resources.NoImageBtn;
                }

                btnImage.TextAlign = ContentAlignment.BottomCenter;
                btnImage.Text = availableToolBlockTuple.Item2;
                btnImage.ForeColor = Color.White;
                btnImage.BackColor = Color.Black;
                // A fixed 100x100 size keeps three buttons per row.
                btnImage.Size = new Size(100, 100);



                flowPnlIntTools.Controls.Add(btnImage);  // btn has image


                controlCount += 1;
                // A flow break after every third button; the counter restarts for the next row.
                if (controlCount == 3)
                {
                    flowPnlIntTools.SetFlowBreak(btnImage, true);
                    controlCount = 0;
                }
            }


        }


        private static Bitmap ScaledImage(Bitmap originalImage, double scaleAmount)
        {
            // The int cast truncates: 0.25 of 203 px gives 50. A side under 4 px gives 0, and the
            // Bitmap constructor throws for that.
            var scaleWidth = (int)(originalImage.Width * scaleAmount);
            var scaleHeight = (int)(originalImage.Height * scaleAmount);
            var newSizeImage = new Bitmap(scaleWidth, scaleHeight);
            // Disposes only the Graphics; the caller owns the returned bitmap.
            using (var graph = Graphics.FromImage(newSizeImage))
            {
                graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graph.DrawImage(originalImage, 0, 0, scaleWidth, scaleHeight);
            }


            return newSizeImage;
        }

        private void LookForITParams()
        {
            var Reader = new GC_ITToolData();

            var iToolPos = Reader.m_iToolPos;
        }

        /// <summary>
        /// Copies both value sets whichever option is chosen. H/V/D go to PresetX/Y/Z and X/Y/Z to
        /// TCShift; UsePresetAsFull follows the Specify button.
        /// </summary>
        private void ToolSetupDataForm_FormClosing(object sender
            , FormClosingEventArgs e)
        {
            // store the values used on this form in the tooldef form
            _ToolDefForm.PresetX = txtMthCalcToolOfstH.Value;
            _ToolDefForm.PresetY = txtMthCalcToolOfstV.Value;
            _ToolDefForm.PresetZ = txtMthCalcToolOfstD.Value;
            _ToolDefForm.UsePresetAsFull = radSpecifyToolOffset.Checked;

            _ToolDefForm.TCShiftX = txtMthSpecToolOfstX.Value;
            _ToolDefForm.TCShiftY = txtMthSpecToolOfstY.Value;
            _ToolDefForm.TCShiftZ = txtMthSpecToolOfstZ.Value;
        }

        /// <summary>
        /// The designer checks Specify by default, so X/Y/Z start enabled and H/V/D start disabled.
        /// </summary>
        private void ToolSetupDataForm_Load(object sender, EventArgs e)
        {
            // Check which radio button is default selected, enable corresponding textboxes
            txtMthSpecToolOfstX.Enabled = !radCalculateToolOffset.Checked;
            txtMthSpecToolOfstY.Enabled = !radCalculateToolOffset.Checked;
            txtMthSpecToolOfstZ.Enabled = !radCalculateToolOffset.Checked;
            txtMthCalcToolOfstH.Enabled = radCalculateToolOffset.Checked;
            txtMthCalcToolOfstV.Enabled = radCalculateToolOffset.Checked;
            txtMthCalcToolOfstD.Enabled = radCalculateToolOffset.Checked;
        }
    }
}
