using System;

namespace JalnoVia.ClassLib
{
    /// <summary>
    /// Index constants here must match the field order of the structures they unpack; reordering
    /// them breaks that unpacking.
    /// </summary>
    public class Constants
    {
        ///*------------------------------------------------------------*
        // * Index values are for either arrays of scalars (e.g.  xyz), *
        // * or for scalar components of structures (e.g. .x or .a).    *
        // * WARNING!! Because structures must be unpacked explicitly   *
        // *           using these constants, the order of the scalars  *
        // *           in any structure definition MUST correspond with *
        // *           the index values below.  We can't just use enums *
        // *           because the compiler might choose to do something *
        // *           weird like 8-byte align them.  This guarantees it *
        // *           won't (and lets some neat tricks be used in the   *
        // *           code.                                            *
        // *------------------------------------------------------------*/

        /* These are also UI constants */
        public const int  x_axis    = 0;
        public const int  y_axis    = 1;
        public const int  z_axis    = 2;

        public const int  h_axis    = 0;
        public const int  v_axis    = 1;
        public const int  d_axis    = 2;
           
        public const int  a_axis    = 0;
        public const int  b_axis    = 1;
        public const int  c_axis    = 2;

        //------------------- GENERAL CONSTANTS -------------------/
        public const double root2 = 1.4142135623730951;    /* sqrt of 2                     */
        public const double pi    = 3.141592653589793;    /* Math.PI not set to 20 places - A.U. */
        public const double two_pi = 6.28318530717958648;
        /// <summary>
        /// For example, 90 * rad_con gives about 1.5708 radians.
        /// </summary>
        public const double rad_con = pi / 180.00;   /* deg * rad_con = rad           */
        public const double deg_con = 180.00 / pi;   /* rad * deg_con = deg           */

        // These depend on the MathUtils.dll!
        // These constants are the gcLib DLL tolerances.
        // Linear Tolerance = .05 ( thousandths )
        // in gcGeoX the angles are passed back and forth in radians
        /* Note that we generally have to use smaller linear tol as
	        we are no longer working in inches primarily        */

        public const double LIN_TOL = 0.00005;				/* linear tolerance	(inches)    */
        public const double ANG_TOL = 2.6e-07;     // angular tolerance (radians)

        /// <summary>
        /// Inclusive test: a difference exactly equal to z counts as equal.
        /// </summary>
        public static bool EQUAL_X(double v0, double v1, double z)
        {
            return Math.Abs(v0 - v1) <= z;
        }
        
    }
}
