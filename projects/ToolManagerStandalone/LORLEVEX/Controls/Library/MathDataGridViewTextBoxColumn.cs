/*
 * Grid column whose cells are created from a MathDataGridViewTextBoxCell template; its properties
 * forward to that template, and new cells cloned from it inherit DecimalPlaces and ErrorForeColor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LORLEVEX.Controls.Library
{
    public class MathDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
        public MathDataGridViewTextBoxColumn()
        {
            this.CellTemplate = new MathDataGridViewTextBoxCell();
        }

        // DataGridView specific properties
        public int DecimalPlaces
        {
            // Each property casts CellTemplate back to the math cell type, so assigning a
            // different template type makes these accessors throw.
            get { return ((MathDataGridViewTextBoxCell)this.CellTemplate).DecimalPlaces; }
            set { ((MathDataGridViewTextBoxCell)this.CellTemplate).DecimalPlaces = value; }
        }
        public Double ExactValue
        {
            // Reads the template cell's own stored value, not the value of any row's cell.
            get { return ((MathDataGridViewTextBoxCell)this.CellTemplate).ExactValue; }
        }
        public Color ErrorForeColor 
        {
            get { return ((MathDataGridViewTextBoxCell)this.CellTemplate).ErrorForeColor; }
            set { ((MathDataGridViewTextBoxCell)this.CellTemplate).ErrorForeColor = value; }
        }


    }
}
