using System;
using System.Drawing;
using System.Windows.Forms;


namespace LORLEVEX.Controls.Library
{
    /// <summary>
    /// Grid cell that edits through MathDataGridViewTextBoxEditingControl and passes its decimal
    /// places and error colour to that control each time editing starts.
    /// </summary>
    public class MathDataGridViewTextBoxCell : DataGridViewTextBoxCell 
    {
        private Color errorForeColor = Color.Black;
        private MathDataGridViewTextBoxEditingControl editingControl;
        private int decimalPlaces;
        private double exactValue = Double.NaN;

        public override Type EditType
        {
             get 
             {
                 return typeof(MathDataGridViewTextBoxEditingControl);
             }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
                // First call the base class so the 
                // base class can do any setup operations it may need to do.
                base.InitializeEditingControl(rowIndex, initialFormattedValue,
                    dataGridViewCellStyle);

                // Store a reference to the control as a MathDataGridViewTextBoxEditingControl
                // so that we can easily access its properties.
                editingControl = this.DataGridView.EditingControl as MathDataGridViewTextBoxEditingControl;

                // Once we have a reference to the editing control
                // we can set its individual properties.
                if (editingControl != null)
                {
                    editingControl.DecimalPlaces = decimalPlaces;
                    editingControl.ErrorForeColor = errorForeColor;
                }
        }

        public override void DetachEditingControl()
        {
            if (editingControl != null)
            {
                exactValue = editingControl.ExactValue;
                editingControl = null;
            }
            base.DetachEditingControl();
        }

        /// <summary>
        /// Once an editing control is attached, the getter reports the control's value. The setter
        /// changes only the field, which the control picks up when the next edit starts.
        /// </summary>
        public int DecimalPlaces
        {
            get 
            { 
                if (editingControl != null)
                {
                    return editingControl.DecimalPlaces;
                }
                else 
                {
                    return decimalPlaces;
                }
            }
            set
            { 
                decimalPlaces = value;
            }
        }
        public double ExactValue
        {
            get 
            { 
                if (editingControl != null)
                {
                    return editingControl.ExactValue;
                }
                else
                {
                    // NaN means no editing control has been attached to this cell yet.
                    return exactValue;
                }
            }
        }

        public Color ErrorForeColor
        {
            get
            {
                if (editingControl != null)
                {
                    return editingControl.ErrorForeColor;
                }
                else
                {
                    return errorForeColor;
                }
            }
            set
            {
                errorForeColor = value;
            }
        }

        // This method is required by the .NET Framework to do the
        // deep copy of a cell.
        public override object Clone()
        {
            // The custom settings are copied explicitly so cells copied from the template keep
            // them. DecimalPlaces may be read from an attached editing control.
            MathDataGridViewTextBoxCell dataGridViewCell =
                (MathDataGridViewTextBoxCell)base.Clone();
            dataGridViewCell.DecimalPlaces = this.DecimalPlaces;
            dataGridViewCell.ErrorForeColor = this.ErrorForeColor;
            return dataGridViewCell;
        }
    }
}
