/*
 * Stores a three-component point or vector in the public array coord; X/Y/Z and H/V/D are two sets
 * of names for the same three slots. The arithmetic operators return new instances. set_mag,
 * set_mag_2d, make_unit and normalize change their argument in place, and normalize returns that
 * same instance. CreateRef wraps a caller's array without copying it, so writes are shared with
 * the caller until something replaces coord.
 */
using System;

namespace JalnoVia.ClassLib
{
    public class Pt3d
    {
        /// <summary>
        /// coord can be replaced by CreateRef or by set_mag, so a reference kept to the old array
        /// can stop tracking the point.
        /// </summary>
        public double[] coord = new double[3];

        public Pt3d()
        {
            coord[0] = coord[1] = coord[2] = 0.0;
        }
        /// <summary>
        /// Only elements 0 to 2 are copied; a shorter array throws IndexOutOfRangeException, and
        /// extra elements are ignored.
        /// </summary>
        public Pt3d(double[] p)
        {
            coord[0] = p[0];
            coord[1] = p[1];
            coord[2] = p[2];
        }
        public Pt3d(Pt3d p)
        {
            coord[0] = p[0];
            coord[1] = p[1];
            coord[2] = p[2];
        }
        /// <summary>
        /// The object initializer swaps in p itself, so after CreateRef(arr), setting arr[0]
        /// changes X, and the other way round.
        /// </summary>
        public static Pt3d CreateRef(double[] p)
        {
            return new Pt3d { coord = p };
        }
        /// <summary>
        /// z defaults to 0, so new Pt3d(1, 2) gives (1, 2, 0).
        /// </summary>
        public Pt3d(double x, double y, double z = 0)
        {
            SetCoord(x, y, z);
        }

        public void SetCoord(double x, double y, double z)
        {
            coord[0] = x;
            coord[1] = y;
            coord[2] = z;
        }

        public double this[int i]
        {
            get { return coord[i]; }
            set { coord[i] = value; }
        }

        public double X
        {
            get { return coord[0]; }
            set { coord[0] = value; }
        }
        public double Y
        {
            get { return coord[1]; }
            set { coord[1] = value; }
        }
        public double Z
        {
            get { return coord[2]; }
            set { coord[2] = value; }
        }
        public double H
        {
            get { return coord[0]; }
            set { coord[0] = value; }
        }
        public double V
        {
            get { return coord[1]; }
            set { coord[1] = value; }
        }
        public double D
        {
            get { return coord[2]; }
            set { coord[2] = value; }
        }

        // Unary negation
        public static Pt3d operator -(Pt3d p)
        {
            return new Pt3d(-p.coord[0], -p.coord[1], -p.coord[2]);
        }

        // Vector additon
        public static Pt3d operator +(Pt3d p0, Pt3d p1)
        {
            return new Pt3d(p0.coord[0] + p1.coord[0], p0.coord[1] + p1.coord[1], p0.coord[2] + p1.coord[2]);
        }

        // Vector Subtraction
        public static Pt3d operator -(Pt3d p0, Pt3d p1)
        {
            return new Pt3d(p0.coord[0] - p1.coord[0], p0.coord[1] - p1.coord[1], p0.coord[2] - p1.coord[2]);
        }
        // Multiplied * by a scalar
        public static Pt3d operator *(Pt3d p, double scalar)
        {
            return new Pt3d(p.coord[0] * scalar, p.coord[1] * scalar, p.coord[2] * scalar);
        }
        // Multiplied / by a scalar
        public static Pt3d operator /(Pt3d p, double scalar)
        {
            // Division multiplies by the reciprocal. A scalar of 0 gives infinities, or NaN for
            // zero components, instead of an exception.
            return p * (1.0 / scalar);
        }
        // Multiplied * by a scalar
        public static Pt3d operator *(double scalar, Pt3d p)
        {
            return p * scalar;
        }

        static public double dot(Pt3d lhs, Pt3d rhs)
        {
            return lhs.coord[0] * rhs.coord[0] + lhs.coord[1] * rhs.coord[1] + lhs.coord[2] * rhs.coord[2];
        }

        static public double dot_2d(Pt3d lhs, Pt3d rhs)
        {
            return lhs.coord[0] * rhs.coord[0] + lhs.coord[1] * rhs.coord[1];
        }

        static public Pt3d cross(Pt3d lhs, Pt3d rhs)
        {
            return new Pt3d(lhs.coord[1] * rhs.coord[2] - lhs.coord[2] * rhs.coord[1], lhs.coord[2] * rhs.coord[0] - lhs.coord[0] * rhs.coord[2], lhs.coord[0] * rhs.coord[1] - lhs.coord[1] * rhs.coord[0]);
        }

        /// <summary>
        /// Returns the z component of the cross product of the xy parts, so it is positive when rhs
        /// turns counterclockwise from lhs; (1,0) and (0,1) give 1.
        /// </summary>
        static public double cross_2d(Pt3d lhs, Pt3d rhs)
        {
            return lhs.coord[0] * rhs.coord[1] - lhs.coord[1] * rhs.coord[0];
        }

        // get square of magnitude of a vector
        static public double get_mag_sqr(Pt3d v)
        {
            return dot(v, v);
        }

