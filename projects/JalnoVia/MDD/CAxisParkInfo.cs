/*
 * Wraps a native record of how an axis is parked: a Type with a value, a Nodes pair of reference
 * nodes, and an order table read and written by index. The nested NodeInfo and Nodes classes wrap
 * their own native structs under the same ownership rule. Objects made by public constructors own
 * and delete their memory, while objects returned by property getters are built with ownership
 * false and never delete what they point to. Setters pass values or pointers straight to the
 * native side. The three static integers are read from native code once, when the type is
 * initialised.
 */
namespace JalnoVia.MDD;
using System;
using global::System.Runtime.InteropServices;

public class CAxisParkInfo : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; it is protected so a derived wrapper can clear
  /// it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CAxisParkInfo(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CAxisParkInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets an undisposed owning wrapper still free its native object when collected. Dispose()
  /// suppresses this after explicit cleanup.
  /// </summary>
  ~CAxisParkInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before the delete and the handle is zeroed afterwards, so repeated calls
  /// do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_CAxisParkInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Crosses as int; an int from native code outside the declared members still casts without
  /// error.
  /// </summary>
  public CAxisParkInfo.Type type {
    set {
      APIPINVOKE.CAxisParkInfo_type_set(swigCPtr, (int)value);
    } 
    get {
      return (CAxisParkInfo.Type)APIPINVOKE.CAxisParkInfo_type_get(swigCPtr);
    } 
  }

  public double val {
    set {
      APIPINVOKE.CAxisParkInfo_val_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.CAxisParkInfo_val_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The getter wraps the member with ownership false, so disposing it frees nothing owned by this
  /// object; zero gives null.
  /// </summary>
  public CAxisParkInfo.Nodes nodes {
    set {
      // A null value passes a zero pointer through Nodes.getCPtr.
      APIPINVOKE.CAxisParkInfo_nodes_set(swigCPtr, CAxisParkInfo.Nodes.getCPtr(value));
    } 
    get {
      IntPtr cPtr = APIPINVOKE.CAxisParkInfo_nodes_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new CAxisParkInfo.Nodes(cPtr, false);
    } 
  }

  /// <summary>
  /// order is exposed only as an opaque int pointer; get_order and set_order reach single entries.
  /// </summary>
  public SWIGTYPE_p_int order {
    set {
      APIPINVOKE.CAxisParkInfo_order_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = APIPINVOKE.CAxisParkInfo_order_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    } 
  }

  public CAxisParkInfo(CAxisParkInfo.Type the_type, double the_val) : this(APIPINVOKE.new_CAxisParkInfo__SWIG_0((int)the_type, the_val), true) {
  }

  public CAxisParkInfo(CAxisParkInfo.Type the_type) : this(APIPINVOKE.new_CAxisParkInfo__SWIG_1((int)the_type), true) {
  }

  public CAxisParkInfo() : this(APIPINVOKE.new_CAxisParkInfo__SWIG_2(), true) {
  }

  /// <summary>
  /// No range check on ix happens in this wrapper; bounds are left to the native side.
  /// </summary>
  public int get_order(int ix) {
    return APIPINVOKE.CAxisParkInfo_get_order(swigCPtr, ix);
  }

  public void set_order(int ix, int iorder) {
    APIPINVOKE.CAxisParkInfo_set_order(swigCPtr, ix, iorder);
  }

  /// <summary>
  /// Pairs a NodeType, a node id and a NodeOrient.
  /// </summary>
  public class NodeInfo : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NodeInfo(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CAxisParkInfo.NodeInfo obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same finalizer and dispose pattern as the outer class: the flag is cleared before the delete
    /// and the handle zeroed after it.
    /// </summary>
    ~NodeInfo() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            APIPINVOKE.delete_CAxisParkInfo_NodeInfo(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public CAxisParkInfo.NodeType type {
      set {
        APIPINVOKE.CAxisParkInfo_NodeInfo_type_set(swigCPtr, (int)value);
      } 
      get {
        return (CAxisParkInfo.NodeType)APIPINVOKE.CAxisParkInfo_NodeInfo_type_get(swigCPtr);
      } 
    }

    public int node_id {
      set {
        APIPINVOKE.CAxisParkInfo_NodeInfo_node_id_set(swigCPtr, value);
      } 
      get {
        return APIPINVOKE.CAxisParkInfo_NodeInfo_node_id_get(swigCPtr);
      } 
    }

    public CAxisParkInfo.NodeOrient orient {
      set {
        APIPINVOKE.CAxisParkInfo_NodeInfo_orient_set(swigCPtr, (int)value);
      } 
      get {
        return (CAxisParkInfo.NodeOrient)APIPINVOKE.CAxisParkInfo_NodeInfo_orient_get(swigCPtr);
      } 
    }

    public NodeInfo() : this(APIPINVOKE.new_CAxisParkInfo_NodeInfo__SWIG_0(), true) {
    }

    /// <summary>
    /// Creates an owned native NodeInfo from the three values, with the enums passed as ints.
    /// </summary>
    public NodeInfo(CAxisParkInfo.NodeType the_type, int the_node_id, CAxisParkInfo.NodeOrient the_orient) : this(APIPINVOKE.new_CAxisParkInfo_NodeInfo__SWIG_1((int)the_type, the_node_id, (int)the_orient), true) {
    }

  }

  /// <summary>
  /// Groups a use_default flag with two NodeInfo members, datum and node_ref.
  /// </summary>
  public class Nodes : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Nodes(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CAxisParkInfo.Nodes obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Nodes() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            APIPINVOKE.delete_CAxisParkInfo_Nodes(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public bool use_default {
      set {
        APIPINVOKE.CAxisParkInfo_Nodes_use_default_set(swigCPtr, value);
      } 
      get {
        return APIPINVOKE.CAxisParkInfo_Nodes_use_default_get(swigCPtr);
      } 
    }

    /// <summary>
    /// The getter returns a borrowed wrapper; the setter passes the given NodeInfo's pointer, or
    /// zero for null.
    /// </summary>
    public CAxisParkInfo.NodeInfo datum {
      set {
        APIPINVOKE.CAxisParkInfo_Nodes_datum_set(swigCPtr, CAxisParkInfo.NodeInfo.getCPtr(value));
      } 
      get {
        IntPtr cPtr = APIPINVOKE.CAxisParkInfo_Nodes_datum_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new CAxisParkInfo.NodeInfo(cPtr, false);
      } 
    }

    public CAxisParkInfo.NodeInfo node_ref {
      set {
        APIPINVOKE.CAxisParkInfo_Nodes_node_ref_set(swigCPtr, CAxisParkInfo.NodeInfo.getCPtr(value));
      } 
      get {
        IntPtr cPtr = APIPINVOKE.CAxisParkInfo_Nodes_node_ref_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new CAxisParkInfo.NodeInfo(cPtr, false);
      } 
    }

    public Nodes() : this(APIPINVOKE.new_CAxisParkInfo_Nodes(), true) {
    }

  }

  /// <summary>
  /// fixed_ carries an underscore because fixed is a C# keyword.
  /// </summary>
  public enum NodeOrient {
    straight,
    rotated,
    fixed_
  }

  /// <summary>
  /// num_types follows the 8 real node types and equals their count.
  /// </summary>
  public enum NodeType {
    tg,
    tool_pos,
    gage_pos,
    touch_off,
    part,
    part_station,
    root,
    util_node,
    num_types
  }

  /// <summary>
  /// num_types follows the 7 real park types and equals their count.
  /// </summary>
  public enum Type {
    abs,
    inc,
    user,
    preset,
    tool_mach_pos,
    short_rot,
    tool_clear_can_pos,
    num_types
  }

  /// <summary>
  /// Static readonly values fetched from native code at type initialisation are not compile-time
  /// constants, so they cannot be used as case labels.
  /// </summary>
  public static readonly int from_on_part = APIPINVOKE.CAxisParkInfo_from_on_part_get();
  public static readonly int from_off_part = APIPINVOKE.CAxisParkInfo_from_off_part_get();
  public static readonly int ignore_order = APIPINVOKE.CAxisParkInfo_ignore_order_get();
}
