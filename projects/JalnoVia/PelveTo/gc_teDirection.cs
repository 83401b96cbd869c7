/*
 * Rotation direction, with 0 for clockwise and 1 for counterclockwise.
 */
namespace JalnoVia.PelveTo {
  public enum gc_teDirection {
    gc_eCW = 0x00,
    gc_eCCW = 0x01
  }
}
