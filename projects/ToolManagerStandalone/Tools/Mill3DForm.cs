using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using JalnoVia.Managed;
using ToolManager.Database;
using ToolManager.FileSystem;
using ToolManager.Lang;
using Tables = ToolManager.Database.Tables;

namespace ToolManager.Tools
{
    /// <summary>
    /// Represents a milling form tool.
    /// </summary>
    public sealed class Mill3DForm : MillTool
    {
        /// <summary>
        /// Not used by the methods here. GetToolFileName builds its extension from the argument
        /// instead.
        /// </summary>
        private const string ext = ".x_t";
        private JalnoVia.PelveTo.GC_LantalinTool _tool;
        protected JalnoVia.PelveTo.GC_Mill3DForm mill3DForm;

        /// <summary>
        /// The Solid Profile file name to the Form Tool
        /// </summary>
        public string FormToolFile { get; private set; }

        /// <summary>
        /// The image of the Profile Tools
        /// </summary>
        public string ImageToolFile { get; private set; }

        /// <summary>
        /// Initialises a new instance of the Mill3DForm class from a database row.
        /// </summary>
        /// <param name="row"></param>
        public Mill3DForm(DataRow row)
        {
            FromDataRow(row);
        }

        /// <summary>
        /// Initialises a new instance of the Mill3DForm class from a Gibbs station number.
        /// </summary>
        /// <param name="gibbsPosition"></param>
        public Mill3DForm(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        /// <summary>
        /// Loads a mill 3Dform tool from a database row.
        /// </summary>
        /// <param name="row">A database row.</param>
        public override void FromDataRow(DataRow row)
        {
            base.FromDataRow(row);

            //Load the Form Tool
            FormToolFile = row["FormToolFile"] != (DBNull.Value) ?
                Convert.ToString(row["FormToolFile"]) :
                "";

            // The solid profile is looked up in the 2D form tool folder, the same folder
            // ImportSolid saves into. A missing file throws FileNotFoundException.
            if (!File.Exists(FormToolFile))
            {
                if (File.Exists(ToolManager.FileSystem.ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.ToolPath) + "\\" + FormToolFile))
                {
                    FormToolFile = ToolManager.FileSystem.ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.ToolPath) + "\\" + FormToolFile;
                }
                else
                {
                    throw new FileNotFoundException();
                }
            }

            //Load the Picture of the Tool
            ImageToolFile = row["Picture"] != (DBNull.Value) ?
                Convert.ToString(row["Picture"]) :
                "";
            // The picture is resolved in the business objects folder. An empty or missing picture
            // also throws, so a 3D form row needs both files on disk to load.
            if (!File.Exists(ImageToolFile))
            {
                if (File.Exists(ToolManager.FileSystem.ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + "\\" + ImageToolFile))
                {
                    ImageToolFile = ToolManager.FileSystem.ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + "\\" + ImageToolFile;
                    // Nothing follows this return, so leaving here only ends the method after the
                    // picture path is set.
                    return;
                }
                else
                {
                    throw new FileNotFoundException();
                }
            }
        }

        /// <summary>
        /// Converts all of the data in the Mill3DForm to a database row.
        /// </summary>
        /// <param name="row">a database row.</param>
        public override DataRow ToDataRow(DataRow row)
        {
            row = base.ToDataRow(row);

            // Both files are stored as bare names, matching what FromDataRow resolves again
            // against the library folders.
            row["FormToolFile"] = Path.GetFileName(FormToolFile);
            row["Picture"] = Path.GetFileName(ImageToolFile);

            return row;
        }
        /// <summary>
        /// Gets a tool file name that does not yet exist in the folder.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="path"></param>
        /// <param name="extension"></param>
        /// <returns></returns>
        private string GetToolFileName(string name, string path, string extension)
        {
            // Names follow the pattern name_tool.ext, then name_tool_1.ext, name_tool_2.ext and so
            // on until one is free in the folder. The extension is passed without its dot, e.g.
            // "x_t".
            string toolName = $"{name}_tool.{extension}";
            int counter = 1;

            while (File.Exists(path + "\\" + toolName))
            {
                toolName = $"{name}_tool_{counter}.{extension}";
                counter++;
            }

            return toolName;
        }

