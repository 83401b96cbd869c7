/*
 * Holds three angles a, b and c in an array indexed by the Constants a/b/c axis indices, and
 * compares two sets component by component within a tolerance.
 */
namespace JalnoVia.ClassLib
{
	public class Angles
	{
		public double[]  coord =  new double[3];

		public Angles()
		{
            coord[Constants.a_axis] = coord[Constants.b_axis] = coord[Constants.c_axis] = 0;
		}

		/// <summary>
		/// Copies the three values rather than keeping abc, so later edits to abc have no effect.
		/// </summary>
		public Angles(double[] abc) 
		{
			coord[Constants.a_axis] = abc[Constants.a_axis];
			coord[Constants.b_axis] = abc[Constants.b_axis];
            coord[Constants.c_axis] = abc[Constants.c_axis];
		}

		public Angles(double a, double b, double c) 
		{
			coord[Constants.a_axis] = a;
			coord[Constants.b_axis] = b;
            coord[Constants.c_axis] = c;		
		}

		public double this[int i]
		{
			get {return coord[i];}
			set {coord[i] = value;}
		}

		/// <summary>
		/// True only when all three components differ by no more than MathUtils.ANG_TOL scaled by
		/// MathUtils.deg_con.
		/// </summary>
		public static bool EqualAngle(Angles ang1, Angles ang2) 
		{
			bool  retVal =
				(MathUtils.EQUAL_X(ang1[Constants.a_axis], ang2[Constants.a_axis], ( MathUtils.ANG_TOL * MathUtils.deg_con)) &&
				 MathUtils.EQUAL_X(ang1[Constants.b_axis], ang2[Constants.b_axis], ( MathUtils.ANG_TOL * MathUtils.deg_con)) &&
				 MathUtils.EQUAL_X(ang1[Constants.c_axis], ang2[Constants.c_axis], ( MathUtils.ANG_TOL * MathUtils.deg_con)));
			return(retVal);
		}

    }
}
