/*
 * Tool unit systems: metric 0, inch 1, and 2 for unknown.
 */
namespace JalnoVia.PelveTo {
  public enum gc_teToolUnits {
    gc_eMetric = 0x00,
    gc_eInch = 0x01,
    gc_eUnknownUnit = 0x02
  }
}
