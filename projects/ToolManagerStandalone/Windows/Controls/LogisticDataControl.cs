/*
 * Lets a user edit a tool's item number, barcode and supplier, held in a DataRow. When the control
 * loads, LoadControl sets the localized labels and binds the supplier list to the shared dataset's
 * supplier table. For an existing tool it also copies the row's values into the inputs. Save
 * writes the inputs back to the same Row, so Row must be set before Save, even for a new tool. Any
 * edit to the item number rebuilds the barcode text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ToolManager.Database;
using ToolManager.Database.Tables;
using ToolManager.Lang;

namespace ToolManager.Windows.Controls
{
    /// <summary>
    /// Edits the item number, barcode and supplier of Row. When NewTool is false, Row must be set
    /// before Load.
    /// </summary>
    public class LogisticDataControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox BarcodeTextBox;
        private TextBox ItemNumberTextBox;
        private Label BarcodeLabel;
        private Label ItemNumberLabel;
        private ComboBox SupplierComboBox;
        private Label SupplierLabel;
        /// <summary>
        /// Holds the amount box and the "In Reality" button; it starts hidden and nothing in this
        /// file shows it.
        /// </summary>
        private GroupBox TSGroupBox;
        private Button TSInRealityButton;
        private TextBox TSAmountTextBox;
        private Label TSAmountLabel;

        /// <summary>
        /// Used for new tools
        /// </summary>
        public bool NewTool { get; set; }

        /// <summary>
        /// Data row of the selected tool
        /// </summary>
        public DataRow Row { get; set; }

        /// <summary>
        /// Indicates if this user control is already loaded
        /// </summary>
        public bool IsLoaded { get; set; }


        #region Constructor

        public LogisticDataControl()
        {
            // Runs first so that every control field exists before any later code touches it.
            InitializeComponent();

            IsLoaded = false;
        }

        /// <summary>
        /// This runs LoadControl on every Load whether or not IsLoaded is already true.
        /// </summary>
        private void LogisticDataControl_Load(object sender, EventArgs e)
        {
            LoadControl();
        }

        public void LoadControl()
        {
            ItemNumberLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS,
                                                       Languages.DetailsLabels.Item_Number);
            BarcodeLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS,
                                                    Languages.DetailsLabels.Barcode);
            SupplierLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS,
                                                     Languages.DetailsLabels.Supplier);

            // Both members are set before DataSource, so the list binds with them in place.
            // SelectedValue then returns a supplier's SupplierID, which Save stores in the row.
            this.SupplierComboBox.DisplayMember = "Name";
            this.SupplierComboBox.ValueMember = "SupplierID";
            this.SupplierComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Database.Tables.Supplier.TableName];

            // For a new tool the row is not read here, so Row may still be null at this point.
            if (!NewTool)
            {
                // Setting the item number fires TextChanged, which rebuilds the barcode. The next
                // line then replaces that with the stored barcode, so an existing row shows its
                // saved value.
                ItemNumberTextBox.Text = Row["ItemNumber"].ToString();
                BarcodeTextBox.Text = Row["Barcode"].ToString();
                // A DBNull supplier is shown as 0, the same value Save writes when nothing is
                // selected.
                SupplierComboBox.SelectedValue = (Row["SupplierID"] != DBNull.Value) ? Row["SupplierID"] : 0;
            }

            // Set only after the labels, the binding and the row values are in place; if any
            // earlier step throws, it stays false.
            IsLoaded = true;
        }
        #endregion

        #region "Methods"

        /// <summary>
        /// Only assigns the row's columns; nothing here sends them to the database.
        /// </summary>
        public void Save()
        {
            Row["ItemNumber"] = ItemNumberTextBox.Text;
            // This is whatever the box shows: a stored barcode, or "*A123*" if the item number was
            // edited to "A123".
            Row["Barcode"] = BarcodeTextBox.Text;

            // With nothing selected, 0 is written instead of null.
            if (SupplierComboBox.SelectedValue == null)
            {
                Row["SupplierID"] = 0;
            }
            else
            {
                // Through ValueMember this is the bound supplier's SupplierID, not its display
                // name.
                Row["SupplierID"] = SupplierComboBox.SelectedValue;
            }
        }
        #endregion

        /// <summary>
        /// The barcode box uses a Code 39 font, which needs "*" as start and stop characters. For
        /// example, "A123" becomes "*A123*", and an empty item number gives "**".
        /// </summary>
        private void ItemNumberTextBox_TextChanged(object sender, EventArgs e)
        {
            this.BarcodeTextBox.Text = "*" + this.ItemNumberTextBox.Text + "*";
        }

        private void TSInRealityButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Cannot connect to ToolSpace", "Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // class disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout only. The bracketed label texts are placeholders that LoadControl replaces. The
        /// barcode box is read-only and drawn in a Code 39 font.
        /// </summary>
        private void InitializeComponent()
        {
            this.BarcodeTextBox = new TextBox();
            this.ItemNumberTextBox = new TextBox();
            this.BarcodeLabel = new Label();
            this.ItemNumberLabel = new Label();
            this.SupplierComboBox = new ComboBox();
            this.SupplierLabel = new Label();
            this.TSGroupBox = new GroupBox();
            this.TSInRealityButton = new Button();
            this.TSAmountTextBox = new TextBox();
            this.TSAmountLabel = new Label();
            this.TSGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // BarcodeTextBox
            // 
            this.BarcodeTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.BarcodeTextBox.Font = new Font("Free 3 of 9", 30F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BarcodeTextBox.Location = new Point(121, 50);
            this.BarcodeTextBox.Name = "BarcodeTextBox";
            this.BarcodeTextBox.ReadOnly = true;
            this.BarcodeTextBox.Size = new Size(210, 38);
            this.BarcodeTextBox.TabIndex = 49;
            // 
            // ItemNumberTextBox
            // 
            this.ItemNumberTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.ItemNumberTextBox.Location = new Point(121, 18);
            this.ItemNumberTextBox.Name = "ItemNumberTextBox";
            this.ItemNumberTextBox.Size = new Size(210, 23);
            this.ItemNumberTextBox.TabIndex = 48;
            this.ItemNumberTextBox.TextChanged += new EventHandler(this.ItemNumberTextBox_TextChanged);
            // 
            // BarcodeLabel
            // 
            this.BarcodeLabel.AutoSize = true;
            this.BarcodeLabel.Location = new Point(26, 61);
            this.BarcodeLabel.Name = "BarcodeLabel";
            this.BarcodeLabel.Size = new Size(68, 15);
            this.BarcodeLabel.TabIndex = 47;
            this.BarcodeLabel.Text = "[BARCODE]";
            // 
            // ItemNumberLabel
            // 
            this.ItemNumberLabel.AutoSize = true;
            this.ItemNumberLabel.Location = new Point(26, 20);
            this.ItemNumberLabel.Name = "ItemNumberLabel";
            this.ItemNumberLabel.Size = new Size(73, 15);
            this.ItemNumberLabel.TabIndex = 46;
            this.ItemNumberLabel.Text = "[ITEM NUM]";
            // 
            // SupplierComboBox
            // 
            this.SupplierComboBox.BackColor = SystemColors.Menu;
            this.SupplierComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SupplierComboBox.FlatStyle = FlatStyle.Flat;
            this.SupplierComboBox.FormattingEnabled = true;
            this.SupplierComboBox.Location = new Point(121, 101);
            this.SupplierComboBox.Name = "SupplierComboBox";
            this.SupplierComboBox.Size = new Size(210, 23);
            this.SupplierComboBox.TabIndex = 45;
            // 
            // SupplierLabel
            // 
            this.SupplierLabel.AutoSize = true;
            this.SupplierLabel.Location = new Point(26, 104);
            this.SupplierLabel.Name = "SupplierLabel";
            this.SupplierLabel.Size = new Size(65, 15);
            this.SupplierLabel.TabIndex = 44;
            this.SupplierLabel.Text = "[SUPPLIER]";
            // 
            // TSGroupBox
            // 
            this.TSGroupBox.Controls.Add(this.TSInRealityButton);
            this.TSGroupBox.Controls.Add(this.TSAmountTextBox);
            this.TSGroupBox.Controls.Add(this.TSAmountLabel);
            this.TSGroupBox.FlatStyle = FlatStyle.Flat;
            this.TSGroupBox.Location = new Point(29, 131);
            this.TSGroupBox.Name = "TSGroupBox";
            this.TSGroupBox.Size = new Size(302, 110);
            this.TSGroupBox.TabIndex = 50;
            this.TSGroupBox.TabStop = false;
            this.TSGroupBox.Text = "ToolSpace";
            this.TSGroupBox.Visible = false;
            // 
            // TSInRealityButton
            // 
            this.TSInRealityButton.Location = new Point(201, 60);
            this.TSInRealityButton.Name = "TSInRealityButton";
            this.TSInRealityButton.Size = new Size(81, 33);
            this.TSInRealityButton.TabIndex = 51;
            this.TSInRealityButton.Text = "In Reality";
            this.TSInRealityButton.UseVisualStyleBackColor = true;
            this.TSInRealityButton.Click += new EventHandler(this.TSInRealityButton_Click);
            // 
            // TSAmountTextBox
            // 
            this.TSAmountTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.TSAmountTextBox.Location = new Point(112, 22);
            this.TSAmountTextBox.Name = "TSAmountTextBox";
            this.TSAmountTextBox.Size = new Size(170, 23);
            this.TSAmountTextBox.TabIndex = 50;
            // 
            // TSAmountLabel
            // 
            this.TSAmountLabel.AutoSize = true;
            this.TSAmountLabel.Location = new Point(6, 26);
            this.TSAmountLabel.Name = "TSAmountLabel";
            this.TSAmountLabel.Size = new Size(100, 15);
            this.TSAmountLabel.TabIndex = 49;
            this.TSAmountLabel.Text = "Amount available";
            // 
            // LogisticDataControl
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.TSGroupBox);
            this.Controls.Add(this.BarcodeTextBox);
            this.Controls.Add(this.ItemNumberTextBox);
            this.Controls.Add(this.BarcodeLabel);
            this.Controls.Add(this.ItemNumberLabel);
            this.Controls.Add(this.SupplierComboBox);
            this.Controls.Add(this.SupplierLabel);
            this.Font = new Font("Segoe UI", 8.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "LogisticDataControl";
            this.Size = new Size(434, 284);
            this.Load += new EventHandler(this.LogisticDataControl_Load);
            this.TSGroupBox.ResumeLayout(false);
            this.TSGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
