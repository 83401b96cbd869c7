/*
 * Thread infeed methods, with 0 for radial and 1 for modified flank.
 */
namespace JalnoVia.PelveTo {
  public enum gc_teInfeedMethod {
    gc_eRadial = 0x00,
    gc_eModifiedFlank = 0x01
  }
}
