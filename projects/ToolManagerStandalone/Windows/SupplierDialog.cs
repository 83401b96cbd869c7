/*
 * Edits one supplier record held in a DataRow through a modal WinForms dialog. On load it sets the
 * title, labels and buttons from Languages. It then fills the text boxes from the row's columns,
 * or leaves them blank for a new record, and shows the stored picture from the supplier image
 * folder or a built-in image. Clicking the picture picks an image, copies it into that folder when
 * it lies outside, and keeps only its file name in imageFilename. OK checks the name, then writes
 * every box and that file name back into the same row and closes with DialogResult.OK. Cancel
 * closes without touching the row, though any file already copied by a picture click stays in the
 * folder.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ToolManager.Lang;
using ToolManager.FileSystem;

namespace ToolManager.Windows
{
	/// <summary>
	/// Editor for one supplier row. Before showing it, the caller sets NewSupplier and Row; Row
	/// must be non-null even for a new supplier, because OK writes into it.
	/// </summary>
	public class SupplierDialog : Form
	{
		/// <summary>
		/// Bare file name of the current picture, without its folder. Load sets it from
		/// Row["Picture"], and it stays empty for a new supplier until a picture is chosen.
		/// Picture_Click replaces it, and OK writes it back.
		/// </summary>
		private string imageFilename;

		private IContainer components;
		private TableLayoutPanel tableLayoutPanel1;
		private TableLayoutPanel tableLayoutPanel2;
		private TextBox CountryTextBox;
		private TextBox Address2TextBox;
		private TextBox NameTextBox;
		private Label CountryLabel;
		private Label NameLabel;
		private Label AddressLabel;
		private TextBox Address1TextBox;
		private Label NotesLabel;
		private TextBox NotesTextBox;
		private Label EmailLabel;
		private TextBox EmailTextBox;
		private Label FaxLabel;
		private Label PhoneLabel;
		private TextBox PhoneTextBox;
		private TextBox FaxTextBox;
		private Label CityLabel;
		private TextBox CityTextBox;
		private Label StateLabel;
		private TextBox StateTextBox;
		private Label ZipCodeLabel;
		private TextBox ZipCodeTextBox;
		private PictureBox Picture;
		private TableLayoutPanel tableLayoutPanel4;
		private Button DialogOkButton;
		private Button DialogCancelButton;

		/// <summary>
		/// Read only in Load, so changing it after the form has loaded does not reset the fields.
		/// </summary>
		public bool NewSupplier { get; set; }
		/// <summary>
		/// Load reads and OK writes the columns Name, Address1, Address2, ZipCode, City, State,
		/// Country, PhoneNumber, Fax, Email, Notes and Picture by name. The DataRow indexer throws
		/// if any of them is missing from the row's table.
		/// </summary>
		public DataRow Row { get; set; }

		/// <summary>
		/// Only builds the controls; Row is not read until Load, so both properties can be set
		/// after construction.
		/// </summary>
		public SupplierDialog() => InitializeComponent();

		/// <summary>
		/// Runs once, before the form is first shown, so NewSupplier and Row must already be set
		/// when ShowDialog is called.
		/// </summary>
		private void SupplierDialog_Load(object sender, EventArgs e)
		{
			// A new record fills the table name into the "$TYPE" slot of its title string; an
			// existing one joins the table name and a title string.
			Text = NewSupplier ? Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Add_Type).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Supplier)) :
			Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Supplier) + " " + Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Details);

			// These replace the designer's placeholder texts such as "Name:".
			NameLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Name);
			AddressLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Address);
			CityLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.City);
			StateLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.State);
			ZipCodeLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Zip_Code);
			CountryLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Country);
			PhoneLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Phone);
			FaxLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Fax);
			EmailLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Email);
			NotesLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Comments);

			DialogOkButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.OK);
			DialogCancelButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Cancel);

			// A DBNull column converts to an empty string, so null values show as blank boxes.
			NameTextBox.Text = NewSupplier ? "" : Row["Name"].ToString();
			Address1TextBox.Text = NewSupplier ? "" : Row["Address1"].ToString();
			Address2TextBox.Text = NewSupplier ? "" : Row["Address2"].ToString();
			ZipCodeTextBox.Text = NewSupplier ? "" : Row["ZipCode"].ToString();
			CityTextBox.Text = NewSupplier ? "" : Row["City"].ToString();
			StateTextBox.Text = NewSupplier ? "" : Row["State"].ToString();
			CountryTextBox.Text = NewSupplier ? "" : Row["Country"].ToString();
			PhoneTextBox.Text = NewSupplier ? "" : Row["PhoneNumber"].ToString();
			FaxTextBox.Text = NewSupplier ? "" : Row["Fax"].ToString();
			EmailTextBox.Text = NewSupplier ? "" : Row["Email"].ToString();

			// Only the file name is stored, relative to the supplier image folder. The built-in
			// tool image is shown whenever no file exists at the joined path.
			imageFilename = NewSupplier ? "" : Row["Picture"].ToString();
			// Example: a new supplier has imageFilename "", so the joined path is the folder path
			// ending in a separator. File.Exists is false for a directory, so the built-in image
			// is used.
			var imageFile = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + Path.DirectorySeparatorChar + imageFilename;
			// Image.FromFile keeps the file open while the image is alive.
			Picture.BackgroundImage = File.Exists(imageFile) ? Image.FromFile(imageFile) : bribeTix.Properties.Resources.tool;

			NotesTextBox.Text = NewSupplier ? "" : Row["Notes"].ToString();
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			// Only an exactly empty name is refused; a name of spaces passes.
			if (NameTextBox.Text == "")
			{
				MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.War_Name_Empty), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Warning), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Fields are written only after the name check, so a refused click leaves Row
			// unchanged.
			Row["Name"] = NameTextBox.Text;
			Row["Address1"] = Address1TextBox.Text;
			Row["Address2"] = Address2TextBox.Text;
			Row["ZipCode"] = ZipCodeTextBox.Text;
			Row["City"] = CityTextBox.Text;
			Row["State"] = StateTextBox.Text;
			Row["Country"] = CountryTextBox.Text;
			Row["PhoneNumber"] = PhoneTextBox.Text;
			Row["Fax"] = FaxTextBox.Text;
			Row["Email"] = EmailTextBox.Text;
			Row["Notes"] = NotesTextBox.Text;
			Row["Picture"] = imageFilename;

			// This is the only path that returns DialogResult.OK, so a caller should read Row only
			// after that result.
			DialogResult = DialogResult.OK;
			Close();
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			// Nothing is written to Row here, so any edits in the boxes are dropped.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// The supplier image folder must already exist; otherwise an error is shown and nothing
		/// changes.
		/// </summary>
		private void Picture_Click(object sender, EventArgs e)
		{
			var openFileDialog = new OpenFileDialog();
			var imagePath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath);
			if (Directory.Exists(imagePath))
			{
				openFileDialog.InitialDirectory = imagePath;
				openFileDialog.Multiselect = false;
				// The filter has two entries, and FilterIndex is 1-based, so 1 preselects the
				// image entry.
				openFileDialog.Filter = "Image | *.bmp; *.jpeg; *.jpg; *.png| All Files (*.*)|*.*";
				openFileDialog.FilterIndex = 1;

				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					string filePath;
					// A file from outside the folder is copied in under its own name; a file
					// already inside is used in place.
					if (!openFileDialog.FileName.Contains(imagePath))
					{
						// Example: choosing drill.png from another folder gives imageFilename
						// "drill.png" and a target path inside the image folder with that same
						// name.
						imageFilename = Path.GetFileName(openFileDialog.FileName);
						filePath = imagePath + Path.DirectorySeparatorChar + imageFilename;
						// Guards against copying a file onto itself when the chosen path already
						// equals the target.
						if (openFileDialog.FileName != filePath)
						{
							// If a file with that name is already there, only Yes overwrites it.
							// No or Cancel keeps the existing file, but the record still takes its
							// name.
							if (!File.Exists(filePath))
								File.Copy(openFileDialog.FileName, filePath);
							else if (MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.War_File_Replace).Replace("$NAME", imagePath), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Warning), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) == DialogResult.Yes)
								File.Copy(openFileDialog.FileName, filePath, true);
						}
					}
					else
					{
						imageFilename = Path.GetFileName(openFileDialog.FileName);
						// No copy is made; the chosen file is read where it is.
						filePath = openFileDialog.FileName;
					}
					// Reads from filePath, the copy inside the folder. After No or Cancel on the
					// overwrite prompt, this therefore shows the file already in the folder.
					Picture.Image = Image.FromFile(filePath);
				}
			}
			else
				MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Directory).Replace("$NAME", imagePath), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the container only when called from Dispose() rather than a finalizer, and
			// only if it was created.
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a 140-pixel left column holding the clickable picture and a right grid of label
		/// and box rows. The OK/Cancel panel sits to the right at x 503. It also wires the Load,
		/// Picture.Click and button Click handlers that drive the dialog.
		/// </summary>
		private void InitializeComponent()
		{
			tableLayoutPanel1 = new TableLayoutPanel();
			tableLayoutPanel2 = new TableLayoutPanel();
			CountryTextBox = new TextBox();
			Address2TextBox = new TextBox();
			NameTextBox = new TextBox();
			CountryLabel = new Label();
			NameLabel = new Label();
			AddressLabel = new Label();
			Address1TextBox = new TextBox();
			NotesLabel = new Label();
			NotesTextBox = new TextBox();
			EmailLabel = new Label();
			EmailTextBox = new TextBox();
			FaxLabel = new Label();
			PhoneLabel = new Label();
			PhoneTextBox = new TextBox();
			FaxTextBox = new TextBox();
			CityLabel = new Label();
			CityTextBox = new TextBox();
			StateLabel = new Label();
			StateTextBox = new TextBox();
			ZipCodeLabel = new Label();
			ZipCodeTextBox = new TextBox();
			Picture = new PictureBox();
			tableLayoutPanel4 = new TableLayoutPanel();
			DialogOkButton = new Button();
			DialogCancelButton = new Button();
			tableLayoutPanel1.SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			((ISupportInitialize)Picture).BeginInit();
			tableLayoutPanel4.SuspendLayout();
			SuspendLayout();

			tableLayoutPanel1.ColumnCount = 2;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 1, 0);
			tableLayoutPanel1.Controls.Add(Picture, 0, 0);
			tableLayoutPanel1.Location = new Point(0, 0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 1;
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanel1.Size = new Size(495, 392);
			tableLayoutPanel1.TabIndex = 12;

			tableLayoutPanel2.ColumnCount = 2;
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel2.Controls.Add(CountryTextBox, 1, 6);
			tableLayoutPanel2.Controls.Add(Address2TextBox, 1, 2);
			tableLayoutPanel2.Controls.Add(NameTextBox, 1, 0);
			tableLayoutPanel2.Controls.Add(CountryLabel, 0, 6);
			tableLayoutPanel2.Controls.Add(NameLabel, 0, 0);
			tableLayoutPanel2.Controls.Add(AddressLabel, 0, 1);
			tableLayoutPanel2.Controls.Add(Address1TextBox, 1, 1);
			tableLayoutPanel2.Controls.Add(NotesLabel, 0, 10);
			tableLayoutPanel2.Controls.Add(NotesTextBox, 1, 10);
			tableLayoutPanel2.Controls.Add(EmailLabel, 0, 9);
			tableLayoutPanel2.Controls.Add(EmailTextBox, 1, 9);
			tableLayoutPanel2.Controls.Add(FaxLabel, 0, 8);
			tableLayoutPanel2.Controls.Add(PhoneLabel, 0, 7);
			tableLayoutPanel2.Controls.Add(PhoneTextBox, 1, 7);
			tableLayoutPanel2.Controls.Add(FaxTextBox, 1, 8);
			tableLayoutPanel2.Controls.Add(CityLabel, 0, 3);
			tableLayoutPanel2.Controls.Add(CityTextBox, 1, 3);
			tableLayoutPanel2.Controls.Add(StateLabel, 0, 4);
			tableLayoutPanel2.Controls.Add(StateTextBox, 1, 4);
			tableLayoutPanel2.Controls.Add(ZipCodeLabel, 0, 5);
			tableLayoutPanel2.Controls.Add(ZipCodeTextBox, 1, 5);
			tableLayoutPanel2.Dock = DockStyle.Fill;
			tableLayoutPanel2.Location = new Point(143, 3);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 11;
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			tableLayoutPanel2.Size = new Size(349, 386);
			tableLayoutPanel2.TabIndex = 7;

			CountryTextBox.BorderStyle = BorderStyle.FixedSingle;
			CountryTextBox.Dock = DockStyle.Fill;
			CountryTextBox.Location = new Point(113, 159);
			CountryTextBox.Name = "CountryTextBox";
			CountryTextBox.Size = new Size(233, 23);
			CountryTextBox.TabIndex = 8;

			Address2TextBox.BorderStyle = BorderStyle.FixedSingle;
			Address2TextBox.Dock = DockStyle.Fill;
			Address2TextBox.Location = new Point(113, 55);
			Address2TextBox.Name = "Address2TextBox";
			Address2TextBox.Size = new Size(233, 23);
			Address2TextBox.TabIndex = 4;

			NameTextBox.BorderStyle = BorderStyle.FixedSingle;
			NameTextBox.Dock = DockStyle.Fill;
			NameTextBox.Location = new Point(113, 3);
			NameTextBox.Name = "NameTextBox";
			NameTextBox.Size = new Size(233, 23);
			NameTextBox.TabIndex = 2;

			CountryLabel.AutoSize = true;
			CountryLabel.Dock = DockStyle.Fill;
			CountryLabel.Location = new Point(3, 156);
			CountryLabel.Name = "CountryLabel";
			CountryLabel.Size = new Size(104, 26);
			CountryLabel.TabIndex = 18;
			CountryLabel.Text = "Country:";
			CountryLabel.TextAlign = ContentAlignment.MiddleLeft;

			NameLabel.AutoSize = true;
			NameLabel.Dock = DockStyle.Fill;
			NameLabel.Location = new Point(3, 0);
			NameLabel.Name = "NameLabel";
			NameLabel.Size = new Size(104, 26);
			NameLabel.TabIndex = 2;
			NameLabel.Text = "Name:";
			NameLabel.TextAlign = ContentAlignment.MiddleLeft;

			AddressLabel.AutoSize = true;
			AddressLabel.Dock = DockStyle.Fill;
			AddressLabel.Location = new Point(3, 26);
			AddressLabel.Name = "AddressLabel";
			AddressLabel.Size = new Size(104, 26);
			AddressLabel.TabIndex = 4;
			AddressLabel.Text = "Address:";
			AddressLabel.TextAlign = ContentAlignment.MiddleLeft;

			Address1TextBox.BorderStyle = BorderStyle.FixedSingle;
			Address1TextBox.Dock = DockStyle.Fill;
			Address1TextBox.Location = new Point(113, 29);
			Address1TextBox.Name = "Address1TextBox";
			Address1TextBox.Size = new Size(233, 23);
			Address1TextBox.TabIndex = 3;

			NotesLabel.AutoSize = true;
			NotesLabel.Location = new Point(3, 263);
			NotesLabel.Margin = new Padding(3, 3, 3, 0);
			NotesLabel.Name = "NotesLabel";
			NotesLabel.Size = new Size(41, 15);
			NotesLabel.TabIndex = 9;
			NotesLabel.Text = "Notes:";

			NotesTextBox.AcceptsReturn = true;
			NotesTextBox.AcceptsTab = true;
			NotesTextBox.BorderStyle = BorderStyle.FixedSingle;
			NotesTextBox.Dock = DockStyle.Fill;
			NotesTextBox.Location = new Point(113, 263);
			NotesTextBox.Multiline = true;
			NotesTextBox.Name = "NotesTextBox";
			NotesTextBox.ScrollBars = ScrollBars.Vertical;
			NotesTextBox.Size = new Size(233, 120);
			NotesTextBox.TabIndex = 12;

			EmailLabel.AutoSize = true;
			EmailLabel.Dock = DockStyle.Fill;
			EmailLabel.Location = new Point(3, 234);
			EmailLabel.Name = "EmailLabel";
			EmailLabel.Size = new Size(104, 26);
			EmailLabel.TabIndex = 20;
			EmailLabel.Text = "Email:";
			EmailLabel.TextAlign = ContentAlignment.MiddleLeft;

			EmailTextBox.BorderStyle = BorderStyle.FixedSingle;
			EmailTextBox.Dock = DockStyle.Fill;
			EmailTextBox.Location = new Point(113, 237);
			EmailTextBox.Name = "EmailTextBox";
			EmailTextBox.Size = new Size(233, 23);
			EmailTextBox.TabIndex = 11;

			FaxLabel.AutoSize = true;
			FaxLabel.Dock = DockStyle.Fill;
			FaxLabel.Location = new Point(3, 208);
			FaxLabel.Name = "FaxLabel";
			FaxLabel.Size = new Size(104, 26);
			FaxLabel.TabIndex = 19;
			FaxLabel.Text = "Fax:";
			FaxLabel.TextAlign = ContentAlignment.MiddleLeft;

			PhoneLabel.AutoSize = true;
			PhoneLabel.Dock = DockStyle.Fill;
			PhoneLabel.Location = new Point(3, 182);
			PhoneLabel.Name = "PhoneLabel";
			PhoneLabel.Size = new Size(104, 26);
			PhoneLabel.TabIndex = 18;
			PhoneLabel.Text = "Phone:";
			PhoneLabel.TextAlign = ContentAlignment.MiddleLeft;

			PhoneTextBox.BorderStyle = BorderStyle.FixedSingle;
			PhoneTextBox.Dock = DockStyle.Fill;
			PhoneTextBox.Location = new Point(113, 185);
			PhoneTextBox.Name = "PhoneTextBox";
			PhoneTextBox.Size = new Size(233, 23);
			PhoneTextBox.TabIndex = 9;

			FaxTextBox.BorderStyle = BorderStyle.FixedSingle;
			FaxTextBox.Dock = DockStyle.Fill;
			FaxTextBox.Location = new Point(113, 211);
			FaxTextBox.Name = "FaxTextBox";
			FaxTextBox.Size = new Size(233, 23);
			FaxTextBox.TabIndex = 10;

			CityLabel.AutoSize = true;
			CityLabel.Dock = DockStyle.Fill;
			CityLabel.Location = new Point(3, 78);
			CityLabel.Name = "CityLabel";
			CityLabel.Size = new Size(104, 26);
			CityLabel.TabIndex = 18;
			CityLabel.Text = "City:";
			CityLabel.TextAlign = ContentAlignment.MiddleLeft;

			CityTextBox.BorderStyle = BorderStyle.FixedSingle;
			CityTextBox.Dock = DockStyle.Fill;
			CityTextBox.Location = new Point(113, 81);
			CityTextBox.Name = "CityTextBox";
			CityTextBox.Size = new Size(233, 23);
			CityTextBox.TabIndex = 5;

			StateLabel.AutoSize = true;
			StateLabel.Dock = DockStyle.Fill;
			StateLabel.Location = new Point(3, 104);
			StateLabel.Name = "StateLabel";
			StateLabel.Size = new Size(104, 26);
			StateLabel.TabIndex = 18;
			StateLabel.Text = "State:";
			StateLabel.TextAlign = ContentAlignment.MiddleLeft;

			StateTextBox.BorderStyle = BorderStyle.FixedSingle;
			StateTextBox.Dock = DockStyle.Fill;
			StateTextBox.Location = new Point(113, 107);
			StateTextBox.Name = "StateTextBox";
			StateTextBox.Size = new Size(233, 23);
			StateTextBox.TabIndex = 6;

			ZipCodeLabel.AutoSize = true;
			ZipCodeLabel.Dock = DockStyle.Fill;
			ZipCodeLabel.Location = new Point(3, 130);
			ZipCodeLabel.Name = "ZipCodeLabel";
			ZipCodeLabel.Size = new Size(104, 26);
			ZipCodeLabel.TabIndex = 17;
			ZipCodeLabel.Text = "Zip Code:";
			ZipCodeLabel.TextAlign = ContentAlignment.MiddleLeft;

			ZipCodeTextBox.BorderStyle = BorderStyle.FixedSingle;
			ZipCodeTextBox.Dock = DockStyle.Fill;
			ZipCodeTextBox.Location = new Point(113, 133);
			ZipCodeTextBox.Name = "ZipCodeTextBox";
			ZipCodeTextBox.Size = new Size(233, 23);
			ZipCodeTextBox.TabIndex = 7;

			Picture.BackColor = Color.White;
			Picture.BackgroundImage = bribeTix.Properties.Resources.tool;
			Picture.BackgroundImageLayout = ImageLayout.Zoom;
			Picture.BorderStyle = BorderStyle.FixedSingle;
			Picture.Location = new Point(0, 0);
			Picture.Margin = new Padding(0);
			Picture.Name = "Picture";
			Picture.Size = new Size(140, 140);
			Picture.SizeMode = PictureBoxSizeMode.Zoom;
			Picture.TabIndex = 1;
			Picture.TabStop = false;
			Picture.Click += Picture_Click;

			tableLayoutPanel4.ColumnCount = 1;
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel4.Controls.Add(DialogOkButton, 0, 0);
			tableLayoutPanel4.Controls.Add(DialogCancelButton, 0, 1);
			tableLayoutPanel4.Location = new Point(503, 0);
			tableLayoutPanel4.Name = "tableLayoutPanel4";
			tableLayoutPanel4.RowCount = 2;
			tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 31F));
			tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 31F));
			tableLayoutPanel4.Size = new Size(97, 62);
			tableLayoutPanel4.TabIndex = 13;

			DialogOkButton.Dock = DockStyle.Fill;
			DialogOkButton.FlatStyle = FlatStyle.Flat;
			DialogOkButton.Location = new Point(3, 3);
			DialogOkButton.Name = "DialogOkButton";
			DialogOkButton.Size = new Size(91, 25);
			DialogOkButton.TabIndex = 0;
			DialogOkButton.Text = "OK";
			DialogOkButton.UseVisualStyleBackColor = true;
			DialogOkButton.Click += OkButton_Click;

			DialogCancelButton.DialogResult = DialogResult.Cancel;
			DialogCancelButton.Dock = DockStyle.Fill;
			DialogCancelButton.FlatStyle = FlatStyle.Flat;
			DialogCancelButton.Location = new Point(3, 34);
			DialogCancelButton.Name = "DialogCancelButton";
			DialogCancelButton.Size = new Size(91, 25);
			DialogCancelButton.TabIndex = 1;
			DialogCancelButton.Text = "Cancel";
			DialogCancelButton.UseVisualStyleBackColor = true;
			DialogCancelButton.Click += CancelButton_Click;

			AutoScaleDimensions = new SizeF(7F, 15F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			ClientSize = new Size(600, 393);
			Controls.Add(tableLayoutPanel4);
			Controls.Add(tableLayoutPanel1);
			Font = new Font("Segoe UI", 8.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			Name = "SupplierDialog";
			StartPosition = FormStartPosition.CenterParent;
			Text = "SupplierDialog";
			Load += SupplierDialog_Load;
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel2.PerformLayout();
			((ISupportInitialize)Picture).EndInit();
			tableLayoutPanel4.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
