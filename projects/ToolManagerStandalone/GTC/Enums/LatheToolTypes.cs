/*
 * Shapes of lathe tools, numbered implicitly from zero. Diamond80Deg is 0, Rectangle is 10 and
 * PrimeB is 19.
 */
namespace ToolManager.GTC.Enums
{

    public enum LatheToolTypes
    {
        Diamond80Deg, // 0
        Diamond75Deg,
        Diamond55Deg,
        Diamond35Deg,
        Round,
        Square,
        Triangle, // 6
        Trigon, // 7
        Pentagon, // 8
        Parallelogram55Deg,
        Rectangle, // 10
        Grooving,
        CutOff,
        ThreadSingle,
        ThreadFullForm,
        VProfile35Deg,
        Form2D,
        Form3D,
        PrimeA, // 18
        PrimeB
    }
}
