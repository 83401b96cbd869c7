/*
 * Wraps a native object that the managed side can only create, clear and dispose. Its two nested
 * enums list location kinds and operation kinds. Each enum ends with a member whose value equals
 * the number of members before it.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class RapidToFeedFlags : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RapidToFeedFlags(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RapidToFeedFlags obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RapidToFeedFlags() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle test and the ownership reset make extra disposal calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_RapidToFeedFlags(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public RapidToFeedFlags() : this(APIPINVOKE.new_RapidToFeedFlags(), true) {
  }

  public void clear() {
    APIPINVOKE.RapidToFeedFlags_clear(swigCPtr);
  }

  /// <summary>
  /// intra_op = 0 through inter_rotation = 4, so num_location_types = 5.
  /// </summary>
  public enum Location {
    intra_op,
    approach_retract,
    inter_z_pass,
    inter_origin,
    inter_rotation,
    num_location_types
  }

  /// <summary>
  /// non_rotary = 0 through non_lathe_turning = 5, so num_op_types = 6.
  /// </summary>
  public enum OpType {
    non_rotary,
    polar_rotary,
    wrapped_rotary,
    ijk_rotary,
    lathe_turning,
    non_lathe_turning,
    num_op_types
  }

}

}
