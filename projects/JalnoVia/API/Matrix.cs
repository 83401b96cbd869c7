/*
 * Wraps a 3×4 affine transform held as 12 doubles in row-major order, where element (row r, column
 * c) is Elements[r*4 + c]. Columns 0–2 carry rotation and scale, and column 3 carries translation.
 * Multiplying, inverting, normalizing, resetting and transforming points or vectors are handed to
 * GCAPI with the Elements array. The static factories fill a fresh 12-element array the same way.
 * Classify reads elements through Get and Determinant and records the findings in flags.
 */
using System;
using JalnoVia.ClassLib;

namespace JalnoVia.API
{
    public class Matrix
    {
        /// <summary>
        /// Bit flags combinable with |; any_flag (7) is all three bits together.
        /// </summary>
        [System.Flags]
        public enum MatrixFlags
        {
            unknown = 0,
            trans_flag = 1,
            scale_flag = 2,
            rot_flag = 4,
            any_flag = 7
        }

        /// <summary>
        /// Only Classify sets this. Constructors and the other operations leave it alone, so it
        /// reads unknown until Classify runs.
        /// </summary>
        public MatrixFlags flags;
        /// <summary>
        /// Row-major 3×4 layout: row 0 is [0..3], row 1 is [4..7], row 2 is [8..11].
        /// </summary>
        public double[] Elements = new double[12];

        public Matrix()
        {
            Identity();
        }

        /// <summary>
        /// Keeps the caller's array itself, not a copy, so later changes to p show up in this
        /// matrix. The array is expected to have 12 elements.
        /// </summary>
        public Matrix( double[] p)
        {
            Elements = p;
        }

        public Matrix(int csNumber)
        {
            GCAPI.gc_GetCS(csNumber, Elements);
        }

        /// <summary>
        /// Column 0 (elements 0, 4 and 8). VVector, DVector and Translation are columns 1, 2 and 3
        /// in the same pattern.
        /// </summary>
        public Pt3d HVector
        {
            get { return new Pt3d(Elements[0], Elements[4], Elements[8]);  }
        }

        public Pt3d VVector
        {
            get { return new Pt3d(Elements[1], Elements[5], Elements[9]); }
        }

        public Pt3d DVector
        {
            get { return new Pt3d(Elements[2], Elements[6], Elements[10]); }
        }

        public Pt3d Translation
        {
            get { return new Pt3d(Elements[3], Elements[7], Elements[11]); }
        }
        public void TransformPos(double[] pos)
        {
            GCAPI.gc_TransformPos(Elements, pos);
        }

        public void TransformVec(double[] vec)
        {
            GCAPI.gc_TransformVec(Elements, vec);
        }

        public void Multiply(Matrix b)
        {
            GCAPI.gc_MultiplyMatrix(Elements, b.Elements);
        }

        public void InvertMatrix()
        {
            GCAPI.gc_InvertMatrix(Elements);
        }

        public void Normalize()
        {
            GCAPI.gc_NormalizeMatrix(Elements);
        }
        public void Identity()
        {
            GCAPI.gc_IdentityMatrix(Elements);
        }

        /// <summary>
        /// Copies the array, unlike the array constructor, so the clone is independent. flags is
        /// not copied and starts as unknown.
        /// </summary>
        public Matrix Clone()
        {
            return new Matrix(Elements.Clone() as double[]);
        }

        /// <summary>
        /// h is the row and v the column. Example: Get(1, 3) = Elements[7], the y translation.
        /// </summary>
        public double Get(int h, int v)
        {
            return Elements[ (h * 4) + v ];
        }
                
        public static Matrix TranslationMatrix(double[] vec )
        {
            double[] mtx = new double[12] ;
            GCAPI.gc_TranslationMatrix(mtx, vec);
            return new Matrix(mtx);
        }

        public static Matrix RotationMatrix(double[] axis, double radians)
        {
            double [] mtx = new double[12];
            GCAPI.gc_RotationMatrix(mtx, axis, radians);
            return new Matrix(mtx);
        }


        public static Matrix ScalingMatrix(double scale)
        {
            double[] mtx = new double[12];
            GCAPI.gc_ScalingMatrix(mtx, scale);
            return new Matrix(mtx);
        }

        public static Matrix MatrixFromAxes(double[] d_axis, double[] h_axis, double[] trans)
        {
            double[] mtx = new double[12];
            GCAPI.gc_MatrixFromAxes(mtx, d_axis, h_axis, trans);
            return new Matrix(mtx);
        }

        public static Matrix FromCSToCS(int iFromCS, int  iToCS)
        {
            double[] mtx = new double[12];
            GCAPI.gc_GetMatrixFromCSToCS(iFromCS, iToCS, mtx);
            return new Matrix(mtx);
        }       
   

        /// <summary>
        /// Determinant of the upper-left 3×3 by cofactor expansion along row 0; translation is
        /// ignored. The identity gives 1, and a uniform scale of 2 gives 8.
        /// </summary>
        public double Determinant()
        {
            return(
                Get(0,0) * (Get(1,1) * Get(2,2) - Get(2,1) * Get(1,2)) -
	            Get(0,1) * (Get(1,0) * Get(2,2) - Get(2,0) * Get(1,2)) +
	            Get(0,2) * (Get(1,0) * Get(2,1) - Get(2,0) * Get(1,1))
            ) ;
        }

        /// <summary>
        /// Classify the matrix flags
        /// </summary>
        public void Classify()
        {
    	    double tol;

    	    // Starts from no flags, so bits left over from an earlier Classify are dropped.
    	    flags = MatrixFlags.unknown;  /* Assume null transform. */
                                    /* Is translation significant? */
            tol = MathUtils.LIN_TOL / 2.0; /* Use half LIN_TOL, so round */
    	    if ( ( Math.Abs( Get(0,3) ) >= tol ) ||     /*  off is < LIN_TOL. */
		         ( Math.Abs( Get(1,3) ) >= tol ) ||
		         ( Math.Abs( Get(2,3) ) >= tol ) )
    		    flags |= MatrixFlags.trans_flag;

                                    /* Is scaling significant? */
        
    	    tol = 3.0 * MathUtils.LIN_TOL;
    	    // A mirror has determinant -1, so it is flagged as scaling as well.
    	    if ( !MathUtils.EQUAL_X( Determinant(), 1.0, tol ) )
    		    flags |= MatrixFlags.scale_flag;
    
                                    /* Is rotation significant? Only need
                                        to check partial rows, because  */
                                        /*  orthogonality of rotations. */
    	    tol = MathUtils.LIN_TOL;
    	    // Example: a 90° turn about z has Get(0,0) = 0, which is below 1 - tol, so rot_flag is
    	    // set at this first test.
    	    if ( ( Get(0,0) < 1.0 - tol) ||
		         ( Math.Abs( Get(0,1) ) >= tol) ||
		         ( Math.Abs( Get(0,2) ) >= tol ) )
            {
    		    flags |= MatrixFlags.rot_flag;
    	    }
    	    else if ( ( Get( 1,1 ) < 1.0 - tol) ||
		          ( Math.Abs( Get(1,0) ) >= tol) ||
		          ( Math.Abs( Get(1,2) ) >= tol ) ) 	
            {
    		    flags |= MatrixFlags.rot_flag;
    	    }
    	    else if (( Get( 2,2 ) < 1.0 - tol) ||
		          ( Math.Abs( Get(2,0) ) >= tol) ||
		          ( Math.Abs( Get(2,1) ) >= tol ) )  
            {
    		    flags |= MatrixFlags.rot_flag;
            }
        }
    }
}
