/*
 * Wraps a native record with a main type, a collet type, a chuck type and two double dimensions.
 * Each is a property that reads or writes the native field on every access, with no caching. Enum
 * values cross to the native side as ints, so the member order of each enum fixes the numbers
 * sent. Constructors create an owned native object, either default or seeded from one of the three
 * enums, and disposal deletes it at most once.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class FixtureReceptorType : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FixtureReceptorType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FixtureReceptorType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FixtureReceptorType() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Safe to call more than once: ownership is cleared before the delete, and a zeroed handle skips
  /// the whole block on later calls.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_FixtureReceptorType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public MainType main_type {
    set {
      // The enum is cast to its underlying int, so MainType.chuck is sent as 3. The getter casts
      // the returned int back without checking that it names a defined member.
      APIPINVOKE.FixtureReceptorType_main_type_set(swigCPtr, (int)value);
    } 
    get {
      return (MainType)APIPINVOKE.FixtureReceptorType_main_type_get(swigCPtr);
    } 
  }

  public ColletType collet_type {
    set {
      APIPINVOKE.FixtureReceptorType_collet_type_set(swigCPtr, (int)value);
    } 
    get {
      return (ColletType)APIPINVOKE.FixtureReceptorType_collet_type_get(swigCPtr);
    } 
  }

  public ChuckType chuck_type {
    set {
      APIPINVOKE.FixtureReceptorType_chuck_type_set(swigCPtr, (int)value);
    } 
    get {
      return (ChuckType)APIPINVOKE.FixtureReceptorType_chuck_type_get(swigCPtr);
    } 
  }

  public double dim1 {
    set {
      APIPINVOKE.FixtureReceptorType_dim1_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.FixtureReceptorType_dim1_get(swigCPtr);
    } 
  }

  public double dim2 {
    set {
      APIPINVOKE.FixtureReceptorType_dim2_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.FixtureReceptorType_dim2_get(swigCPtr);
    } 
  }

  public FixtureReceptorType() : this(APIPINVOKE.new_FixtureReceptorType__SWIG_0(), true) {
  }

  /// <summary>
  /// The overload is chosen by the argument's static enum type, so passing MainType.collet reaches
  /// a different native constructor than passing a ColletType value.
  /// </summary>
  public FixtureReceptorType(MainType type) : this(APIPINVOKE.new_FixtureReceptorType__SWIG_1((int)type), true) {
  }

  public FixtureReceptorType(ColletType col_typ) : this(APIPINVOKE.new_FixtureReceptorType__SWIG_2((int)col_typ), true) {
  }

  public FixtureReceptorType(ChuckType chuck_typ) : this(APIPINVOKE.new_FixtureReceptorType__SWIG_3((int)chuck_typ), true) {
  }

  /// <summary>
  /// Values run from 0 in declaration order: any = 0, collet = 2, round_ps = 8, and n_types = 9,
  /// which equals the number of members before it. Inserting or reordering members changes the ints
  /// the native side receives.
  /// </summary>
  public enum MainType {
    any,
    none,
    collet,
    chuck,
    guide_bush,
    rect,
    round,
    other,
    round_ps,
    n_types
  }

}

}
