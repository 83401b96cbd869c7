/*
 * Wraps native GCAPI calls on trees of KinNode objects, and supplies a 3x4 affine matrix type and
 * tolerance helpers. Each KinTree method starts from IntPtr.Zero and lets a native call write a
 * node pointer. It then passes the pointer to ReturnNode, which either makes a new wrapper or
 * swaps the pointer into one the caller gave. LibMatrix holds a linear block in columns 0 to 2 and
 * a translation in column 3. Its flags let TransformPos, TransformVec, Scale and Concat skip the
 * parts that are identity, so the flags must match the elements; Classify restores that match.
 * MathUtils gives the tolerance comparisons that Classify and IsScalingLibMatrix use, plus
 * rounding helpers.
 */
using System;
using System.Collections.Generic;
using JalnoVia.API;

namespace JalnoVia.ClassLib
{
public static class KinTree
{
    public static readonly String CompNode = "CompNode_";
    public static readonly String TCNode = "*tc_axis*_";
    /// <summary>
    /// A null target gets a new wrapper. Otherwise the new native node is swapped into the caller's
    /// object, so existing references to that object see the new node. A node found in a tree is
    /// not owned, so disposing its wrapper leaves it to the tree.
    /// </summary>
    private static KinNode ReturnNode(KinNode tree, IntPtr ptr, bool owned = true)
    {
        if (tree == null)
        {
            return new KinNode(ptr, owned);
        }
        tree.swap(new KinNode(ptr, owned));
        return tree;
    }
    /// <summary>
    /// Builds a new native tree whose wrapper owns it; a tree passed in is reused as the wrapper
    /// and not allocated again.
    /// </summary>
    public static KinNode MakeTree(KinNode tree = null)
    {
        IntPtr ptr = IntPtr.Zero;
        GCAPI.gc_MakeMDDTree(ref ptr);
        return ReturnNode(tree, ptr);
    }
    /// <summary>
    /// Trees taken from a program iterator are wrapped as owned, the same as MakeTree, unlike nodes
    /// looked up inside a tree.
    /// </summary>
    public static KinNode GetProgItrTree(ProgItr prog_itr, KinNode tree = null)
    {
        IntPtr ptr = IntPtr.Zero;
        GCAPI.gc_GetProgItrTree(prog_itr.Ptr(), ref ptr);
        return ReturnNode(tree, ptr);
    }
    public static KinNode GetProgItrPrevTree(ProgItr prog_itr, KinNode tree = null)
    {
        IntPtr ptr = IntPtr.Zero;
        GCAPI.gc_GetProgItrPrevTree(prog_itr.Ptr(), ref ptr);
        return ReturnNode(tree, ptr);
    }
    /// <summary>
    /// flow goes to the native call unchanged and picks which following operation's tree comes
    /// back.
    /// </summary>
    public static KinNode GetProgItrNextOpTree(ProgItr prog_itr, int flow, KinNode tree = null)
    {
        IntPtr ptr = IntPtr.Zero;
        GCAPI.gc_GetProgItrNextOpTree(prog_itr.Ptr(), flow, ref ptr);
        return ReturnNode(tree, ptr);
    }
    /// <summary>
    /// src_tree is only read through its pointer; the copy gets its own owned wrapper, or replaces
    /// the node held by dst_tree.
    /// </summary>
    public static KinNode DeepCopyTree(KinNode src_tree, KinNode dst_tree = null)
    {
        IntPtr ptr = IntPtr.Zero;
        GCAPI.gc_CopyTree(src_tree.Ptr(), ref ptr);
        return ReturnNode(dst_tree, ptr);
    }
    /// <summary>
    /// With node left null, each call makes a fresh non-owned wrapper, even for an id that was
    /// already looked up.
    /// </summary>
    public static KinNode GetTreeNode(KinNode tree, GCAPI.gc_kNodeID id, KinNode node = null)
    {
        IntPtr ptr = IntPtr.Zero;
        GCAPI.gc_FindNodeFromID(tree.Ptr(), id, ref ptr);
        return ReturnNode(node, ptr, false);
    }
    /// <summary>
    /// Tries the bare name first, then each prefix in turn. For example, name "X" with prefixes
    /// {"A_", "B_"} looks up "X", and only if that returns -4 does it try "A_X" and then "B_X".
    /// </summary>
    public static KinNode GetTreeNode(KinNode tree, String name, String[] prefixes, KinNode node = null)
    {
        IntPtr ptr = IntPtr.Zero;
        // The prefix loop runs only when the first lookup returns -4; any other nonzero code
        // returns at once. prefixes is read only inside this branch.
        if (GCAPI.gc_FindNodeFromName(tree.Ptr(), name, ref ptr) == -4)
        {
            for (int i = 0; i < prefixes.Length; i++)
            {
                String full_name = prefixes[i] + name;
                // Stops at the first prefixed name that returns 0. If none does, ptr is whatever
                // the last native call left in it.
                if (GCAPI.gc_FindNodeFromName(tree.Ptr(), full_name, ref ptr) == 0)
                {
                    break;
                }
            }
        }
        return ReturnNode(node, ptr, false);
    }
    /// <summary>
    /// The empty prefix array means only the exact name is looked up.
    /// </summary>
    public static KinNode GetTreeNode(KinNode tree, String name, KinNode node = null)
    {
        return GetTreeNode(tree, name, new String[0], node);
    }
    /// <summary>
    /// The native call writes straight into mx.Elements, so a matrix passed in is overwritten and
    /// comes back as the same object. Only null makes a new Matrix.
    /// </summary>
    public static Matrix GetNodeTransform(KinNode from_node, KinNode to_node, GCAPI.gc_AxisCategorySet zeroed, Matrix mx = null)
    {
        if (mx == null)
        {
            mx = new Matrix();
        }
        GCAPI.gc_GetNodeTransform(from_node.Ptr(), to_node.Ptr(), zeroed, mx.Elements);
        // Classify has to run after the native call, so that it works from the elements just
        // written.
        mx.Classify();
        return mx;
    }
    public static Matrix GetNodeTransform(KinNode from_node, KinNode to_node, Matrix mx = null)
    {
        if (mx == null)
        {
            mx = new Matrix();
        }
        // Same as the overload above, with the default gc_AxisCategorySet value passed in place of
        // zeroed.
        GCAPI.gc_GetNodeTransform(from_node.Ptr(), to_node.Ptr(), default(GCAPI.gc_AxisCategorySet), mx.Elements);
        mx.Classify();
        return mx;
    }
    /// <summary>
    /// Both ids are looked up in tree with GetTreeNode, each giving a new non-owned wrapper, before
    /// the node-to-node overload runs.
    /// </summary>
    public static Matrix GetNodeTransform(KinNode tree, GCAPI.gc_kNodeID from_id, GCAPI.gc_kNodeID to_id,
        GCAPI.gc_AxisCategorySet zeroed, Matrix mx = null)
    {
        return GetNodeTransform(GetTreeNode(tree, from_id), GetTreeNode(tree, to_id), zeroed, mx);
    }
    public static Matrix GetNodeTransform(KinNode tree, GCAPI.gc_kNodeID from_id,
        GCAPI.gc_kNodeID to_id, Matrix mx = null)
    {
        return GetNodeTransform(GetTreeNode(tree, from_id), GetTreeNode(tree, to_id), mx);
    }
    /// <summary>
    /// Sets positions in the native tree from pos.coord; interp_set goes by ref, as the native
    /// signature takes it.
    /// </summary>
    public static void SetNodePos(KinNode tree, GCAPI.gc_InterpSet interp_set,
        GCAPI.gc_AxisCategorySet zeroed, Pt3d pos)
    {
        GCAPI.gc_SetNodePos(tree.Ptr(), ref interp_set, zeroed, pos.coord);
    }
    /// <summary>
    /// Same as above for the gc_InterpSet2 type, sent to gc_SetNodePos2.
    /// </summary>
    public static void SetNodePos(KinNode tree, GCAPI.gc_InterpSet2 interp_set,
        GCAPI.gc_AxisCategorySet zeroed, Pt3d pos)
    {
        GCAPI.gc_SetNodePos2(tree.Ptr(), ref interp_set, zeroed, pos.coord);
    }
}
/// <summary>
/// A 3x4 affine transform that maps a point p to L·p + t, where L is columns 0 to 2 and t is column
/// 3. Flags mark which parts differ from identity.
/// </summary>
public class LibMatrix : IDisposable
{
    /// <summary>
    /// The bits combine. A clear rot_flag with scale_flag set means the methods read only the
    /// diagonal of L. A clear trans_flag means column 3 is treated as zero.
    /// </summary>
    [Flags]
    public enum LibMatrixFlags
    {
        no_flags = 0,
        trans_flag = 1,
        scale_flag = 2,
        rot_flag = 4,
        any_flag = trans_flag | scale_flag | rot_flag,
    }
    /// <summary>
    /// Public and not recomputed by any setter, so code that edits elements must call Classify or
    /// set flags itself.
    /// </summary>
    public LibMatrixFlags flags;
    private double[,] elements = new double[3, 4];
    /// <summary>
    /// Normalize reads entries 1 to 3 as the weights for the first, second and third powers of its
    /// error matrix.
    /// </summary>
    private static readonly double[] coef = new double[] { 1.0, -0.5, 0.375, -0.3125, 0.2734375, -0.24609375,
        0.2255859375, -0.20947265625, 0.196380615234375, -0.1854705810546875 };
    public LibMatrix() { SetIdentity(); }
    /// <summary>
    /// The array constructors call SetIdentity first, so flags stay no_flags. TransformPos returns
    /// points unchanged until Classify runs or flags are set.
    /// </summary>
    public LibMatrix(double[] vals) { SetIdentity(); FromDoubleArray(vals); }
    public LibMatrix(List<double> vals) { SetIdentity(); FromDoubleArray(vals.ToArray()); }
    public double GetElement(int row, int col) { return elements[row, col]; }
    /// <summary>
    /// Element, row and column setters leave flags alone. GetColumn(3) returns the translation.
    /// </summary>
    public void SetElement(int row, int col, double val) { elements[row, col] = val; }
    public Pt3d GetRow(int row) { return new Pt3d(elements[row, 0], elements[row, 1], elements[row, 2]); }
    public void SetRow(int row, Pt3d val) { elements[row, 0] = val.X; elements[row, 1] = val.Y; elements[row, 2] = val.Z; }
    public Pt3d GetColumn(int col) { return new Pt3d(elements[0, col], elements[1, col], elements[2, col]); }
    public void SetColumn(int col, Pt3d val) { elements[0, col] = val.X; elements[1, col] = val.Y; elements[2, col] = val.Z; }
    /// <summary>
    /// Reads 12 values row by row: row 0 is vals[0..3], row 1 is vals[4..7], row 2 is vals[8..11].
    /// A shorter array leaves the elements as they were, and entries past index 11 are ignored.
    /// </summary>
    public void FromDoubleArray(double[] vals)
    {
        if (vals.Length >= 12)
        {
            this.elements[0, 0] = vals[0]; this.elements[0, 1] = vals[1]; this.elements[0, 2] = vals[2]; this.elements[0, 3] = vals[3];
            this.elements[1, 0] = vals[4]; this.elements[1, 1] = vals[5]; this.elements[1, 2] = vals[6]; this.elements[1, 3] = vals[7];
            this.elements[2, 0] = vals[8]; this.elements[2, 1] = vals[9]; this.elements[2, 2] = vals[10]; this.elements[2, 3] = vals[11];
        }
    }
    /// <summary>
    /// Uses the same row-major order as FromDoubleArray, so the two round-trip. Flags are not part
    /// of the array.
    /// </summary>
    public double[] ToArray()
    {
        return new double[] { elements[0, 0], elements[0, 1], elements[0, 2], elements[0, 3],
                elements[1, 0], elements[1, 1], elements[1, 2], elements[1, 3],
                elements[2, 0], elements[2, 1], elements[2, 2], elements[2, 3] };
    }
    /// <summary>
    /// Resets m in place, flags included, and returns that same object.
    /// </summary>
    public static LibMatrix Identity(LibMatrix m) { m.SetIdentity(); return m; }
    private void SetIdentity()
    {
        flags = LibMatrixFlags.no_flags;
        this.elements[0, 0] = 1.0; this.elements[0, 1] = 0.0; this.elements[0, 2] = 0.0; this.elements[0, 3] = 0.0;
        this.elements[1, 0] = 0.0; this.elements[1, 1] = 1.0; this.elements[1, 2] = 0.0; this.elements[1, 3] = 0.0;
        this.elements[2, 0] = 0.0; this.elements[2, 1] = 0.0; this.elements[2, 2] = 1.0; this.elements[2, 3] = 0.0;
    }
    /// <summary>
    /// Sets flags from the elements, using a separate tolerance for each test.
    /// </summary>
    public void Classify()
    {
        // The translation counts only if some component reaches 25e-6. A shift of (0.00002, 0, 0)
        // leaves trans_flag clear.
        double zero = 25.0E-6;
        flags = LibMatrixFlags.no_flags;

        if (Math.Abs(this.elements[0, 3]) >= zero || Math.Abs(this.elements[1, 3]) >= zero ||
            Math.Abs(this.elements[2, 3]) >= zero)
        {
            flags |= LibMatrixFlags.trans_flag;
        }
        // A uniform factor of 1.00004 gives a determinant of about 1.00012, which is within 150e-6
        // of 1, so scale_flag stays clear.
        zero = 150.0E-6;
        if (!MathUtils.EQUAL_X(Determinant(this), 1.0, zero))
        {
            flags |= LibMatrixFlags.scale_flag;
        }
        // A diagonal entry counts only when it falls below 1 - 50e-6. diag(2,2,2) sets scale_flag
        // alone, while diag(0.5,0.5,0.5) also sets rot_flag and so is later applied by full
        // multiplication. The chain stops at the first row that differs.
        zero = 50.0E-6;
        if (this.elements[0, 0] < (1.0 - zero) || Math.Abs(this.elements[0, 1]) >= zero ||
            Math.Abs(this.elements[0, 2]) >= zero)
        {
            flags |= LibMatrixFlags.rot_flag;
        }

        else if (this.elements[1, 1] < (1.0 - zero) || Math.Abs(this.elements[1, 0]) >= zero ||
            Math.Abs(this.elements[1, 2]) >= zero)
        {
            flags |= LibMatrixFlags.rot_flag;
        }

        else if (this.elements[2, 2] < (1.0 - zero) || Math.Abs(this.elements[2, 0]) >= zero ||
            Math.Abs(this.elements[2, 1]) >= zero)
        {
            flags |= LibMatrixFlags.rot_flag;
        }
    }
    /// <summary>
    /// Writes the result back through p's indexer and returns p. The linear part goes first and the
    /// translation is added after it.
    /// </summary>
    public Pt3d TransformPos(Pt3d p)
    {
        if (flags == LibMatrixFlags.no_flags)
            return p;

        if (flags.HasFlag(LibMatrixFlags.rot_flag))
        {
            // x and y are saved because p[0] and p[1] are overwritten before rows 2 and 3 read
            // them; p[2] is written last, so it can be read directly.
            Double x = p[0], y = p[1];
            p[0] = this.elements[0, 0] * x + this.elements[0, 1] * y + this.elements[0, 2] * p[2];
            p[1] = this.elements[1, 0] * x + this.elements[1, 1] * y + this.elements[1, 2] * p[2];
            p[2] = this.elements[2, 0] * x + this.elements[2, 1] * y + this.elements[2, 2] * p[2];
        }
        else if (flags.HasFlag(LibMatrixFlags.scale_flag))
        {
            // Without rot_flag the block is taken as diagonal, so only the three diagonal entries
            // are used.
            p[0] *= this.elements[0, 0];
            p[1] *= this.elements[1, 1];
            p[2] *= this.elements[2, 2];
        }
        if (flags.HasFlag(LibMatrixFlags.trans_flag))
        {
            p[0] += this.elements[0, 3];
            p[1] += this.elements[1, 3];
            p[2] += this.elements[2, 3];
        }
        return p;
    }
    /// <summary>
    /// Like TransformPos but never adds the translation, even when trans_flag is set. With no_flags
    /// it falls through and returns vec unchanged.
    /// </summary>
    public Pt3d TransformVec(Pt3d vec)
    {
        if (flags.HasFlag(LibMatrixFlags.rot_flag))
        {
            double x = vec.X, y = vec.Y;
            vec.X = this.elements[0, 0] * x + this.elements[0, 1] * y + this.elements[0, 2] * vec[2];
            vec.Y = this.elements[1, 0] * x + this.elements[1, 1] * y + this.elements[1, 2] * vec[2];
            vec.Z = this.elements[2, 0] * x + this.elements[2, 1] * y + this.elements[2, 2] * vec[2];
        }
        else if (flags.HasFlag(LibMatrixFlags.scale_flag))
        {
            vec[0] *= this.elements[0, 0];
            vec[1] *= this.elements[1, 1];
            vec[2] *= this.elements[2, 2];
        }
        return vec;
    }
    /// <summary>
    /// Takes Pt3d.get_mag of each of columns 0 to 2. If the determinant is negative, all three
    /// components are negated, so one mirror shows as a single overall sign.
    /// </summary>
    public Pt3d GetScale()
    {
        Pt3d scale = new Pt3d(Pt3d.get_mag(GetColumn(0)), Pt3d.get_mag(GetColumn(1)), Pt3d.get_mag(GetColumn(2)));
        if (Determinant(this) < 0.0)
        {
            scale *= -1.0;
        }
        return scale;
    }
    public bool IsScalingLibMatrix()
    {
        // True only when scale_flag is set and some component of GetScale differs from 1 by more
        // than 5e-7.
        return this.flags.HasFlag(LibMatrixFlags.scale_flag) && !MathUtils.EQUAL_X3(GetScale(), new Pt3d(1.0, 1.0, 1.0), 5.0E-7);
    }
    /// <summary>
    /// Multiplies row i, and translation component i, by scale[i], which applies the scale after
    /// the existing transform. For example, a translation-only matrix with t = (1,2,3) scaled by
    /// (2,2,2) becomes diag(2,2,2) with t = (2,4,6).
    /// </summary>
    public void Scale(Pt3d scale)
    {
        if (flags.HasFlag(LibMatrixFlags.rot_flag))
        {
            this.elements[0, 0] *= scale[0];
            this.elements[0, 1] *= scale[0];
            this.elements[0, 2] *= scale[0];
            this.elements[1, 0] *= scale[1];
            this.elements[1, 1] *= scale[1];
            this.elements[1, 2] *= scale[1];
            this.elements[2, 0] *= scale[2];
            this.elements[2, 1] *= scale[2];
            this.elements[2, 2] *= scale[2];
        }
        else if (flags.HasFlag(LibMatrixFlags.scale_flag))
        {
            this.elements[0, 0] *= scale[0];
            this.elements[1, 1] *= scale[1];
            this.elements[2, 2] *= scale[2];
        }
        else
        {
            // With neither flag set the diagonal is taken to be 1, so it is set rather than
            // multiplied.
            this.elements[0, 0] = scale[0];
            this.elements[1, 1] = scale[1];
            this.elements[2, 2] = scale[2];
        }
        // A clear trans_flag means column 3 is taken as zero and left untouched.
        if (flags.HasFlag(LibMatrixFlags.trans_flag))
        {
            this.elements[0, 3] *= scale[0];
            this.elements[1, 3] *= scale[1];
            this.elements[2, 3] *= scale[2];
        }
        // scale_flag is set even when scale is (1,1,1); Classify would clear it again.
        flags |= LibMatrixFlags.scale_flag;
    }
    /// <summary>
    /// Returns m1·m2, meaning m2 is applied first and then m1. The translation becomes L1·t2 + t1.
    /// </summary>
    public static LibMatrix Concat(LibMatrix m1, LibMatrix m2)
    {
        // These early returns give back an input object itself, not a copy, so changing the result
        // also changes m1 or m2. Reassigning m1 has no effect on the caller.
        if (m2.flags == LibMatrixFlags.no_flags)
            return m1;
        else if (m1.flags == LibMatrixFlags.no_flags)
        { m1 = m2; return m1; }
        // Every other case builds a new matrix whose flags are the union of both inputs' flags.
        LibMatrix mx = new LibMatrix();
        mx.flags = m1.flags | m2.flags;
        if (m1.flags.HasFlag(LibMatrixFlags.rot_flag))                      /* rot2 */
        {
            if (m2.flags.HasFlag(LibMatrixFlags.rot_flag))  	            /* rot2->rot2 */
            {
                mx.elements[0, 0] = m1.elements[0, 0] * m2.elements[0, 0] + m1.elements[0, 1] * m2.elements[1, 0] + m1.elements[0, 2] * m2.elements[2, 0];
                mx.elements[1, 0] = m1.elements[1, 0] * m2.elements[0, 0] + m1.elements[1, 1] * m2.elements[1, 0] + m1.elements[1, 2] * m2.elements[2, 0];
                mx.elements[2, 0] = m1.elements[2, 0] * m2.elements[0, 0] + m1.elements[2, 1] * m2.elements[1, 0] + m1.elements[2, 2] * m2.elements[2, 0];

                mx.elements[0, 1] = m1.elements[0, 0] * m2.elements[0, 1] + m1.elements[0, 1] * m2.elements[1, 1] + m1.elements[0, 2] * m2.elements[2, 1];
                mx.elements[1, 1] = m1.elements[1, 0] * m2.elements[0, 1] + m1.elements[1, 1] * m2.elements[1, 1] + m1.elements[1, 2] * m2.elements[2, 1];
                mx.elements[2, 1] = m1.elements[2, 0] * m2.elements[0, 1] + m1.elements[2, 1] * m2.elements[1, 1] + m1.elements[2, 2] * m2.elements[2, 1];

                mx.elements[0, 2] = m1.elements[0, 0] * m2.elements[0, 2] + m1.elements[0, 1] * m2.elements[1, 2] + m1.elements[0, 2] * m2.elements[2, 2];
                mx.elements[1, 2] = m1.elements[1, 0] * m2.elements[0, 2] + m1.elements[1, 1] * m2.elements[1, 2] + m1.elements[1, 2] * m2.elements[2, 2];
                mx.elements[2, 2] = m1.elements[2, 0] * m2.elements[0, 2] + m1.elements[2, 1] * m2.elements[1, 2] + m1.elements[2, 2] * m2.elements[2, 2];
            }
            else if (m2.flags.HasFlag(LibMatrixFlags.scale_flag))		    /* rot2->scale2 */
            {
                mx.elements[0, 0] = m1.elements[0, 0] * m2.elements[0, 0];
                mx.elements[1, 0] = m1.elements[1, 0] * m2.elements[0, 0];
                mx.elements[2, 0] = m1.elements[2, 0] * m2.elements[0, 0];
                mx.elements[0, 1] = m1.elements[0, 1] * m2.elements[1, 1];
                mx.elements[1, 1] = m1.elements[1, 1] * m2.elements[1, 1];
                mx.elements[2, 1] = m1.elements[2, 1] * m2.elements[1, 1];
                mx.elements[0, 2] = m1.elements[0, 2] * m2.elements[2, 2];
                mx.elements[1, 2] = m1.elements[1, 2] * m2.elements[2, 2];
                mx.elements[2, 2] = m1.elements[2, 2] * m2.elements[2, 2];
            }
            else												            /* rot2->none */
            {
                mx.elements[0, 0] = m1.elements[0, 0];
                mx.elements[1, 0] = m1.elements[1, 0];
                mx.elements[2, 0] = m1.elements[2, 0];
                mx.elements[0, 1] = m1.elements[0, 1];
                mx.elements[1, 1] = m1.elements[1, 1];
                mx.elements[2, 1] = m1.elements[2, 1];
                mx.elements[0, 2] = m1.elements[0, 2];
                mx.elements[1, 2] = m1.elements[1, 2];
                mx.elements[2, 2] = m1.elements[2, 2];
            }
        }
        else if (m1.flags.HasFlag(LibMatrixFlags.scale_flag))               /* scale2 */
        {
            // Diagonal m1 times full m2: row i of m2 is multiplied by m1[i,i]. Only m1's diagonal
            // is read.
            if (m2.flags.HasFlag(LibMatrixFlags.rot_flag))		            /* scale2->rot2 */
            {
                mx.elements[0, 0] = m1.elements[0, 0] * m2.elements[0, 0];
                mx.elements[1, 0] = m1.elements[1, 1] * m2.elements[1, 0];
                mx.elements[2, 0] = m1.elements[2, 2] * m2.elements[2, 0];
                mx.elements[0, 1] = m1.elements[0, 0] * m2.elements[0, 1];
                mx.elements[1, 1] = m1.elements[1, 1] * m2.elements[1, 1];
                mx.elements[2, 1] = m1.elements[2, 2] * m2.elements[2, 1];
                mx.elements[0, 2] = m1.elements[0, 0] * m2.elements[0, 2];
                mx.elements[1, 2] = m1.elements[1, 1] * m2.elements[1, 2];
                mx.elements[2, 2] = m1.elements[2, 2] * m2.elements[2, 2];
            }
            else if (m2.flags.HasFlag(LibMatrixFlags.scale_flag))			     /* scale2->scale2 */
            {
                mx.elements[0, 0] = m1.elements[0, 0] * m2.elements[0, 0];
                mx.elements[1, 1] = m1.elements[1, 1] * m2.elements[1, 1];
                mx.elements[2, 2] = m1.elements[2, 2] * m2.elements[2, 2];
                mx.elements[1, 0] = 0.0;
                mx.elements[2, 0] = 0.0;
                mx.elements[0, 1] = 0.0;
                mx.elements[2, 1] = 0.0;
                mx.elements[0, 2] = 0.0;
                mx.elements[1, 2] = 0.0;
            }
            else											                /* scale2->none */
            {
                mx.elements[0, 0] = m1.elements[0, 0];
                mx.elements[1, 1] = m1.elements[1, 1];
                mx.elements[2, 2] = m1.elements[2, 2];
                mx.elements[1, 0] = 0.0;
                mx.elements[2, 0] = 0.0;
                mx.elements[0, 1] = 0.0;
                mx.elements[2, 1] = 0.0;
                mx.elements[0, 2] = 0.0;
                mx.elements[1, 2] = 0.0;
            }
        }
        else												                /* none */
        {
            // m1 here carries only a translation, so the linear block comes from m2 unchanged.
            mx.elements[0, 0] = m2.elements[0, 0];
            mx.elements[1, 0] = m2.elements[1, 0];
            mx.elements[2, 0] = m2.elements[2, 0];
            mx.elements[0, 1] = m2.elements[0, 1];
            mx.elements[1, 1] = m2.elements[1, 1];
            mx.elements[2, 1] = m2.elements[2, 1];
            mx.elements[0, 2] = m2.elements[0, 2];
            mx.elements[1, 2] = m2.elements[1, 2];
            mx.elements[2, 2] = m2.elements[2, 2];
        }
        // For example, m1 translating by (1,0,0) and m2 scaling by 2 gives diag(2,2,2) with t =
        // (1,0,0), so p maps to 2p + (1,0,0).
        if (m2.flags.HasFlag(LibMatrixFlags.trans_flag))
        {
            if (m1.flags.HasFlag(LibMatrixFlags.rot_flag))				    /* trans2->rot2 */
            {
                mx.elements[0, 3] = (m1.elements[0, 0] * m2.elements[0, 3]) + (m1.elements[0, 1] * m2.elements[1, 3]) + (m1.elements[0, 2] * m2.elements[2, 3]) + m1.elements[0, 3];
                mx.elements[1, 3] = (m1.elements[1, 0] * m2.elements[0, 3]) + (m1.elements[1, 1] * m2.elements[1, 3]) + (m1.elements[1, 2] * m2.elements[2, 3]) + m1.elements[1, 3];
                mx.elements[2, 3] = (m1.elements[2, 0] * m2.elements[0, 3]) + (m1.elements[2, 1] * m2.elements[1, 3]) + (m1.elements[2, 2] * m2.elements[2, 3]) + m1.elements[2, 3];
            }
            else if (m1.flags.HasFlag(LibMatrixFlags.scale_flag)) 		 /* trans2->scale2 */
            {
                mx.elements[0, 3] = m1.elements[0, 0] * m2.elements[0, 3] + m1.elements[0, 3];
                mx.elements[1, 3] = m1.elements[1, 1] * m2.elements[1, 3] + m1.elements[1, 3];
                mx.elements[2, 3] = m1.elements[2, 2] * m2.elements[2, 3] + m1.elements[2, 3];
            }
            else										                    /* trans2->none */
            {
                mx.elements[0, 3] = m2.elements[0, 3] + m1.elements[0, 3];
                mx.elements[1, 3] = m2.elements[1, 3] + m1.elements[1, 3];
                mx.elements[2, 3] = m2.elements[2, 3] + m1.elements[2, 3];
            }
        }
        else											                /* none */
        {
            // With no translation in m2, the combined translation is just m1's.
            mx.elements[0, 3] = m1.elements[0, 3];
            mx.elements[1, 3] = m1.elements[1, 3];
            mx.elements[2, 3] = m1.elements[2, 3];
        }
        m1 = mx;
        return m1;
    }
    private static void swap(ref double d1, ref double d2)
    {
        double t = d2;
        d2 = d1;
        d1 = t;
    }
    /// <summary>
    /// Swaps the off-diagonal entries of the 3x3 block in place and returns the same object; the
    /// translation and flags are kept.
    /// </summary>
    private static LibMatrix Transpose(LibMatrix m)
    {
        swap(ref m.elements[0, 1], ref m.elements[1, 0]);
        swap(ref m.elements[0, 2], ref m.elements[2, 0]);
        swap(ref m.elements[1, 2], ref m.elements[2, 1]);
        return m;
    }
    /// <summary>
    /// Works on the 3x3 block of m1 in place; column 3 and flags are not changed.
    /// </summary>
    private static void AddLibMatrix(LibMatrix m1, LibMatrix m2)
    {
        for (int i = 0; i < 3; i++)
        {
            for (int j = 0; j < 3; j++)
            {
                m1.elements[i, j] += m2.elements[i, j];
            }
        }
    }
    private static void SubtractLibMatrix(LibMatrix m1, LibMatrix m2)
    {
        for (int i = 0; i < 3; i++)
        {
            for (int j = 0; j < 3; j++)
            {
                m1.elements[i, j] -= m2.elements[i, j];
            }
        }
    }
    public static LibMatrix Normalize(LibMatrix m)
    {
        // Working on a copy keeps m's elements unchanged while the loop rewrites mc.
        LibMatrix mc = new LibMatrix(m.ToArray());

        mc.flags = LibMatrixFlags.rot_flag;	/* ignore any translations for this operation */
        mc.elements[0, 3] = 0.0;
        mc.elements[1, 3] = 0.0;
        mc.elements[2, 3] = 0.0;

        // Each pass of the loop applies the correction once more to the result of the previous
        // pass.
        var NORMALIZATION_ITERATIONS = 1;

        for (int ncnt = 0; ncnt < NORMALIZATION_ITERATIONS; ++ncnt)
        {
            // LibMatrix is a reference type here: copies are made explicitly and Concat's result is kept.
            LibMatrix mxt = new LibMatrix(mc.ToArray()) { flags = mc.flags };

            /* take transpose temporarily */
            Transpose(mxt);

            /* concatenate matrices together */
            mxt = Concat(mxt, mc);

            /* subract identity matrix */
            LibMatrix error = mxt;
            // error is the same object as mxt, so after this it holds LᵀL - I. For an L that is
            // already orthonormal it is about zero, iMat stays about I, and mc barely changes.
            SubtractLibMatrix(error, new LibMatrix());

            /* compute matrices - substitute for Power function */
            LibMatrix accum = new LibMatrix();
            // accum and iMat start as identity flagged as rotation, so Concat multiplies them in
            // full rather than taking an early return.
            accum.flags = LibMatrixFlags.rot_flag;
            LibMatrix iMat = new LibMatrix();
            iMat.flags = LibMatrixFlags.rot_flag;


            for (int i = 1; i <= 3; ++i)
            {
                // After pass i, accum holds error to the power i.
                accum = Concat(accum, error);
                // Scaling a copy keeps accum unscaled for the next power.
                mxt = new LibMatrix(accum.ToArray()) { flags = accum.flags };
                // With rot_flag set, Scale multiplies every row by the same coef[i], so the whole
                // block is multiplied by it.
                mxt.Scale(new Pt3d(coef[i], coef[i], coef[i]));
                AddLibMatrix(iMat, mxt);
            }

            // Concat returns a new object here, because neither input has no_flags.
            mc = Concat(mc, iMat);
        }

        mc.elements[0, 3] = m.elements[0, 3];
        mc.elements[1, 3] = m.elements[1, 3];
        mc.elements[2, 3] = m.elements[2, 3];
        m = mc;
        // flags were forced to rot_flag earlier, and the translation has just been restored, so
        // they are recomputed from the result.
        m.Classify();
        return m;
    }
    /// <summary>
    /// Components of 1e-15 or smaller in every axis leave the matrix as it is. Otherwise trans is
    /// added after the existing transform: t = (1,0,0) translated by (0,2,0) gives (1,2,0).
    /// </summary>
    public void Translate(Pt3d trans)
    {
        if ((Math.Abs((double)trans.X) > 1.0E-15) ||
            (Math.Abs((double)trans.Y) > 1.0E-15) ||
            (Math.Abs((double)trans.Z) > 1.0E-15))
        {
            if (flags.HasFlag(LibMatrixFlags.trans_flag))
            {
                this.elements[0, 3] += trans.X;
                this.elements[1, 3] += trans.Y;
                this.elements[2, 3] += trans.Z;
            }
            else
            {
                // A clear trans_flag means column 3 is taken as zero, so it is overwritten instead
                // of added to.
                this.elements[0, 3] = trans.X;
                this.elements[1, 3] = trans.Y;
                this.elements[2, 3] = trans.Z;
            }

            flags |= LibMatrixFlags.trans_flag;
        }
    }
    /// <summary>
    /// A translation of 1e-15 or less in every axis gives a plain identity with no_flags.
    /// </summary>
    public static LibMatrix MakeTranslation(Pt3d trans)
    {
        LibMatrix m = new LibMatrix();
        if ((Math.Abs((double)trans.X) > 1.0E-15) ||
            (Math.Abs((double)trans.Y) > 1.0E-15) ||
            (Math.Abs((double)trans.Z) > 1.0E-15))
        {
            m.flags = LibMatrixFlags.trans_flag;
            m.elements[0, 3] = trans.X;
            m.elements[1, 3] = trans.Y;
            m.elements[2, 3] = trans.Z;
        }
        return m;
    }
    /// <summary>
    /// Builds the standard axis-angle rotation matrix, which is a pure rotation only when axis has
    /// unit length and sine² + cosine² = 1. For example, axis (0,0,1) with sine 1 and cosine 0 maps
    /// (1,0,0) to (0,1,0).
    /// </summary>
    public static LibMatrix MakeRotation(Pt3d axis, double sine, double cosine)
    {
        LibMatrix m = new LibMatrix();
        // cosine < 0 catches a half turn where sine is about zero. With sine 0 and cosine -1 about
        // Z, this gives diag(-1,-1,1) instead of identity.
        if (Math.Abs((double)sine) > 1.0E-15 || cosine < 0.0)
        {
            var oneMinusCosine = 1.0 - cosine;
            m.flags = LibMatrixFlags.rot_flag;
            m.elements[0, 0] = oneMinusCosine * axis[0] * axis[0] + cosine;
            m.elements[1, 1] = oneMinusCosine * axis[1] * axis[1] + cosine;
            m.elements[2, 2] = oneMinusCosine * axis[2] * axis[2] + cosine;
            m.elements[0, 1] = m.elements[1, 0] = oneMinusCosine * axis[0] * axis[1];
            var temp = sine * axis[2];
            m.elements[0, 1] -= temp;
            m.elements[1, 0] += temp;
            m.elements[0, 2] = m.elements[2, 0] = oneMinusCosine * axis[0] * axis[2];
            temp = sine * axis[1];
            m.elements[0, 2] += temp;
            m.elements[2, 0] -= temp;
            m.elements[1, 2] = m.elements[2, 1] = oneMinusCosine * axis[1] * axis[2];
            temp = sine * axis[0];
            m.elements[1, 2] -= temp;
            m.elements[2, 1] += temp;
        }
        return m;
    }
    /// <summary>
    /// Rotation in the XY plane about Z; elements[2,2] stays 1 from SetIdentity.
    /// </summary>
    public static LibMatrix MakeRotation(double sine, double cosine)
    {
        LibMatrix m = new LibMatrix();
        if (Math.Abs((double)sine) > 1.0E-15 || cosine < 0.0)
        {
            m.flags = LibMatrixFlags.rot_flag;
            m.elements[0, 0] = cosine;
            m.elements[1, 1] = cosine;
            m.elements[0, 1] = -sine;
            m.elements[1, 0] = sine;
        }
        return m;
    }
    /// <summary>
    /// Expands along row 0 of the 3x3 block; the translation does not enter the result.
    /// </summary>
    public static double Determinant(LibMatrix m)
    {
        return ((m.elements[0, 0]) * ((m.elements[1, 1] * m.elements[2, 2]) - (m.elements[2, 1] * m.elements[1, 2])))
                - ((m.elements[0, 1]) * ((m.elements[1, 0] * m.elements[2, 2]) - (m.elements[2, 0] * m.elements[1, 2])))
                + ((m.elements[0, 2]) * ((m.elements[1, 0] * m.elements[2, 1]) - (m.elements[2, 0] * m.elements[1, 1])));
    }