        /// <summary>
        /// Builds a new, unattached row in the Tools table from the base class data and the station
        /// tool. The name is overridden and the two file columns hold bare file names.
        /// </summary>
        private DataRow GetImportToolsDataRow(JalnoVia.PelveTo.GC_Mill3DForm tool, string name, string tmpFileImage, string nameFileSolid)
        {
            DataRow row = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Tools.TableName].NewRow();

            // The returned row is ignored here. The columns set below overwrite the matching base
            // values.
            base.ToDataRow(row);

            row["Name"] = name;

            row["Picture"] = tmpFileImage;
            row["FormToolFile"] = nameFileSolid;
            // Class ID 0 and the material and holder type are taken straight from the station
            // tool.
            row["ToolClassID"] = 0;
            row["MaterialID"] = tool.GetMaterial();
            row["ToolHolderTypeID"] = tool.GetMillHolderType();

            return row;
        }

        /// <summary>
        /// Saves the station's solid and picture under new, unused names in the library folders,
        /// then records the full paths on this tool.
        /// </summary>
        public void ImportSolid(JalnoVia.PelveTo.GC_Mill3DForm tool, int position)
        {
            if (tool == null) throw new ArgumentNullException(nameof(tool), "Tool cannot be null.");
            string toolPath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.ToolPath);
            string imagePath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath);
            string NameTool = GetToolFileName(tool.GetCustomName(), toolPath, "x_t");
            string NameImage = GetToolFileName(tool.GetCustomName(), imagePath, "bmp");

            // The properties are assigned before the folder checks, so a missing folder still
            // leaves them pointing at the intended files.
            FormToolFile = Path.Combine(toolPath, NameTool);
            ImageToolFile = Path.Combine(imagePath, NameImage);
            if (string.IsNullOrWhiteSpace(FormToolFile) || string.IsNullOrWhiteSpace(ImageToolFile)) throw new InvalidOperationException("Generated file paths cannot be empty or null.");
            if (!Directory.Exists(toolPath)) throw new DirectoryNotFoundException("Tool path not found: " + toolPath);
            if (!Directory.Exists(imagePath)) throw new DirectoryNotFoundException("Image path not found: " + imagePath);

            // Writes the solid and the image files. Both folders must already exist, which the
            // checks above ensure before this call.
            ManagedToolFunctions.Get3DMillFormTool(position, tool.GetSolidRef(), FormToolFile, ImageToolFile);
            // The returned row is not used or added to the table here.
            GetImportToolsDataRow(tool, tool.GetCustomName(), NameImage, NameTool);
        }
        /// <summary>
        /// Loads a Gibbs Milling 3Dform Tool to the Mill3DForm
        /// </summary>
        /// <param name="position">A Gibbs station number.</param>
        public override void FromGibbs(int position)
        {
            base.FromGibbs(position);
            // The tool type is fixed to the 3D mill form type, whatever the base class read from
            // the station.
            ToolType = ToolTypes._3DFormMT;
            // The cast gives null for a station that does not hold a 3D form tool, and ImportSolid
            // then throws ArgumentNullException.
            mill3DForm = gibbsMillTool as JalnoVia.PelveTo.GC_Mill3DForm;

            ImportSolid(mill3DForm, position);
        }

        /// <summary>
        /// Converts the data in Mill3DForm to a station in Gibbs.
        /// </summary>
        /// <param name="position">A station number in Gibbs.</param>
        public override void ToGibbs(int position)
        {
            base.ToGibbs(position);

            // A zero handle means the solid file could not be turned into a section path. The user
            // sees an error message and the profile is left unset, while the base settings have
            // already been written.
            nint profileSectionPath = JalnoVia.Managed.ManagedToolFunctions.Get3DSolidPath(FormToolFile);
            if (profileSectionPath == IntPtr.Zero)
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_FormToolPath), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // The profile must be created from the section path before that same path is assigned
            // to the station.
            gibbsMillTool.CreateProfile(profileSectionPath);
            JalnoVia.Managed.ManagedToolFunctions.SetToolSectionPath(position, profileSectionPath);
        }
    }
}
