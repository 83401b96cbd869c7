/*
 * Holder kinds, numbered explicitly from 0 for none to 4 for solid.
 */
namespace JalnoVia.PelveTo {
  public enum gc_teToolHolderType {
    gc_eNoToolHolder = 0x00,
    gc_eAutomaticToolHolder = 0x01,
    gc_eExtrudedPathToolHolder = 0x02,
    gc_eRevolvedPathToolHolder = 0x03,
    gc_eSolidToolHolder = 0x04
  }
}