        // get square of magnitude of vector ignoring z coordinate
        static public double get_mag_sqr_2d(Pt3d v)
        {
            return dot_2d(v, v);
        }

        // get magnitude of a vector
        static public double get_mag(Pt3d vec)
        {
            return System.Math.Sqrt(get_mag_sqr(vec));
        }

        // get magnitude of vector ignoring z coordinate
        static public double get_mag_2d(Pt3d vec)
        {
            return System.Math.Sqrt(get_mag_sqr_2d(vec));
        }

        // set vector magnitude (return true on success)
        static public bool set_mag(Pt3d vec, double mag, double too_small = 1e-15)
        {
            // If the length is at or below too_small, coord becomes (mag,0,0) and the method
            // returns false. Otherwise the vector is scaled: (3,4,0) with mag 10 has length 5, a
            // factor of 2, giving (6,8,0). Both branches replace the coord array, which breaks any
            // link made by CreateRef.
            double curMag = get_mag(vec);
            if (curMag <= too_small)
            {
                /// arbitrarily assign vector to point magnitude along x axis
                vec.coord = new Pt3d(mag, 0, 0).coord;
                return false;
            }
            else
            {
                vec.coord = (vec = vec * (mag / curMag)).coord;
            }
            return true;
        }

        // set vector magnitude (return true on success) ignoring z coordinate
        static public bool set_mag_2d(Pt3d vec, double mag, double too_small = 1e-15)
        {
            // Only x and y are scaled and z is kept: (3,4,7) with mag 1 gives (0.6,0.8,7). The
            // degenerate branch, however, replaces coord with (mag,0,0) and so drops z.
            double curMag = get_mag_2d(vec);
            if (curMag <= too_small)
            {
                /// arbitrarily assign vector to point magnitude along x axis
                vec.coord = new Pt3d(mag, 0, 0).coord;
                return false;
            }

            mag /= curMag;

            vec.coord[0] *= mag;
            vec.coord[1] *= mag;

            return true;
        }

        // make vector unit vector (return true on success)
        static public bool make_unit(Pt3d vec, double too_small = 1e-15)
        {
            return set_mag(vec, 1.0, too_small);
        }
        static public Pt3d normalize(Pt3d vec, double too_small = 1e-15)
        {
            // The success flag is discarded, so a near-zero input comes back as (1,0,0) with no
            // signal.
            make_unit(vec, too_small);
            return vec;
        }

        // make vector unit vector (return true on success) ignoring z coordinate
        static public bool make_unit_2d(Pt3d vec, double too_small = 1e-15)
        {
            return set_mag_2d(vec, 1.0, too_small);
        }
        static public Pt3d normalize_2d(Pt3d vec, double too_small = 1e-15)
        {
            make_unit_2d(vec, too_small);
            return vec;
        }

        // equal

        static public bool equal_pt_2d(Pt3d p1, Pt3d p2)
        {
            // Components are compared one by one with a tolerance of part_accy through
            // Constants.EQUAL_X.
            return (Constants.EQUAL_X(p1[0], p2[0], part_accy) && Constants.EQUAL_X(p1[1], p2[1], part_accy));
        }

        static public bool equal_pt_3d(Pt3d p1, Pt3d p2)
        {
            return (Constants.EQUAL_X(p1[0], p2[0], part_accy) && Constants.EQUAL_X(p1[1], p2[1], part_accy) && Constants.EQUAL_X(p1[2], p2[2], part_accy));
        }

        // angles

        public const double DFLT_TOO_SMALL_ = 1e-15;
        public const double part_accy = 5e-05;
        public const double rad_con = Math.PI / 180.0;
        public const double deg_con = 180.0 / Math.PI;

        // returns angle between two vectors
        static public double GetAngleFromVecs2D(Pt3d v1, Pt3d v2)
        {
            // Gives the signed angle in degrees from v1 to v2 in the xy plane, in the range -180
            // to 180; (1,0) to (0,1) gives atan2(1,0) = 90.
            return Math.Atan2(cross_2d(v1, v2), dot_2d(v1, v2)) * deg_con;
        }

        static public Pt3d FromAngleRadXY(double angle, double radius)  // angle in deg, radius is +
        {
            // Degrees are converted to radians first: angle 90 with radius 2 gives about (0,2,0).
            angle = angle * rad_con;
            return new Pt3d(Math.Cos(angle) * radius, Math.Sin(angle) * radius, 0.0);
        }
        static public Pt3d FromAngleRadXY(Pt3d start, double angle, double radius)  // angle in deg, radius is +
        {
            angle = angle * rad_con;
            // The offset is added to start's x and y, and start.Z is carried over unchanged.
            return new Pt3d(start.X + Math.Cos(angle) * radius, start.Y + Math.Sin(angle) * radius, start.Z);
        }

        // normalize angle to 0 to 360 degrees
        public static double NormAngle(double angle)
        {
            // Floor division wraps negative angles upward: -30 gives -30 - (-1 × 360) = 330, and
            // 720 gives 0, so results lie in [0, 360).
            return angle - (Math.Floor(angle / 360.0) * 360.0);
        }
    }
}
