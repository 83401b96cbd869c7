/*
 * Exposes a native geometry, transform-matrix and machine-definition library to managed code as
 * static methods and read-only constants. Each method turns its managed arguments into native
 * handles with getCPtr, calls the matching APIPINVOKE entry point, and wraps the returned handle
 * or value again. The second constructor argument sets who owns a returned native object: false
 * leaves it with native code, and true makes the new wrapper its owner. Some methods then check
 * SWIGPendingException and rethrow an error the native call recorded, while the rest return
 * whatever the call produced. Overloads that differ only in trailing parameters reach separate
 * numbered entry points, so any default values are applied on the native side.
 */
using System;
namespace JalnoVia.MDD {
/// <summary>
/// Holds no instance state, since every member is static; the only state shared across calls is the
/// set of constants read during type initialization.
/// </summary>
public class API {
  /// <summary>
  /// vec is passed by handle, so any change the native call makes lands on the same native point
  /// the caller holds; mag and too_small cross unchanged, and the bool comes straight from native
  /// code.
  /// </summary>
  public static bool set_mag (CPt2D vec, double mag, double too_small) {
    bool ret = APIPINVOKE.set_mag__SWIG_0(CPt2D.getCPtr(vec), mag, too_small);
    // The check comes right after the call: a pending flag means the native side recorded an
    // error, and throwing here stops ret from being returned as if it were valid.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops too_small and calls a separate entry point (SWIG_1) rather than passing a managed
  /// default, so whatever threshold applies is chosen natively.
  /// </summary>
  public static bool set_mag (CPt2D vec, double mag) {
    bool ret = APIPINVOKE.set_mag__SWIG_1(CPt2D.getCPtr(vec), mag);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as set_mag without a target length; the managed side adds only the
  /// pending-exception check around the native result.
  /// </summary>
  public static bool make_unit (CPt2D vec, double too_small) {
    bool ret = APIPINVOKE.make_unit__SWIG_0(CPt2D.getCPtr(vec), too_small);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool make_unit (CPt2D vec) {
    bool ret = APIPINVOKE.make_unit__SWIG_1(CPt2D.getCPtr(vec));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike make_unit this returns a CPt2D built with ownership false, so the wrapper never frees
  /// the native point and is usable only while that native object lives.
  /// </summary>
  public static CPt2D normalize (CPt2D vec, double too_small) {
    // The handle is wrapped without a zero test and before the exception check, so this overload
    // never yields null, unlike the pointer-returning methods further down.
    CPt2D ret = new CPt2D(APIPINVOKE.normalize__SWIG_0(CPt2D.getCPtr(vec), too_small), false);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CPt2D normalize (CPt2D vec) {
    CPt2D ret = new CPt2D(APIPINVOKE.normalize__SWIG_1(CPt2D.getCPtr(vec)), false);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The CPt3D overloads mirror the CPt2D ones; C# picks between them by the static type of vec,
  /// and each reaches its own numbered entry point (SWIG_2, SWIG_3).
  /// </summary>
  public static bool set_mag (CPt3D vec, double mag, double too_small) {
    bool ret = APIPINVOKE.set_mag__SWIG_2(CPt3D.getCPtr(vec), mag, too_small);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool set_mag (CPt3D vec, double mag) {
    bool ret = APIPINVOKE.set_mag__SWIG_3(CPt3D.getCPtr(vec), mag);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate native entry point from set_mag for the same CPt3D argument; how the third
  /// coordinate is treated is decided natively, not here.
  /// </summary>
  public static bool set_mag_2d (CPt3D vec, double mag, double too_small) {
    bool ret = APIPINVOKE.set_mag_2d__SWIG_0(CPt3D.getCPtr(vec), mag, too_small);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool set_mag_2d (CPt3D vec, double mag) {
    bool ret = APIPINVOKE.set_mag_2d__SWIG_1(CPt3D.getCPtr(vec), mag);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool make_unit (CPt3D vec, double too_small) {
    bool ret = APIPINVOKE.make_unit__SWIG_2(CPt3D.getCPtr(vec), too_small);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool make_unit (CPt3D vec) {
    bool ret = APIPINVOKE.make_unit__SWIG_3(CPt3D.getCPtr(vec));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CPt3D normalize (CPt3D vec, double too_small) {
    CPt3D ret = new CPt3D(APIPINVOKE.normalize__SWIG_2(CPt3D.getCPtr(vec), too_small), false);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CPt3D normalize (CPt3D vec) {
    CPt3D ret = new CPt3D(APIPINVOKE.normalize__SWIG_3(CPt3D.getCPtr(vec)), false);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with make_unit for CPt3D the way set_mag_2d pairs with set_mag, each being its own
  /// native call with the same exception check.
  /// </summary>
  public static bool make_unit_2d (CPt3D vec, double too_small) {
    bool ret = APIPINVOKE.make_unit_2d__SWIG_0(CPt3D.getCPtr(vec), too_small);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool make_unit_2d (CPt3D vec) {
    bool ret = APIPINVOKE.make_unit_2d__SWIG_1(CPt3D.getCPtr(vec));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an unowned CPt3D wrapped without a zero test, like normalize, so the result is never
  /// null.
  /// </summary>
  public static CPt3D normalize_2d (CPt3D vec, double too_small) {
    CPt3D ret = new CPt3D(APIPINVOKE.normalize_2d__SWIG_0(CPt3D.getCPtr(vec), too_small), false);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CPt3D normalize_2d (CPt3D vec) {
    CPt3D ret = new CPt3D(APIPINVOKE.normalize_2d__SWIG_1(CPt3D.getCPtr(vec)), false);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero handle from native code becomes null; otherwise the wrapper does not own the memory, so
  /// the native object it refers to must outlive the returned point. No pending-exception check
  /// follows.
  /// </summary>
  public static CPt3D pt_ptr (SWIGTYPE_p_double pt) {
    IntPtr cPtr = APIPINVOKE.pt_ptr__SWIG_0(SWIGTYPE_p_double.getCPtr(pt));
    return (cPtr == IntPtr.Zero) ? null : new CPt3D(cPtr, false);
  }

  /// <summary>
  /// Differs from pt_ptr in null handling: the handle is wrapped unconditionally, so even a zero
  /// handle yields a non-null wrapper.
  /// </summary>
  public static CPt3D pt_ref (SWIGTYPE_p_double pt) {
    return new CPt3D(APIPINVOKE.pt_ref__SWIG_0(SWIGTYPE_p_double.getCPtr(pt)), false);
  }

  /// <summary>
  /// From here through InvertMatrix, methods return unowned wrappers, map IntPtr.Zero to null and
  /// never check for a pending native exception, so a native error is not rethrown by them.
  /// </summary>
  public static trMatrix ClassifyMatrix (trMatrix arg0) {
    IntPtr cPtr = APIPINVOKE.ClassifyMatrix(trMatrix.getCPtr(arg0));
    return (cPtr == IntPtr.Zero) ? null : new trMatrix(cPtr, false);
  }

  public static trMatrix NormalizeMatrix (trMatrix arg0) {
    IntPtr cPtr = APIPINVOKE.NormalizeMatrix(trMatrix.getCPtr(arg0));
    return (cPtr == IntPtr.Zero) ? null : new trMatrix(cPtr, false);
  }

  public static trMatrix GetIdentityMatrix (trMatrix arg0) {
    IntPtr cPtr = APIPINVOKE.GetIdentityMatrix(trMatrix.getCPtr(arg0));
    return (cPtr == IntPtr.Zero) ? null : new trMatrix(cPtr, false);
  }

  /// <summary>
  /// arg1 is an opaque handle to a native bool, so anything the call stores there is reachable only
  /// through native code, not as a managed bool.
  /// </summary>
  public static bool MatrixPlanar (trMatrix arg0, SWIGTYPE_p_bool arg1) {
    bool ret = APIPINVOKE.MatrixPlanar(trMatrix.getCPtr(arg0), SWIGTYPE_p_bool.getCPtr(arg1));
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to tePlanes; a C# enum cast never fails, so a value with no
  /// matching member still comes back as a tePlanes.
  /// </summary>
  public static tePlanes MatrixPlane (trMatrix arg0) {
    tePlanes ret = (tePlanes)APIPINVOKE.MatrixPlane(trMatrix.getCPtr(arg0));
    return ret;
  }

  /// <summary>
  /// MatrixScaleNonUniform and MatrixScaleNonUniform2d are distinct native calls on the same
  /// argument; neither is built on the other here.
  /// </summary>
  public static bool MatrixScaleNonUniform (trMatrix arg0) {
    bool ret = APIPINVOKE.MatrixScaleNonUniform(trMatrix.getCPtr(arg0));
    return ret;
  }

  public static bool MatrixScaleNonUniform2d (trMatrix arg0) {
    bool ret = APIPINVOKE.MatrixScaleNonUniform2d(trMatrix.getCPtr(arg0));
    return ret;
  }

  /// <summary>
  /// Returns an unowned CPt3D, or null when the native handle is zero.
  /// </summary>
  public static CPt3D MatrixScale (trMatrix arg0, CPt3D arg1) {
    IntPtr cPtr = APIPINVOKE.MatrixScale(trMatrix.getCPtr(arg0), CPt3D.getCPtr(arg1));
    return (cPtr == IntPtr.Zero) ? null : new CPt3D(cPtr, false);
  }

  /// <summary>
  /// The equality rule is entirely the native one; nothing is compared on the managed side.
  /// </summary>
  public static bool EqualMatrix (trMatrix arg0, trMatrix arg1) {
    bool ret = APIPINVOKE.EqualMatrix(trMatrix.getCPtr(arg0), trMatrix.getCPtr(arg1));
    return ret;
  }

  /// <summary>
  /// Like MatrixPlanar, the third argument is an opaque native bool handle, not a managed out
  /// value.
  /// </summary>
  public static bool SamePlane (trMatrix arg0, trMatrix arg1, SWIGTYPE_p_bool arg2) {
    bool ret = APIPINVOKE.SamePlane(trMatrix.getCPtr(arg0), trMatrix.getCPtr(arg1), SWIGTYPE_p_bool.getCPtr(arg2));
    return ret;
  }

  /// <summary>
  /// TranslateMatrix and TranslationMatrix share a signature but call different entry points; this
  /// class does nothing to tell them apart.
  /// </summary>
  public static trMatrix TranslateMatrix (trMatrix arg0, CPt3D arg1) {
    IntPtr cPtr = APIPINVOKE.TranslateMatrix(trMatrix.getCPtr(arg0), CPt3D.getCPtr(arg1));
    return (cPtr == IntPtr.Zero) ? null : new trMatrix(cPtr, false);
  }

  public static trMatrix TranslationMatrix (trMatrix arg0, CPt3D arg1) {
    IntPtr cPtr = APIPINVOKE.TranslationMatrix(trMatrix.getCPtr(arg0), CPt3D.getCPtr(arg1));
    return (cPtr == IntPtr.Zero) ? null : new trMatrix(cPtr, false);
  }

  public static trMatrix ScaleMatrix (trMatrix arg0, CPt3D arg1) {
    IntPtr cPtr = APIPINVOKE.ScaleMatrix(trMatrix.getCPtr(arg0), CPt3D.getCPtr(arg1));
    return (cPtr == IntPtr.Zero) ? null : new trMatrix(cPtr, false);
  }

  public static trMatrix ScalingMatrix (trMatrix arg0, CPt3D arg1) {
    IntPtr cPtr = APIPINVOKE.ScalingMatrix(trMatrix.getCPtr(arg0), CPt3D.getCPtr(arg1));
    return (cPtr == IntPtr.Zero) ? null : new trMatrix(cPtr, false);
  }

  /// <summary>
  /// The two RotationMatrix overloads, with and without the CPt3D, map to SWIG_0 and SWIG_1 and
  /// share no code on this side.
  /// </summary>
  public static trMatrix RotationMatrix (trMatrix arg0, CPt3D arg1, double arg2, double arg3) {
    IntPtr cPtr = APIPINVOKE.RotationMatrix__SWIG_0(trMatrix.getCPtr(arg0), CPt3D.getCPtr(arg1), arg2, arg3);
    return (cPtr == IntPtr.Zero) ? null : new trMatrix(cPtr, false);
  }

  public static trMatrix RotationMatrix (trMatrix arg0, double arg1, double arg2) {
    IntPtr cPtr = APIPINVOKE.RotationMatrix__SWIG_1(trMatrix.getCPtr(arg0), arg1, arg2);
    return (cPtr == IntPtr.Zero) ? null : new trMatrix(cPtr, false);
  }

  /// <summary>
  /// Takes the double before the CPt3D, the reverse of the first RotationMatrix overload, so
  /// arguments are not interchangeable between them.
  /// </summary>
  public static trMatrix Rotate2dMatrix (trMatrix arg0, double arg1, CPt3D arg2) {
    IntPtr cPtr = APIPINVOKE.Rotate2dMatrix(trMatrix.getCPtr(arg0), arg1, CPt3D.getCPtr(arg2));
    return (cPtr == IntPtr.Zero) ? null : new trMatrix(cPtr, false);
  }

  public static trMatrix MirrorMatrix (trMatrix arg0, CPt3D arg1, CPt3D arg2) {
    IntPtr cPtr = APIPINVOKE.MirrorMatrix(trMatrix.getCPtr(arg0), CPt3D.getCPtr(arg1), CPt3D.getCPtr(arg2));
    return (cPtr == IntPtr.Zero) ? null : new trMatrix(cPtr, false);
  }

  public static trMatrix ForceDepthMatrix (trMatrix arg0, double arg1) {
    IntPtr cPtr = APIPINVOKE.ForceDepthMatrix(trMatrix.getCPtr(arg0), arg1);
    return (cPtr == IntPtr.Zero) ? null : new trMatrix(cPtr, false);
  }

  public static trMatrix ConcatMatrices (trMatrix arg0, trMatrix arg1) {
    IntPtr cPtr = APIPINVOKE.ConcatMatrices(trMatrix.getCPtr(arg0), trMatrix.getCPtr(arg1));
    return (cPtr == IntPtr.Zero) ? null : new trMatrix(cPtr, false);
  }

  /// <summary>
  /// allow_throw is only forwarded; since no pending-exception check follows, an error the native
  /// side records is not rethrown here, and a zero handle simply returns null.
  /// </summary>
  public static trMatrix InvertMatrix (trMatrix arg0, bool allow_throw) {
    IntPtr cPtr = APIPINVOKE.InvertMatrix__SWIG_0(trMatrix.getCPtr(arg0), allow_throw);
    return (cPtr == IntPtr.Zero) ? null : new trMatrix(cPtr, false);
  }

  /// <summary>
  /// Calls SWIG_1, so the value of allow_throw for this form is set natively.
  /// </summary>
  public static trMatrix InvertMatrix (trMatrix arg0) {
    IntPtr cPtr = APIPINVOKE.InvertMatrix__SWIG_1(trMatrix.getCPtr(arg0));
    return (cPtr == IntPtr.Zero) ? null : new trMatrix(cPtr, false);
  }

  /// <summary>
  /// Wrapped unconditionally and unowned, so never null; unlike the matrix methods above, it checks
  /// for a pending exception after the call.
  /// </summary>
  public static trMatrix TransposeMatrix (trMatrix arg0) {
    trMatrix ret = new trMatrix(APIPINVOKE.TransposeMatrix(trMatrix.getCPtr(arg0)), false);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AddMatrix and SubtractMatrix follow TransposeMatrix: non-null unowned result, then the
  /// exception check.
  /// </summary>
  public static trMatrix AddMatrix (trMatrix arg0, trMatrix arg1) {
    trMatrix ret = new trMatrix(APIPINVOKE.AddMatrix(trMatrix.getCPtr(arg0), trMatrix.getCPtr(arg1)), false);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static trMatrix SubtractMatrix (trMatrix arg0, trMatrix arg1) {
    trMatrix ret = new trMatrix(APIPINVOKE.SubtractMatrix(trMatrix.getCPtr(arg0), trMatrix.getCPtr(arg1)), false);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The transform helpers take the point or box first and the matrix second, the reverse of the
  /// matrix builders; results are unowned and null on a zero handle.
  /// </summary>
  public static CPt3D TransformPos (CPt3D arg0, trMatrix arg1) {
    IntPtr cPtr = APIPINVOKE.TransformPos(CPt3D.getCPtr(arg0), trMatrix.getCPtr(arg1));
    return (cPtr == IntPtr.Zero) ? null : new CPt3D(cPtr, false);
  }

  public static CPt3D TransformPos2d (CPt3D arg0, trMatrix arg1) {
    IntPtr cPtr = APIPINVOKE.TransformPos2d(CPt3D.getCPtr(arg0), trMatrix.getCPtr(arg1));
    return (cPtr == IntPtr.Zero) ? null : new CPt3D(cPtr, false);
  }

  public static CPt3D TransformNorm (CPt3D arg0, trMatrix arg1) {
    IntPtr cPtr = APIPINVOKE.TransformNorm(CPt3D.getCPtr(arg0), trMatrix.getCPtr(arg1));
    return (cPtr == IntPtr.Zero) ? null : new CPt3D(cPtr, false);
  }

  public static CPt3D TransformNorm2d (CPt3D arg0, trMatrix arg1) {
    IntPtr cPtr = APIPINVOKE.TransformNorm2d(CPt3D.getCPtr(arg0), trMatrix.getCPtr(arg1));
    return (cPtr == IntPtr.Zero) ? null : new CPt3D(cPtr, false);
  }

  /// <summary>
  /// SWIGTYPE_p_trRealRect is an opaque handle, so the box contents can only be read through native
  /// calls.
  /// </summary>
  public static SWIGTYPE_p_trRealRect TransformBBox (SWIGTYPE_p_trRealRect arg0, trMatrix arg1) {
    IntPtr cPtr = APIPINVOKE.TransformBBox(SWIGTYPE_p_trRealRect.getCPtr(arg0), trMatrix.getCPtr(arg1));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_trRealRect(cPtr, false);
  }

  /// <summary>
  /// Takes three CPt3D handles plus the target trMatrix; the result follows the same null and
  /// ownership rules as the other builders.
  /// </summary>
  public static trMatrix MatrixFromAxes (trMatrix arg0, CPt3D arg1, CPt3D arg2, CPt3D arg3) {
    IntPtr cPtr = APIPINVOKE.MatrixFromAxes(trMatrix.getCPtr(arg0), CPt3D.getCPtr(arg1), CPt3D.getCPtr(arg2), CPt3D.getCPtr(arg3));
    return (cPtr == IntPtr.Zero) ? null : new trMatrix(cPtr, false);
  }

  /// <summary>
  /// Combines the builders' null mapping with a pending-exception check; the check follows building
  /// ret, so a thrown error drops an unowned wrapper without freeing any native memory.
  /// </summary>
  public static trMatrix DifferenceMatrix (trMatrix arg0, CPt3D d0, CPt3D h0, CPt3D pos0, CPt3D d1, CPt3D h1, CPt3D pos1) {
    IntPtr cPtr = APIPINVOKE.DifferenceMatrix(trMatrix.getCPtr(arg0), CPt3D.getCPtr(d0), CPt3D.getCPtr(h0), CPt3D.getCPtr(pos0), CPt3D.getCPtr(d1), CPt3D.getCPtr(h1), CPt3D.getCPtr(pos1));
    trMatrix ret = (cPtr == IntPtr.Zero) ? null : new trMatrix(cPtr, false);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so results can only come back through angle, a raw native double handle, and
  /// the native point behind axis.
  /// </summary>
  public static void ExtractAngleAndAxisFromTransform (trMatrix mx, SWIGTYPE_p_double angle, CPt3D axis) {
    APIPINVOKE.ExtractAngleAndAxisFromTransform(trMatrix.getCPtr(mx), SWIGTYPE_p_double.getCPtr(angle), CPt3D.getCPtr(axis));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// CompType is cast to int, so its numeric values must match the native enumeration; the name
  /// string is marshalled by the interop layer.
  /// </summary>
  public static string MakeCompName (CComponentDef.CompType type, int id) {
    string ret = APIPINVOKE.MakeCompName((int)type, id);
    return ret;
  }

  /// <summary>
  /// Receptor types come back owned (true): the wrapper holds the native object and is responsible
  /// for releasing it.
  /// </summary>
  public static ToolReceptorType MakeTurretBlockReceptorType (double height, double width) {
    ToolReceptorType ret = new ToolReceptorType(APIPINVOKE.MakeTurretBlockReceptorType(height, width), true);
    return ret;
  }

  public static ToolReceptorType MakeRectShankReceptorType (double height, double width) {
    ToolReceptorType ret = new ToolReceptorType(APIPINVOKE.MakeRectShankReceptorType(height, width), true);
    return ret;
  }

  public static ToolReceptorType MakeRoundShankReceptorType (double diameter) {
    ToolReceptorType ret = new ToolReceptorType(APIPINVOKE.MakeRoundShankReceptorType(diameter), true);
    return ret;
  }

  /// <summary>
  /// Runs the native check on the fixture receptor and rethrows any error it records before
  /// returning the bool.
  /// </summary>
  public static bool ValidLatheReceptor (FixtureReceptorType type) {
    bool ret = APIPINVOKE.ValidLatheReceptor(FixtureReceptorType.getCPtr(type));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each offset-freedom factory returns a new owned native object seen only through the opaque
  /// SWIGTYPE_p_std__arrayT_bool_3_t handle; the three differ only in the native call.
  /// </summary>
  public static SWIGTYPE_p_std__arrayT_bool_3_t NoOffsetFreedom() {
    SWIGTYPE_p_std__arrayT_bool_3_t ret = new SWIGTYPE_p_std__arrayT_bool_3_t(APIPINVOKE.NoOffsetFreedom(), true);
    return ret;
  }

  public static SWIGTYPE_p_std__arrayT_bool_3_t AllOffsetFreedom() {
    SWIGTYPE_p_std__arrayT_bool_3_t ret = new SWIGTYPE_p_std__arrayT_bool_3_t(APIPINVOKE.AllOffsetFreedom(), true);
    return ret;
  }

  public static SWIGTYPE_p_std__arrayT_bool_3_t ZOffsetFreedom() {
    SWIGTYPE_p_std__arrayT_bool_3_t ret = new SWIGTYPE_p_std__arrayT_bool_3_t(APIPINVOKE.ZOffsetFreedom(), true);
    return ret;
  }

  public static OrientFreedom NoOrientFreedom() {
    OrientFreedom ret = new OrientFreedom(APIPINVOKE.NoOrientFreedom(), true);
    return ret;
  }

  public static OrientFreedom AllOrientFreedom() {
    OrientFreedom ret = new OrientFreedom(APIPINVOKE.AllOrientFreedom(), true);
    return ret;
  }

  /// <summary>
  /// n_orient is forwarded unchanged; the parameterless overload calls SWIG_1 and leaves the count
  /// to native code.
  /// </summary>
  public static OrientFreedom ZRotFreedom (int n_orient) {
    OrientFreedom ret = new OrientFreedom(APIPINVOKE.ZRotFreedom__SWIG_0(n_orient), true);
    return ret;
  }

  public static OrientFreedom ZRotFreedom () {
    OrientFreedom ret = new OrientFreedom(APIPINVOKE.ZRotFreedom__SWIG_1(), true);
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the scaling can only take effect on the native object behind freedom,
  /// which the caller keeps holding.
  /// </summary>
  public static void ScaleOrientFreedom (OrientFreedom freedom, double scale) {
    APIPINVOKE.ScaleOrientFreedom(OrientFreedom.getCPtr(freedom), scale);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ScaleFreedom (TransformFreedom freedom, double scale) {
    APIPINVOKE.ScaleFreedom(TransformFreedom.getCPtr(freedom), scale);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two overloads pick the default freedom by receptor kind; each result is owned and built before
  /// the exception check, so an error discards an owned wrapper that was already created.
  /// </summary>
  public static TransformFreedom GetDefaultFreedom (ToolReceptorType type) {
    TransformFreedom ret = new TransformFreedom(APIPINVOKE.GetDefaultFreedom__SWIG_0(ToolReceptorType.getCPtr(type)), true);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TransformFreedom GetDefaultFreedom (FixtureReceptorType type) {
    TransformFreedom ret = new TransformFreedom(APIPINVOKE.GetDefaultFreedom__SWIG_1(FixtureReceptorType.getCPtr(type)), true);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// MakeTGKey and MakeToolPosKey return owned keys; the tool-position form adds tool_pos between
  /// tg and wp.
  /// </summary>
  public static PosSideOverrideKey MakeTGKey (int tg, int wp) {
    PosSideOverrideKey ret = new PosSideOverrideKey(APIPINVOKE.MakeTGKey(tg, wp), true);
    return ret;
  }

  public static PosSideOverrideKey MakeToolPosKey (int tg, int tool_pos, int wp) {
    PosSideOverrideKey ret = new PosSideOverrideKey(APIPINVOKE.MakeToolPosKey(tg, tool_pos, wp), true);
    return ret;
  }

  /// <summary>
  /// The result is wrapped unconditionally and unowned, so it is never null even if the native cast
  /// yields a zero handle.
  /// </summary>
  public static CAxisDef AxisCast (CNodeDef node_def) {
    CAxisDef ret = new CAxisDef(APIPINVOKE.AxisCast__SWIG_0(CNodeDef.getCPtr(node_def)), false);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int as in MakeCompName; the int result and any error come from native
  /// code, the error rethrown here.
  /// </summary>
  public static int HiNodeTypeID (CMachDef mach_def, UniqueNodeID.Type type) {
    int ret = APIPINVOKE.HiNodeTypeID(CMachDef.getCPtr(mach_def), (int)type);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int HiUserID (CMachDef mach_def, CComponentDef.CompType type) {
    int ret = APIPINVOKE.HiUserID(CMachDef.getCPtr(mach_def), (int)type);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int CompCount (CMachDef mach_def, CComponentDef.CompType type) {
    int ret = APIPINVOKE.CompCount(CMachDef.getCPtr(mach_def), (int)type);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// name is marshalled as a string; what the returned int means, including when no node matches,
  /// is defined natively.
  /// </summary>
  public static int FindMachNode (CMachDef mach_def, string name) {
    int ret = APIPINVOKE.FindMachNode(CMachDef.getCPtr(mach_def), name);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int FindMachNodeByID (CMachDef mach_def, UniqueNodeID id) {
    int ret = APIPINVOKE.FindMachNodeByID(CMachDef.getCPtr(mach_def), UniqueNodeID.getCPtr(id));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three overloads locate the node by index, by CNodeDef or by UniqueNodeID; each returns a
  /// matrix the wrapper owns, unlike the unowned matrices from the builders above.
  /// </summary>
  public static trMatrix GetWorldMatrix (CMachDef mach_def, int node_ix) {
    trMatrix ret = new trMatrix(APIPINVOKE.GetWorldMatrix__SWIG_0(CMachDef.getCPtr(mach_def), node_ix), true);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static trMatrix GetWorldMatrix (CMachDef mach_def, CNodeDef node) {
    trMatrix ret = new trMatrix(APIPINVOKE.GetWorldMatrix__SWIG_1(CMachDef.getCPtr(mach_def), CNodeDef.getCPtr(node)), true);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static trMatrix GetWorldMatrix (CMachDef mach_def, UniqueNodeID id) {
    trMatrix ret = new trMatrix(APIPINVOKE.GetWorldMatrix__SWIG_2(CMachDef.getCPtr(mach_def), UniqueNodeID.getCPtr(id)), true);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int GetNodeParent (CMachDef mach_def, CNodeDef node) {
    int ret = APIPINVOKE.GetNodeParent(CMachDef.getCPtr(mach_def), CNodeDef.getCPtr(node));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike GetNodeParent's int, this returns an owned UniqueNodeID wrapper.
  /// </summary>
  public static UniqueNodeID GetNodeParentID (CMachDef mach_def, CNodeDef node) {
    UniqueNodeID ret = new UniqueNodeID(APIPINVOKE.GetNodeParentID(CMachDef.getCPtr(mach_def), CNodeDef.getCPtr(node)), true);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the node before mach_def, the reverse of the lookups above, so arguments must be ordered
  /// accordingly.
  /// </summary>
  public static int FindConfigAncestor (CNodeDef node, CMachDef mach_def) {
    int ret = APIPINVOKE.FindConfigAncestor(CNodeDef.getCPtr(node), CMachDef.getCPtr(mach_def));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int FindConfigGroupAncestor (CNodeDef node, CMachDef mach_def) {
    int ret = APIPINVOKE.FindConfigGroupAncestor(CNodeDef.getCPtr(node), CMachDef.getCPtr(mach_def));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both decorated-name lookups return a marshalled string and rethrow any native error.
  /// </summary>
  public static string GetConfigDecoratedName (CNodeDef node, CMachDef mach_def) {
    string ret = APIPINVOKE.GetConfigDecoratedName(CNodeDef.getCPtr(node), CMachDef.getCPtr(mach_def));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string GetConfigDecoratedUserName (CNodeDef node, CMachDef mach_def) {
    string ret = APIPINVOKE.GetConfigDecoratedUserName(CNodeDef.getCPtr(node), CMachDef.getCPtr(mach_def));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks a component up by type and user_id; the enum is cast to int as elsewhere.
  /// </summary>
  public static int FindComp (CMachDef mach_def, CComponentDef.CompType type, int user_id) {
    int ret = APIPINVOKE.FindComp(CMachDef.getCPtr(mach_def), (int)type, user_id);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All these constants are read once from native code during type initialization, so first use of
  /// API calls into the native library, and a failure there surfaces as a
  /// TypeInitializationException; after that the values never change.
  /// </summary>
  public readonly static int X_AXIS = APIPINVOKE.X_AXIS_get();
  public readonly static int Y_AXIS = APIPINVOKE.Y_AXIS_get();
  public readonly static int Z_AXIS = APIPINVOKE.Z_AXIS_get();
  public readonly static int H_AXIS = APIPINVOKE.H_AXIS_get();
  public readonly static int V_AXIS = APIPINVOKE.V_AXIS_get();
  public readonly static int D_AXIS = APIPINVOKE.D_AXIS_get();
  public readonly static int A_AXIS = APIPINVOKE.A_AXIS_get();
  public readonly static int B_AXIS = APIPINVOKE.B_AXIS_get();
  public readonly static int C_AXIS = APIPINVOKE.C_AXIS_get();
  /// <summary>
  /// Holds the native value as a double; nothing here ties it to the overloads that omit too_small.
  /// </summary>
  public readonly static double DFLT_TOO_SMALL_ = APIPINVOKE.DFLT_TOO_SMALL__get();
  public readonly static int XFORM_TRANS = APIPINVOKE.XFORM_TRANS_get();
  public readonly static int XFORM_SCALE = APIPINVOKE.XFORM_SCALE_get();
  public readonly static int XFORM_ROT = APIPINVOKE.XFORM_ROT_get();
  public readonly static double MAX_MPM = APIPINVOKE.MAX_MPM_get();
  public readonly static double MAX_DPM = APIPINVOKE.MAX_DPM_get();

}
}
