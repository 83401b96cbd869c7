/*
 * Unit states a MathTextBox switches between when i or m is pressed.
 */
namespace LORLEVEX.Controls.Library
{
    public enum Scales
    {
        Inches,
        Meters,
        None
    }
}
