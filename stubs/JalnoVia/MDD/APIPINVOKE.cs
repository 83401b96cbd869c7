// Stand-in for the CAM host's native machine-definition library behind the SWIG module
// JalnoVia.MDD (its APIPINVOKE class): the pending-exception slot, a few constants, and the
// matrix and vector free functions, which hand on to the SDK's own managed LibMatrix and Pt3d
// (ClassLib). A trMatrix is kept as its 12 elements (3x4, row-major) under "Elements", a
// CPt3D as h, v, d and a CPt2D as h, v. The member thunks are generated in APIPINVOKE.g.cs.
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;
using JalnoVia.ClassLib;
using JalnoVia.StandIn;

internal partial class APIPINVOKE {

  /// <summary>
  /// Holds an exception the native side raised during a call until the proxy checks Pending.
  /// </summary>
  public class SWIGPendingException {
    [ThreadStatic]
    private static Exception pendingException = null;

    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    public static void Set(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
    }

    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  // ---- constants ----

  public static double DFLT_TOO_SMALL__get() { return Pt3d.DFLT_TOO_SMALL_; }
  public static int XFORM_TRANS_get() { return (int)LibMatrix.LibMatrixFlags.trans_flag; }
  public static int XFORM_SCALE_get() { return (int)LibMatrix.LibMatrixFlags.scale_flag; }
  public static int XFORM_ROT_get() { return (int)LibMatrix.LibMatrixFlags.rot_flag; }

  // ---- between the native objects and LibMatrix / Pt3d ----

  private static readonly double[] identity = { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0 };

  private static LibMatrix Mx(HandleRef m) {
    LibMatrix mx = new LibMatrix(HostObjects.Get<double[]>(m, "Elements", (double[])identity.Clone()));
    mx.Classify();
    return mx;
  }

  private static IntPtr Store(HandleRef m, LibMatrix mx) {
    HostObjects.Set(m, "Elements", mx.ToArray());
    return m.Handle;
  }

  private static Pt3d Pt(HandleRef p) {
    return new Pt3d(HostObjects.Get<double>(p, "h"), HostObjects.Get<double>(p, "v"), HostObjects.Get<double>(p, "d"));
  }

  private static IntPtr Store(HandleRef p, Pt3d pt) {
    HostObjects.Set(p, "h", pt.X);
    HostObjects.Set(p, "v", pt.Y);
    if (HostObjects.ClassOf(p.Handle) != "CPt2D")
      HostObjects.Set(p, "d", pt.Z);
    return p.Handle;
  }

  // ---- matrices: each works on its first argument and returns it ----

  public static IntPtr GetIdentityMatrix(HandleRef arg0) { return Store(arg0, new LibMatrix()); }

  public static IntPtr ClassifyMatrix(HandleRef arg0) { return Store(arg0, Mx(arg0)); }

  public static IntPtr NormalizeMatrix(HandleRef arg0) { return Store(arg0, LibMatrix.Normalize(Mx(arg0))); }

  public static IntPtr ConcatMatrices(HandleRef arg0, HandleRef arg1) { return Store(arg0, LibMatrix.Concat(Mx(arg0), Mx(arg1))); }

  /// <summary>
  /// Inverse of the affine transform: the inverse of the 3x3 part, and its translation moved back.
  /// </summary>
  public static IntPtr InvertMatrix__SWIG_0(HandleRef arg0, bool allow_throw) {
    LibMatrix m = Mx(arg0);
    double det = LibMatrix.Determinant(m);
    if (Math.Abs(det) < 1e-15) {
      if (allow_throw)
        SWIGPendingException.Set(new ArithmeticException("singular matrix"));
      return arg0.Handle;
    }
    LibMatrix inv = new LibMatrix();
    for (int i = 0; i < 3; i++)
      for (int j = 0; j < 3; j++) {
        int i1 = (j + 1) % 3, i2 = (j + 2) % 3, j1 = (i + 1) % 3, j2 = (i + 2) % 3;
        inv.SetElement(i, j, (m.GetElement(i1, j1) * m.GetElement(i2, j2) - m.GetElement(i1, j2) * m.GetElement(i2, j1)) / det);
      }
    for (int i = 0; i < 3; i++)
      inv.SetElement(i, 3, -(inv.GetElement(i, 0) * m.GetElement(0, 3) + inv.GetElement(i, 1) * m.GetElement(1, 3) + inv.GetElement(i, 2) * m.GetElement(2, 3)));
    inv.Classify();
    return Store(arg0, inv);
  }

