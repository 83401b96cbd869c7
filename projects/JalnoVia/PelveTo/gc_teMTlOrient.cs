/*
 * Four compass orientations, numbered implicitly from West 0 to South 3.
 */
namespace JalnoVia.PelveTo {
  public enum gc_teMTlOrient {
    gc_eWest,
    gc_eNorth,
    gc_eEast,
    gc_eSouth
  }
}
