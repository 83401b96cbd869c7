/*
 * Declares an int-backed enum whose two values are cw (0) and ccw (1).
 */
namespace JalnoVia.ClassLib.Features
{
    public enum dir_types : int
    {
        cw = 0,
        ccw = 1,
    }
}