  public static IntPtr InvertMatrix__SWIG_1(HandleRef arg0) { return InvertMatrix__SWIG_0(arg0, true); }

  public static IntPtr TransposeMatrix(HandleRef arg0) {
    LibMatrix m = Mx(arg0), t = new LibMatrix(m.ToArray());
    for (int i = 0; i < 3; i++)
      for (int j = 0; j < 3; j++)
        t.SetElement(i, j, m.GetElement(j, i));
    t.Classify();
    return Store(arg0, t);
  }

  private static IntPtr Combine(HandleRef arg0, HandleRef arg1, double sign) {
    double[] a = Mx(arg0).ToArray(), b = Mx(arg1).ToArray();
    for (int i = 0; i < a.Length; i++)
      a[i] += sign * b[i];
    return Store(arg0, new LibMatrix(a));
  }

  public static IntPtr AddMatrix(HandleRef arg0, HandleRef arg1) { return Combine(arg0, arg1, 1.0); }

  public static IntPtr SubtractMatrix(HandleRef arg0, HandleRef arg1) { return Combine(arg0, arg1, -1.0); }

  public static IntPtr TranslateMatrix(HandleRef arg0, HandleRef arg1) {
    LibMatrix m = Mx(arg0);
    m.Translate(Pt(arg1));
    return Store(arg0, m);
  }

  public static IntPtr TranslationMatrix(HandleRef arg0, HandleRef arg1) { return Store(arg0, LibMatrix.MakeTranslation(Pt(arg1))); }

  public static IntPtr ScaleMatrix(HandleRef arg0, HandleRef arg1) {
    LibMatrix m = Mx(arg0);
    m.Scale(Pt(arg1));
    return Store(arg0, m);
  }

  public static IntPtr ScalingMatrix(HandleRef arg0, HandleRef arg1) {
    LibMatrix m = new LibMatrix();
    m.Scale(Pt(arg1));
    return Store(arg0, m);
  }

  /// <summary>
  /// Rotation about an axis (or about Z), the angle given by its sine and cosine.
  /// </summary>
  public static IntPtr RotationMatrix__SWIG_0(HandleRef arg0, HandleRef arg1, double arg2, double arg3) {
    return Store(arg0, LibMatrix.MakeRotation(Pt3d.normalize(Pt(arg1)), arg2, arg3));
  }

  public static IntPtr RotationMatrix__SWIG_1(HandleRef arg0, double arg1, double arg2) {
    return Store(arg0, LibMatrix.MakeRotation(arg1, arg2));
  }

  public static bool EqualMatrix(HandleRef arg0, HandleRef arg1) {
    double[] a = Mx(arg0).ToArray(), b = Mx(arg1).ToArray();
    for (int i = 0; i < a.Length; i++)
      if (!MathUtils.EQUAL_X(a[i], b[i], Pt3d.part_accy))
        return false;
    return true;
  }

  public static IntPtr MatrixScale(HandleRef arg0, HandleRef arg1) { return Store(arg1, Mx(arg0).GetScale()); }

  public static bool MatrixScaleNonUniform(HandleRef arg0) {
    Pt3d s = Mx(arg0).GetScale();
    return !MathUtils.EQUAL_X(s.X, s.Y, 5.0E-7) || !MathUtils.EQUAL_X(s.X, s.Z, 5.0E-7);
  }

  public static bool MatrixScaleNonUniform2d(HandleRef arg0) {
    Pt3d s = Mx(arg0).GetScale();
    return !MathUtils.EQUAL_X(s.X, s.Y, 5.0E-7);
  }

  /// <summary>
  /// The primary plane the matrix's Z axis is normal to.
  /// </summary>
  public static int MatrixPlane(HandleRef arg0) {
    Pt3d z = Pt3d.normalize(Mx(arg0).GetColumn(2));
    if (MathUtils.EQUAL_X(Math.Abs(z.Z), 1.0, 5.0E-7)) return (int)tePlanes.eXY;
    if (MathUtils.EQUAL_X(Math.Abs(z.Y), 1.0, 5.0E-7)) return (int)tePlanes.eXZ;
    if (MathUtils.EQUAL_X(Math.Abs(z.X), 1.0, 5.0E-7)) return (int)tePlanes.eYZ;
    return (int)tePlanes.eNonPrimary;
  }

