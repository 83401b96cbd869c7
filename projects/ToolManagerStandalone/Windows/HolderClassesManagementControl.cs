/*
 * A WinForms user control that lists the holder classes held in the shared connection's in-memory
 * data set and lets the user add, edit and delete them. LoadControl sets the localized captions
 * and binds the list box to the holder class table. The edit and delete handlers then pick a row
 * by indexing the table's Rows with the list's SelectedIndex, so they assume the list shows rows
 * in table order. Each change is made on the data set first and then written through the shared
 * connection. The top panel's home button is passed on as this control's HomeButtonClick event.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ToolManager.Database;
using ToolManager.Lang;
using Tables = ToolManager.Database.Tables;

namespace ToolManager.Windows {
	public class HolderClassesManagementControl : UserControl {
		private System.ComponentModel.IContainer components;
		protected ToolManager.MenuComponents.TopPanelControl TopPanel;
		private GroupBox HolderClassBox;
		private Button DeleteButton;
		private Button RenameButton;
		private Button NewButton;
		private ListBox HolderClassList;

		public HolderClassesManagementControl() {
			InitializeComponent();
		}

		[System.ComponentModel.Category("HolderClassesManagementControl")]
		[System.ComponentModel.Description("HomeButtonClick")]
		public event EventHandler<EventArgs> HomeButtonClick;

		private void TopPanel_HomeButtonClick(object sender, EventArgs e) {
			OnHomeButtonClick(e);
		}

		/// <summary>
		/// The delegate is copied to a local first, so a handler removed between the null check and
		/// the call cannot cause a null invocation.
		/// </summary>
		protected virtual void OnHomeButtonClick(EventArgs e) {
			EventHandler<EventArgs> handler = HomeButtonClick;
			if (handler != null)
				handler(this, e);
		}

		private void HolderClassesManagementControl_Load(object sender, EventArgs e) {
			LoadControl();
		}

		/// <summary>
		/// Runs from the Load event and overwrites the designer's English captions with localized
		/// ones. DisplayMember and ValueMember are set before DataSource, so the binding uses the
		/// Name and HolderClassID columns from the start.
		/// </summary>
		public void LoadControl() {
			this.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.H_Class);
			this.HolderClassBox.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.H_Class);
			this.NewButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.New);
			this.RenameButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Edit);
			this.DeleteButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Delete);
			this.TopPanel.Text1 = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOLMANAGER, (int)Languages.ToolManagerLabels.Holder_class_Mng);
			// Clears the second caption that the designer sets to "Holder Classes".
			this.TopPanel.Text2 = "";

			HolderClassList.DisplayMember = "Name";
			HolderClassList.ValueMember = "HolderClassID";
			HolderClassList.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Tables.HolderClasses.TableName];
		}

		private void HolderClassList_DoubleClick(object sender, EventArgs e) {
			// Double-clicking reuses the edit handler, which ignores its sender and event
			// arguments, so passing nulls is harmless.
			RenameButton_Click(null, null);
		}

		private void NewButton_Click(object sender, EventArgs e) {
			HolderClassesDialog holderClassesDialog = new HolderClassesDialog();
			holderClassesDialog.IsAdd = true;
			holderClassesDialog.HolderClassName = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.New_H_Class);

			if (holderClassesDialog.ShowDialog() == DialogResult.OK) {
				DataTable holderClasses = SQLServerConnection.Connection.MyDataSet.Tables[Tables.HolderClasses.TableName];
				string newName = holderClassesDialog.HolderClassName;
				// The comparison ignores case, so "ABC" is rejected when "abc" exists; in that
				// case nothing is added or written.
				if (holderClasses.AsEnumerable().Any(r => r.Field<string>("Name").Equals(newName, StringComparison.OrdinalIgnoreCase))) {
					MessageBox.Show("A holder class with the same name already exists. Please choose a different name.", "Duplicate Name", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				DataRow dataRow = holderClasses.NewRow();
				dataRow["Name"] = newName;
				dataRow["Cone"] = holderClassesDialog.Cone;

				holderClasses.Rows.Add(dataRow);

				// The new row only exists in the data set until InsertAll writes it out.
				SQLServerConnection.Connection.InsertAll();
			}
		}

		private void RenameButton_Click(object sender, EventArgs e) {
			// When nothing is selected, SelectedIndex is -1 and Rows[-1] would throw, so the
			// handler returns early.
			if (HolderClassList.SelectedIndex < 0)
				return;

			HolderClassesDialog holderClassesDialog = new HolderClassesDialog();
			holderClassesDialog.IsAdd = false;

			DataTable holderClasses = SQLServerConnection.Connection.MyDataSet.Tables[Tables.HolderClasses.TableName];
			DataRow dataRow = holderClasses.Rows[HolderClassList.SelectedIndex];

			holderClassesDialog.HolderClassName = dataRow["Name"].ToString();
			// A null Cone is shown in the dialog as 0.
			if (dataRow["Cone"] != DBNull.Value) {
				holderClassesDialog.Cone = Convert.ToDouble(dataRow["Cone"].ToString());
			}
			else {
				holderClassesDialog.Cone = 0;
			}

			if (holderClassesDialog.ShowDialog() == DialogResult.OK) {
				string newName = holderClassesDialog.HolderClassName.Trim();
				// The row being edited is left out of the check, so keeping its name or changing
				// only its case, as in "abc" to "ABC", is allowed.
				if (holderClasses.AsEnumerable().Any(r => r != dataRow && r.Field<string>("Name").Equals(newName, StringComparison.OrdinalIgnoreCase))) {
					MessageBox.Show("A holder class with the same name already exists. Please choose a different name.", "Duplicate Name", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				dataRow["Name"] = newName;
				dataRow["Cone"] = holderClassesDialog.Cone;

				SQLServerConnection.Connection.UpdateAll();
			}
		}

		private void DeleteButton_Click(object sender, EventArgs e) {
			if (HolderClassList.SelectedIndex < 0)
				return;

			DataRow dataRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.HolderClasses.TableName].Rows[HolderClassList.SelectedIndex];
			int HolderClassID = Convert.ToInt32(dataRow["HolderClassID"]);

			// Class 0 cannot be deleted; the user gets an error message instead of a confirmation.
			if (HolderClassID != 0) {
				// The localized text carries a $NAME placeholder, which is replaced with the class
				// name in single quotes.
				string msg = Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.War_Delete).Replace("$NAME", "'" + dataRow["Name"].ToString() + "'");
				DialogResult result = MessageBox.Show(msg, Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Warning), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

				// Only Yes deletes; No and Cancel leave the data unchanged.
				if (result == DialogResult.Yes) {
					Tables.HolderClasses.DeleteByHolderClassID(SQLServerConnection.Connection.MyDataSet, HolderClassID);

					// UpdateAll, not DeleteAll: the holders moved to class 0 are written too, before
					// the class they referred to is deleted.
					SQLServerConnection.Connection.UpdateAll();
				}
			}
			else {
				string msg = Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Delete).Replace("$NAME", "'" + dataRow["Name"].ToString() + "'");
				MessageBox.Show(msg, Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout and event wiring. The texts set here are replaced by LoadControl when
		/// the control loads.
		/// </summary>
		private void InitializeComponent() {
			this.TopPanel = new ToolManager.MenuComponents.TopPanelControl();
			this.HolderClassBox = new System.Windows.Forms.GroupBox();
			this.DeleteButton = new System.Windows.Forms.Button();
			this.RenameButton = new System.Windows.Forms.Button();
			this.NewButton = new System.Windows.Forms.Button();
			this.HolderClassList = new System.Windows.Forms.ListBox();
			this.HolderClassBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// TopPanel
			// 
			this.TopPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.TopPanel.BackColor = System.Drawing.Color.SteelBlue;
			this.TopPanel.Location = new System.Drawing.Point(3, 3);
			this.TopPanel.Name = "TopPanel";
			this.TopPanel.Size = new System.Drawing.Size(823, 27);
			this.TopPanel.TabIndex = 2;
			this.TopPanel.Text1 = "Tool Management";
			this.TopPanel.Text2 = "Holder Classes";
			this.TopPanel.HomeButtonClick += new System.EventHandler<System.EventArgs>(this.TopPanel_HomeButtonClick);
			// 
			// HolderClassBox
			// 
			this.HolderClassBox.Controls.Add(this.DeleteButton);
			this.HolderClassBox.Controls.Add(this.RenameButton);
			this.HolderClassBox.Controls.Add(this.NewButton);
			this.HolderClassBox.Controls.Add(this.HolderClassList);
			this.HolderClassBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.HolderClassBox.Location = new System.Drawing.Point(3, 36);
			this.HolderClassBox.Name = "HolderClassBox";
			this.HolderClassBox.Size = new System.Drawing.Size(297, 279);
			this.HolderClassBox.TabIndex = 4;
			this.HolderClassBox.TabStop = false;
			this.HolderClassBox.Text = "Holder Class";
			// 
			// DeleteButton
			// 
			this.DeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.DeleteButton.Location = new System.Drawing.Point(216, 250);
			this.DeleteButton.Name = "DeleteButton";
			this.DeleteButton.Size = new System.Drawing.Size(75, 23);
			this.DeleteButton.TabIndex = 6;
			this.DeleteButton.Text = "Delete";
			this.DeleteButton.UseVisualStyleBackColor = true;
			this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
			// 
			// RenameButton
			// 
			this.RenameButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RenameButton.Location = new System.Drawing.Point(135, 250);
			this.RenameButton.Name = "RenameButton";
			this.RenameButton.Size = new System.Drawing.Size(75, 23);
			this.RenameButton.TabIndex = 5;
			this.RenameButton.Text = "Rename";
			this.RenameButton.UseVisualStyleBackColor = true;
			this.RenameButton.Click += new System.EventHandler(this.RenameButton_Click);
			// 
			// NewButton
			// 
			this.NewButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.NewButton.Location = new System.Drawing.Point(54, 250);
			this.NewButton.Name = "NewButton";
			this.NewButton.Size = new System.Drawing.Size(75, 23);
			this.NewButton.TabIndex = 4;
			this.NewButton.Text = "New";
			this.NewButton.UseVisualStyleBackColor = true;
			this.NewButton.Click += new System.EventHandler(this.NewButton_Click);
			// 
			// HolderClassList
			// 
			this.HolderClassList.FormattingEnabled = true;
			this.HolderClassList.Location = new System.Drawing.Point(6, 19);
			this.HolderClassList.Name = "HolderClassList";
			this.HolderClassList.Size = new System.Drawing.Size(285, 225);
			this.HolderClassList.TabIndex = 0;
			this.HolderClassList.DoubleClick += new System.EventHandler(this.HolderClassList_DoubleClick);
			// 
			// HolderClassesManagementControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.HolderClassBox);
			this.Controls.Add(this.TopPanel);
			this.Name = "HolderClassesManagementControl";
			this.Size = new System.Drawing.Size(829, 684);
			this.Load += new System.EventHandler(this.HolderClassesManagementControl_Load);
			this.HolderClassBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
