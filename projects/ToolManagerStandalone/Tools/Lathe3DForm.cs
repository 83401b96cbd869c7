/*
 * Keeps a lathe form tool tied to a profile file path. Rows store only the file name, which is
 * resolved against the tool folder on load. FromGibbs chooses a free .DXF path in that folder.
 * ToGibbs turns the path into a solid handle, builds the profile from it on the Gibbs tool and
 * sets the section path at the position. When no handle comes back, it shows a localized error box
 * instead.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using JalnoVia.PelveTo;
using JalnoVia.Managed;
using ToolManager.Lang;
using ToolManager.FileSystem;

namespace ToolManager.Tools
{
	public sealed class Lathe3DForm : LatheTool
	{
		public string FormToolFile { get; private set; }

		public Lathe3DForm(DataRow row) : base()
        {
			FromDataRow(row);
		}

		public Lathe3DForm(int gibbsPosition) : base()
        {
			FromGibbs(gibbsPosition);
		}

		public override void FromDataRow(DataRow row)
		{
			base.FromDataRow(row);

			FormToolFile = (row["FormToolFile"] != DBNull.Value) ? Convert.ToString(row["FormToolFile"]) : "";
			// Falls back to the tool folder when the name is not an existing path. If neither
			// exists, FileNotFoundException is thrown and construction fails.
			if (!File.Exists(FormToolFile)) // not the full path.
			{
				if (File.Exists(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.ToolPath) + @"\" + FormToolFile))
					FormToolFile = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.ToolPath) + @"\" + FormToolFile;
				else
					throw new FileNotFoundException();
			}
		}

		public override DataRow ToDataRow(DataRow row)
		{
			row = base.ToDataRow(row);
			row["FormToolFile"] = Path.GetFileName(FormToolFile);
			return row;
		}

		public override void FromGibbs(int position)
		{
			base.FromGibbs(position);

			ToolType = ToolTypes._2DFormLT;
			FormToolFile = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.ToolPath) + @"\" + Name + ".DXF";
			// Steps through Name.DXF, Name_1.DXF, Name_2.DXF and so on until a path is free, so an
			// existing file is not picked.
			int fileExt = 1;
			while (File.Exists(FormToolFile))
			{
				FormToolFile = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.ToolPath) + @"\" + Name + @"_" + fileExt + ".DXF";
				fileExt++;
			}
			ManagedToolFunctions.Get2DLatheFormTool(position, FormToolFile);
		}

		public override void ToGibbs(int position)
		{
			base.ToGibbs(position);

			// IntPtr.Zero counts as failure; then no profile or section path is set and only the
			// message box appears.
			IntPtr solidPath = ManagedToolFunctions.Get3DSolidPath(FormToolFile);
			// The direct cast below throws InvalidCastException if gibbsLatheTool is not a
			// GC_LantalinTool.
			if (solidPath != IntPtr.Zero)
			{
				((GC_LantalinTool)gibbsLatheTool).CreateProfile(solidPath);
				ManagedToolFunctions.SetToolSectionPath(position, solidPath);
			}
			else
				MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_FormToolPath), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error),
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}
}
