/*
 * Tests drive MathTextBox through a subclass that calls its protected key-press and leave handlers
 * directly, so no focus or real typing is needed. Return and leaving the box evaluate its text,
 * and the 'i' and 'm' keys convert between scales. A bad expression yields NaN and the error
 * colour. One test switches the thread culture and restores it in finally.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using LORLEVEX.Controls.Library;
using Xunit;

namespace ToolManager.Tests
{
    /// <summary>
    /// The math text box evaluates expressions and converts between millimetres and inches.
    /// </summary>
    public class MathTextBoxTests
    {
        class TypedMathTextBox : MathTextBox
        {
            /// <summary>
            /// Feeds one character to OnKeyPress as typing would; Tab calls OnLeave, which raises
            /// the Leave handlers.
            /// </summary>
            public void Press(char c) { OnKeyPress(new KeyPressEventArgs(c)); }
            public void Tab() { OnLeave(EventArgs.Empty); }
        }

        [Fact]
        public void ReturnEvaluatesTheExpression()
        {
            // a box on a form sends its cue banner once its handle exists
            var box = new TypedMathTextBox { Cue = "mm" };
            // Creating the handle makes the box run with its cue banner sent, as it would on a
            // form.
            box.CreateControl();
            box.Text = "2*(3+4)";
            box.Press('\r');
            Assert.Equal(14.0, box.Value);
            // The result is written back without decimals.
            Assert.Equal("14", box.Text);
        }

        [Fact]
        public void LeaveHandlersSeeTheEvaluatedExpression()
        {
            // the geometry controls read the field's text as a number when focus leaves it
            var box = new TypedMathTextBox { Text = "12+0.7" };
            double seen = 0;
            // The handler reads Text at Leave time, so the box has to evaluate the expression
            // before its Leave handlers run.
            box.Leave += (s, e) => seen = Convert.ToDouble(box.Text);
            box.Tab();
            Assert.Equal(12.7, seen);
        }

        [Fact]
        public void UnderACommaLocaleTheResultIsReadAndEvaluatedAgain()
        {
            // the geometry controls read the text in the user's locale; the box evaluates it again
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var box = new TypedMathTextBox { ErrorForeColor = Color.Red, Text = "1/4" };
                box.Tab();
                Assert.Equal(0.25, Convert.ToDouble(box.Text));
                // A second leave evaluates the culture-formatted result again and still gives 0.25
                // with no error colour.
                box.Tab();
                Assert.Equal(0.25, box.Value);
                Assert.NotEqual(Color.Red, box.ForeColor);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void InchAndMillimetreKeysConvertOncePerScale()
        {
            var box = new TypedMathTextBox { UnitScale = Scales.Meters };
            box.Text = "50.8";
            // Worked: 50.8 mm / 25.4 = 2 in, and the scale switches to Inches.
            box.Press('i');
            Assert.Equal(2.0, box.Value, 6);
            Assert.Equal(Scales.Inches, box.UnitScale);
            // A second 'i' is already in inches, so the value stays 2.
            box.Press('i');
            Assert.Equal(2.0, box.Value, 6);
            box.Press('m');
            Assert.Equal(50.8, box.Value, 6);
            Assert.Equal(Scales.Meters, box.UnitScale);
        }

        [Fact]
        public void BadExpressionIsColouredAndHasNoValue()
        {
            var box = new TypedMathTextBox { ErrorForeColor = Color.Red };
            // Setting Text evaluates it straight away; the invalid expression gives NaN and the
            // error colour.
            box.Text = "2*/3";
            Assert.True(double.IsNaN(box.Value));
            Assert.Equal(Color.Red, box.ForeColor);
            box.Text = "7";
            Assert.Equal(7.0, box.Value);
            Assert.NotEqual(Color.Red, box.ForeColor);
        }
    }
}
