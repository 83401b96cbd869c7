/*
 * Standalone text box that accepts numbers or arithmetic expressions. It exposes the unrounded
 * result as Value and the current expression as Equation, and shows results rounded to
 * DecimalPlaces. Typing is filtered and coloured per key. Enter, or leaving when CalculateOnLeave
 * is set, evaluates the expression through DataTable.Compute, and i or m convert a plain number by
 * 25.4 depending on UnitScale. Every text change reparses Value and raises ValueChanged. Numbers
 * are parsed and stored with the invariant culture, while the shown text is rounded with the
 * current culture; Cue sets a Win32 placeholder once the handle exists.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace LORLEVEX.Controls.Library
{
    public class MathTextBox : TextBox
    {
        private Color errorForeColor = Color.Black;
        private int decimalPlaces = 4;
        private double value;
        string equation = "";
        /// <summary>
        /// Starts at None; while it is None the unit keys convert on every press and never change
        /// it.
        /// </summary>
        private Scales scale = Scales.None;
        private string cue = "";
        Color foreColor;
        /// <summary>
        /// When true, leaving the box evaluates it as if Enter were pressed; when false, leaving
        /// only reparses the text.
        /// </summary>
        private bool calculateOnLeave = true;
        /// <summary>
        /// displayValue is the rounded text last shown and realValue its unrounded invariant form;
        /// together they let edits of a shown result keep full precision.
        /// </summary>
        String displayValue = "";
        string realValue = "";

        /// <summary>
        /// Win32 SendMessage with a Unicode string parameter, used here only to set the cue banner.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Unicode)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, String lp);

        #region Public Variables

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
        public Double Value
        {
            get { return value; }
        }
        public String Equation
        {
            get { return equation; }
        }
        public Scales UnitScale
        {
            get { return scale; }
            set { scale = value; }
        }
        public String Cue
        {
            get { return cue; }
            // A cue set before the handle exists is kept in the field and applied later by
            // OnHandleCreated.
            set { cue = value; updateCue(); }
        }
        public bool CalculateOnLeave
        {
            get { return calculateOnLeave; }
            set { calculateOnLeave = value; }
        }

        #endregion

        /// <summary>
        /// Raised after every text change, whether Value ends up as a number or as NaN.
        /// </summary>
        public event System.EventHandler ValueChanged;

        public MathTextBox()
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

                // Replaces the first occurrence of the shown rounded text with its exact form. For
                // example, 1/3 is shown as 0.3333, and typing *3 then yields the unrounded third
                // followed by *3.
                if (displayValue.Length > 0)
                {
                    Regex reg = new Regex(displayValue);
                    equation = reg.Replace(equation, realValue, 1);
                }

                // Try to parse it.
                value = double.Parse(equation, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                // If the parse doesn't work try and evaluate it, primarily for mathExpressions.
                if (EvaluateMathExpression(equation) == null)
                {
                    this.ForeColor = errorForeColor;
                }

                // Value is NaN for any expression, valid or not, until it is evaluated.
                value = Double.NaN;
            }

            // Raise the custom event "valueChanged".
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // Casting a null evaluation result throws, so an invalid expression only sets the
            // error colour. SuppressKeyPress is reached only on success, so after a failed Enter,
            // OnKeyPress evaluates again.
            if (e.KeyValue == 13)
            {
                try
                {
                    // Then calculate the value.
                    value = (double)EvaluateMathExpression(equation);
                    equation = value.ToString(CultureInfo.InvariantCulture);
                    realValue = value.ToString(CultureInfo.InvariantCulture);
                    displayValue = Math.Round(value, DecimalPlaces).ToString();
                    // Setting Text re-enters OnTextChanged, which maps displayValue back to
                    // realValue, so Value keeps full precision rather than the rounded digits.
                    this.Text = displayValue;
                    this.SelectionStart = this.Text.Length;

                    e.SuppressKeyPress = true;
                }
                catch (Exception)
                {
                    this.ForeColor = errorForeColor;
                }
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
                // A second i while the scale is already Inches does nothing. With Meters the scale
                // switches to Inches, and with None it stays None.
                if (scale == Scales.Inches)
                {
                    e.Handled = true;
                    return;
                }

                if (scale != Scales.None)
                    scale = Scales.Inches;

                // Only a plain number converts, for example 50.8 becomes 2; an expression makes
                // Parse throw, and the key is dropped with the text unchanged.
                try
                {
                    // Then calculate the value.
                    value = double.Parse(equation, CultureInfo.InvariantCulture) / 25.4;
                    equation = value.ToString(CultureInfo.InvariantCulture);
                    realValue = equation;
                    displayValue = Math.Round(value, DecimalPlaces).ToString();
                    this.Text = displayValue;
                }
                catch (Exception)
                {
                }

                e.Handled = true;
                return;
            }

            // Millimeters
            if (e.KeyChar == 'm' || e.KeyChar == 'M')
            {
                // Mirrors the inch case: the key is skipped when the scale is already Meters;
                // otherwise 2 becomes 50.8.
                if (scale == Scales.Meters)
                {
                    e.Handled = true;
                    return;
                }

                if (scale != Scales.None)
                    scale = Scales.Meters;

                try
                {
                    value = double.Parse(equation, CultureInfo.InvariantCulture) * 25.4;
                    equation = value.ToString(CultureInfo.InvariantCulture);
                    realValue = equation;
                    displayValue = Math.Round(value, DecimalPlaces).ToString();
                    this.Text = displayValue;
                }
                catch (Exception)
                {
                }

                e.Handled = true;
                return;
                
            }

            // Return
            if (e.KeyChar == '\r')
            {
                // Reached only when OnKeyDown did not suppress Enter, which happens when its own
                // evaluation failed.
                try
                {
                    // Then calculate the value.
                    value = (double)EvaluateMathExpression(equation);
                    equation = value.ToString(CultureInfo.InvariantCulture);
                    realValue = value.ToString(CultureInfo.InvariantCulture);
                    displayValue = Math.Round(value, DecimalPlaces).ToString();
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
                // The key is not yet inserted, so it is appended to the expression only to choose
                // the colour early; OnTextChanged then rebuilds equation from Text. This parse
                // uses the current culture.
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

        protected override void OnLeave(EventArgs e)
        {
            if (calculateOnLeave)
            {
                // Reuses the Enter path in OnKeyDown with a synthetic Return key, so a valid
                // expression is replaced by its rounded result on leaving.
                OnKeyDown(new KeyEventArgs(Keys.Return));
            }
            else
            {

                // Without calculation the text is only reparsed; an expression stays as typed and
                // Value becomes NaN.
                try
                {
                    // Get the equation from the text.
                    equation = this.Text;

                    if (displayValue.Length > 0)
                    {
                        Regex reg = new Regex(displayValue);
                        equation = reg.Replace(equation, realValue, 1);
                    }

                    // Try to parse it.
                    value = double.Parse(equation, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    // If the parse doesn't work try and evaluate it, primarily for mathExpressions.
                    if (EvaluateMathExpression(equation) == null)
                    {

                        this.ForeColor = errorForeColor;
                    }

                    value = Double.NaN;
                }

            }

            // Called last, so Leave subscribers see the updated Value and Text.
            base.OnLeave(e);
        }

        /// <summary>
        /// Evaluates eqn with DataTable.Compute, so 2*(3+4) gives 14. Returns null for anything
        /// Compute rejects and for infinite or NaN results.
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

        /// <summary>
        /// EM_SETCUEBANNER with wParam 1 keeps the cue visible while the box has focus; nothing is
        /// sent before the handle exists or when cue is null.
        /// </summary>
        private void updateCue()
        {
            const int EM_SETCUEBANNER = 0x1501;

            if (IsHandleCreated == false || cue == null)
                return;

            SendMessage(Handle, EM_SETCUEBANNER, (IntPtr)1, cue);
        }
        
        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            // Applies any Cue that was set before the handle existed.
            updateCue();
        }

    }
}
