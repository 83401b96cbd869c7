/*
 * Keeps a lathe form tool as a path to its profile file, alongside the LatheTool fields. Rows
 * store only the file name, which FromDataRow resolves back to a full path under the tool folder.
 * FromGibbs picks a free .DXF path there and passes it with the position to Get2DLatheFormTool.
 * ToGibbs hands the stored path to Set2DLatheFormTool.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using JalnoVia.PelveTo;
using JalnoVia.Managed;
using ToolManager.Lang;
using ToolManager.FileSystem;

namespace ToolManager.Tools
{
	public sealed class Lathe2DForm : LatheTool
	{
		public string FormToolFile { get; private set; }

		public Lathe2DForm(DataRow row) : base()
        {
			FromDataRow(row);
		}

		public Lathe2DForm(int gibbsPosition) : base()
        {
			FromGibbs(gibbsPosition);
		}

		public override void FromDataRow(DataRow row)
		{
			base.FromDataRow(row);

			FormToolFile = (row["FormToolFile"] != DBNull.Value) ? Convert.ToString(row["FormToolFile"]) : "";
			// Example: "cut.dxf" not found as given but present in the tool folder becomes the
			// tool folder path plus "\cut.dxf". An empty or unresolvable name throws
			// FileNotFoundException, so the constructor fails.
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
			// Only the file name is kept, so a saved row depends on the tool-folder lookup in
			// FromDataRow to find the file again.
			row["FormToolFile"] = Path.GetFileName(FormToolFile);
			return row;
		}

		public override void FromGibbs(int position)
		{
			base.FromGibbs(position);

			FormToolFile = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.ToolPath) + @"\" + Name + ".DXF";
			// Tries Name.DXF, then Name_1.DXF, Name_2.DXF and so on, keeping the first path that
			// does not exist yet.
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

			ManagedToolFunctions.Set2DLatheFormTool(position, FormToolFile);
		}
	}
}
