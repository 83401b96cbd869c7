/*
 * Provides a reusable grid-and-details panel. A data grid fills the upper half of a split
 * container, and the lower half shows a picture, a name label and an editable notes box for the
 * first selected row. A top panel sits above the grid, and its home button is raised again as this
 * control's own HomeButtonClick. Loading, filtering, printing and the add, delete and import
 * actions are empty virtual methods, and the data-source and key properties return defaults, so a
 * subclass supplies them; the notes and favorites code reads those properties. Each right-click
 * menu is built fresh from groupNames and groupIDs, which LoadFavoritesForContextMenu fills from
 * FavoriteDataSource. Choosing a group adds junction rows linking the selected rows to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ToolManager.Columns;
using ToolManager.Database;
using ToolManager.ExtraComponents;
using ToolManager.Extra;
using ToolManager.FileSystem;
using ToolManager.Lang;
using ToolManager.MenuComponents;
using bribeTix.Properties;

namespace ToolManager.Windows;

public class TableManagementControl : UserControl
{
	/// <summary>
	/// Compares two grid rows by their current Index, so a sorted list of rows follows grid order:
	/// rows at index 2 and 5 give a negative result.
	/// </summary>
	public class DataRowCompare : IComparer<DataGridViewRow>
	{
		public virtual int Compare(DataGridViewRow x, DataGridViewRow y)
		{
			// Nulls sort first; other rows are ordered by their grid index.
			if (x == null)
			{
				if (y == null)
				{
					return 0;
				}
				return -1;
			}
			if (y == null)
			{
				return 1;
			}
			int num = x.Index.CompareTo(y.Index);
			if (num != 0)
			{
				return num;
			}
			return x.Index.CompareTo(y.Index);
		}
	}

	protected ToolManager.ExtraComponents.DataGridViewPrinter Printer;

	/// <summary>
	/// Holds the most recent zoom pop-up; each middle click on a row with an existing picture
	/// replaces it with a new drop-down.
	/// </summary>
	protected ToolStripDropDown PictureZoom;

	/// <summary>
	/// Filled by LoadFavoritesForContextMenu, with index i of groupNames and of groupIDs describing
	/// the same group. While groupNames is null, the context menu has no favorites submenu.
	/// </summary>
	protected string[] groupNames;

	protected string[] groupIDs;

	private IContainer components;

	private SplitContainer splitContainer1;

	protected TopPanelControl TopPanel;

	protected Panel BottomPanel;

	private TableLayoutPanel tableLayoutPanel1;

	private TableLayoutPanel tableLayoutPanel2;

	public ToolManager.ExtraComponents.ManagerDataGridView ManagerDataGridView;

	protected TextBox SelectedItemNotes;

	protected Label NotesLabel;

	protected PictureBox SelectedItemPicture;

	protected System.Drawing.Printing.PrintDocument DataGridPrintDocument;

	private Label ItemNameLabel;

	protected int CurrentFavoriteID { get; set; }

	public bool Standalone { get; set; }

	[Category("Appearance")]
	[Description("Show Top Panel")]
	public bool ShowTopPanel
	{
		get
		{
			return TopPanel.Visible;
		}
		set
		{
			// The top panel takes 33 pixels: the grid area moves from y=3 to y=36 and shrinks by
			// 33 so its bottom edge stays put. When hidden, the panel is parked above the visible
			// area at y=-30.
			if (value)
			{
				TopPanel.Location = new Point(3, 3);
				TopPanel.Visible = value;
				splitContainer1.Location = new Point(3, 36);
				splitContainer1.Size = new Size(splitContainer1.Size.Width, splitContainer1.Size.Height - 33);
			}
			else
			{
				TopPanel.Visible = value;
				TopPanel.Location = new Point(3, -30);
				splitContainer1.Location = new Point(3, 3);
				splitContainer1.Size = new Size(splitContainer1.Size.Width, splitContainer1.Size.Height + 33);
			}
		}
	}

	/// <summary>
	/// Maps straight onto the grid's MultiSelect: setting true lets several rows be selected at
	/// once.
	/// </summary>
	public bool SelectSingleRow
	{
		get
		{
			return ManagerDataGridView.MultiSelect;
		}
		set
		{
			ManagerDataGridView.MultiSelect = value;
		}
	}

	/// <summary>
	/// These defaults give empty names, null tables and -1. The favorites and keyed-notes paths
	/// need a subclass to override them.
	/// </summary>
	public virtual string FavoriteDisplayMember => "";

	public virtual string FavoriteValueMember => "";

	public virtual DataTable FavoriteDataSource => null;

	public virtual DataTable FavoriteJunctionDataSource => null;

	public virtual string PrimaryKey => "";

	public virtual string FavoritePrimaryKey => "";

	public virtual DataTable ControlDataSource => null;

	public virtual int SelectedID => -1;

	[Category("TableManagementControl")]
	[Description("HomeButtonClick")]
	public event EventHandler<EventArgs> HomeButtonClick;

	/// <summary>
	/// InitializeComponent leaves the top panel shown, with the grid area at y=36 and 645 pixels
	/// tall, which is the state ShowTopPanel starts from.
	/// </summary>
	public TableManagementControl()
	{
		InitializeComponent();
		_ = Standalone;
	}

	/// <summary>
	/// This handler and the menu handlers below it do nothing here; a subclass overrides the ones
	/// its menus use.
	/// </summary>
	public virtual void TopMenu_Print_Click(object sender, EventArgs e)
	{
	}

	public virtual void TopMenu_Refresh_Click(object sender, EventArgs e)
	{
		// The connection is reinitialised before reloading, and load errors are not shown.
		ToolManager.Database.SQLServerConnection.InitConnection();
		LoadControl(showErrorMessage: false);
		UpdateTable();
	}

	public virtual void ImportExportMenu_Import_Click(object sender, EventArgs e)
	{
	}

	public virtual void ImportExportMenu_Export_Click(object sender, EventArgs e)
	{
	}

	public virtual void FavoritesControl_Add_Click(object sender, EventArgs e)
	{
	}

	public virtual void FavoritesControl_Favorites_SelectedValueChanged(object sender, EventArgs e)
	{
	}

	public virtual void ActionMenu_Add_Click(object sender, EventArgs e)
	{
	}

	public virtual void ActionMenu_Delete_Click(object sender, EventArgs e)
	{
	}

	public virtual void ActionMenu_Duplicate_Click(object sender, EventArgs e)
	{
	}

	public virtual void GibbsMenu_Import_Click(object sender, EventArgs e)
	{
	}

	public virtual void GibbsMenu_Export_Click(object sender, EventArgs e)
	{
	}

	public virtual void GibbsMenu_Update_Click(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Routes the top panel's home button through OnHomeButtonClick, so subscribers to
	/// HomeButtonClick get this control as the sender and a subclass can override the raise.
	/// </summary>
	private void TopPanel_HomeButtonClick(object sender, EventArgs e)
	{
		OnHomeButtonClick(e);
	}

	protected virtual void OnHomeButtonClick(EventArgs e)
	{
		this.HomeButtonClick?.Invoke(this, e);
	}

	protected virtual void ManagerDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
	{
	}

	protected void ManagerDataGridView_SelectionChanged(object sender, EventArgs e)
	{
		// The picture shown so far is disposed once it has been replaced.
		Image oldImage = SelectedItemPicture.BackgroundImage;
		// With no row selected, the preview goes back to the built-in image and both texts are
		// cleared.
		if (ManagerDataGridView.SelectedRows.Count <= 0)
		{
			SelectedItemPicture.BackgroundImage = Resources.tool;
			oldImage?.Dispose();
			ItemNameLabel.Text = "";
			SelectedItemNotes.Text = "";
			return;
		}
		// Only the first selected row is previewed. A missing picture file falls back to the
		// built-in tool image. The file is read into memory, so it is not kept open.
		DataGridViewRow dataGridViewRow = ManagerDataGridView.SelectedRows[0];
		// The grid must have Picture, Name and Notes columns. A DBNull cell gives an empty string,
		// but a null Value would throw on ToString. The path is the picture folder, the platform
		// separator and the stored file name.
		string path = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + Path.DirectorySeparatorChar + dataGridViewRow.Cells["Picture"].Value.ToString();
		if (File.Exists(path))
		{
			SelectedItemPicture.BackgroundImage = Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
		}
		else
		{
			SelectedItemPicture.BackgroundImage = Resources.tool;
		}
		oldImage?.Dispose();
		// The label reads the row name, then " - ", then the localised details label.
		ItemNameLabel.Text = dataGridViewRow.Cells["Name"].Value.ToString() + " - " + Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Details);
		SelectedItemNotes.Text = dataGridViewRow.Cells["Notes"].Value.ToString();
	}

	private void ManagerDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
	{
		if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.Button == MouseButtons.Right)
		{
			DataGridViewCell dataGridViewCell = ((DataGridView)sender)[e.ColumnIndex, e.RowIndex];
			// Right-clicking an unselected cell replaces the selection with that cell, so menu
			// actions target the clicked row. Right-clicking inside an existing selection keeps
			// it, so the actions apply to every selected row.
			if (!dataGridViewCell.Selected)
			{
				dataGridViewCell.DataGridView.ClearSelection();
				dataGridViewCell.DataGridView.CurrentCell = dataGridViewCell;
				dataGridViewCell.Selected = true;
			}
		}
		// A middle click on a data cell previews that row's picture at full size. This path is
		// joined with a backslash rather than the platform separator the selection preview uses.
		if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.Button == MouseButtons.Middle)
		{
			DataGridViewRow dataGridViewRow = ManagerDataGridView.Rows[e.RowIndex];
			_ = ((DataGridView)sender)[e.ColumnIndex, e.RowIndex];
			string path = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + "\\" + dataGridViewRow.Cells["Picture"].Value.ToString();
			if (File.Exists(path))
			{
				// The cell rectangle is offset by the mouse position inside the cell, so the zoom
				// pop-up opens under the pointer. It opens only when the picture file exists.
				Point location = ManagerDataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, cutOverflow: true).Location;
				location.Offset(e.Location);
				// Each opening creates a new drop-down and stores it in PictureZoom, replacing the
				// reference to the earlier one.
				PictureZoom = new ToolStripDropDown();
				PictureZoom.Items.Add(new Extra.ImagePopupControl(path));
				PictureZoom.Show(this, location);
			}
		}
	}

	private void ManagerDataGridView_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
	{
		// Header cells get no menu. A new menu is built on every request, so it reflects the
		// current groupNames.
		if (e.ColumnIndex < 0 || e.RowIndex < 0)
		{
			return;
		}
		ContextMenuStrip contextMenuStrip = new ContextMenuStrip();
		contextMenuStrip.KeyDown += ContextMenu_KeyDown;
		// The add, delete and duplicate items call the virtual ActionMenu handlers, so what they
		// do depends on the subclass.
		ToolStripMenuItem addMenuItem = new ToolStripMenuItem(Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.New));
		addMenuItem.Click += ActionMenu_Add_Click;
		ToolStripMenuItem deleteMenuItem = new ToolStripMenuItem(Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Delete));
		deleteMenuItem.Click += ActionMenu_Delete_Click;
		ToolStripMenuItem duplicateMenuItem = new ToolStripMenuItem(Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Duplicate));
		duplicateMenuItem.Click += ActionMenu_Duplicate_Click;
		contextMenuStrip.Items.Add(addMenuItem);
		contextMenuStrip.Items.Add(deleteMenuItem);
		contextMenuStrip.Items.Add(duplicateMenuItem);
		// The favorites submenu appears only once groupNames has been set, as
		// LoadFavoritesForContextMenu does.
		if (groupNames != null)
		{
			ToolStripMenuItem addToolToolStripMenuItem = new ToolStripMenuItem(Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Add_To));
			ToolStripMenuItem addNewToolStripMenuItem = new ToolStripMenuItem(Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.New_Group));
			addNewToolStripMenuItem.Click += ContextMenu_SubMenu_New_Click;
			ToolStripSeparator separator = new ToolStripSeparator();
			addToolToolStripMenuItem.DropDownItems.Add(addNewToolStripMenuItem);
			addToolToolStripMenuItem.DropDownItems.Add(separator);
			// groupIDs must be at least as long as groupNames. Each entry's Tag carries the ID
			// string that ContextMenu_SubMenu_Item_Click writes into the junction row.
			for (int i = 0; i < groupNames.Length; i++)
			{
				ToolStripMenuItem subMenuItem = new ToolStripMenuItem(groupNames[i]);
				subMenuItem.Tag = groupIDs[i];
				subMenuItem.Click += ContextMenu_SubMenu_Item_Click;
				addToolToolStripMenuItem.DropDownItems.Add(subMenuItem);
			}
			contextMenuStrip.Items.Add(addToolToolStripMenuItem);
		}
		e.ContextMenuStrip = contextMenuStrip;
	}

	/// <summary>
	/// Creates a group named through the dialog and files every selected row into it.
	/// </summary>
	private void ContextMenu_SubMenu_New_Click(object sender, EventArgs e)
	{
		FavoritesDialog favoritesDialog = new FavoritesDialog
		{
			IsAdd = true,
			FavoriteName = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.New_Group)
		};
		// The junction rows take their group key from the row just added, so the group row must be
		// added first. UpdateTable runs even when the dialog is cancelled.
		if (favoritesDialog.ShowDialog() == DialogResult.OK)
		{
			DataRow dataRow = FavoriteDataSource.NewRow();
			dataRow[FavoriteDisplayMember] = favoritesDialog.FavoriteName;
			FavoriteDataSource.Rows.Add(dataRow);
			foreach (DataGridViewRow selectedRow in ManagerDataGridView.SelectedRows)
			{
				DataRow junctionRow = FavoriteJunctionDataSource.NewRow();
				// Each selected row must be bound to a DataRowView, as it is when the grid's
				// source is a DataTable or DataView; any other bound item makes the cast throw.
				DataRow row = ((DataRowView)selectedRow.DataBoundItem).Row;
				// The group key is read back after Rows.Add, so FavoriteDataSource itself must
				// give the new row a FavoritePrimaryKey value, for example through an
				// auto-increment column.
				junctionRow[FavoritePrimaryKey] = Convert.ToString(dataRow[FavoritePrimaryKey]);
				junctionRow[PrimaryKey] = row[PrimaryKey];
				FavoriteJunctionDataSource.Rows.Add(junctionRow);
			}
		}
		UpdateTable();
	}

	/// <summary>
	/// A selected row already filed in the group raises ConstraintException when the junction table
	/// enforces that. Only that row is skipped, and the rest of the selection is still added.
	/// </summary>
	private void ContextMenu_SubMenu_Item_Click(object sender, EventArgs e)
	{
		foreach (DataGridViewRow selectedRow in ManagerDataGridView.SelectedRows)
		{
			try
			{
				DataRow dataRow = FavoriteJunctionDataSource.NewRow();
				DataRow row = ((DataRowView)selectedRow.DataBoundItem).Row;
				// The group ID is the string stored in the Tag when the menu was built, taken from
				// FavoriteValueMember, and it is written to the FavoritePrimaryKey column.
				dataRow[FavoritePrimaryKey] = Convert.ToString(((ToolStripMenuItem)sender).Tag);
				dataRow[PrimaryKey] = row[PrimaryKey];
				FavoriteJunctionDataSource.Rows.Add(dataRow);
			}
			catch (ConstraintException)
			{
			}
		}
	}

	/// <summary>
	/// Row 0 of FavoriteDataSource is always left out, so each array holds Count - 1 entries: 4
	/// rows give 3 names taken from rows 1 to 3. No table, or an empty one, gives empty arrays. The
	/// context menu then still shows the group submenu, with only the "new" entry.
	/// </summary>
	protected void LoadFavoritesForContextMenu()
	{
		if (FavoriteDataSource == null || FavoriteDataSource.Rows.Count == 0)
		{
			groupNames = new string[0];
			groupIDs = new string[0];
			return;
		}
		groupNames = new string[FavoriteDataSource.Rows.Count - 1];
		groupIDs = new string[FavoriteDataSource.Rows.Count - 1];
		for (int i = 1; i < FavoriteDataSource.Rows.Count; i++)
		{
			DataRow dataRow = FavoriteDataSource.Rows[i];
			groupNames[i - 1] = dataRow[FavoriteDisplayMember].ToString();
			groupIDs[i - 1] = dataRow[FavoriteValueMember].ToString();
		}
	}

	private void ContextMenu_KeyDown(object sender, KeyEventArgs e)
	{
		// Any Ctrl or Shift key closes the menu.
		if (e.KeyCode == Keys.LControlKey || e.KeyCode == Keys.RControlKey || e.KeyCode == Keys.Control || e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Shift || e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.LShiftKey || e.KeyCode == Keys.RShiftKey)
		{
			((ContextMenuStrip)sender).Close();
		}
	}

	/// <summary>
	/// Does nothing here. Refresh calls it with showErrorMessage false, just before UpdateTable.
	/// </summary>
	public virtual void LoadControl(bool showErrorMessage)
	{
	}

	/// <summary>
	/// Runs when focus leaves the notes box and writes its text into the first selected row.
	/// </summary>
	private void SelectedItemNotes_Leave(object sender, EventArgs e)
	{
		if (ManagerDataGridView.SelectedRows.Count != 0)
		{
			DataGridViewRow dataGridViewRow = ManagerDataGridView.SelectedRows[0];
			// With no primary key, the notes go straight into the bound DataRowView. Otherwise the
			// row is found by key in ControlDataSource, which needs the key column to be present
			// in the grid.
			if (string.IsNullOrEmpty(PrimaryKey))
			{
				if (dataGridViewRow.DataBoundItem is DataRowView dataRowView)
				{
					dataRowView["Notes"] = SelectedItemNotes.Text;
				}
				// Refresh redraws the grid so the edited notes show at once.
				ManagerDataGridView.Refresh();
			}
			else
			{
				if (!ManagerDataGridView.Columns.Contains(PrimaryKey))
				{
					return;
				}
				// Find needs the view sorted on the key column. If the key is not found, the
				// edited notes are dropped without a message.
				DataView dataView = new DataView(ControlDataSource);
				dataView.Sort = PrimaryKey;
				object key = dataGridViewRow.Cells[PrimaryKey].Value;
				// For a key cell holding 42, Find returns the position of the row with key 42 in
				// the sorted view, or -1 when no row has it.
				int num = dataView.Find(key);
				if (num >= 0)
				{
					// Editing through the DataView changes the matching ControlDataSource row.
					// UpdateTable follows, and it does nothing unless a subclass overrides it.
					dataView[num]["Notes"] = SelectedItemNotes.Text;
					UpdateTable();
				}
			}
		}
	}

	private void SelectedItemNotes_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			// Enter inserts a line break itself and suppresses the key, so it is not passed on to
			// the form.
			SelectedItemNotes.SelectedText = "\r\n";
			e.SuppressKeyPress = true;
		}
	}

	public virtual void UpdateTable()
	{
	}

	public virtual void FilterTable(int filterId)
	{
	}

	public virtual void FilterString(string filterString)
	{
	}

	/// <summary>
	/// Passes the column type straight to the grid's SaveListAsXml, which writes the grid's current
	/// column layout.
	/// </summary>
	public void SaveColumnLayout(ColumnInfoManager.ColumnTypes type)
	{
		ManagerDataGridView.SaveListAsXml(type);
	}

	/// <summary>
	/// Attached to DataGridPrintDocument.PrintPage in InitializeComponent; this version draws
	/// nothing on the page.
	/// </summary>
	protected virtual void DataGridPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
	{
	}

	/// <summary>
	/// Disposes the container created in InitializeComponent before the base control cleans up.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout. The split container holds the grid in its top panel. Its lower panel
	/// holds the bottom panel with the name label and a two-column table, with the picture on the
	/// left and the notes label over the notes box on the right. Layout is suspended while
	/// properties are set and resumed at the end, and the grid, notes, print and home-button events
	/// are wired here.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		DataGridViewCellStyle columnHeadersCellStyle = new DataGridViewCellStyle();
		splitContainer1 = new System.Windows.Forms.SplitContainer();
		ManagerDataGridView = new ToolManager.ExtraComponents.ManagerDataGridView(components);
		tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
		SelectedItemPicture = new System.Windows.Forms.PictureBox();
		tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
		SelectedItemNotes = new System.Windows.Forms.TextBox();
		NotesLabel = new System.Windows.Forms.Label();
		BottomPanel = new System.Windows.Forms.Panel();
		ItemNameLabel = new System.Windows.Forms.Label();
		DataGridPrintDocument = new System.Drawing.Printing.PrintDocument();
		TopPanel = new ToolManager.MenuComponents.TopPanelControl();
		((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
		splitContainer1.Panel1.SuspendLayout();
		splitContainer1.Panel2.SuspendLayout();
		splitContainer1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)ManagerDataGridView).BeginInit();
		tableLayoutPanel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)SelectedItemPicture).BeginInit();
		tableLayoutPanel2.SuspendLayout();
		BottomPanel.SuspendLayout();
		SuspendLayout();
		splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		splitContainer1.BackColor = System.Drawing.SystemColors.Control;
		splitContainer1.Location = new System.Drawing.Point(3, 36);
		splitContainer1.Name = "splitContainer1";
		splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
		splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
		splitContainer1.Panel1.Controls.Add(ManagerDataGridView);
		splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
		splitContainer1.Panel2.Controls.Add(tableLayoutPanel1);
		splitContainer1.Panel2.Controls.Add(BottomPanel);
		splitContainer1.Size = new System.Drawing.Size(823, 645);
		splitContainer1.SplitterDistance = 321;
		splitContainer1.TabIndex = 0;
		ManagerDataGridView.AllowUserToAddRows = false;
		ManagerDataGridView.AllowUserToDeleteRows = false;
		ManagerDataGridView.AllowUserToOrderColumns = true;
		ManagerDataGridView.BackgroundColor = System.Drawing.Color.White;
		ManagerDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
		ManagerDataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
		columnHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		columnHeadersCellStyle.BackColor = System.Drawing.SystemColors.Control;
		columnHeadersCellStyle.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		columnHeadersCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
		columnHeadersCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		columnHeadersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		columnHeadersCellStyle.WrapMode = DataGridViewTriState.True;
		ManagerDataGridView.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
		ManagerDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		ManagerDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
		ManagerDataGridView.EnableHeadersVisualStyles = false;
		ManagerDataGridView.Location = new System.Drawing.Point(0, 0);
		ManagerDataGridView.Name = "ManagerDataGridView";
		ManagerDataGridView.ReadOnly = true;
		ManagerDataGridView.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
		ManagerDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		ManagerDataGridView.Size = new System.Drawing.Size(823, 321);
		ManagerDataGridView.SortString = null;
		ManagerDataGridView.TabIndex = 0;
		ManagerDataGridView.CellContextMenuStripNeeded += ManagerDataGridView_CellContextMenuStripNeeded;
		ManagerDataGridView.CellDoubleClick += ManagerDataGridView_CellDoubleClick;
		ManagerDataGridView.CellMouseDown += ManagerDataGridView_CellMouseDown;
		ManagerDataGridView.SelectionChanged += ManagerDataGridView_SelectionChanged;
		tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		tableLayoutPanel1.ColumnCount = 2;
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
		tableLayoutPanel1.Controls.Add(SelectedItemPicture, 0, 0);
		tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 1, 0);
		tableLayoutPanel1.Location = new System.Drawing.Point(0, 30);
		tableLayoutPanel1.Name = "tableLayoutPanel1";
		tableLayoutPanel1.RowCount = 1;
		tableLayoutPanel1.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
		tableLayoutPanel1.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 290f));
		tableLayoutPanel1.Size = new System.Drawing.Size(823, 290);
		tableLayoutPanel1.TabIndex = 3;
		SelectedItemPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
		SelectedItemPicture.Dock = System.Windows.Forms.DockStyle.Fill;
		SelectedItemPicture.Location = new System.Drawing.Point(1, 1);
		SelectedItemPicture.Margin = new System.Windows.Forms.Padding(1);
		SelectedItemPicture.Name = "SelectedItemPicture";
		SelectedItemPicture.Size = new System.Drawing.Size(409, 288);
		SelectedItemPicture.TabIndex = 1;
		SelectedItemPicture.TabStop = false;
		tableLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		tableLayoutPanel2.ColumnCount = 1;
		tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
		tableLayoutPanel2.Controls.Add(SelectedItemNotes, 0, 1);
		tableLayoutPanel2.Controls.Add(NotesLabel, 0, 0);
		tableLayoutPanel2.Location = new System.Drawing.Point(411, 0);
		tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
		tableLayoutPanel2.Name = "tableLayoutPanel2";
		tableLayoutPanel2.RowCount = 2;
		tableLayoutPanel2.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 15f));
		tableLayoutPanel2.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
		tableLayoutPanel2.Size = new System.Drawing.Size(412, 290);
		tableLayoutPanel2.TabIndex = 0;
		SelectedItemNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		SelectedItemNotes.Dock = System.Windows.Forms.DockStyle.Fill;
		SelectedItemNotes.Location = new System.Drawing.Point(3, 18);
		SelectedItemNotes.Multiline = true;
		SelectedItemNotes.Name = "SelectedItemNotes";
		SelectedItemNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		SelectedItemNotes.Size = new System.Drawing.Size(406, 269);
		SelectedItemNotes.TabIndex = 0;
		SelectedItemNotes.Leave += SelectedItemNotes_Leave;
		SelectedItemNotes.KeyDown += SelectedItemNotes_KeyDown;
		NotesLabel.AutoSize = true;
		NotesLabel.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		NotesLabel.Location = new System.Drawing.Point(3, 0);
		NotesLabel.Name = "NotesLabel";
		NotesLabel.Size = new System.Drawing.Size(41, 15);
		NotesLabel.TabIndex = 1;
		NotesLabel.Text = "Notes:";
		BottomPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		BottomPanel.BackColor = System.Drawing.SystemColors.ActiveBorder;
		BottomPanel.Controls.Add(ItemNameLabel);
		BottomPanel.Location = new System.Drawing.Point(0, 0);
		BottomPanel.Name = "BottomPanel";
		BottomPanel.Size = new System.Drawing.Size(823, 27);
		BottomPanel.TabIndex = 2;
		ItemNameLabel.AutoSize = true;
		ItemNameLabel.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		ItemNameLabel.ForeColor = System.Drawing.Color.White;
		ItemNameLabel.Location = new System.Drawing.Point(5, 4);
		ItemNameLabel.Name = "ItemNameLabel";
		ItemNameLabel.Size = new System.Drawing.Size(72, 17);
		ItemNameLabel.TabIndex = 0;
		ItemNameLabel.Text = "Item Name";
		DataGridPrintDocument.PrintPage += DataGridPrintDocument_PrintPage;
		TopPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		TopPanel.BackColor = System.Drawing.SystemColors.ActiveBorder;
		TopPanel.Location = new System.Drawing.Point(3, 3);
		TopPanel.Name = "TopPanel";
		TopPanel.Size = new System.Drawing.Size(823, 27);
		TopPanel.TabIndex = 1;
		TopPanel.Text1 = "Test Text 1";
		TopPanel.Text2 = "Test Text 1";
		TopPanel.HomeButtonClick += TopPanel_HomeButtonClick;
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = System.Drawing.Color.White;
		Controls.Add(TopPanel);
		Controls.Add(splitContainer1);
		Name = "TableManagementControl";
		Size = new System.Drawing.Size(829, 684);
		splitContainer1.Panel1.ResumeLayout(false);
		splitContainer1.Panel2.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
		splitContainer1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)ManagerDataGridView).EndInit();
		tableLayoutPanel1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)SelectedItemPicture).EndInit();
		tableLayoutPanel2.ResumeLayout(false);
		tableLayoutPanel2.PerformLayout();
		BottomPanel.ResumeLayout(false);
		BottomPanel.PerformLayout();
		ResumeLayout(false);
	}
}
