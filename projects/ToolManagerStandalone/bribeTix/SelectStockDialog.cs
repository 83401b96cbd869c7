/*
 * Shows a small modal chooser that lists the stocks in the cached Stocks table other than a given
 * one, and reports the chosen stock id. The constructor fills the combo box from the connection's
 * dataset. It then either preselects the first entry, or warns and sets Cancel when nothing is
 * left. OK copies the selected item's id into SelectedStockId and closes with OK, while Cancel
 * closes with Cancel. ComboBoxItem pairs each name with its id so the id can be read back from the
 * selection.
 */
using System.Data;
using System.Windows.Forms;
using tmSQL;
using ToolManager;
using ToolManager.Database;
using ToolManager.Lang;

namespace bribeTix
{
    /// <summary>
    /// Modal picker for the stock that every tool is moved to; the stock being emptied is never
    /// listed.
    /// </summary>
    public class SelectStockDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private ComboBox comboBoxStocks;
        private Button buttonOk;
        private Button buttonCancel;
        private Label labelCaption;

        /// <summary>
        /// stockIdToExclude is formatted into the DataTable filter as a number, e.g. 7 gives
        /// "StockID &lt;&gt; 7".
        /// </summary>
        public SelectStockDialog(int stockIdToExclude)
        {
            InitializeComponent();

            labelCaption.Text =
                Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, (int)Languages.DetailsLabels.Select_New_Location);

            // Filters on the StockID column of the cached dataset table, so only the current stock
            // is left out.
            foreach (DataRow dr in SQLServerConnection.Connection.MyDataSet.Tables[Stocks.TableName].Select(string.Format("StockID <> {0}", stockIdToExclude)))
            {
                // Rows marked deleted but not yet saved are still in the table and are skipped
                // here.
                if (dr.RowState != DataRowState.Deleted)
                {
                    // The cast expects StockID to be stored as an int; any other column type
                    // throws InvalidCastException.
                    int stockId = (int)dr["StockID"];
                    string stockName = dr["StockName"].ToString();
                    comboBoxStocks.Items.Add(new ComboBoxItem(stockName, stockId));
                }
            }

            // The first stock in table order is preselected, so pressing OK straight away picks
            // it.
            if (comboBoxStocks.Items.Count > 0)
                comboBoxStocks.SelectedIndex = 0;
            else
            {
                // With no other stock the result is set to Cancel before the form is shown, so
                // callers must check DialogResult rather than SelectedStockId.
                MessageBox.Show("No other stocks available for migration.", "Cannot Migrate", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Stays 0 unless OK is pressed with an item selected.
        /// </summary>
        public int SelectedStockId { get; private set; }


        /// <summary>
        /// With the default DropDown style the user can type text that matches no item, which
        /// leaves SelectedItem null; that case warns and keeps the dialog open.
        /// </summary>
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            if (comboBoxStocks.SelectedItem != null)
            {
                // The id comes back from the ComboBoxItem object stored in the list, not from the
                // displayed text.
                SelectedStockId = ((ComboBoxItem)comboBoxStocks.SelectedItem).Value;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show("Please select a stock.", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sets Cancel explicitly, so SelectedStockId keeps whatever value it already had.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The caption text set here is replaced in the constructor by the localized string.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBoxStocks = new System.Windows.Forms.ComboBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelCaption = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboBoxStocks
            // 
            this.comboBoxStocks.FormattingEnabled = true;
            this.comboBoxStocks.Location = new System.Drawing.Point(12, 33);
            this.comboBoxStocks.Name = "comboBoxStocks";
            this.comboBoxStocks.Size = new System.Drawing.Size(230, 21);
            this.comboBoxStocks.TabIndex = 0;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(12, 60);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(112, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(130, 60);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(112, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.Location = new System.Drawing.Point(12, 9);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(153, 13);
            this.labelCaption.TabIndex = 3;
            this.labelCaption.Text = "Select new location for all tools";
            // 
            // SelectStockDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(248, 92);
            this.Controls.Add(this.labelCaption);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.comboBoxStocks);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SelectStockDialog";
            this.Text = "Transfer Tools";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Combo entry carrying a display name and an integer id; ToString gives the name because
    /// ComboBox shows that.
    /// </summary>
    public class ComboBoxItem
    {
        public string Text { get; set; }
        public int Value { get; set; }

        public ComboBoxItem(string text, int value)
        {
            Text = text;
            Value = value;
        }

        /// <summary>
        /// ComboBox shows an item by calling ToString, so this decides the visible text.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }
}
