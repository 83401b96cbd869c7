/*
 * Declares a contract for objects whose orientation is read and set as a gc_teLTlOrient value,
 * plus native handle access.
 */
namespace JalnoVia.PelveTo {
  public interface GC_MatrixOrientedTool {
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    global::System.Runtime.InteropServices.HandleRef GetInterfaceCPtr();
    gc_teLTlOrient GetMatrixOrientation();
    void SetMatrixOrientation(gc_teLTlOrient orient);
  }
}
