/*
 * Tool field categories, numbered explicitly: physical 0, setup 1, logical 2.
 */
namespace JalnoVia.PelveTo {
  public enum gc_teToolFieldType {
    gc_ePhysical = 0x00,
    gc_eSetup = 0x01,
    gc_eLogical = 0x02
  }
}
