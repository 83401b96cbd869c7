using System;
using System.Data;
using System.Windows.Forms;
using ToolManager.Database;
using ToolManager.GTC.Enums;

namespace ToolManager.GTC
{
    public partial class ImportOptions : Form
    {
        /// <summary>
        /// Fields are filled by the caller before ShowDialog.
        /// </summary>
        public ImportOptions()
        {
            InitializeComponent();

            // The tool is imported as a mill or a lathe tool of one of the database's tool types of
            // that class: mill types are numbered below 200, lathe types from 200 to 499.
            DataTable toolTypes = SQLServerConnection.Connection.MyDataSet.Tables[Database.Tables.ToolTypes.TableName];
            cboToolType.DisplayMember = "Name";
            cboToolType.ValueMember = "ToolTypeID";
            cboToolClass.SelectedIndexChanged += (sender, e) => cboToolType.DataSource = new DataView(toolTypes,
                ToolClass == ToolClasses.MillTool ? "ToolTypeID < 200" : "ToolTypeID >= 200 AND ToolTypeID < 500", "ToolTypeID", DataViewRowState.CurrentRows);
            cboToolClass.DataSource = Enum.GetValues(typeof(ToolClasses));
        }

        /// <summary>
        /// The class to import as; its value is the database's ToolClassID.
        /// </summary>
        public ToolClasses ToolClass => (ToolClasses)cboToolClass.SelectedItem;

        /// <summary>
        /// The database's ToolTypeID of the type to import as.
        /// </summary>
        public int ToolTypeID => Convert.ToInt32(cboToolType.SelectedValue);
    }
}
