/*
 * Grid editing text box that accepts numbers or arithmetic expressions, keeping the full-precision
 * result in ExactValue while showing it rounded to DecimalPlaces. Key presses are filtered, and i
 * and m convert the current number by 25.4; Enter, Tab and leaving evaluate the expression through
 * DataTable.Compute and write the rounded result back as Text. The event handlers share the fields
 * equation, realValue and displayValue; the last two hold the unrounded and shown forms, so later
 * edits can put the exact number back into the expression. Invalid input switches ForeColor to
 * ErrorForeColor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace LORLEVEX.Controls.Library
{
    public class MathDataGridViewTextBoxEditingControl : DataGridViewTextBoxEditingControl
    {
        private Color errorForeColor = Color.Black;
        /// <summary>
        /// Used as the Math.Round digit count; the hosting cell overwrites it when it initialises
        /// the editor.
        /// </summary>
        private int decimalPlaces = 4;
        private double exactValue ;
        string equation = "";
        String displayValue = "";
        string realValue = "";
        /// <summary>
        /// Colour captured at construction and restored before each new check, so the error colour
        /// clears once the input is valid again.
        /// </summary>
        private Color foreColor;

        public Color ErrorForeColor
        {
            get { return errorForeColor; }
            set { errorForeColor = value; }
        }
        public int DecimalPlaces
        {
            get { return decimalPlaces; }
            set { decimalPlaces = value; }
        }
        public Double ExactValue
        {
            get { return exactValue; }
            set { exactValue = value; }
        }

        public MathDataGridViewTextBoxEditingControl() : base()
        {
            foreColor = this.ForeColor;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            this.ForeColor = foreColor;

            try
            {

                equation = this.Text;

                // Swaps the rounded text back for its exact form. For example, 1.23456789 with 4
                // places is shown as 1.2346; typing +1 gives 1.2346+1, which becomes 1.23456789+1
                // here.
                if (displayValue.Length > 0)
                {
                    equation = equation.Replace(displayValue, realValue);
                }

                // A plain number ends here; any expression, valid or not, makes Parse throw and is
                // handled below.
                exactValue = double.Parse(equation);
            }
            catch (Exception)
            {
                if (EvaluateMathExpression(equation) == null)
                {
                    this.ForeColor = errorForeColor;
                }

                // ExactValue stays NaN while the text is an unevaluated expression, even a valid
                // one, until Enter, Tab or leaving evaluates it.
                exactValue = double.NaN;
            }

        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // Allows digits, Enter, backspace (8), space, parentheses, the four operators, the
            // decimal point and the unit letters; any other key is swallowed.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != ' ' &&
                 e.KeyChar != '(' && e.KeyChar != ')' && e.KeyChar != '+' && e.KeyChar != '-' &&
                  e.KeyChar != '*' && e.KeyChar != '.' && e.KeyChar != '/' &&
                  e.KeyChar != 'm' && e.KeyChar != 'M' && e.KeyChar != 'i' && e.KeyChar != 'I')
            {
                e.Handled = true;
                return;
            }

            // Inches
            if (e.KeyChar == 'i' || e.KeyChar == 'I')
            {
                // Only a plain number converts: dividing by 25.4 turns 25.4 into 1. An expression
                // makes Parse throw, and the key is dropped with the text unchanged.
                try
                {
                    // Then calculate the value.
                    exactValue = double.Parse(equation) / 25.4;
                    equation = exactValue.ToString();
                    realValue = exactValue.ToString();
                    displayValue = Math.Round(exactValue, DecimalPlaces).ToString();
                    this.Text = displayValue;                }
                catch (Exception)
                {
                }

                e.Handled = true;
                return;
            }

            // Millimeters
            if (e.KeyChar == 'm' || e.KeyChar == 'M')
            {
                try
                {
                    // Multiplies by 25.4, so 2 becomes 50.8; an expression is ignored, as in the
                    // inch case.
                    exactValue = double.Parse(equation) * 25.4;
                    equation = exactValue.ToString();
                    realValue = exactValue.ToString();
                    displayValue = Math.Round(exactValue, DecimalPlaces).ToString();
                    this.Text = displayValue;
                }
                catch (Exception)
                {
                }

                e.Handled = true;
                return;

            }

            //// Return
            if (e.KeyChar == '\r')
            {
                // Casting a null result from EvaluateMathExpression throws, so an invalid
                // expression lands in the catch and only changes the colour.
                try
                {
                    // Then calculate the value.
                    exactValue = (double)EvaluateMathExpression(equation);
                    equation = exactValue.ToString();
                    realValue = exactValue.ToString();
                    displayValue = Math.Round(exactValue, DecimalPlaces).ToString();
                    this.Text = displayValue;
                    this.SelectionStart = this.Text.Length;
                }
                catch (Exception)
                {
                    this.ForeColor = errorForeColor;
                }
            }
            else if (e.KeyChar != 8)
            {
                // See if the char is a valid number.

                // Append the keyChar to the equation.
                equation += e.KeyChar.ToString();
                // KeyPress runs before the character is inserted, so the key is appended to the
                // expression only to choose the colour early; OnTextChanged then rebuilds equation
                // from Text.
                try
                {
                    // Try to parse the string.
                    double.Parse(equation);
                    // The parse worked so it is a number.
                    this.ForeColor = foreColor;
                }
                catch (Exception)
                {
                    // If the parse didn't work out, is it because there is a mathExpression, or is this an error.
                    if (EvaluateMathExpression(equation) == null)
                    {
                        // Set the textBox fore color to the error color.
                        this.ForeColor = errorForeColor;
                    }
                    else
                    {
                        this.ForeColor = foreColor;
                    }
                }
            }

        }

        /// <summary>
        /// Unlike the other evaluation paths, a plain number is kept as typed here; only an
        /// expression that fails to parse is evaluated and rewritten.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            this.ForeColor = foreColor;

            try
            {
                // Get the equation from the text.
                equation = this.Text;

                if (displayValue.Length > 0)
                {
                    equation = equation.Replace(displayValue, realValue);
                }

                // Try to parse it.
                exactValue = double.Parse(equation);
            }
            catch (Exception)
            {
                // If the parse doesn't work try and evaluate it, primarily for mathExpressions.
                if (EvaluateMathExpression(equation) == null)
                {
                    exactValue = Double.NaN;
                    this.ForeColor = errorForeColor;
                }
                else
                {
                    // Then calculate the value.
                    exactValue = (double)EvaluateMathExpression(equation);
                    equation = exactValue.ToString();
                    realValue = exactValue.ToString();
                    displayValue = Math.Round(exactValue, DecimalPlaces).ToString();
                    this.Text = displayValue;
                }
            }

        }

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            base.OnPreviewKeyDown(e);

            // Evaluates on Enter (13) or Tab (9). On failure ExactValue becomes NaN, and that is
            // the value the cell copies when the editor detaches.
            if (e.KeyValue == 13 || e.KeyValue == 9)
            {
                try
                {
                    // Then calculate the value.
                    exactValue = (double)EvaluateMathExpression(equation);
                    equation = exactValue.ToString();
                    realValue = exactValue.ToString();
                    displayValue = Math.Round(exactValue, DecimalPlaces).ToString();
                    this.Text = displayValue;
                    this.SelectionStart = this.Text.Length;

                }
                catch (Exception)
                {
                    exactValue = Double.NaN;
                    this.ForeColor = errorForeColor;
                }
            }
        }

        /// <summary>
        /// Evaluates eqn with DataTable.Compute, so 2*(3+4) gives 14. Returns null for anything
        /// Compute rejects and for infinite or NaN results, so callers treat null as invalid input.
        /// </summary>
        private object EvaluateMathExpression(string eqn)
        {
            try
            {
                DataTable dt = new DataTable();

                double result = Double.Parse(dt.Compute(eqn, string.Empty).ToString());

                if (Double.IsInfinity(result) || Double.IsNaN(result))
                    return null;

                return result;
            }
            catch
            {
                return null;
            }
        }
    }
}
