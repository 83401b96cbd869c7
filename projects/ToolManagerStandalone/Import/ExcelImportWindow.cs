/*
 * Lets the user map each column of a loaded spreadsheet table onto a column of the tools table,
 * then import the spreadsheet rows as new tools. Three side-by-side list views share one row
 * index. Row i of the Excel list is a spreadsheet column. Row i of the arrow list says whether
 * that column is imported ("->") or skipped ("x"). Row i of the ToolManager list, whose Tag holds
 * a tools column name, is where it goes. ToolManagerDB and excel must be set before the form
 * loads, because the Load handler reads both to fill the lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ToolManager.Columns;
using ToolManager.Database;
using ToolManager.ExtraComponents;
using ToolManager.FileSystem;
using ToolManager.Lang;
using ToolManager.Tools;
using Tables = ToolManager.Database.Tables;
namespace ToolManager.Import
{
	public class ExcelImportWindow : Form
	{
		private TableLayoutPanel tlpButtons;

		private TableLayoutPanel tlpMain;

		private Button btnCancel;

		private Button btnOk;

		private Button btnSave;

		private Button btnLoad;

		private ColumnHeader columnHeader1;

		private ColumnHeader columnHeader2;

		private ColumnHeader columnHeader3;

		private ListView lvToolManager;

		private ListView lvImport;

		private ListView lvExcel;

		private ContextMenuStrip lvToolManagerMenuStrip;

		/// <summary>
		/// DataSet of the connection: its tools columns fill the ToolManager list, and OK adds rows
		/// to its tools and favorites tables.
		/// </summary>
		private DataSet _dsTmgr;

		/// <summary>
		/// Created in the constructor and not added to any control here; the excel setter binds it
		/// to the spreadsheet table.
		/// </summary>
		private DataGridView _dgvExcel;

		private Excel _excel;

		private SQLServerConnection tmgrDB;

		/// <summary>
		/// One menu item per ToolManager row, kept in the same order as that list so the swap menu
		/// can swap entries together with the rows.
		/// </summary>
		private ToolStripMenuItem[] toolStripItems;

		private TableLayoutPanel tlpHeaderDivider;

		private ScrollablePanel pnlScroll;

		private TableLayoutPanel tlpHeader;

		private Label lblToolManager;

		private Label lblImport;

		private Label lblExcel;

		/// <summary>
		/// Counts DragOver events so auto-scrolling is checked only on every fourth one.
		/// </summary>
		private int updateCount;

		private System.ComponentModel.Container components;

		public SQLServerConnection ToolManagerDB
		{
			set
			{
				_dsTmgr = value.MyDataSet;
				tmgrDB = value;
			}
		}

		/// <summary>
		/// This setter uses _dgvExcel, so it only works after the constructor has created that
		/// grid.
		/// </summary>
		public Excel excel
		{
			set
			{
				_excel = value;
				_dgvExcel.DataSource = value.ExcelDataTable;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// If building the controls throws, the form is disposed before the exception is rethrown.
		/// </summary>
		public ExcelImportWindow()
		{
			try
			{
				InitializeComponent();
				_dgvExcel = new DataGridView();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			lvToolManager = new ListView();
			columnHeader3 = new ColumnHeader();
			lvImport = new ListView();
			columnHeader2 = new ColumnHeader();
			lvExcel = new ListView();
			columnHeader1 = new ColumnHeader();
			tlpButtons = new TableLayoutPanel();
			btnCancel = new Button();
			btnOk = new Button();
			btnLoad = new Button();
			btnSave = new Button();
			tlpMain = new TableLayoutPanel();
			tlpHeaderDivider = new TableLayoutPanel();
			tlpHeader = new TableLayoutPanel();
			lblToolManager = new Label();
			lblImport = new Label();
			lblExcel = new Label();
			pnlScroll = new ScrollablePanel();
			tlpButtons.SuspendLayout();
			tlpMain.SuspendLayout();
			tlpHeaderDivider.SuspendLayout();
			tlpHeader.SuspendLayout();
			pnlScroll.SuspendLayout();
			SuspendLayout();
			lvToolManager.AllowDrop = true;
			lvToolManager.BorderStyle = BorderStyle.FixedSingle;
			lvToolManager.Columns.AddRange(new ColumnHeader[] { columnHeader3 });
			lvToolManager.FullRowSelect = true;
			lvToolManager.HeaderStyle = ColumnHeaderStyle.None;
			lvToolManager.Location = new Point(280, -1);
			lvToolManager.Margin = new Padding(0);
			lvToolManager.MinimumSize = new Size(121, 307);
			lvToolManager.MultiSelect = false;
			lvToolManager.Name = "lvToolManager";
			lvToolManager.Scrollable = false;
			lvToolManager.Size = new Size(253, 652);
			lvToolManager.TabIndex = 3;
			lvToolManager.UseCompatibleStateImageBehavior = false;
			lvToolManager.View = View.Details;
			lvToolManager.ItemDrag += new ItemDragEventHandler(lvToolManager_ItemDrag);
			lvToolManager.DragDrop += new DragEventHandler(lvToolManager_DragDrop);
			lvToolManager.DragEnter += new DragEventHandler(lvToolManager_DragEnter);
			lvToolManager.DragOver += new DragEventHandler(lvToolManager_DragOver);
			lvToolManager.DragLeave += new EventHandler(lvToolManager_DragLeave);
			lvToolManager.MouseClick += new MouseEventHandler(lvToolManager_MouseClick);
			lvToolManager.MouseWheel += new MouseEventHandler(listView_MouseWheel);
			columnHeader3.Text = "ToolManager";
			columnHeader3.Width = 249;
			lvImport.BorderStyle = BorderStyle.FixedSingle;
			lvImport.Columns.AddRange(new ColumnHeader[] { columnHeader2 });
			lvImport.FullRowSelect = true;
			lvImport.HeaderStyle = ColumnHeaderStyle.None;
			lvImport.Location = new Point(251, -1);
			lvImport.Margin = new Padding(0);
			lvImport.MinimumSize = new Size(30, 307);
			lvImport.MultiSelect = false;
			lvImport.Name = "lvImport";
			lvImport.Scrollable = false;
			lvImport.Size = new Size(30, 652);
			lvImport.TabIndex = 2;
			lvImport.UseCompatibleStateImageBehavior = false;
			lvImport.View = View.Details;
			lvImport.ItemActivate += new EventHandler(lvImport_ItemActivate);
			lvImport.MouseWheel += new MouseEventHandler(listView_MouseWheel);
			columnHeader2.Text = "->";
			columnHeader2.Width = 53;
			lvExcel.BorderStyle = BorderStyle.FixedSingle;
			lvExcel.Columns.AddRange(new ColumnHeader[] { columnHeader1 });
			lvExcel.FullRowSelect = true;
			lvExcel.HeaderStyle = ColumnHeaderStyle.None;
			lvExcel.Location = new Point(-1, -1);
			lvExcel.Margin = new Padding(0);
			lvExcel.MinimumSize = new Size(121, 307);
			lvExcel.MultiSelect = false;
			lvExcel.Name = "lvExcel";
			lvExcel.Scrollable = false;
			lvExcel.Size = new Size(253, 652);
			lvExcel.TabIndex = 1;
			lvExcel.UseCompatibleStateImageBehavior = false;
			lvExcel.View = View.Details;
			lvExcel.MouseWheel += new MouseEventHandler(listView_MouseWheel);
			columnHeader1.Text = "Excel";
			columnHeader1.Width = 248;
			tlpButtons.ColumnCount = 1;
			tlpButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tlpButtons.Controls.Add(btnCancel, 0, 1);
			tlpButtons.Controls.Add(btnOk, 0, 0);
			tlpButtons.Controls.Add(btnLoad, 0, 4);
			tlpButtons.Controls.Add(btnSave, 0, 3);
			tlpButtons.Dock = DockStyle.Fill;
			tlpButtons.Location = new Point(577, 5);
			tlpButtons.Margin = new Padding(5);
			tlpButtons.Name = "tlpButtons";
			tlpButtons.RowCount = 5;
			tlpButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 36f));
			tlpButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 36f));
			tlpButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tlpButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 36f));
			tlpButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 36f));
			tlpButtons.Size = new Size(140, 664);
			tlpButtons.TabIndex = 1;
			btnCancel.Dock = DockStyle.Fill;
			btnCancel.FlatStyle = FlatStyle.Flat;
			btnCancel.Location = new Point(5, 41);
			btnCancel.Margin = new Padding(5);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(130, 26);
			btnCancel.TabIndex = 1;
			btnCancel.Text = "Cancel";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new EventHandler(btnCancel_Click);
			btnOk.Dock = DockStyle.Fill;
			btnOk.FlatStyle = FlatStyle.Flat;
			btnOk.Location = new Point(5, 5);
			btnOk.Margin = new Padding(5);
			btnOk.Name = "btnOk";
			btnOk.Size = new Size(130, 26);
			btnOk.TabIndex = 0;
			btnOk.Text = "OK";
			btnOk.UseVisualStyleBackColor = true;
			btnOk.Click += new EventHandler(btnOk_Click);
			btnLoad.Dock = DockStyle.Fill;
			btnLoad.FlatStyle = FlatStyle.Flat;
			btnLoad.Location = new Point(5, 633);
			btnLoad.Margin = new Padding(5);
			btnLoad.Name = "btnLoad";
			btnLoad.Size = new Size(130, 26);
			btnLoad.TabIndex = 3;
			btnLoad.Text = "Load Config";
			btnLoad.UseVisualStyleBackColor = true;
			btnLoad.Click += new EventHandler(btnLoad_Click);
			btnSave.Dock = DockStyle.Fill;
			btnSave.FlatStyle = FlatStyle.Flat;
			btnSave.Location = new Point(5, 597);
			btnSave.Margin = new Padding(5);
			btnSave.Name = "btnSave";
			btnSave.Size = new Size(130, 26);
			btnSave.TabIndex = 2;
			btnSave.Text = "Save Config";
			btnSave.UseVisualStyleBackColor = true;
			btnSave.Click += new EventHandler(btnSave_Click);
			tlpMain.ColumnCount = 2;
			tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150f));
			tlpMain.Controls.Add(tlpButtons, 1, 0);
			tlpMain.Controls.Add(tlpHeaderDivider, 0, 0);
			tlpMain.Location = new Point(0, 0);
			tlpMain.Name = "tlpMain";
			tlpMain.RowCount = 1;
			tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tlpMain.Size = new Size(722, 674);
			tlpMain.TabIndex = 2;
			tlpHeaderDivider.ColumnCount = 1;
			tlpHeaderDivider.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tlpHeaderDivider.Controls.Add(tlpHeader, 0, 0);
			tlpHeaderDivider.Controls.Add(pnlScroll, 0, 1);
			tlpHeaderDivider.Dock = DockStyle.Fill;
			tlpHeaderDivider.Location = new Point(10, 10);
			tlpHeaderDivider.Margin = new Padding(10);
			tlpHeaderDivider.Name = "tlpHeaderDivider";
			tlpHeaderDivider.RowCount = 2;
			tlpHeaderDivider.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			tlpHeaderDivider.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tlpHeaderDivider.Size = new Size(552, 654);
			tlpHeaderDivider.TabIndex = 2;
			tlpHeader.BackColor = SystemColors.ButtonFace;
			tlpHeader.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			tlpHeader.ColumnCount = 3;
			tlpHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 251f));
			tlpHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 28f));
			tlpHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tlpHeader.Controls.Add(lblToolManager, 2, 0);
			tlpHeader.Controls.Add(lblImport, 1, 0);
			tlpHeader.Controls.Add(lblExcel, 0, 0);
			tlpHeader.Dock = DockStyle.Fill;
			tlpHeader.Location = new Point(0, 0);
			tlpHeader.Margin = new Padding(0);
			tlpHeader.Name = "tlpHeader";
			tlpHeader.RowCount = 1;
			tlpHeader.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tlpHeader.Size = new Size(552, 20);
			tlpHeader.TabIndex = 3;
			lblToolManager.AutoSize = true;
			lblToolManager.Dock = DockStyle.Fill;
			lblToolManager.Location = new Point(285, 1);
			lblToolManager.Name = "lblToolManager";
			lblToolManager.Size = new Size(263, 18);
			lblToolManager.TabIndex = 2;
			lblToolManager.Text = "ToolManager";
			lblToolManager.TextAlign = ContentAlignment.MiddleLeft;
			lblImport.AutoSize = true;
			lblImport.Dock = DockStyle.Fill;
			lblImport.Location = new Point(256, 1);
			lblImport.Name = "lblImport";
			lblImport.Size = new Size(22, 18);
			lblImport.TabIndex = 1;
			lblImport.Text = "->";
			lblImport.TextAlign = ContentAlignment.MiddleLeft;
			lblExcel.AutoSize = true;
			lblExcel.Dock = DockStyle.Fill;
			lblExcel.Location = new Point(4, 1);
			lblExcel.Name = "lblExcel";
			lblExcel.Size = new Size(245, 18);
			lblExcel.TabIndex = 0;
			lblExcel.Text = "Excel";
			lblExcel.TextAlign = ContentAlignment.MiddleLeft;
			pnlScroll.AutoScroll = true;
			pnlScroll.BorderStyle = BorderStyle.FixedSingle;
			pnlScroll.Controls.Add(lvToolManager);
			pnlScroll.Controls.Add(lvExcel);
			pnlScroll.Controls.Add(lvImport);
			pnlScroll.Dock = DockStyle.Fill;
			pnlScroll.Location = new Point(0, 20);
			pnlScroll.Margin = new Padding(0);
			pnlScroll.Name = "pnlScroll";
			pnlScroll.Size = new Size(552, 634);
			pnlScroll.TabIndex = 0;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			ClientSize = new Size(723, 674);
			Controls.Add(tlpMain);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimumSize = new Size(463, 285);
			Name = "ExcelImportWindow";
			StartPosition = FormStartPosition.CenterParent;
			Text = "ExcelImportWindow";
			Load += new EventHandler(ExcelImportWindow_Load);
			tlpButtons.ResumeLayout(false);
			tlpMain.ResumeLayout(false);
			tlpHeaderDivider.ResumeLayout(false);
			tlpHeader.ResumeLayout(false);
			tlpHeader.PerformLayout();
			pnlScroll.ResumeLayout(false);
			ResumeLayout(false);
		}

		private void ExcelImportWindow_Load(object sender, EventArgs e)
		{
			Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Import_Excel);
			btnOk.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.OK);
			btnCancel.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Cancel);
			btnSave.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Save) + " " + Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Template);
			btnLoad.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Load) + " " + Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Template);
			// One arrow per spreadsheet column, so every column starts out as imported.
			for (int i = 0; i < _excel.ExcelDataTable.Columns.Count; i++)
			{
				lvExcel.Items.Add(_excel.ExcelDataTable.Columns[i].ColumnName);
				lvImport.Items.Add("->");
			}
			setupMenuForTools();
			// Rows are taken as 17 pixels high, and the lists themselves do not scroll, so all
			// three are made as tall as the longer list, at least 632, plus 2. Example: 50 tool
			// columns give 850 + 2 = 852, and the panel scrolls instead.
			int height = (lvExcel.Items.Count > lvToolManager.Items.Count) ? (lvExcel.Items.Count * 17) : (lvToolManager.Items.Count * 17);
			if (height < 632)
			{
				height = 632;
			}
			height += 2;
			lvExcel.Height = height;
			lvImport.Height = height;
			lvToolManager.Height = height;
			updateCount = 0;
		}

		private void lvToolManager_ItemDrag(object sender, ItemDragEventArgs e)
		{
			lvToolManager.DoDragDrop(e.Item, DragDropEffects.Move);
			GC.KeepAlive(this);
		}

		private void lvToolManager_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = e.AllowedEffect;
			GC.KeepAlive(this);
		}

		private void lvToolManager_DragOver(object sender, DragEventArgs e)
		{
			// The insertion mark goes to the item nearest the cursor, drawn after it when the
			// cursor is right of that item's horizontal centre; -1 means no mark.
			Point point = lvToolManager.PointToClient(new Point(e.X, e.Y));
			int nearestIndex = lvToolManager.InsertionMark.NearestIndex(point);
			if (nearestIndex > -1)
			{
				Rectangle itemRect = lvToolManager.GetItemRect(nearestIndex);
				int center = itemRect.Left + itemRect.Width / 2;
				lvToolManager.InsertionMark.AppearsAfterItem = point.X > center;
			}
			lvToolManager.InsertionMark.Index = nearestIndex;
			updateCount++;
			// Every fourth event, a cursor more than 670 pixels below the form's top scrolls the
			// panel down one 17-pixel row, and less than 70 scrolls it up. AutoScrollPosition
			// reads negative, so it is negated before adding: a reading of (0,-34) becomes (0,51).
			if (updateCount % 4 == 0)
			{
				if (e.Y - Location.Y > 670)
				{
					updateCount %= 4;
					Point scrollPosition = pnlScroll.AutoScrollPosition;
					pnlScroll.AutoScrollPosition = new Point(-scrollPosition.X, 17 - scrollPosition.Y);
				}
				else if (e.Y - Location.Y < 70)
				{
					updateCount %= 4;
					Point scrollPosition = pnlScroll.AutoScrollPosition;
					pnlScroll.AutoScrollPosition = new Point(-scrollPosition.X, -17 - scrollPosition.Y);
				}
			}
			GC.KeepAlive(this);
		}

		private void lvToolManager_DragLeave(object sender, EventArgs e)
		{
			lvToolManager.InsertionMark.Index = -1;
			GC.KeepAlive(this);
		}

		private void lvToolManager_DragDrop(object sender, DragEventArgs e)
		{
			// With no insertion mark the drop does nothing.
			int insertIndex = lvToolManager.InsertionMark.Index;
			if (insertIndex == -1)
			{
				GC.KeepAlive(this);
				return;
			}
			if (lvToolManager.InsertionMark.AppearsAfterItem)
			{
				insertIndex++;
			}
			ListViewItem draggedItem = e.Data.GetData(typeof(ListViewItem)) as ListViewItem;
			if (draggedItem == null)
			{
				lvToolManager.InsertionMark.Index = -1;
				GC.KeepAlive(this);
				return;
			}
			// A clone is inserted at the marked spot and then the dragged original is removed, so
			// the list keeps a single copy of the item.
			lvToolManager.Items.Insert(insertIndex, draggedItem.Clone() as ListViewItem);
			lvToolManager.Items.Remove(draggedItem);
			GC.KeepAlive(this);
		}

		private void lvImport_ItemActivate(object sender, EventArgs e)
		{
			// Activating a row toggles it between imported ("->") and skipped ("x"); OK and Save
			// test for exactly "->".
			if (lvImport.SelectedItems[0].Text == "->")
			{
				lvImport.SelectedItems[0].Text = "x";
			}
			else
			{
				lvImport.SelectedItems[0].Text = "->";
			}
			GC.KeepAlive(this);
		}

		private void lvToolManager_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				ListViewItem itemAt = lvToolManager.GetItemAt(e.X, e.Y);
				if (itemAt != null)
				{
					// The row under the cursor is selected first because the menu handler works on
					// SelectedItems[0].
					itemAt.Selected = true;
					lvToolManagerMenuStrip.Show(lvToolManager, e.Location);
				}
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Swaps the selected row with the row whose Tag matches the clicked menu item. Each slot
		/// is removed and refilled at the same index with a clone of the other item, so no other
		/// row moves. Example: selected 2 and target 5 leave the target's clone at 2 and the
		/// selected item's clone at 5. The toolStripItems entries are swapped to keep matching the
		/// list.
		/// </summary>
		private void lvToolManagerMenuStrip_Click(object sender, EventArgs e)
		{
			ToolStripItem toolStripItem = (ToolStripItem)sender;
			ToolStripMenuItem selectedMenuItem = toolStripItems[lvToolManager.SelectedItems[0].Index];
			ListViewItem selectedItem = lvToolManager.SelectedItems[0];
			ListViewItem targetItem = lvToolManager.Items[getIndex((string)toolStripItem.Tag)];
			int selectedIndex = selectedItem.Index;
			int targetIndex = targetItem.Index;
			lvToolManager.Items.RemoveAt(selectedIndex);
			lvToolManager.Items.Insert(selectedIndex, targetItem.Clone() as ListViewItem);
			lvToolManager.Items.RemoveAt(targetIndex);
			lvToolManager.Items.Insert(targetIndex, selectedItem.Clone() as ListViewItem);
			toolStripItems[selectedIndex] = toolStripItems[targetIndex];
			toolStripItems[targetIndex] = selectedMenuItem;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// Rows are collected first and added only after the loop; a slot stays null when its
			// row failed.
			DataRow[] newRows = new DataRow[_excel.ExcelDataTable.Rows.Count];
			bool cancelled = false;
			int rowIndex = 0;
			// For each spreadsheet row, each imported column i copies cell i into the tools column
			// named by the Tag of ToolManager row i.
			while (rowIndex < _excel.ExcelDataTable.Rows.Count)
			{
				if (cancelled)
				{
					return;
				}
				DataRow excelRow = _excel.ExcelDataTable.Rows[rowIndex];
				DataRow newRow = _dsTmgr.Tables[Tables.Tools.TableName].NewRow();
				bool rowFailed = false;
				int columnIndex = 0;
				while (columnIndex < lvExcel.Items.Count)
				{
					if (rowFailed)
					{
						break;
					}
					if (lvImport.Items[columnIndex].Text == "->")
					{
						try
						{
							string columnName = (string)lvToolManager.Items[columnIndex].Tag;
							newRow[columnName] = excelRow[columnIndex];
						}
						catch (Exception)
						{
							// A failing assignment reports row rowIndex + 2 and column columnIndex
							// + 1; rowIndex 0 at column 3 shows row 2 and column 4 (name). The
							// rest of that row is skipped. OK moves on to the next row; Cancel
							// stops the import with nothing added and the form left open.
							string message = Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Formatting).Replace("$ROW", rowIndex + 2 + "").Replace("$COLUMN", $"{columnIndex + 1} ({_excel.ExcelDataTable.Columns[columnIndex].ColumnName})");
							string caption = Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error);
							if (MessageBox.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Hand) == DialogResult.Cancel)
							{
								cancelled = true;
							}
							rowFailed = true;
						}
					}
					columnIndex++;
				}
				if (!rowFailed)
				{
					// Unset cells hold DBNull, whose ToString is empty, so every column the
					// mapping did not fill receives the default below.
					if (newRow["Name"].ToString() == "")
					{
						// Example: the third row (rowIndex 2) gets "Excel Import - 2".
						newRow["Name"] = "Excel Import - " + rowIndex;
					}
					// The defaults name the columns of the tool table (the older table called them
					// TTyp, MLTyp, TGID, TUseToolID, TStdTool, TMaterial, Supplier, TOptions, TUser1,
					// TFile and TPicture); material 7 is "Other", the older table's 8.
					if (newRow["ToolClassID"].ToString() == "")
					{
						newRow["ToolClassID"] = (int)ToolClass.MillTool;
					}
					if (newRow["ToolTypeID"].ToString() == "")
					{
						newRow["ToolTypeID"] = (int)ToolTypes.REMT;
					}
					if (newRow["GibbsToolID"].ToString() == "")
					{
						newRow["GibbsToolID"] = 1;
					}
					if (newRow["UseGibbsToolID"].ToString() == "")
					{
						newRow["UseGibbsToolID"] = 0;
					}
					if (newRow["StandardTool"].ToString() == "")
					{
						newRow["StandardTool"] = 0;
					}
					if (newRow["MaterialID"].ToString() == "")
					{
						newRow["MaterialID"] = (int)ToolMaterial.OtherMaterial;
					}
					if (newRow["SupplierID"].ToString() == "")
					{
						newRow["SupplierID"] = 0;
					}
					if (newRow["HasOptions"].ToString() == "")
					{
						newRow["HasOptions"] = 0;
					}
					// The table stores when each tool was made.
					if (newRow["Created"].ToString() == "")
					{
						newRow["Created"] = DateTime.Now;
					}
					if (newRow["ItemNumber"].ToString() == "")
					{
						newRow["ItemNumber"] = "";
					}
					if (newRow["Barcode"].ToString() == "")
					{
						// An item number "A12" gives the barcode "*A12*"; with no item number the
						// barcode stays empty.
						newRow["Barcode"] = ((!(newRow["ItemNumber"].ToString() == "")) ? ("*" + newRow["ItemNumber"].ToString() + "*") : "");
					}
					if (newRow["Notes"].ToString() == "")
					{
						newRow["Notes"] = "";
					}
					if (newRow["FormToolFile"].ToString() == "")
					{
						newRow["FormToolFile"] = "";
					}
					// An empty picture is set to the default picture, but only when that file
					// exists.
					if (newRow["Picture"].ToString() == "")
					{
						string picturesFolder = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.Pictures);
						string picturePath = picturesFolder + "\\default\\tool.png";
						if (File.Exists(picturePath))
						{
							// Stored relative to the pictures folder, as "default\tool.png".
							newRow["Picture"] = picturePath.Remove(0, picturesFolder.Length + 1);
						}
					}
					newRows[rowIndex] = newRow;
				}
				rowIndex++;
			}
			// This is still true when Cancel came on the last spreadsheet row, because the loop
			// then ends without returning; in that case nothing is added.
			if (!cancelled)
			{
				for (int i = 0; i < newRows.Length; i++)
				{
					DataRow toolRow = newRows[i];
					if (toolRow != null)
					{
						// Each added tool also gets a favorites row with favorite id 0 that points
						// to its ToolID, read after the tool row is added to its table.
						_dsTmgr.Tables[Tables.Tools.TableName].Rows.Add(toolRow);
						DataRow favoriteRow = _dsTmgr.Tables[Tables.ToolsToolFavorites.TableName].NewRow();
						favoriteRow["ToolFavoriteID"] = Convert.ToString(0);
						favoriteRow["ToolID"] = newRows[i]["ToolID"];
						_dsTmgr.Tables[Tables.ToolsToolFavorites.TableName].Rows.Add(favoriteRow);
					}
				}
				// The form changes only the DataSet; OK tells the caller that rows were added.
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Writes one line per row: "index;true;column;" or "index;false;column;" while a
		/// spreadsheet column exists, then "-;-;column;" for the remaining tool rows. Example:
		/// "0;true;Name;".
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "CSV File (*.csv)|*.csv";
			saveFileDialog.FilterIndex = 1;
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				StreamWriter streamWriter = new StreamWriter(saveFileDialog.FileName, false, Encoding.UTF8);
				int index = 0;
				while (index < lvExcel.Items.Count)
				{
					string line = Convert.ToString(index) + ";";
					line = ((!(lvImport.Items[index].Text == "->")) ? (line + "false;") : (line + "true;"));
					line += lvToolManager.Items[index].Tag + ";";
					streamWriter.WriteLine(line);
					index++;
				}
				while (index < lvToolManager.Items.Count)
				{
					string line = "-;-;";
					line += lvToolManager.Items[index].Tag + ";";
					streamWriter.WriteLine(line);
					index++;
				}
				streamWriter.Flush();
				streamWriter.Close();
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Reads the saved lines back. Field 0 counts as a spreadsheet column unless it is "-". The
		/// file is applied only when that count equals the current number of spreadsheet columns;
		/// otherwise nothing changes.
		/// </summary>
		private void btnLoad_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "CSV File (*.csv)|*.csv";
			openFileDialog.FilterIndex = 1;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				StreamReader streamReader = new StreamReader(File.OpenRead(openFileDialog.FileName));
				List<string> excelColumns = new List<string>();
				List<string> importFlags = new List<string>();
				List<string> toolColumns = new List<string>();
				while (!streamReader.EndOfStream)
				{
					string[] fields = streamReader.ReadLine().Split(';');
					if (fields[0] != "-")
					{
						excelColumns.Add(fields[0]);
					}
					importFlags.Add(fields[1]);
					toolColumns.Add(fields[2]);
				}
				streamReader.Close();
				if (excelColumns.Count == lvExcel.Items.Count)
				{
					string[] importFlagArray = importFlags.ToArray();
					string[] toolColumnArray = toolColumns.ToArray();
					// Sorting by Tag first means the result depends only on the file, not on the
					// current order.
					lvToolManager.ListViewItemSorter = new ListViewItemComparer();
					lvToolManager.Sort();
					lvToolManager.ListViewItemSorter = null;
					int index = 0;
					while (index < lvExcel.Items.Count)
					{
						// Convert.ToBoolean parses the saved "true" or "false".
						lvImport.Items[index].Text = ((!Convert.ToBoolean(importFlagArray[index])) ? "x" : "->");
						ListViewItem currentItem = lvToolManager.Items[index];
						ListViewItem configuredItem = lvToolManager.Items[getIndex(toolColumnArray[index])];
						int currentIndex = currentItem.Index;
						int configuredIndex = configuredItem.Index;
						// When each tag appears once in the file, the named item sits at this row
						// or below it, so it is moved up to this row. Example: at row 0 with the
						// item at 3, it is removed at 3 and inserted at 0, and old rows 0–2 shift
						// down to 1–3.
						lvToolManager.Items.RemoveAt(configuredIndex);
						lvToolManager.Items.Insert(currentIndex, configuredItem.Clone() as ListViewItem);
						index++;
					}
					// Places the tool rows beyond the spreadsheet columns, which come from the
					// "-;-;" lines.
					while (index < lvToolManager.Items.Count)
					{
						ListViewItem currentItem = lvToolManager.Items[index];
						ListViewItem configuredItem = lvToolManager.Items[getIndex(toolColumnArray[index])];
						int currentIndex = currentItem.Index;
						int configuredIndex = configuredItem.Index;
						lvToolManager.Items.RemoveAt(configuredIndex);
						lvToolManager.Items.Insert(currentIndex, configuredItem.Clone() as ListViewItem);
						index++;
					}
				}
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns the index of the first item whose Tag equals id, or -1 when none does.
		/// </summary>
		private int getIndex(string id)
		{
			foreach (ListViewItem listViewItem in lvToolManager.Items)
			{
				if ((string)listViewItem.Tag == id)
				{
					return listViewItem.Index;
				}
			}
			return -1;
		}

		/// <summary>
		/// Adds one item per tools column, leaving out the hidden and read-only ones; the Tag holds
		/// the column name and the text holds its caption. Then builds a Replace &gt; Logistics
		/// submenu with one entry per row in the same order, each tagged with that column name.
		/// Array.BinarySearch needs hiddenColumns sorted.
		/// </summary>
		private void setupMenuForTools()
		{
			// The key and the read-only columns (the names looked up for the ids) are not offered.
			int[] hiddenColumns = new int[1] { 0 };
			DataTable toolsTable = _dsTmgr.Tables[Tables.Tools.TableName];
			for (int i = 0; i < toolsTable.Columns.Count; i++)
			{
				if (Array.BinarySearch(hiddenColumns, i) < 0 && !toolsTable.Columns[i].ReadOnly)
				{
					// A column without a caption in the language file shows its name.
					ListViewItem item = new ListViewItem(ColumnInfoManager.GetColumnInfo(ColumnInfoManager.ColumnTypes.TOOL, toolsTable.Columns[i].Caption)?.Text ?? toolsTable.Columns[i].ColumnName);
					item.Tag = toolsTable.Columns[i].ColumnName;
					lvToolManager.Items.Add(item);
				}
			}
			// Column widths leave 4 pixels for the borders.
			lvExcel.Columns[0].Width = lvExcel.Width - 4;
			lvImport.Columns[0].Width = lvImport.Width - 4;
			lvToolManager.InsertionMark.Color = Color.Black;
			lvToolManager.Columns[0].Width = lvToolManager.Width - 4;
			lvToolManagerMenuStrip = new ContextMenuStrip();
			ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem(Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Replace));
			ToolStripMenuItem toolStripMenuItem2 = new ToolStripMenuItem(Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Logistics));
			toolStripItems = new ToolStripMenuItem[lvToolManager.Items.Count];
			toolStripMenuItem.DropDownItems.Add(toolStripMenuItem2);
			for (int j = 0; j < lvToolManager.Items.Count; j++)
			{
				ToolStripMenuItem menuItem = new ToolStripMenuItem(lvToolManager.Items[j].Text);
				toolStripItems[j] = menuItem;
				toolStripMenuItem2.DropDownItems.Add(menuItem);
				menuItem.Tag = lvToolManager.Items[j].Tag;
				menuItem.Click += new EventHandler(lvToolManagerMenuStrip_Click);
			}
			lvToolManagerMenuStrip.Items.Add(toolStripMenuItem);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Scrolls the panel by half the wheel delta and resets the horizontal offset. A reading of
		/// (0,-100) with a delta of 120 gives -(-100 + 60) = 40, which scrolls 60 pixels up.
		/// </summary>
		private void listView_MouseWheel(object sender, MouseEventArgs e)
		{
			Point autoScrollPosition = pnlScroll.AutoScrollPosition;
			int delta = e.Delta / 2;
			pnlScroll.AutoScrollPosition = new Point(0, -(autoScrollPosition.Y + delta));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Orders ToolManager items by Tag with the culture-sensitive string.Compare.
		/// </summary>
		private class ListViewItemComparer : System.Collections.IComparer
		{
			public int Compare(object x, object y)
			{
				ListViewItem itemX = (ListViewItem)x;
				ListViewItem itemY = (ListViewItem)y;
				return string.Compare((string)itemX.Tag, (string)itemY.Tag);
			}
		}
	}
}
