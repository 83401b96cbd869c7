using System;
using System.Data;
using System.IO;
using ToolManager.Database;
using ToolManager.FileSystem;

namespace ToolManager.Tools
{
    /// <summary>
    /// Represents a Milling FormTool
    /// </summary>
    public sealed class Mill2DForm : MillTool
    {
        /// <summary>
        /// Holds a full path after loading, but only the bare file name is written to the database.
        /// </summary>
        public string FormToolFile { get; private set; }

        /// <summary>
        /// Initialises a new instance of the Mill2DForm class from a database row.
        /// </summary>
        /// <param name="row"></param>
        public Mill2DForm(DataRow row)
        {
            FromDataRow(row);
        }

        /// <summary>
        /// Initialises a new instance of the Mill2DForm class from a Gibbs station number.
        /// </summary>
        /// <param name="gibbsPosition"></param>
        public Mill2DForm(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        /// <summary>
        /// Loads a mill 2Dform tool from a database row.
        /// </summary>
        /// <param name="row">A database row.</param>
        public override void FromDataRow(DataRow row)
        {
            base.FromDataRow(row);


            FormToolFile = row["FormToolFile"] != (DBNull.Value) ?
                Convert.ToString(row["FormToolFile"]) :
                "";

            // A value that is not an existing path is treated as a name inside the 2D form tool
            // folder. An empty or NULL column therefore points at the folder itself and throws
            // FileNotFoundException.
            if (!File.Exists(FormToolFile))
            {
                if (File.Exists(ToolManager.FileSystem.ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.ToolPath) + "\\" + FormToolFile))
                {
                    FormToolFile = ToolManager.FileSystem.ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.ToolPath) + "\\" + FormToolFile;
                    // Leaves the method once the folder path is resolved. Nothing below depends on
                    // it, so it must not be treated as a shortcut past further loading.
                    return;
                }
                else
                {
                    throw new FileNotFoundException();
                }
            }
        }

        /// <summary>
        /// Converts all of the data in the Mill2DForm to a database row.
        /// </summary>
        /// <param name="row">a database row.</param>
        public override DataRow ToDataRow(DataRow row)
        {
            row = base.ToDataRow(row);

            // Only the file name is stored, so the row does not depend on where the library folder
            // is and FromDataRow resolves it again later.
            row["FormToolFile"] = Path.GetFileName(FormToolFile);

            return row;
        }

        /// <summary>
        /// Loads the Mill2DForm from a Gibbs station.
        /// </summary>
        /// <param name="position">A Gibbs station number.</param>
        public override void FromGibbs(int position)
        {
            base.FromGibbs(position);

            // The profile is saved as Name.DXF in the 2D form tool folder. If that file exists, a
            // number is added, e.g. Name_1.DXF, then Name_2.DXF, so an existing profile is never
            // overwritten.
            FormToolFile = ToolManager.FileSystem.ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.ToolPath) + "\\" + Name + ".DXF";
            int i = 1;

            while (File.Exists(FormToolFile))
            {
                FormToolFile = ToolManager.FileSystem.ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.ToolPath) + "\\" + Name + "_" + i.ToString() + ".DXF";
                i++;
            }


            // Writes the station's form profile to the new file path. The file is created here,
            // not read.
            JalnoVia.Managed.ManagedToolFunctions.Get2DMillFormTool(position, FormToolFile);
        }

        /// <summary>
        /// Converts the data in Mill2DForm to a station in Gibbs.
        /// </summary>
        /// <param name="position">A station number in Gibbs.</param>
        public override void ToGibbs(int position)
        {
            base.ToGibbs(position);

            // Sends the full path resolved by FromDataRow or FromGibbs to the station.
            JalnoVia.Managed.ManagedToolFunctions.Set2DMillFormTool(position, FormToolFile);
        }
    }
}
