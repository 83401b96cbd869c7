/*
 * Declares a contract for objects whose orientation is read and set as a gc_teMTlOrient value,
 * plus native handle access.
 */
namespace JalnoVia.PelveTo {
  public interface GC_VectorOrientedTool {
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    global::System.Runtime.InteropServices.HandleRef GetInterfaceCPtr();
    gc_teMTlOrient GetVectorOrientation();
    void SetVectorOrientation(gc_teMTlOrient orient);
  }
}