  // ---- points and vectors: each works on its first argument and returns it ----

  public static IntPtr TransformPos(HandleRef arg0, HandleRef arg1) { return Store(arg0, Mx(arg1).TransformPos(Pt(arg0))); }

  public static IntPtr TransformNorm(HandleRef arg0, HandleRef arg1) { return Store(arg0, Mx(arg1).TransformVec(Pt(arg0))); }

  public static IntPtr TransformPos2d(HandleRef arg0, HandleRef arg1) {
    double d = HostObjects.Get<double>(arg0, "d");
    Pt3d p = Pt(arg0);
    p.Z = 0;
    p = Mx(arg1).TransformPos(p);
    p.Z = d;
    return Store(arg0, p);
  }

  public static IntPtr TransformNorm2d(HandleRef arg0, HandleRef arg1) {
    double d = HostObjects.Get<double>(arg0, "d");
    Pt3d p = Pt(arg0);
    p.Z = 0;
    p = Mx(arg1).TransformVec(p);
    p.Z = d;
    return Store(arg0, p);
  }

  private static bool SetMag(HandleRef vec, double mag, double too_small, bool flat) {
    Pt3d p = Pt(vec);
    bool ok = flat ? Pt3d.set_mag_2d(p, mag, too_small) : Pt3d.set_mag(p, mag, too_small);
    Store(vec, p);
    return ok;
  }

  public static bool set_mag__SWIG_0(HandleRef vec, double mag, double too_small) { return SetMag(vec, mag, too_small, true); }
  public static bool set_mag__SWIG_1(HandleRef vec, double mag) { return SetMag(vec, mag, Pt3d.DFLT_TOO_SMALL_, true); }
  public static bool set_mag__SWIG_2(HandleRef vec, double mag, double too_small) { return SetMag(vec, mag, too_small, false); }
  public static bool set_mag__SWIG_3(HandleRef vec, double mag) { return SetMag(vec, mag, Pt3d.DFLT_TOO_SMALL_, false); }
  public static bool set_mag_2d__SWIG_0(HandleRef vec, double mag, double too_small) { return SetMag(vec, mag, too_small, true); }
  public static bool set_mag_2d__SWIG_1(HandleRef vec, double mag) { return SetMag(vec, mag, Pt3d.DFLT_TOO_SMALL_, true); }

  public static bool make_unit__SWIG_0(HandleRef vec, double too_small) { return SetMag(vec, 1.0, too_small, true); }
  public static bool make_unit__SWIG_1(HandleRef vec) { return SetMag(vec, 1.0, Pt3d.DFLT_TOO_SMALL_, true); }
  public static bool make_unit__SWIG_2(HandleRef vec, double too_small) { return SetMag(vec, 1.0, too_small, false); }
  public static bool make_unit__SWIG_3(HandleRef vec) { return SetMag(vec, 1.0, Pt3d.DFLT_TOO_SMALL_, false); }
  public static bool make_unit_2d__SWIG_0(HandleRef vec, double too_small) { return SetMag(vec, 1.0, too_small, true); }
  public static bool make_unit_2d__SWIG_1(HandleRef vec) { return SetMag(vec, 1.0, Pt3d.DFLT_TOO_SMALL_, true); }

  public static IntPtr normalize__SWIG_0(HandleRef vec, double too_small) { SetMag(vec, 1.0, too_small, true); return vec.Handle; }
  public static IntPtr normalize__SWIG_1(HandleRef vec) { SetMag(vec, 1.0, Pt3d.DFLT_TOO_SMALL_, true); return vec.Handle; }
  public static IntPtr normalize__SWIG_2(HandleRef vec, double too_small) { SetMag(vec, 1.0, too_small, false); return vec.Handle; }
  public static IntPtr normalize__SWIG_3(HandleRef vec) { SetMag(vec, 1.0, Pt3d.DFLT_TOO_SMALL_, false); return vec.Handle; }
  public static IntPtr normalize_2d__SWIG_0(HandleRef vec, double too_small) { SetMag(vec, 1.0, too_small, true); return vec.Handle; }
  public static IntPtr normalize_2d__SWIG_1(HandleRef vec) { SetMag(vec, 1.0, Pt3d.DFLT_TOO_SMALL_, true); return vec.Handle; }
}

}
