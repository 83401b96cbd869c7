using System;
using System.Globalization;

namespace bribeTix
{
    /// <summary>
    /// Number helpers shared by the tool editors and their geometry controls. A units value of 0
    /// means millimetres; any other value means inches, the same rule the controls use for
    /// InchUnits and the forms for ToolUnitsOption.
    /// </summary>
    public class TMiQWindowsUtils
    {
        /// <summary>
        /// Number of decimal places a value is rounded to: as many as the number format of the
        /// units shows (MMNumFmt or InchNumFmt).
        /// </summary>
        public int RoundNum(int inchUnits)
        {
            string format = UnitsFormat(inchUnits);
            int point = format.IndexOf('.');
            // A format without a decimal point rounds to whole numbers.
            if (point < 0)
                return 0;

            int places = 0;
            for (int i = point + 1; i < format.Length && (format[i] == '0' || format[i] == '#'); i++)
                places++;
            return places;
        }

        /// <summary>
        /// The number format string for the units: Properties.Resources.MMNumFmt for 0,
        /// Properties.Resources.InchNumFmt otherwise.
        /// </summary>
        public string UnitsFormat(int inchUnits)
        {
            if (inchUnits == 0)
                return Properties.Resources.MMNumFmt;
            return Properties.Resources.InchNumFmt;
        }

        /// <summary>
        /// Reads a number as the insert lists show it: decimals ("0.031", ".158"), fractions
        /// ("1/64"), mixed numbers ("1 1/2"), and values with a unit or degree sign ("0.35mm",
        /// "10.0°"). Text that is not a number gives 0.
        /// </summary>
        public double TextToDouble(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return 0.0;

            string value = text.Trim();
            // Strip a trailing unit: mm, in, inch marks or degrees.
            foreach (string unit in new[] { "mm", "in", "\"", "°" })
            {
                if (value.EndsWith(unit, StringComparison.OrdinalIgnoreCase))
                {
                    value = value.Substring(0, value.Length - unit.Length).Trim();
                    break;
                }
            }

            // A mixed number such as "1 1/2" is the whole part plus the fraction.
            string[] parts = value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 2 && parts[1].Contains("/"))
            {
                double whole = ParseNumber(parts[0]);
                double fraction = ParseFraction(parts[1]);
                return whole < 0 ? whole - fraction : whole + fraction;
            }

            if (value.Contains("/"))
                return ParseFraction(value);

            return ParseNumber(value);
        }

        private static double ParseFraction(string text)
        {
            string[] parts = text.Split('/');
            if (parts.Length != 2)
                return 0.0;

            double denominator = ParseNumber(parts[1]);
            // A zero denominator is not a number either.
            if (denominator == 0.0)
                return 0.0;
            return ParseNumber(parts[0]) / denominator;
        }

        private static double ParseNumber(string text)
        {
            // The lists are written with a decimal point. Text typed in the user's own format is
            // accepted as well.
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double value))
                return value;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
                return value;
            return 0.0;
        }
    }
}