    private bool disposedValue;

    /// <summary>
    /// Only records that disposal has happened, so repeated calls do nothing more. No other member
    /// checks disposedValue.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!disposedValue)
        {
            disposedValue = true;
        }
    }
    public void Dispose()
    {
        Dispose(disposing: true);
    }
}
public static class MathUtils
{
    public static readonly double root2 = Math.Sqrt(2.0);
    /// <summary>
    /// pi comes from atan(1)·4 rather than Math.PI. Multiply degrees by rad_con to get radians, and
    /// radians by deg_con to get degrees.
    /// </summary>
    public static readonly double pi = Math.Atan(1.0) * 4.0;
    public static readonly double two_pi = pi * 2.0;
    public static readonly double rad_con = pi / 180.0;
    public static readonly double deg_con = 180.0 / pi;
    public static readonly double LIN_TOL = 50.0E-6;
    public static readonly double ANG_TOL = 0.26E-6;

    /// <summary>
    /// The comparison is inclusive: values exactly z apart count as equal.
    /// </summary>
    public static bool EQUAL_X(double v0, double v1, double z) { return (Math.Abs((double)(v0 - v1)) <= z); }
    /// <summary>
    /// Compares X and Y only; Z is ignored.
    /// </summary>
    public static bool EQUAL_X2(Pt3d v0, Pt3d v1, double z) { return (EQUAL_X(v0.X, v1.X, z) && EQUAL_X(v0.Y, v1.Y, z)); }
    public static bool EQUAL_X3(Pt3d v0, Pt3d v1, double z) { return (EQUAL_X(v0.X, v1.X, z) && EQUAL_X(v0.Y, v1.Y, z) && EQUAL_X(v0.Z, v1.Z, z)); }
    public static bool equal_coord(double val1, double val2) { return (EQUAL_X(val1, val2, LIN_TOL)); }
    public static bool equal_pt_2d(Pt3d p1, Pt3d p2) { return (EQUAL_X2(p1, p2, LIN_TOL)); }
    public static bool equal_pt_3d(Pt3d p1, Pt3d p2) { return (EQUAL_X3(p1, p2, LIN_TOL)); }


    /*
     * Round a double val to the nearest integer  val.
     */
    public static double round(double x)
    {
        // Halves always round up toward +infinity: 2.5 gives 3 and -2.5 gives -2, unlike
        // Math.Round's default of rounding halves to even.
        return (double)Math.Floor(x + .5);
    }

    /// <summary>
    /// Rounds to the nearest multiple of y: round_to(7.3, 0.5) = round(14.6)·0.5 = 7.5. For finite
    /// x, a y of zero gives NaN.
    /// </summary>
    public static double round_to(double x, double y)
    {
        return round(x / y) * y;
    }
}
}
